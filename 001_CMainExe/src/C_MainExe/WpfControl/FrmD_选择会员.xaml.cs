/*
 * Member picker dialog that fills a grid by querying members through the WCF client with the
 * search text. It tracks the selected row in 当前选中会员 and closes with true only after
 * CommonBiz.check_会员_会员类型 returns an empty message. Callers may preset str_查询字段值 and IsShow停用会员
 * before showing it, and Loaded copies the text into the search box and runs the first query.
 * Pressing Enter in the search box re-queries or confirms, depending on whether dw_Model reports
 * that the query text changed.
 */
using System;
using Common;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Threading;
using C_MainExe.WpfControl.Model;
using _Config;
using System.Collections.ObjectModel;
using C_MainExe.WcfService;

namespace C_MainExe.WpfControl
{
    /// <summary>
    /// FrmD_选择会员.xaml 的交互逻辑
    /// </summary>
    public partial class FrmD_选择会员 : Window
    {

        private DialogWindow_选择查询结果_Model dw_Model;

        public FrmD_选择会员()
        {
            InitializeComponent();
            dw_Model = new DialogWindow_选择查询结果_Model(tb_查询, dgv_会员);
        }
        /// <summary>
        /// This flag is passed both to the member query and to the status check, so it must be set
        /// before the window loads.
        /// </summary>
        public bool IsShow停用会员;
        #region 变量Property
        View_会员 _当前选中会员;
        public View_会员 当前选中会员
        {
            get { return _当前选中会员; }
            set { _当前选中会员 = value; }
        }
        ObservableCollection<View_会员> _已查询到的会员;
        public ObservableCollection<View_会员> in_已查询到的会员
        {
            get { return _已查询到的会员; }
            set { _已查询到的会员 = value; }
        }
        public string str_查询字段值 = "";
        #endregion
        #region 主函数
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            tb_查询.Text = str_查询字段值;
            if (tb_查询.Text!="")
            {
                tb_查询.Select(tb_查询.Text.Length, 0);//光标移到最后
                // The preset text is recorded as the model's last query because Loaded runs the
                // query with that text right after.
                dw_Model._上次查询条件 = tb_查询.Text.ToString();
            }
            btn_查询_Click(null, null);
            
        }
        #endregion



        private void tb_查询_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return)//回车直接查询
            {
                if (dw_Model.是否查询条件改变())
                {
                    btn_查询_Click(null, null);
                    dw_Model.新查询();
                }
                else
                {
                    btn_确定_Click(null, null);
                }
            }
        }

        private void btn_查询_Click(object sender, RoutedEventArgs e)
        {
            using (BizDocClient bs = WcfConnect.GetBizDoc())
            {
                dgv_会员.ItemsSource = bs.Query_会员(tb_查询.Text.Trim(), IsShow停用会员);
            }
            // Selecting the first row after a non-empty result lets Enter or OK pick the top match
            // without a click.
            if (dgv_会员.Items.Count != 0)
            {
                dgv_会员.SelectedIndex = 0;
                当前选中会员 = dgv_会员.SelectedItem as View_会员;
            }
            tb_查询.Focus();
        }


        private void dgv_会员_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (dgv_会员.SelectedItem == null)
            {
                当前选中会员 = null;
                return;
            }
            当前选中会员 = dgv_会员.SelectedItem as View_会员;
        }

        private void dgv_会员_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            btn_确定_Click(null, null);
        }

        private void btn_确定_Click(object sender, RoutedEventArgs e)
        {
            if (当前选中会员 == null)
            {
                //不能为空
                return;
            }
            //验证会员状态是否在销售权限之内
            string msg = CommonBiz.check_会员_会员类型(当前选中会员.会员, IsShow停用会员);
            // A non-empty message means the member fails the check; the message is shown and the
            // dialog stays open.
            if (msg != "")
            {
                MessageBox.Show(msg);
                return;
            }
            this.DialogResult = true;
        }

        private void dgv_会员_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return)
            {
                // Marking Enter as handled stops the grid's own Enter handling, so the key only
                // confirms the current selection.
                e.Handled = true;
                btn_确定_Click(null, null);
            }
        }

        private void btn_取消_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
            
        }
    }
}
