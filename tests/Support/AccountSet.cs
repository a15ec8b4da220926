using System;
using System.IO;

namespace Tests
{
    /// <summary>
    /// A fresh account set (帐套) made from the shipped template the way FrmD_帐套管理 makes one:
    /// copy Documents\RenvoTia.MDF / RenvoTia_log.LDF to HY_&lt;name&gt;_Data.mdf / _Data_Log.ldf and
    /// attach them on master with the server's S_MainExe.MyDatabase.do_附加数据库.
    /// Needs the SQL Server stand-in (stubs/SqlServer/start) on 127.0.0.1.
    /// </summary>
    public static class AccountSet
    {
        public const string DataSource = "127.0.0.1";

        /// <summary>
        /// Creates HY_t&lt;random&gt;, points Parameters.数据处理层.DBConnect.ConnectString at it and
        /// returns that connection string.
        /// </summary>
        public static string Create()
        {
            string sNewDataBase = "HY_t" + Guid.NewGuid().ToString("N").Substring(0, 12);
            string folder = Path.Combine(Path.GetTempPath(), "ERP_Db");
            Directory.CreateDirectory(folder);
            string sPathMdf = Path.Combine(folder, sNewDataBase + "_Data.mdf");
            string sPathLog = Path.Combine(folder, sNewDataBase + "_Data_Log.ldf");
            File.Copy(Path.Combine(TemplateFolder(), "RenvoTia.MDF"), sPathMdf, true);
            File.Copy(Path.Combine(TemplateFolder(), "RenvoTia_log.LDF"), sPathLog, true);

            S_MainExe.ConnectMsg Conmsg = new S_MainExe.ConnectMsg { DataSource = DataSource, iInitialCatlog = "master", UserID = "sa", Password = "", ConnectTimeout = 30 };
            if (!S_MainExe.MyDatabase.do_附加数据库(Conmsg, sNewDataBase, sPathMdf, sPathLog))
            {
                throw new Exception("新建帐套出错: " + sNewDataBase);
            }

            string cs = ConnectString(sNewDataBase);
            Parameters.数据处理层.DBConnect.ConnectString = cs;
            return cs;
        }

        /// <summary>The server's settings pointed at the account set, and its own connection string (as SG_Manager sets it).</summary>
        static string ConnectString(string catalog)
        {
            Parameters.S_global_Set.db_数据库服务器IP = DataSource;
            Parameters.S_global_Set.db_数据库端口 = "";
            Parameters.S_global_Set.db_数据库用户名 = "sa";
            Parameters.S_global_Set.db_数据库密码 = "";
            Parameters.S_global_Set.db_数据库名 = catalog;
            return Parameters.S_global_Set.return_数据库连接字符串();
        }

        /// <summary>The server's Documents folder in the source tree (004_SMainExe/Documents).</summary>
        static string TemplateFolder()
        {
            for (DirectoryInfo d = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory); d != null; d = d.Parent)
            {
                string p = Path.Combine(d.FullName, "004_SMainExe", "Documents");
                if (File.Exists(Path.Combine(p, "RenvoTia.MDF")))
                {
                    return p;
                }
            }
            throw new FileNotFoundException("004_SMainExe/Documents/RenvoTia.MDF not found above " + AppDomain.CurrentDomain.BaseDirectory);
        }
    }
}
