/*
 * Adjusts a member's points balance inside a SubForm. Loaded binds the model and the shared
 * current member and hides the host's close button. 调整 runs the model's command; on an exception
 * it shows the message and stops, otherwise it refreshes the member panel and confirms.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using C_MainExe.WpfControl;
using C_MainExe.WpfControl.Model;

namespace C_MainExe.主业务
{
    /// <summary>
    /// 调整积分余额
    /// </summary>
    public partial class Frm_调整积分余额 : UserControl
    {
        Frm_调整积分余额_Model model;
        public Frm_调整积分余额()
        {
            InitializeComponent();
            model = new Frm_调整积分余额_Model();
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            this.Winform_无最大最小化无缩放();
            model.Load();
            uc_当前会员.SetModel(model, Biz_当前会员.GetInstance().当前会员);
            this.DataContext = model;
            uc_当前会员.txt_会员卡号.Focus();
            ((SubForm)Tag).btn_Close.Visible = false;
        }

        private void btn_调整_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                model.Cmd_调整余额();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return;
            }
            // Skipped on failure, so the panel keeps the balance it showed before the attempt.
            uc_当前会员.Refrush_当前会员();
            MessageBox.Show("积分调整成功!");
        }

        private void btn_取消_Click(object sender, RoutedEventArgs e)
        {
            ((SubForm)Tag).Close();
        }
    }
}
