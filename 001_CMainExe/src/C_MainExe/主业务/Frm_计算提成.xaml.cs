/*
 * Manages monthly commission statistics per shop. Loaded fills the month combo with 1 to 12,
 * preselects the current month, and decides from the shop count whether the shop combo is shown.
 * Changing the shop or the monthly record reloads that record's statistics. Selecting an employee
 * row loads that employee's details for the record's year and month. Adding and deleting
 * statistics go through the model, and any exception is shown as a message.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using C_MainExe.WcfService;
using C_MainExe.WpfControl;

namespace C_MainExe.主业务
{
    /// <summary>
    /// 计算提成：按月统计员工提成，查看每个员工的明细
    /// </summary>
    public partial class Frm_计算提成 : UserControl
    {
        Frm_计算提成_Model model;
        public Frm_计算提成()
        {
            InitializeComponent();
            model = new Frm_计算提成_Model();
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            model.Load();
            this.DataContext = model;
            cb_月.ItemsSource = Enumerable.Range(1, 12).ToList();
            cb_月.SelectedItem = DateTime.Now.Month;
            this.Winform_设置是否显示门店(cb_门店, model.List_门店.Count);
        }

        private void btn_上一年_Click(object sender, RoutedEventArgs e)
        {
            model.Cmd_更换年(-1);
        }

        private void btn_下一年_Click(object sender, RoutedEventArgs e)
        {
            model.Cmd_更换年(1);
        }

        private void 显示统计()
        {
            View_按月提成记录 item = dgv_按月提成记录.SelectedItem as View_按月提成记录;
            // Runs from both selection handlers, so it waits until both a monthly record and a
            // shop are selected.
            if (item == null || model.当前选中门店 == null) return;
            model.Cmd_查看某分店某月提成统计记录(item.按月提成记录ID);
        }

        private void cb_门店_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            显示统计();
        }

        private void dgv_按月提成记录_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            显示统计();
        }

        private void dgv_员工提成统计记录_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            View_按月提成记录 月 = dgv_按月提成记录.SelectedItem as View_按月提成记录;
            View_员工提成统计记录 item = dgv_员工提成统计记录.SelectedItem as View_员工提成统计记录;
            if (月 == null || item == null) return;
            // Year and month come from the selected monthly record, not from cb_月 or the model's
            // 当前年.
            model.Cmd_查看某员工某月明细记录(item, 月.统计年, 月.统计月);
        }

        private void btn_添加统计_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // The year comes from the model and the month from cb_月. The cast expects an int,
                // which Loaded supplies by selecting the current month.
                model.Cmd_添加统计(model.当前年, (int)cb_月.SelectedItem);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btn_删除统计_Click(object sender, RoutedEventArgs e)
        {
            View_按月提成记录 item = dgv_按月提成记录.SelectedItem as View_按月提成记录;
            if (item == null) return;
            if (MessageBox.Show("确定要删除" + item.统计年 + "年" + item.统计月 + "月的提成统计?", "操作提示", MessageBoxButton.OKCancel) != MessageBoxResult.OK) return;
            try
            {
                model.Cmd_删除统计(item);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
