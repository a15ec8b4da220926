/*
 * Dialog that redeems points for a member. The caller sets in_View_会员 before showing it, and
 * Loaded then hands that member to the model, loads the model and binds it. 确定 closes with true
 * only when the model's command succeeds.
 */
using System;
using System.Windows;
using C_MainExe.WcfService;

namespace C_MainExe.主业务
{
    /// <summary>
    /// 积分兑现对话框：为 in_View_会员 兑现礼品
    /// </summary>
    public partial class FrmD_积分兑现 : Window
    {
        FrmD_积分兑现_Model model = new FrmD_积分兑现_Model();
        /// <summary>
        /// 兑现的会员，打开前设置
        /// </summary>
        public View_会员 in_View_会员 { get; set; }

        public FrmD_积分兑现()
        {
            InitializeComponent();
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            model.当前会员 = in_View_会员;
            model.Load();
            this.DataContext = model;
        }

        private void btn_确定_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                model.Cmd_确定();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return;
            }
            // Reached only when Cmd_确定 did not throw. On an exception the message is shown and the
            // dialog stays open.
            this.DialogResult = true;
        }

        private void btn_取消_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }
    }
}
