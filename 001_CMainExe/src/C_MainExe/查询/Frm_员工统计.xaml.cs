/*
 * Shows per-employee service statistics. The constructor gives the date picker the earliest
 * business time from the model, and Loaded binds the model and the totals bar. The picker's query
 * event passes the period and date range to Cmd_查询.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace C_MainExe.查询
{
    /// <summary>
    /// 员工统计（服务次数）
    /// </summary>
    public partial class Frm_员工统计 : UserControl
    {
        Frm_员工统计_Model model;
        public Frm_员工统计()
        {
            InitializeComponent();
            model = new Frm_员工统计_Model();
            uc_查询日期.in_最早业务时间 = model.Get_获得最早业务时间();
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            model.Load();
            this.DataContext = model;
            uc_合计.Btn_工具_初始化(new WpfControl.Btn_工具_Model("员工统计", dgv_员工统计, null));
        }

        private void uc_查询日期_Click_查询(object sender, EventArgs e)
        {
            model.Cmd_查询(uc_查询日期.out_Enum_统计周期, uc_查询日期.out_起始日期, uc_查询日期.out_截止日期);
        }
    }
}
