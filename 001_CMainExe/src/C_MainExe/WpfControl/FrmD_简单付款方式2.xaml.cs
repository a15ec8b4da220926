/*
 * A WPF dialog that settles all of in_需要付款金额 with a single payment method. The caller sets the
 * input properties before showing it. Window_Loaded builds the method list and loads the banks
 * from the server. A selection change enables the bank box only for bank payment. Confirming packs
 * the choice into 付款方式 and returns true.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using C_MainExe.WcfService;

namespace C_MainExe.WpfControl
{
    /// <summary>
    /// 简单付款方式：一种付款方式付清 in_需要付款金额
    /// </summary>
    public partial class FrmD_简单付款方式2 : Window
    {
        /// <summary>
        /// 需要付款的金额
        /// </summary>
        public decimal in_需要付款金额 { get; set; }
        /// <summary>
        /// 是否可以用储值卡付款（还款时不可以）
        /// </summary>
        public bool in_是否可以使用储值支付 { get; set; }
        /// <summary>
        /// 确定后的付款方式
        /// </summary>
        public My付款方式 付款方式 { get; set; }

        public FrmD_简单付款方式2()
        {
            InitializeComponent();
            // The flag defaults to allowing stored-value payment. It only takes effect if the
            // caller changes it before the window loads.
            in_是否可以使用储值支付 = true;
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // Shows at most two decimals and drops trailing zeros, so 120.50 shows as "120.5" and
            // 100.00 as "100".
            txt_金额.Text = in_需要付款金额.ToString("0.##");
            List<string> list = new List<string>();
            list.Add(Enum_付款方式.现金.ToString());
            list.Add(Enum_付款方式.银行.ToString());
            if (in_是否可以使用储值支付)
            {
                list.Add(Enum_付款方式.储值卡.ToString());
            }
            cb_付款方式.ItemsSource = list;
            // Selecting the first entry raises SelectionChanged, which sets the bank box's enabled
            // state for cash.
            cb_付款方式.SelectedIndex = 0;
            // The client is disposed as soon as the bank list has been read.
            using (BizDocClient client = global::_Config.WcfConnect.GetBizDoc())
            {
                cb_付款银行.ItemsSource = client.Query_小资料by类别("银行");
            }
            if (cb_付款银行.Items.Count > 0)
            {
                cb_付款银行.SelectedIndex = 0;
            }
        }

        private void cb_付款方式_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // 只有银行付款选择付款银行
            cb_付款银行.IsEnabled = (cb_付款方式.SelectedItem as string) == Enum_付款方式.银行.ToString();
        }

        private void btn_确定_Click(object sender, RoutedEventArgs e)
        {
            付款方式 = new My付款方式();
            付款方式.付款方式 = cb_付款方式.SelectedItem as string;
            // The bank is recorded only when the bank box is enabled, so cash and stored-value
            // payments leave 付款银行 unset.
            if (cb_付款银行.IsEnabled && cb_付款银行.SelectedItem != null)
            {
                付款方式.付款银行 = (cb_付款银行.SelectedItem as Doc_小资料).名称;
            }
            // The amount comes from in_需要付款金额, not from whatever is shown in txt_金额.
            付款方式.金额 = in_需要付款金额;
            付款方式.备注 = txt_备注.Text;
            this.DialogResult = true;
        }

        private void btn_取消_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }
    }
}
