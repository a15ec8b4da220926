using System;
using System.Linq;
using System.IO;
using System.Data;
using System.Diagnostics;
using System.Windows;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using Common;
using _Config;

namespace C_MainExe
{
    static class Program
    {
        /// <summary>
        /// Native functions in FaceControl.dll, called with the Cdecl convention. Face_WriteInfo
        /// sends progress text during start-up, and Face_Close is reached through FacePicture_Close
        /// before the message boxes and dialogs shown here.
        /// </summary>
        [DllImport("FaceControl.dll", CallingConvention = CallingConvention.Cdecl) ]
        private static extern int Face_Close();   //退出
        [DllImport("FaceControl.dll", CallingConvention = CallingConvention.Cdecl)]
        private static extern bool Face_WriteInfo( string info);


        /// <summary>
        /// Shared registration form, created when the class is first used. is_正版测试 calls
        /// testRegCodeOk on it, and shows it as a dialog when no days remain.
        /// </summary>
        public static MainSpace.Frm_UseReg FrmRegist = new MainSpace.Frm_UseReg();

        [STAThread]
        static void Main(string[] args)
        {
            global_Set.sSoftVersion = "1.05";
            Face_WriteInfo("1/6 正在初始化环境...");
            // Start-up runs in a fixed order: environment, local settings, server connection,
            // remaining days, default shop, then login. Any failed step returns from Main.
            if (!ini_环境())
            {
                return;
            }
            Face_WriteInfo("2/6 正在配置本地设置...");
            if (!Load_本地全局设置())
            {
                return;
            }
            // These values must be copied into WcfConnect after the local settings load and before
            // the connection test, which reads them.
            WcfConnect.ServerIP = global_Set.ServerIP;
            WcfConnect.ServerPort = global_Set.ServerPort;
            // 开始测试链接WCF服务
            if (!init_测试wcf连接状态())
            {
                FacePicture_Close();
                // When this file exists under the application path, the user is sent to the server
                // program instead of the SG_Manager dialog. Each branch then returns, so the
                // client has to be started again.
                if( File.Exists(global_Set.AppStartPath + "Documents\\安装服务端.txt") )
                {
                    string path = Frame.MySystem.return_服务端程序路径();
                    string str = Frame.MySystem.Is_服务端已启动(path);
                    // A non-empty string from Is_服务端已启动 is treated as the server already running.
                    if( str != "" )
                    {
                        System.Windows.MessageBox.Show("会员管理系统服务端已经启动，请在窗口右下角，进行服务端设置。");
                        return;
                    }
                    if(!File.Exists( path ))
                    {
                        System.Windows.MessageBox.Show("程序文件未找到：" + path);
                        return;
                    }
                    System.Diagnostics.Process.Start(path);
                    System.Windows.MessageBox.Show("请运行会员管理系统服务端设置，设置成功后请再运行客户端");
                    return;
                }

                var frm_s = new SG_Manager();
                if( frm_s.ShowDialog() != System.Windows.Forms.DialogResult.OK )
                {
                    return;
                }
                System.Windows.MessageBox.Show("请手工重新运行客户端进行登录。");
                return;
            }
            if( !is_正版测试() )
            {
                return;
            }
            FacePicture_Close();

            init_选择默认分店();

            // 开始登陆
            var frm = new MainSpace.FrmLogin();
            if( frm.ShowDialog() != System.Windows.Forms.DialogResult.OK )
            {
                return;
            }
            // The WPF application is created only after a successful login. The handler is
            // attached after InitializeComponent, so Application.Current refers to this app.
            var app = new C_MainExe.App();
            app.InitializeComponent();
            System.Windows.Application.Current.DispatcherUnhandledException += new System.Windows.Threading.DispatcherUnhandledExceptionEventHandler(App_DispatcherUnhandledException);
            app.Run();
        }

