/*
 * Lists every employee of the current shop with a selection flag. Loaded reuses the caller's
 * entries from List_已选中明细对员工 by matching 员工ID, so their state carries over, and creates fresh
 * entries for the rest. 确定 replaces the list with the entries whose 是否选择 is set.
 */
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using C_MainExe.WcfService;

namespace C_MainExe.主业务
{
    /// <summary>
    /// 选择一条消费明细的提成员工（可多个）
    /// </summary>
    public partial class FrmD_选择多个员工 : Window
    {
        /// <summary>
        /// 进入时为已选中的员工，确定后为选中的员工
        /// </summary>
        public ObservableCollection<Rec_消费明细对应员工> List_已选中明细对员工 { get; set; }

        ObservableCollection<Rec_消费明细对应员工> list_所有员工;

        public FrmD_选择多个员工()
        {
            InitializeComponent();
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            list_所有员工 = new ObservableCollection<Rec_消费明细对应员工>();
            using (BizDocClient client = global::_Config.WcfConnect.GetBizDoc())
            {
                foreach (View_Doc_员工职务 v in client.Query_员工by门店ID(global::_Config.WcfConnect.ShopID))
                {
                    // A null input list means nothing was preselected. A preselected entry whose
                    // employee is not in this shop is not added, so it drops out when 确定 rebuilds
                    // the list.
                    Rec_消费明细对应员工 已选 = List_已选中明细对员工 == null ? null : List_已选中明细对员工.FirstOrDefault(r => r.员工ID == v.Doc_员工.员工ID);
                    if (已选 == null)
                    {
                        已选 = new Rec_消费明细对应员工() { 员工ID = v.Doc_员工.员工ID, 提成员工 = v.Doc_员工 };
                    }
                    list_所有员工.Add(已选);
                }
            }
            dgv_员工.ItemsSource = list_所有员工;
        }

        private void btn_确定_Click(object sender, RoutedEventArgs e)
        {
            // Commits a pending checkbox edit so that it counts in the 是否选择 filter below.
            dgv_员工.CommitEdit();
            List_已选中明细对员工 = new ObservableCollection<Rec_消费明细对应员工>(list_所有员工.Where(r => r.是否选择));
            this.DialogResult = true;
        }

        private void btn_取消_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }
    }
}
