/*
 * Entry point of the membership server. It refuses to start unless the process runs as
 * Administrator, the rights file exists and no other copy of the same executable is running. It
 * then loads the WCF and socket settings files, or creates them on first run, runs the daily
 * database backup and shows the main management form. Settings must load before the backup,
 * because the backup reads database name, path and credentials from S_global_Set.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
using System.Security.Principal;
using System.IO;
using Parameters;
using PublicFunction;

namespace S_MainExe
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            #region 检验权限文件
            if (!is_管理员审核登陆())
            {
                MessageBox.Show("会员管理服务端软件只能已管理员身份运行!");
                return;
            }
            if (!File.Exists(Parameters.S_global_Set.rightXml))
            {
                MessageBox.Show("找不到权限文件:" + Parameters.S_global_Set.rightXml);
                return;
            }
            #endregion

            string s_msg = Is_软件进程已启动();
            if (s_msg != "")
            {
                MessageBox.Show(s_msg);
                return;
            }

            #region 从WCF接口设置文件中读取参数
            // On first run no settings file exists, so the current defaults are written out
            // instead of read.
            if (!File.Exists(S_global_Set.xmlFileName))
            {
                S_global_Set.SaveAll_LocalSetting();
            }
            else
            {
                S_global_Set.LoadAll_LocalSetting();
            }
            #endregion

            #region 从SOCKETET接口设置文件中读取参数
            if (!File.Exists( _Config.global_Set.xmlFileName))
            {
                _Config.global_Set.SaveAll_LocalSetting();
            }
            else
            {
                _Config.global_Set.LoadAll_LocalSetting();
            }
            #endregion

            Do_每日执行一次();

            #region 正式开始
            Frame.Database.SG_Manager form = new Frame.Database.SG_Manager();
            Application.Run(form);
            #endregion
        }
        #region 每日备份数据库
        private static void Do_每日执行一次()
        {
            string dt_dayStr = DateTime.Today.ToString("yyyy-MM-dd");
            // The stored date marks the last day handled. It is updated and saved even when the
            // backup reports an error, so a failed backup is not retried on a later start that
            // same day.
            if (S_global_Set.db_已处理日期 != dt_dayStr)
            {
                string s_err = do_数据库备份();
                if (s_err != "")
                {
                    MessageBox.Show(s_err);
                }
                S_global_Set.db_已处理日期 = dt_dayStr;
                S_global_Set.SaveAll_LocalSetting();
            }
        }
        /// <summary>
        /// 删除30天之前的备份文件
        /// </summary>
        private static void DeleteOldBackUp()
        {
            if (!Directory.Exists(S_global_Set.db_数据库备份路径))
            {
                return;
            }

            var di = new DirectoryInfo(S_global_Set.db_数据库备份路径);
            // Pruning only starts once 30 or more backups with this name prefix exist.
            FileInfo[] myFile = di.GetFiles(S_global_Set.db_数据库名 + "_*.bak");
            if (myFile.Length < 30)
            {
                return;
            }

            // Builds the prefix name_yyMMdd_ for 30 days ago. The date part is fixed-width digits,
            // so comparing the same-length prefix of each file name orders files by date; older
            // files compare lower and are deleted.
            string s_3个月前 = S_global_Set.db_数据库名 + DateTime.Now.AddDays(-30).ToString("_yyMMdd_");
            string filename3 = "";
            for (int i = 0; i < myFile.Length; i++)
            {
                filename3 = myFile[i].Name.Substring(0, s_3个月前.Length);
                if (string.Compare(filename3, s_3个月前) < 0)
                {
                    myFile[i].Delete();
                }
            }
        }

        private static string do_数据库备份()
        {
            string str_path = S_global_Set.db_数据库备份路径;
            try
            {
                if (!Directory.Exists(str_path))
                {
                    Directory.CreateDirectory(str_path);
                }
                DeleteOldBackUp(); 
                // At most one backup per calendar day: if a file stamped with today's yyMMdd
                // already exists, nothing is done and success is returned.
                if (Directory.GetFiles(str_path, S_global_Set.db_数据库名+"_"+DateTime.Now.ToString("yyMMdd_*") + ".BAK").Length > 0)
                {
                    return "";
                }
                if (!str_path.EndsWith("\\"))
                {
                    str_path+="\\";
                }
                // The HHmmss part keeps names distinct; the name_yyMMdd_ stamp is what the check
                // above and DeleteOldBackUp match against.
                string fileName = str_path + S_global_Set.db_数据库名 + "_" + DateTime.Now.ToString("yyMMdd_HHmmss") + ".BAK";
                string err = MyDatabase.do_备份数据库(ConnectMsg.ConMsg_From_Globle_Set, S_global_Set.db_数据库名, fileName);
                return err;
            }
            catch (Exception exp)
            {
                // Any exception, such as an uncreatable directory, becomes a message for Do_每日执行一次
                // to show.
                string err = "备份数据库失败" + exp.Message;
                return err;
            }
        }
        #endregion

        #region 禁止软件重复启动
        private static bool is_管理员审核登陆()
        {
            WindowsIdentity wi = WindowsIdentity.GetCurrent();//获取当前用户的信息
            WindowsPrincipal wp = new WindowsPrincipal(wi);
            // Checks the current Windows identity for the built-in Administrators role.
            return wp.IsInRole(WindowsBuiltInRole.Administrator);
        }
        public static string Is_软件进程已启动()
        {
            // Compared in lower case, so differences in path casing do not matter.
            string strProcessFullName2 = Application.ExecutablePath.ToLower();
            int iProcessCount = 0;
            Process[] ProcessList = Process.GetProcesses();
            foreach (Process process in ProcessList)
            {
                //使用枚举，来进行进程的匹配
                try
                {
                    string str当前进程路径1 = process.MainModule.FileName.ToLower();
                    if (str当前进程路径1 == strProcessFullName2)
                    {
                        iProcessCount++;
                    }
                }
                catch
                {
                }
            }
            // The current process is itself counted, so more than one means another copy is
            // running.
            if (iProcessCount > 1)
            {
                return "会员管理服务端已经在运行";
            }
            return "";
        }
        #endregion
    }
}
