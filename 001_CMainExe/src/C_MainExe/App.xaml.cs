using System.Windows;

namespace C_MainExe
{
    /// <summary>
    /// WPF 应用：打开客户端主窗口(WinForms 的 MainSpace.MainForm)，主窗口关闭时结束程序
    /// </summary>
    public partial class App : Application
    {
        private void Application_Startup(object sender, StartupEventArgs e)
        {
            // 主窗口和 SubForm 是 WinForms 窗口，在 WPF 的消息循环里需要打开键盘消息转发
            System.Windows.Forms.Integration.WindowsFormsHost.EnableWindowsFormsInterop();
            var frm = new MainSpace.MainForm();
            frm.FormClosed += (s, a) => Shutdown();
            frm.Show();
        }
    }
}
