/*
 * Runs a 充值 for the current member inside a SubForm. Loaded binds the model and the shared current
 * member, hides the host's close button and focuses the card number box. 充值 checks the amount and
 * asks FrmD_简单付款方式2 for the payment method. It then runs Cmd_充值, refreshes the member panel and
 * resets the amount to 0.
 */
using System.Windows;
using System.Windows.Controls;
using C_MainExe.WpfControl;
using C_MainExe.WpfControl.Model;

namespace C_MainExe.主业务
{
    /// <summary>
    /// 充值
    /// </summary>
    public partial class Frm_充值 : UserControl
    {
        Frm_充值_Model model;
        public Frm_充值()
        {
            InitializeComponent();
            model = new Frm_充值_Model();
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            this.Winform_无最大最小化();
            model.Load();
            uc_当前会员.SetModel(model, Biz_当前会员.GetInstance().当前会员);
            this.DataContext = model;
            uc_当前会员.txt_会员卡号.Focus();
            ((SubForm)Tag).btn_Close.Visible = false;
        }

        private void cb_促销_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Recomputes the discount on every selection change of cb_促销.
            model.Cmd_重新计算优惠额度();
        }

        private void btn_推荐员工_Click(object sender, RoutedEventArgs e)
        {
            FrmD_选择员工 frm = new FrmD_选择员工();
            this.Winform_设置Dialog_Owner(frm);
            if (frm.ShowDialog() != true) return;
            model.推荐员工 = frm.当前选中员工.Doc_员工;
        }

        private void btn_充值_Click(object sender, RoutedEventArgs e)
        {
            // An amount of zero or less stops here, before any payment dialog opens.
            if (model.充值金额 <= 0) { MessageBox.Show("充值金额需大于0!"); txt_充值金额.Focus(); return; }
            FrmD_简单付款方式2 frm = new FrmD_简单付款方式2();
            this.Winform_设置Dialog_Owner(frm);
            frm.in_需要付款金额 = model.充值金额;
            // A cancelled payment dialog leaves the amount and the member panel untouched.
            if (frm.ShowDialog() != true) return;
            model.Cmd_充值(frm.付款方式);
            uc_当前会员.Refrush_当前会员();
            model.充值金额 = 0;
        }

        private void btn_取消_Click(object sender, RoutedEventArgs e)
        {
            ((SubForm)Tag).Close();
        }
    }
}
