/*
 * Static helpers for the host machine: setting the clock through the Win32 SetSystemTime call, and
 * detecting running copies of the client or server executable by comparing process module paths.
 * They also derive the server executable's path next to the client, register a program under the
 * machine-wide Run registry key, and create directories. Most helpers report failure through a
 * false result, a message string or a message box rather than an exception.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.IO;
using Microsoft.Win32;

namespace Frame
{
    public class MySystem
    {
        #region 设置系统时间
        [DllImport("Kernel32.dll")]
        private static extern bool SetSystemTime(ref SystemTime SysTime);

        [DllImport("Kernel32.dll")]
        private static extern void GetSystemTime(ref SystemTime SysTime);

        /// <summary>
        /// Field order and 16-bit sizes must match the Win32 SYSTEMTIME layout, because the struct
        /// is passed by reference to native code.
        /// </summary>
        private struct SystemTime
        {
            public ushort wYear;
            public ushort wMonth;
            public ushort wDayOfWeek;
            public ushort wDay;
            public ushort wHour;
            public ushort wMinute;
            public ushort wSecond;
            public ushort wMiliseconds;
        }

        public static bool SetSystemTime(DateTime NewDateTime)
        {
            try
            {
                SystemTime SystemTimeNew = new SystemTime();
                // The whole date is converted, not only the hour, so a local time just after
                // midnight can fall on the previous UTC day.
                DateTime NewDateTimeSP = NewDateTime.ToUniversalTime();
                SystemTimeNew.wYear = (ushort)NewDateTimeSP.Year;
                SystemTimeNew.wMonth = (ushort)NewDateTimeSP.Month;
                SystemTimeNew.wDay = (ushort)NewDateTimeSP.Day;
                SystemTimeNew.wHour = (ushort)NewDateTimeSP.Hour;    //系统默认0时区            
                //如填写DateTime.Hour的话 在北京的时间需要过8小时才改变 系统会自动加8小时
                SystemTimeNew.wMinute = (ushort)NewDateTimeSP.Minute;
                SystemTimeNew.wSecond = (ushort)NewDateTimeSP.Second;
                SystemTimeNew.wMiliseconds = (ushort)NewDateTimeSP.Millisecond;
                // This returns false when the native call fails, for example when the process
                // lacks the privilege to change the system time.
                return SetSystemTime(ref SystemTimeNew);
            }
            catch
            {
                return false;
            }
        }
        #endregion

        #region 检查是否已经有一个实例在运行
        /// <summary>
        /// Counts processes whose main module path equals this executable's path, ignoring case.
        /// The current process is included in the count, so a count above one means another copy is
        /// running; an empty string means none is.
        /// </summary>
        public static string Is_软件进程已启动()
        {
            string[] strArray = Application.ExecutablePath.Split('\\');
            string strLength = strArray[strArray.Length - 1];
            string strAppName = Application.ExecutablePath.ToLower();
            int i = 0;

            Process[] myprocesses = Process.GetProcesses();
            foreach (Process myprocess in myprocesses)
            {
                try
                {
                    // MainModule throws for processes that cannot be inspected, such as system
                    // processes; those are skipped.
                    string str_temp = myprocess.MainModule.FileName.ToLower();

                    if (str_temp == strAppName)
                    {
                        i++;                       
                    }
                }
                catch
                { }
            }

            if (i > 1)
            {
                return "会员管理客户端已经在运行";
            }

            return "";
        }

        /// <summary>
        /// Compares against the caller-supplied path, ignoring case; a single matching process is
        /// enough to return the message.
        /// </summary>
        public static string Is_服务端已启动(string str_自身路径)
        {
            int i = 0;

            Process[] myprocesses = Process.GetProcesses();
            foreach (Process myprocess in myprocesses)
            {
                try
                {
                    string str_temp = myprocess.MainModule.FileName.ToLower();

                    if (str_temp == str_自身路径.ToLower())
                    {
                        i++;
                    }
                }
                catch
                { }
            }

            if (i >= 1)
            {
                return "会员管理服务端已经在运行";
            }

            return "";
        }
        #region

        public static string return_服务端程序路径()
        {
            string[] strArray = Application.ExecutablePath.Split('\\');
            string strLength = strArray[strArray.Length - 1].ToLower();
            string strAppName = Application.ExecutablePath.ToLower();

            // The lowercased file name is removed and S_MainExe.exe appended, so
            // d:\pos\c_mainexe.exe becomes d:\pos\S_MainExe.exe.
            strAppName = strAppName.Replace(strLength, "") + "S_MainExe.exe";

            return strAppName;
        }

        #endregion

        #endregion

        /// <summary> 
        /// 设置程序开机启动   
        /// </summary> 
        /// <param name="fileName">文件全名（包括路径）。请用参数EXE.FileName</param>  
        /// <param name="isAutoRun">是否自动运行</param> 
        public static void SetAutoRun(string fileName, bool isAutoRun)
        {
            // Inner errors are rewrapped and caught by this outer handler, which only shows a
            // message box, so callers never receive an exception.
            try
            {
                RegistryKey reg = null;
                try
                {
                    if (!File.Exists(fileName))
                        throw new Exception("该文件不存在!");
                    // The registry value is named after the file name without its directory.
                    string name = fileName.Substring(fileName.LastIndexOf(@"\") + 1);
                    // Opening this key for writing under HKEY_LOCAL_MACHINE usually needs
                    // administrator rights; without them an exception ends up in the message box.
                    reg = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Run", true);
                    if (reg == null)
                        reg = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Run");
                    // When disabling, the value is deleted; the false argument means an already
                    // missing value is not an error.
                    if (isAutoRun)
                        reg.SetValue(name, fileName);
                    else
                        reg.DeleteValue(name, false);
                }
                catch (Exception e)
                {
                    throw new Exception(e.ToString());
                }
                finally
                {
                    // reg is still null when the file check throws, so it is closed only if it was
                    // opened.
                    if (reg != null)
                        reg.Close();
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show("设定程序开启启动失败(" + exc.Message + ")\r\n但不影响程序的正常运行.");
            }
        }

        /// <summary>
        /// 创建文件夹.
        /// </summary>
        /// <param name="path">文件路径.</param>
        /// <returns>Boolean类型. true(成功). false(失败).</returns>
        public static bool do_创建目录(string path)
        {
            try
            {
                // CreateDirectory also succeeds for an existing directory, so true is returned in
                // that case too. An invalid or inaccessible path throws, and that gives false.
                Directory.CreateDirectory(path);
                if (Directory.Exists(path))
                    return true;
                else
                    return false;
            }
            catch
            {
                return false;
            }
        }

    }
}
