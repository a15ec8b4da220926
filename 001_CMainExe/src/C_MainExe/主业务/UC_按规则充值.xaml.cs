/*
 * 充次 page inside Frm_充值充次. Outside the designer, Loaded registers its model with the parent's
 * member panel. 充次 requires a member and a rule, then takes payment for the rule's 金额. It builds a
 * Rec_充次记录 from the rule and the member and sends it with the payment method to 充次收款. Afterwards
 * it clears the current member and the referrer.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using C_MainExe.WcfService;
using C_MainExe.WpfControl;

namespace C_MainExe.主业务
{
    /// <summary>
    /// 按规则充次：选择一条充次规则（服务项、次数、金额），付款后充次
    /// </summary>
    public partial class UC_按规则充值 : UserControl
    {
        UC_充次_Model model;
        public UC_按规则充值()
        {
            InitializeComponent();
            model = new UC_充次_Model();
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            if (!DesignerProperties.GetIsInDesignMode(this))
            {
                Frm_充值充次 frm = this.GetParentControl<Frm_充值充次>();
                if (frm != null)
                {
                    frm.uc_当前会员.SetModel(model);
                }
            }
        }

        private void btn_推荐员工_Click(object sender, RoutedEventArgs e)
        {
            FrmD_选择员工 frm = new FrmD_选择员工();
            this.GetParentControl<Frm_充值充次>().Winform_设置Dialog_Owner(frm);
            if (frm.ShowDialog() != true) return;
            model.推荐员工 = frm.当前选中员工.Doc_员工;
            // DataContext is never set to the model in this control, so the text box is filled
            // here and cleared in code after a successful 充次.
            txt_推荐员工.Text = model.推荐员工.姓名;
        }

        private void btn_充次_Click(object sender, RoutedEventArgs e)
        {
            if (model.当前会员 == null) { MessageBox.Show("请先选择会员再充次!"); return; }
            View_规则充次设置 规则 = cb_规则.SelectedItem as View_规则充次设置;
            if (规则 == null) { MessageBox.Show("请先选择充次规则!"); cb_规则.Focus(); return; }

            FrmD_简单付款方式2 frm = new FrmD_简单付款方式2();
            Frm_充值充次 MainWindow = this.GetParentControl<Frm_充值充次>();
            MainWindow.Winform_设置Dialog_Owner(frm);
            frm.in_需要付款金额 = 规则.规则充次设置.金额;
            if (frm.ShowDialog() != true) return;

            Rec_充次记录 rec = new Rec_充次记录();
            rec.规则充次ID = 规则.规则充次设置.规则充次ID;
            rec.服务项ID = 规则.规则充次设置.服务项ID;
            rec.次数 = 规则.规则充次设置.次数;
            rec.等价总金额 = 规则.规则充次设置.金额;
            rec.会员ID = model.当前会员.会员.会员ID;
            // 0 stands for no commission employee when no referrer was picked.
            rec.提成员工ID = model.推荐员工 == null ? 0 : model.推荐员工.员工ID;
            using (MainBusinessClient server = global::_Config.WcfConnect.GetMainBusiness())
            {
                // Record and payment go to the server in one call. If it throws, the member and
                // the referrer stay as they were.
                server.充次收款(rec, frm.付款方式);
            }
            MainWindow.uc_当前会员.Set_当前会员(null);
            MessageBox.Show("充次成功!");
            model.推荐员工 = null;
            txt_推荐员工.Text = "";
        }
    }
}
