/*
 * Dialog for editing print settings. The caller assigns in_C_打印设置, the window binds to it on load,
 * and the buttons close it with DialogResult true or false.
 */
using System.Windows;
using System.Windows.Controls;
using System.ServiceModel;
using System.Printing;
using _Config;


namespace C_MainExe.WpfControl
{
    /// <summary>
    /// FrmD_打印设置.xaml 的交互逻辑
    /// </summary>
    public partial class FrmD_打印设置 : Window
    {
        #region 变量
        public C_打印设置 in_C_打印设置 { get; set; }
        #endregion

        public FrmD_打印设置()
        {
            InitializeComponent();
        }
        #region 窗体
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // Binding happens here, so in_C_打印设置 must be assigned before the window is shown.
            this.DataContext = in_C_打印设置;
        }

        private void btn_确定_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = true;
        }

        private void btn_取消_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }
        #endregion

    }
}
