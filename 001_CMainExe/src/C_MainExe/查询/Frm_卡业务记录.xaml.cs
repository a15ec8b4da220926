/*
 * Queries card records on four tabs for a date range that defaults to the last month up to today.
 * Loaded wires each tab's totals bar to its grid. 查询 dispatches on the selected tab index, so the
 * tab order must match the switch cases.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using C_MainExe.WcfService;
using C_MainExe.WpfControl;

namespace C_MainExe.查询
{
    /// <summary>
    /// 卡业务记录：开卡、充值、充次、退卡
    /// </summary>
    public partial class Frm_卡业务记录 : UserControl
    {
        Frm_卡业务记录_Model model;
        public Frm_卡业务记录()
        {
            InitializeComponent();
            model = new Frm_卡业务记录_Model();
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            dp_结束日期.SelectedDate = DateTime.Today;
            dp_起始日期.SelectedDate = DateTime.Today.AddMonths(-1);
            this.DataContext = model;
            // The 开卡 bar gets no second grid; the other three pass dgv_开卡记录 as their second table.
            uc_开卡记录合计.Btn_工具_初始化(new Btn_工具_Model("开卡记录", dgv_开卡记录, null));
            uc_充值记录合计.Btn_工具_初始化(new Btn_工具_Model("充值记录", dgv_充值记录, dgv_开卡记录));
            uc_充次记录合计.Btn_工具_初始化(new Btn_工具_Model("充次记录", dgv_充次记录, dgv_开卡记录));
            uc_退卡记录合计.Btn_工具_初始化(new Btn_工具_Model("退卡记录", dgv_退卡记录, dgv_开卡记录));
        }

        private void btn_查询_Click(object sender, RoutedEventArgs e)
        {
            // An empty picker falls back to today.
            DateTime start = dp_起始日期.SelectedDate ?? DateTime.Today;
            // One day is added so the chosen end day counts in full: an end of day D becomes the
            // start of D+1 for the range queries.
            DateTime end = (dp_结束日期.SelectedDate ?? DateTime.Today).AddDays(1);
            switch (tabControl_Main.SelectedIndex)
            {
                case 0:
                    model.Cmd_查询开卡记录(start, end);
                    break;
                case 1:
                    model.Cmd_查询充值记录(new View_卡业务记录_充值记录 { Rec_充值记录 = new Rec_充值记录 { 日期 = end.AddDays(-1) } });
                    break;
                case 2:
                    model.Cmd_查询充次记录(new View_卡业务记录_充次记录 { Rec_充次记录 = new Rec_充次记录 { 日期 = end.AddDays(-1) } });
                    break;
                case 3:
                    model.Cmd_查询退卡记录(start, end);
                    break;
            }
        }
    }
}
