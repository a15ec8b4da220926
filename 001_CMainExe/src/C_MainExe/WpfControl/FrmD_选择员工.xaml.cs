/*
 * A staff picker dialog: when the window loads it asks the BizDoc service for the staff of 门店ID
 * and binds them to dgv_员工. Selection changes are copied into 当前选中员工. Confirming by button, double
 * click or Enter sets DialogResult true only when a row is selected.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Collections.ObjectModel;
using C_MainExe.WcfService;
using System.ServiceModel;

namespace C_MainExe.WpfControl
{
    /// <summary>
    /// 选择工作员工
    /// </summary>
    public partial class FrmD_选择员工 : Window
    {
        #region 属性定义

        /// <summary>
        /// The staff are loaded for this store when the window loads; it starts as the current store.
        /// </summary>
        public long 门店ID { get; set; }
        public View_Doc_员工职务 当前选中员工 { get; set; }
        #endregion

        public FrmD_选择员工()
        {
            InitializeComponent();
            // Defaults to the configured shop; assigning 门店ID before the window loads changes
            // which store is queried.
            门店ID = global::_Config.WcfConnect.ShopID;
        }

        #region 窗口事件
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            using (BizDocClient _bizDoc = global::_Config.WcfConnect.GetBizDoc())
            {
                ObservableCollection<View_Doc_员工职务> list = _bizDoc.Query_员工by门店ID(this.门店ID);
                dgv_员工.ItemsSource = list;
                dgv_员工.Focus();
                if (list.Count > 0)
                {
                    // Setting index 0 raises SelectionChanged, so 当前选中员工 already holds the first
                    // employee and Enter confirms it at once.
                    dgv_员工.SelectedIndex = 0;
                    DataGridCell cell = DataGridPlus.GetCell(this.dgv_员工, 0, 0);
                    cell.Focus();
                }

            }
        }
        #endregion

        private void dgv_员工_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (dgv_员工.SelectedItem == null)
            {
                当前选中员工 = null;
                return;
            }
            当前选中员工 = dgv_员工.SelectedItem as View_Doc_员工职务;
        }
        private void dgv_员工_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            btn_确定_Click(null, null);
        }

        private void dgv_员工_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return)
            {
                // Marking Enter handled stops the grid from moving to the next row before
                // confirming.
                e.Handled = true;
                btn_确定_Click(null, null);
            }
        }
        private void btn_确定_Click(object sender, RoutedEventArgs e)
        {
            if (当前选中员工 == null)
            {
                // With no selection the dialog stays open.
                return;
            }
            this.DialogResult = true;
        }

        private void btn_取消_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }
    }
}
