/*
 * Loads Frm_积分兑现_Model and binds it as DataContext when the control loads; the confirm button runs
 * Cmd_确定, refreshes the member panel and shows a success message, while cancel closes the hosting
 * SubForm.
 */
using System.Windows;
using System.Windows.Controls;
using C_MainExe.WpfControl;
using C_MainExe.WpfControl.Model;

namespace C_MainExe.主业务
{
    /// <summary>
    /// Frm_积分兑现.xaml 的交互逻辑
    /// </summary>
    public partial class Frm_积分兑现 : UserControl
    {
        Frm_积分兑现_Model model;
        public Frm_积分兑现()
        {
            InitializeComponent();

            model = new Frm_积分兑现_Model();
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            this.Winform_无最大最小化无缩放();
            model.Load();
            // The member panel gets the model before DataContext is set and is paired with the
            // member held by Biz_当前会员.
            uc_当前会员.SetModel(model, Biz_当前会员.GetInstance().当前会员);
            this.DataContext = model;

            // With no member yet, focus goes to the card-number box; otherwise straight to the
            // quantity field.
            if ( model.当前会员 == null )
            {
                uc_当前会员.txt_会员卡号.Focus();
            }
            else
            {
                txt_兑现数量.Focus();
            }


            ( (SubForm)this.Tag ).btn_Close.Visible = false;
        }

        private void btn_确定_Click( object sender, RoutedEventArgs e )
        {
            model.Cmd_确定();
            uc_当前会员.Refrush_当前会员();
            MessageBox.Show("已成功兑换!");
        }

        /// <summary>
        /// Tag must hold the hosting SubForm, or the cast throws.
        /// </summary>
        private void btn_取消_Click( object sender, RoutedEventArgs e )
        {
            ( (SubForm)this.Tag ).Close();
        }

        private void UserControl_Loaded_1( object sender, RoutedEventArgs e )
        {

        }
    }
}
