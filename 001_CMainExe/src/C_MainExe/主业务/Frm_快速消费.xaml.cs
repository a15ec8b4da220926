/*
 * Takes a single payment amount inside a SubForm. Loaded binds the model and the shared current
 * member and hides the host's close button. 付款 requires an amount above zero and opens
 * FrmD_简单付款方式2. It then runs Cmd_快速消费付款 with the chosen method, refreshes the member panel and
 * resets the amount to 0.
 */
using System.Windows;
using System.Windows.Controls;
using C_MainExe.WpfControl;
using C_MainExe.WpfControl.Model;

namespace C_MainExe.主业务
{
    /// <summary>
    /// 快速消费：只收一个金额
    /// </summary>
    public partial class Frm_快速消费 : UserControl
    {
        Frm_快速消费_Model model;
        public Frm_快速消费()
        {
            InitializeComponent();
            model = new Frm_快速消费_Model();
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            this.Winform_无最大最小化无缩放();
            model.Load();
            uc_当前会员.SetModel(model, Biz_当前会员.GetInstance().当前会员);
            this.DataContext = model;
            txt_消费金额.Focus();
            ((SubForm)Tag).btn_Close.Visible = false;
        }

        private void btn_付款_Click(object sender, RoutedEventArgs e)
        {
            if (model.消费金额 <= 0) { MessageBox.Show("消费金额需大于0!"); txt_消费金额.Focus(); return; }
            FrmD_简单付款方式2 frm = new FrmD_简单付款方式2();
            this.Winform_设置Dialog_Owner(frm);
            frm.in_需要付款金额 = model.消费金额;
            // Without a selected member, the payment dialog is told that stored-value payment is
            // not allowed.
            frm.in_是否可以使用储值支付 = model.当前会员 != null;
            if (frm.ShowDialog() != true) return;
            model.Cmd_快速消费付款(frm.付款方式);
            uc_当前会员.Refrush_当前会员();
            model.消费金额 = 0;
        }

        private void btn_取消_Click(object sender, RoutedEventArgs e)
        {
            ((SubForm)Tag).Close();
        }
    }
}
