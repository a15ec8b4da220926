/*
 * 充值 page embedded in Frm_充值充次. It initializes only outside the designer and only when a Frm_充值充次
 * ancestor exists, and then registers its model with the parent's member panel. Dialogs are owned
 * by that parent window. 充值 rejects amounts of zero or less, opens FrmD_简单付款方式2 and runs Cmd_充值
 * with the chosen method.
 */
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using C_MainExe.WpfControl;

namespace C_MainExe.主业务
{
    /// <summary>
    /// 充值（Frm_充值充次 的充值页）
    /// </summary>
    public partial class UC_充值 : UserControl
    {
        UC_充值_Model model;
        public UC_充值()
        {
            InitializeComponent();
            model = new UC_充值_Model();
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            // The designer also raises Loaded; this check keeps model.Load and the parent lookup
            // out of design time.
            if (!DesignerProperties.GetIsInDesignMode(this))
            {
                Frm_充值充次 frm = this.GetParentControl<Frm_充值充次>();
                if (frm != null)
                {
                    model.Load();
                    frm.uc_当前会员.SetModel(model);
                    this.DataContext = model;
                }
            }
        }

        private void 重新计算(object sender, RoutedEventArgs e)
        {
            model.Cmd_重新计算优惠额度();
        }

        private void btn_推荐员工_Click(object sender, RoutedEventArgs e)
        {
            FrmD_选择员工 frm = new FrmD_选择员工();
            this.GetParentControl<Frm_充值充次>().Winform_设置Dialog_Owner(frm);
            if (frm.ShowDialog() != true) return;
            model.推荐员工 = frm.当前选中员工.Doc_员工;
        }

        private void btn_充值_Click(object sender, RoutedEventArgs e)
        {
            // The amount check comes before the payment dialog, so no payment is requested for
            // zero.
            if (model.充值金额 <= 0) { MessageBox.Show("充值金额需大于0!"); txt_充值金额.Focus(); return; }
            FrmD_简单付款方式2 frm = new FrmD_简单付款方式2();
            this.GetParentControl<Frm_充值充次>().Winform_设置Dialog_Owner(frm);
            frm.in_需要付款金额 = model.充值金额;
            if (frm.ShowDialog() != true) return;
            model.Cmd_充值(frm.付款方式);
            model.充值金额 = 0;
        }
    }
}
