/*
 * Runs two statistics panels, new members and member spending, each with its own date-range
 * control and result grid. The constructor gives the spending range the model's earliest business
 * time and the new-member range the current time. Loaded then loads the model, binds it and wires
 * each summary toolbar to its grid.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;

namespace C_MainExe.查询
{
    /// <summary>
    /// Frm_会员统计.xaml 的交互逻辑
    /// </summary>
    public partial class Frm_会员统计 : UserControl
    {
        Frm_会员统计_Model model;
        public Frm_会员统计()
        {
            InitializeComponent();
            model = new Frm_会员统计_Model();
            uc_查询日期_会员消费统计.in_最早业务时间 = model.Get_获得最早业务时间();
            uc_查询日期_新会员统计.in_最早业务时间 = DateTime.Now;
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            model.Load();
            this.DataContext = model;
            this.uc_合计_新会员统计.Btn_工具_初始化(new WpfControl.Btn_工具_Model("新会员统计", this.dgv_新会员统计, null));
            // The spending toolbar is given both grids, while the new-member toolbar gets only its
            // own grid and null.
            this.uc_合计_会员消费统计.Btn_工具_初始化(new WpfControl.Btn_工具_Model("会员消费统计", this.dgv_会员消费统计, this.dgv_新会员统计));
        }

        private void uc_查询日期_新会员统计_Click_查询(object sender, EventArgs e)
        {
            model.Cmd_查询_新会员统计(this.uc_查询日期_新会员统计.out_Enum_统计周期, this.uc_查询日期_新会员统计.out_起始日期, this.uc_查询日期_新会员统计.out_截止日期);

            //自动刷新有的栏的标题
            System.Windows.Controls.DataGridColumn c = this.dgv_新会员统计.Columns.FirstOrDefault(c3 => c3.Header != null && (c3.Header.ToString() == "日期" || c3.Header.ToString() == "月份"));
            if (c != null)
            {
                if (uc_查询日期_新会员统计.out_Enum_统计周期 == C_MainExe.WcfService.Enum_统计周期.日)
                    c.Header = "日期";
                else if (uc_查询日期_新会员统计.out_Enum_统计周期 == C_MainExe.WcfService.Enum_统计周期.月)
                    c.Header = "月份";
            }
        }

        private void uc_查询日期_会员消费统计_Click_查询(object sender, EventArgs e)
        {
            model.Cmd_查询_会员消费统计(this.uc_查询日期_会员消费统计.out_Enum_统计周期, this.uc_查询日期_会员消费统计.out_起始日期, this.uc_查询日期_会员消费统计.out_截止日期);
        }

    }
}
