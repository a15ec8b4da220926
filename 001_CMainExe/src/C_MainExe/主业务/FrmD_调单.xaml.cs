/*
 * Lets the user pick or delete one of the drafts returned by Query_消费单草稿列表 from the MainBusiness
 * service. 删除 asks for confirmation, deletes the draft on the server, then removes it from the
 * bound collection. 确定, which a double-click also triggers, returns the selected draft in
 * out_View_调单简.
 */
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Input;
using C_MainExe.WcfService;

namespace C_MainExe.主业务
{
    /// <summary>
    /// 调单：选择一张挂单（消费单草稿）
    /// </summary>
    public partial class FrmD_调单 : Window
    {
        /// <summary>
        /// 选中的挂单
        /// </summary>
        public View_调单简 out_View_调单简 { get; set; }

        ObservableCollection<View_调单简> list_调单简;

        public FrmD_调单()
        {
            InitializeComponent();
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            using (MainBusinessClient client = global::_Config.WcfConnect.GetMainBusiness())
            {
                list_调单简 = client.Query_消费单草稿列表();
            }
            dgv_挂单.ItemsSource = list_调单简;
            // Preselecting the first row lets 确定 work without a click. With an empty list nothing
            // is selected, and 确定 then returns without closing.
            if (list_调单简.Count > 0)
            {
                dgv_挂单.SelectedIndex = 0;
            }
        }

        private void btn_删除_Click(object sender, RoutedEventArgs e)
        {
            View_调单简 v = dgv_挂单.SelectedItem as View_调单简;
            if (v == null) return;
            if (MessageBox.Show("确认删除此挂单?", "操作提示", MessageBoxButton.YesNo) != MessageBoxResult.Yes) return;
            using (MainBusinessClient client = global::_Config.WcfConnect.GetMainBusiness())
            {
                client.Delete_消费单草稿(v.Rec_消费单.消费单ID);
            }
            // The row is removed locally only after the server call returns, so a delete that
            // throws leaves the row in the list.
            list_调单简.Remove(v);
        }

        private void dgv_挂单_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            btn_确定_Click(null, null);
        }

        private void btn_确定_Click(object sender, RoutedEventArgs e)
        {
            out_View_调单简 = dgv_挂单.SelectedItem as View_调单简;
            if (out_View_调单简 == null) return;
            this.DialogResult = true;
        }

        private void btn_取消_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }
    }
}
