/*
 * Shows the top-up screen, prefilled with the member already held by the shared current-member
 * holder, and puts the cursor in that member control's card-number box once loaded.
 */
using C_MainExe.WcfService;
using C_MainExe.WpfControl;
using C_MainExe.WpfControl.Model;
using System.Windows;
using System.Windows.Controls;

namespace C_MainExe.主业务
{
    /// <summary>
    /// frm_充值充次.xaml 的交互逻辑
    /// </summary>
    public partial class Frm_充值充次 : UserControl
    {
        public Frm_充值充次()
        {
            InitializeComponent();
            this.uc_当前会员.Set_当前会员(Biz_当前会员.GetInstance().当前会员);
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {

            this.Winform_无最大最小化无缩放();
            this.uc_当前会员.txt_会员卡号.Focus();
        }
    }
}
