/*
 * Lets the user pick one store of the current company in a modal window and exposes the choice
 * through out_选中门店. LoadOver runs when the window loads: it asks the BizDoc service for the
 * company, queries that company's stores and binds them to dgv_门店. Double-click, Return in the
 * grid and the OK button all go through btn_确定_Click, which copies the selected row into out_选中门店
 * and closes the window with a true result. Cancel closes it with a false result.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.ServiceModel;
using System.Collections.ObjectModel;
using Frame;

namespace C_MainExe.WpfControl
{
    public partial class FrmD_选择门店 : Window
    {
        public FrmD_选择门店()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 选中的门店，供外部读取
        /// </summary>
        public WcfService.Doc_门店 out_选中门店 { get; set; }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            LoadOver();
        }

        /// <summary>
        /// 加载数据
        /// </summary>
        public bool LoadOver()
        {
            // The client is created per call and disposed by the using block once both queries
            // have run.
            using (WcfService.BizDocClient ws = _Config.WcfConnect.GetBizDoc())
            {
                WcfService.Doc_公司 company = ws.GetDoc_CompanyByID(-1);
                ObservableCollection<WcfService.Doc_门店> cl_缓存数据 = ws.Query_分店_By公司ID(company.公司ID);
                dgv_门店.ItemsSource = cl_缓存数据;
                // When exactly one store comes back it is preselected and the method returns true.
                // For zero or several stores it returns false and leaves the choice to the user.
                if (cl_缓存数据.Count == 1)
                {
                    out_选中门店 = cl_缓存数据[0];
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// 双击门店
        /// </summary>
        private void dgv_门店_MouseDoubleClick(object sender, System.Windows.Input.MouseButtonEventArgs e)
        {
            // The event arguments are not used by the OK handler, so passing null is harmless. A
            // double-click with no row selected does nothing.
            btn_确定_Click(null, null);
        }

        /// <summary>
        /// 回车选择门店
        /// </summary>
        private void dgv_门店_PreviewKeyDown(object sender, System.Windows.Input.KeyEventArgs e)
        {
            if (e.Key == Key.Return)
            {
                // Marking the key handled in the preview stage stops the grid from also acting on
                // Return, so the row confirmed is the one selected when the key was pressed.
                e.Handled = true;
                btn_确定_Click(null, null);
            }
        }

        /// <summary>
        /// 确定添加
        /// </summary>
        private void btn_确定_Click(object sender, RoutedEventArgs e)
        {
            // Without a selection the window stays open and out_选中门店 keeps its previous value.
            if (dgv_门店.SelectedItem == null)
                return;
            out_选中门店 = dgv_门店.SelectedItem as WcfService.Doc_门店;
            DialogResult = true;
        }

        /// <summary>
        /// 取消选择门店
        /// </summary>
        private void btn_取消_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
        }



    }
}
