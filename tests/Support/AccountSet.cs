using System;
using System.Data.SqlClient;
using System.IO;
using System.Transactions;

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

            // outside any ambient transaction (Mono's WCF leaves one on the thread after a call)
            using (new TransactionScope(TransactionScopeOption.Suppress))
            {
                S_MainExe.ConnectMsg Conmsg = new S_MainExe.ConnectMsg { DataSource = DataSource, iInitialCatlog = "master", UserID = "sa", Password = "", ConnectTimeout = 30 };
                if (!S_MainExe.MyDatabase.do_附加数据库(Conmsg, sNewDataBase, sPathMdf, sPathLog))
                {
                    throw new Exception("新建帐套出错: " + sNewDataBase);
                }
            }

            string cs = ConnectString(sNewDataBase);
            Parameters.数据处理层.DBConnect.ConnectString = cs;
            return cs;
        }

        static string ConnectString(string catalog)
        {
            SqlConnectionStringBuilder sqsb = new SqlConnectionStringBuilder();
            sqsb.DataSource = DataSource;
            sqsb.InitialCatalog = catalog;
            sqsb.UserID = "sa";
            sqsb.Password = "";
            sqsb.ConnectTimeout = 30;
            // Client and service share this process's thread pool, and Mono's WCF leaves an open
            // ambient transaction on each thread that opens a client channel; a service call later
            // run on such a thread must not enlist its connection in it.
            sqsb.Enlist = false;
            return sqsb.ConnectionString;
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
