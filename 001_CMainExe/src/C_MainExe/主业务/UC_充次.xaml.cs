/*
 * Lets staff buy service uses for a member inside the Frm_充值充次 window. Dialogs pick the service
 * item and the recommending employee into the model. The recharge button validates the form, asks
 * for a payment method for the model's computed amount and submits through the model. It then
 * clears the member and resets the form.
 */
using System.Windows;
using System.Windows.Controls;
using System.ComponentModel;
using C_MainExe.WcfService;
using C_MainExe.WpfControl;

namespace C_MainExe.主业务
{
    /// <summary>
    /// UC_充次.xaml 的交互逻辑
    /// </summary>
    public partial class UC_充次 : System.Windows.Controls.UserControl
    {
        UC_充次_Model model;
        public UC_充次()
        {
            InitializeComponent();
            model = new UC_充次_Model();
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            // Setup is skipped in the designer and when the control is not inside Frm_充值充次,
            // because it needs that window's member control.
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
        private void btn_服务项_Click(object sender, RoutedEventArgs e)
        {
            WpfControl.FrmD_选择服务项 frm = new WpfControl.FrmD_选择服务项();
            // The parent lookup is used without a null check, so these buttons assume they are
            // hosted in Frm_充值充次.
            Frm_充值充次 MainWindow = this.GetParentControl<Frm_充值充次>();
            MainWindow.Winform_设置Dialog_Owner(frm);
            bool? result = frm.ShowDialog();
            if (result == false || result == null) return;
            // Assigning the item makes the model recompute 充值金额.
            model.选中服务项 = frm.选中的服务项视图;
        }

        private void btn_推荐员工_Click(object sender, RoutedEventArgs e)
        {
            WpfControl.FrmD_选择员工 frm = new WpfControl.FrmD_选择员工();
            var MainWindow = this.GetParentControl<Frm_充值充次>();
            MainWindow.Winform_设置Dialog_Owner(frm);
            var result = frm.ShowDialog();
            if (result == false || result == null) return;
            model.推荐员工 = frm.当前选中员工.Doc_员工;
        }

        private void btn_充次_Click(object sender, RoutedEventArgs e)
        {
            if (model.当前会员 == null) { MessageBox.Show("请先选择会员再充次!"); return; }

            if (model.选中服务项 == null) { MessageBox.Show("请先选择服务项!"); btn_服务项.Focus(); return; }
            // The amount charged is 售价 times this count, computed in the model.
            if (model.充次数 == 0) { MessageBox.Show("冲次数需大于0!"); txt_充次数.Focus(); return; }

            WpfControl.FrmD_简单付款方式2 frm = new WpfControl.FrmD_简单付款方式2();
            Frm_充值充次 MainWindow = this.GetParentControl<Frm_充值充次>();
            MainWindow.Winform_设置Dialog_Owner(frm);

            frm.in_需要付款金额 = model.充值金额;
            var result = frm.ShowDialog();
            if (result == false || result == null) return;
            model.Cmd_充次(frm.付款方式);
            // The member is cleared through the parent's shared member control only after the
            // service call has returned.
            MainWindow.uc_当前会员.Set_当前会员(null);
            MessageBox.Show("充次成功!");
            // Clearing the item first sets 充值金额 to 0, and the zero count that follows keeps it at
            // 0.
            model.选中服务项 = null;
            model.推荐员工 = null;
            model.充次数 = 0;
        }
    }
}
