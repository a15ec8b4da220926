/*
 * A WPF control that shows the current member's stored-value, points and consumption records for a
 * date range. The model is loaded when the control loads and becomes the DataContext. Each date
 * change reruns the query, and the selected consumption record is passed to the model.
 */
using System.Windows;
using System.Windows.Controls;
using C_MainExe.WpfControl;
using C_MainExe.WpfControl.Model;
using C_MainExe.WcfService;

namespace C_MainExe.查询
{
    /// <summary>
    /// Frm_查询会员记录.xaml 的交互逻辑
    /// </summary>
    public partial class Frm_查询会员记录 : UserControl
    {
        Frm_查询会员记录_Model model;//功能字段
        bool _IsHave_作废;
        public Frm_查询会员记录()
        {
            InitializeComponent();
            model = new Frm_查询会员记录_Model();
            // The void right is read once here, so later changes to the operator's rights are not
            // seen by this instance.
            _IsHave_作废 = Parameters.biz_Right.os_NowOperatorRights.HaveRight("按钮", "作废");
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            // The model is loaded before it is given to the member panel and set as DataContext.
            model.Load();

            //以下，是初始化控件
            #region "当前会员"
            {
                uc_当前会员.SetModel(model, Biz_当前会员.GetInstance().当前会员);
            }
            #endregion

            this.DataContext = model;

            uc_储值记录合计.Btn_工具_初始化(new Btn_工具_Model("储值记录", dgv_储值记录, null));
            uc_积分记录合计.Btn_工具_初始化(new Btn_工具_Model("积分记录", dgv_积分记录, dgv_储值记录));
            uc_消费单合计.Btn_工具_初始化(new Btn_工具_Model("消费单记录", dgv_消费单记录, dgv_储值记录));

            // The void columns stay visible only when the operator holds both the reverse-audit
            // right and the void button right, because the check below can collapse them again.
            if (Parameters.biz_Right._当前操作员是否具有权限(Parameters.Enum_权限.单据反审核权))
            {
                column_作废充值记录.Visibility = column_作废充次记录.Visibility = column_作废消费记录.Visibility = System.Windows.Visibility.Visible;  
            }
            else
            { 
                column_作废消费记录.Visibility=  column_作废充值记录.Visibility = column_作废充次记录.Visibility = System.Windows.Visibility.Collapsed; 
            }

            if (!_IsHave_作废)
            {
                column_作废充值记录.Visibility = column_作废充次记录.Visibility = column_作废消费记录.Visibility = System.Windows.Visibility.Collapsed;
            }
        }

        private void dp_日期_SelectedDateChanged(object sender, SelectionChangedEventArgs e)
        {
            // Both date pickers use this handler, so a change to either date reruns the query. The
            // event comes before the bindings write back, so the new dates are taken here.
            model.StartDate = dp_起始日期.SelectedDate ?? model.StartDate;
            model.EndDate = dp_结束日期.SelectedDate ?? model.EndDate;
            model.Cmd_查询会员记录();
        }


        private void cb_显示消费明细_Click(object sender, RoutedEventArgs e)
        {
            if (cb_显示消费明细.IsChecked == true)
            {
                // The row takes 40 star units when checked, and 0 stars collapses the detail area.
                GridRow_明细记录.Height = new GridLength(40, GridUnitType.Star);
            }
            else
            {
                GridRow_明细记录.Height = new GridLength(0, GridUnitType.Star);
            }
        }

        private void dgv_消费单记录_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // `as` yields null when nothing is selected, and that null is still passed to the
            // model.
            View_消费单 v= dgv_消费单记录.SelectedItem as View_消费单;
            model.Cmd_选择消费单(v);
        }

    }
}