        /// <summary>
        /// Tries the direct test first, then two lookups that use the stored account and password.
        /// Only if all three fail does it show the timeout dialog built at the start. Returns true
        /// as soon as one step succeeds.
        /// </summary>
        static bool init_测试wcf连接状态()
        {
            var mm = new WpfControl.FrmD_连接超时();
            if(  WpfControl.FrmD_连接超时.Test_测试链接() )
            {
                return true;
            }

            if (Client_test.is_新海账号获取IP_并测试连接成功(global_Set.str_新海账号, global_Set.str_新海密码))
            {
                return true;
            }
            if( Client_test.is_租用服务器获取IP_并测试连接成功(global_Set.str_新海账号, global_Set.str_新海密码) )
            {
                return true;
            }

            // 启动画面不能挡住连接对话框
            FacePicture_Close();
            var mr = mm.ShowDialog();
            // ShowDialog returns bool?, so a null result counts as failure, the same as false.
            if( mr == true )
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Remaining days are read from the server only when testRegCodeOk fails. For example, 0 or
        /// fewer days shows a message and the registration form and stops start-up. 1 to 6 days
        /// shows a warning and continues, and 7 or more continues silently.
        /// </summary>
        static bool is_正版测试()
        {
            if (!FrmRegist.testRegCodeOk())
            {
                int s;
                // The command object is disposed as soon as the day count has been read.
                using (var db = WcfConnect.GetBizCommand())
                {
                    s = db.Get_软件使用剩余天数();
                }
                if (s <= 0)
                {
                    FacePicture_Close();
                    System.Windows.MessageBox.Show("软件已经过期，如果需要继续使用请联系我公司 400 555 0100(仅收市话费)");
                    FrmRegist.ShowDialog();
                    return false;
                }
                else
                    if (s < 7)
                    {
                        FacePicture_Close();
                        System.Windows.MessageBox.Show("软件即将过期，如需继续使用请联系我公司 400 555 0100(仅收市话费)");
                    }
            }
            return true;
        }

        static void init_选择默认分店()
        {
            // A saved shop ID above zero skips the selection. When LoadOver returns true, its
            // selection is taken without showing the dialog. Otherwise the dialog runs, and the
            // chosen shop is saved only when it returns true.
            if(  global_Set.s_NowShopID>0 )
            {
                return;
            }
            var frm = new WpfControl.FrmD_选择门店();
            if (frm.LoadOver())
            {
                global_Set.s_NowShopID = frm.out_选中门店.门店ID;
                global_Set.SaveAll_LocalSetting();
                return;
            }
            var mr = frm.ShowDialog();
            if( mr == true )
            {
                global_Set.s_NowShopID = frm.out_选中门店.门店ID;
                global_Set.SaveAll_LocalSetting();
            }
        }

        /// <summary>
        /// Reads the operators matching the filter, then keeps only those of the current shop when
        /// a shop ID above zero is set. Otherwise all matching operators are returned.
        /// </summary>
        static Parameters.os_Operator init_取得登录操作员()
        {
            var os = Parameters.biz_Operator._取得所有操作员(" 是否停用 = '否'");
            if (global_Set.s_NowShopID > 0)
            {
                os.objs = os.objs.Where(o => o.门店ID == global_Set.s_NowShopID).ToArray();
            }
            return os;
        }
        private static void App_DispatcherUnhandledException(object sender, System.Windows.Threading.DispatcherUnhandledExceptionEventArgs e)
        {
            // Marking the exception as handled keeps the application running after an unhandled
            // UI-thread exception. Only its message is shown.
            e.Handled = true;
            System.Windows.MessageBox.Show(e.Exception.Message, "系统提示");
        }

        static bool ini_环境()
        {
            // A failure of checkDllFile_Base or Is_软件进程已启动 stops start-up. A failure of
            // checkDllFile or checkDllFile2 only sets isDllFileOk to false, and start-up goes on.
            if (!Frame.DogFunction.checkDllFile_Base())
            {
                FacePicture_Close();
                System.Windows.MessageBox.Show("会员管理服务端已经在运行，或者 DLL 文件错误。");
                return false;
            }
            string ss = Frame.MySystem.Is_软件进程已启动();
            if (ss != "")
            {
                FacePicture_Close();
                System.Windows.MessageBox.Show(ss);
                return false;
            }
            if (!Frame.DogFunction.checkDllFile())
            {
                Frame.DogFunction.isDllFileOk = false;
            }
            if (!Frame.DogFunction.checkDllFile2())
            {
                Frame.DogFunction.isDllFileOk = false;
            }
            return true;
        }

        static bool Load_本地全局设置()
        {

            // A missing settings file is first written out with the current values, so the load
            // below has a file to read.
            if (!System.IO.File.Exists(global_Set.xmlFileName))
            {
                global_Set.SaveAll_LocalSetting();
            }
            string err = global_Set.LoadAll_LocalSetting();
            // A non-empty error string from loading ends start-up after the start-up screen is
            // closed.
            if (err != "")
            {
                MessageBoxShow_Face(err);
                return false;
            }
            Frame.SymmetryCrypt sc = new Frame.SymmetryCrypt("test");
            testSomething.rrr = sc.EncryptString(global_Set.reg_code);
            return true;
        }

        static void MessageBoxShow_Face(string msg)
        {
            FacePicture_Close();
            System.Windows.Forms.MessageBox.Show(msg);
        }

        /// <summary>
        /// Message paths go through this so the native start-up screen is closed before a dialog
        /// appears.
        /// </summary>
        static void FacePicture_Close()
        {
            Face_Close();
        }
    }


}

namespace C_MainExe.WpfControl
{
    public class TestClass
    {
        public static void Test()
        {

        }

    }
}
