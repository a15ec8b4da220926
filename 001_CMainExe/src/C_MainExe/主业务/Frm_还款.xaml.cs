/*
 * Hosts the member repayment screen inside a SubForm. On load it resets the model, hands it to the
 * member control with the globally current member, binds it and hides the host's close button. The
 * repay button checks the member and total, asks a dialog for a payment method with stored-value
 * payment disabled, and passes that method to the model only when the dialog is confirmed.
 */
using System.Windows;
using System.Windows.Controls;
using C_MainExe.WcfService;
using C_MainExe.WpfControl;


namespace C_MainExe.主业务
{
    /// <summary>
    /// Frm_还款.xaml 的交互逻辑
    /// </summary>
    public partial class Frm_还款 : System.Windows.Controls.UserControl
    {
        Frm_还款_Model model;
        public Frm_还款()
        {
            InitializeComponent();
            model = new Frm_还款_Model();
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            this.Winform_无最大最小化();
            model.Load();
            uc_当前会员.SetModel(model, WpfControl.Model.Biz_当前会员.GetInstance().当前会员);
            this.DataContext = model;
            uc_当前会员.txt_会员卡号.Focus();
            ((SubForm)Tag).btn_Close.Visible = false;
        }

        private void btn_取消_Click(object sender, RoutedEventArgs e)
        {
            ((SubForm)Tag).Close();
        }

        private void btn_还款_Click(object sender, RoutedEventArgs e)
        {
            if (model.当前会员 == null) { MessageBox.Show("请选择会员以后再还款."); return; }
            if (model.总还款金额 <= 0) { MessageBox.Show("还款金额不能小于等于0"); return; }

            WpfControl.FrmD_简单付款方式2 frm = new WpfControl.FrmD_简单付款方式2();
            this.Winform_设置Dialog_Owner(frm);

            frm.in_需要付款金额 = model.总还款金额;
            frm.in_是否可以使用储值支付 = false;
            var result = frm.ShowDialog();
            // ShowDialog returns bool?, and null is treated as a cancel, so nothing is posted.
            if (result == false || result == null) return;
            model.Cmd_还款(frm.付款方式);
        }
    }
}
