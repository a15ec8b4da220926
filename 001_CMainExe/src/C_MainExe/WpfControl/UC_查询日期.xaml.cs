/*
 * Lets the user pick a query period, either as a day range or as a month range, and exposes it as
 * a start, an end and an Enum_统计周期 value. The host must set the in_ properties before the control
 * loads, because only UserControl_Loaded reads them; that handler fills the model and binds it as
 * DataContext. Radio button clicks, selection changes and the query button all call refrush, which
 * copies the model's current choice into the out_ properties. The button then raises Click_查询 so
 * the host can read those properties.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using C_MainExe.WcfService;

namespace C_MainExe.WpfControl
{
    /// <summary>
    /// UC_查询日期.xaml 的交互逻辑
    /// </summary>
    public partial class UC_查询日期 : UserControl
    {
        /// <summary>
        /// Created in the constructor but filled only on Loaded; refrush reads the bound selections
        /// from it.
        /// </summary>
        UC_查询日期_Model model;

        #region 输入
        /// <summary>
        /// 最早业务时间
        /// </summary>
        public DateTime in_最早业务时间 { get; set; }

        /// <summary>
        /// 是否只显示日期选择(不显示显示月份选择)
        /// </summary>
        public bool in_是否只显示日期 { get; set; }

        bool _isShow查询按钮 = true;
        public bool isShow查询按钮
        {
            get
            {
                return _isShow查询按钮;
            }
            set
            {
                _isShow查询按钮 = value;
            }
        }
        #endregion

        #region 输出
        public C_MainExe.WcfService.Enum_统计周期 out_Enum_统计周期 { get; set; }
        public DateTime out_起始日期 { get; set; }
        public DateTime out_截止日期 { get; set; }
        #endregion

        #region 事件
        public event EventHandler Click_查询;
        #endregion

        #region 构造函数
        public UC_查询日期()
        {
            InitializeComponent();
            model = new UC_查询日期_Model();


        }
        #endregion


        /// <summary>
        /// 加载控件
        /// </summary>
        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            rb_按日期.IsChecked = true;

            #region 是否仅显示日期选项
            if (in_是否只显示日期)
            {
                // Both mode buttons are hidden while rb_按日期 stays checked, so the control remains
                // in day mode.
                rb_按月份.Visibility = rb_按日期.Visibility = System.Windows.Visibility.Collapsed;
            }
            #endregion

            #region 月份选项
            model.Load(in_最早业务时间);
            #endregion

            #region DataContext
            this.DataContext = model;
            #endregion

            #region 查询按钮
            if (_isShow查询按钮 == false)
            {
                // Hidden keeps the button's layout space, unlike Collapsed.
                btn_查询.Visibility = System.Windows.Visibility.Hidden;
            }
            #endregion

        }


        private void rb_Click(object sender, RoutedEventArgs e)
        {
            refrush();
        }

        private void control_SelectedChanged(object sender, SelectionChangedEventArgs e)
        {
            refrush();
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            #region 为空，直接返回
            // With no subscriber the method returns before refrush, so this click leaves the out_
            // values unchanged.
            if (this.Click_查询 == null)
            {
                return;
            }
            #endregion

            #region 执行
            refrush();
            // EventArgs is passed as null, so handlers must not read it.
            this.Click_查询(this, null);
            #endregion
            

        }



        private void refrush()
        {
            #region 参数
            DateTime startTime = DateTime.Now;
            DateTime endTime = DateTime.Now;
            this.out_Enum_统计周期 = Enum_统计周期.日;
            #endregion

            #region 日期
            // If neither radio button is checked, the period stays 日 from the defaults above.
            if (rb_按日期.IsChecked == true)
            {
                this.out_Enum_统计周期 = Enum_统计周期.日;

            }
            else if (rb_按月份.IsChecked == true)
            {
                this.out_Enum_统计周期 = Enum_统计周期.月;
            }

            if (this.out_Enum_统计周期 == Enum_统计周期.日)
            {
                startTime = model.起始日期;
                var dt = model.结束日期.AddDays(1);
                // The end is midnight of the day after 结束日期, which makes the range half-open: an
                // end of the 15th at 14:30 yields 00:00 on the 16th, so all of the 15th is
                // included.
                endTime = new DateTime(dt.Year, dt.Month, dt.Day);
            }
            else if (this.out_Enum_统计周期 == Enum_统计周期.月)
            {
                startTime = model.选中起始月份.Get_Month_StartTime();
                // Month mode also ends exclusively, at the first day of the month after the chosen
                // end month.
                endTime = model.选中结束月份.Get_Month_EndTime();
            }
            #endregion


            this.out_起始日期 = startTime;
            this.out_截止日期 = endTime;
        }

    }
    



    
}
