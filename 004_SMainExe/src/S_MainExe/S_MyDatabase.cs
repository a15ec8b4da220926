/*
 * SQL Server administration helpers. Each call builds a connection string from a ConnectMsg, opens
 * a fresh connection and runs one statement; most failures come back as an exception message or
 * false instead of a throw. Attach, drop, backup and restore statements are built from text
 * templates whose placeholders are replaced with escaped values. ConnectMsg carries server,
 * catalog, login and timeout, and ConMsg_From_Globle_Set builds a new one from the global settings
 * on each access.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Data;
using Parameters;
using System.Threading;
using PublicFunction;

namespace S_MainExe
{

    public class MyDatabase
    {
        /// <summary>
        /// 测试能否连接数据库
        /// </summary>
        public static string do_数据库连接(ConnectMsg ConMsg)
        {
            // Only server and catalog are checked for blanks; user and password are passed as
            // given. Opening and immediately disposing a connection is the whole test, and ""
            // means success.
            if (ConMsg.DataSource.Trim() == "")
            {
                return "数据库主机名或IP 未填写";
            }
            if (ConMsg.iInitialCatlog.Trim() == "")
            {
                return "数据库用户名 未填写";
            }
            try
            {
                SqlConnectionStringBuilder str_Sql = new SqlConnectionStringBuilder();
                str_Sql.UserID = ConMsg.UserID;//username
                str_Sql.Password = ConMsg.Password;//password
                str_Sql.DataSource = ConMsg.DataSource; //数据库地址
                str_Sql.InitialCatalog = ConMsg.iInitialCatlog; //访问数据库名
                str_Sql.ConnectTimeout = ConMsg.ConnectTimeout;//连接数据库查询语句超时时间
                str_Sql.Enlist = false;//不加入环境事务: Mono 的 WCF 客户端会在线程上留下一个,而程序只用显式事务

                //第2步 建立连接对象SqlConnection 连接数据库
                using (SqlConnection conn = new SqlConnection(str_Sql.ConnectionString))
                {
                    conn.Open();
                }
                return "";
            }
            catch (Exception exp)
            {
                return exp.Message;
            }
        }

        /// <summary>
        /// 附加账套
        /// </summary>
        public static bool do_附加数据库(ConnectMsg ConMsg, string str_NewDbName, string str_DatabaseFileName, string str_LogFileName)
        {
            // The placeholders sit inside N'...' literals, so each value is escaped by doubling
            // its quotes.
            string str_sql2 = @"
                EXEC sp_attach_db @dbname = N'[DBName]',  @filename1 = N'[mdf_Name]', @filename2 = N'[ldf_Name]'";
            str_sql2 = str_sql2.Replace("[DBName]", sql_字符串转义(str_NewDbName));
            str_sql2 = str_sql2.Replace("[mdf_Name]", sql_字符串转义(str_DatabaseFileName));
            str_sql2 = str_sql2.Replace("[ldf_Name]", sql_字符串转义(str_LogFileName));

            return Execute_FromSQL(ConMsg, str_sql2);
        }

        /// <summary>
        /// 删除账套
        /// </summary>
        public static bool do_删除数据库(ConnectMsg ConMsg, string str_DatabaseName)
        {
            try
            {
                // The name goes inside brackets, so only ']' needs escaping.
                string str_sql = @"DROP DATABASE [" + sql_名称转义(str_DatabaseName) + "]";
                return Execute_FromSQL(ConMsg, str_sql);
            }
            catch (Exception exp)
            {
                MessageBox.Show("删除账套失败"+exp.Message);
            }
            return false;
        }

        /// <summary>
        /// 备份数据库
        /// </summary>
        public static string do_备份数据库(ConnectMsg ConMsg, string db_name, string FullBackFileName)
        {
            try
            {
                // Replacing DBName without its brackets leaves them as identifier delimiters,
                // while [FullBackFileName] is replaced together with its brackets inside the
                // quotes. Example: "Shop" and D:\b\Shop_x.BAK give BACKUP DATABASE [Shop] TO
                // DISK='D:\b\Shop_x.BAK' with init. WITH INIT overwrites any backup sets already
                // in that file.
                string sql = @"BACKUP DATABASE [DBName] TO DISK='[FullBackFileName]' with init";
                sql = sql.Replace("DBName", sql_名称转义(db_name));
                sql = sql.Replace("[FullBackFileName]", sql_字符串转义(FullBackFileName));
                if (Execute_FromSQL(ConMsg, sql))
                {
                    return "";
                }
                return "备份数据库SQL语句执行出错";
            }
            catch (Exception exp)
            {
                return "备份数据库失败，信息：" + exp.Message;
            }
        }

        /// <summary>
        /// 还原数据库
        /// </summary>
        public static string do_还原数据库(ConnectMsg ConMsg,
            string DBName, string FullBackFileName)
        {
            try
            {
                //先杀死使用数据库的进程
                try
                {
                    // Lists the session ids connected to the target database so they can be
                    // killed, since RESTORE needs the database out of use. Here the placeholder
                    // includes its brackets, so db_id receives the bare escaped name.
                    string sql1 = @"USE MASTER
select spid from sysprocesses where dbid=db_id('[DBName]')";
                    sql1 = sql1.Replace("[DBName]", sql_字符串转义(DBName));
                    DataSet ds = Query_FromSQL(ConMsg, sql1);
                    if (ds != null && ds.Tables[0].Rows.Count > 0)
                    {
                        for (int i = 0; i < ds.Tables[0].Rows.Count; i++)
                        {
                            // Each kill runs on its own and its result is ignored. A failed query
                            // returns null and skips the kills, and any exception in this phase is
                            // swallowed so the restore is still tried.
                            string sql2 = @"USE MASTER
kill " + DataType.string_from_obj(ds.Tables[0].Rows[i]["spid"]);
                            Execute_FromSQL_(ConMsg, sql2);
                        }
                    }
                }
                catch (Exception)
                {

                }

                // Gives the killed sessions a second to end before RESTORE needs exclusive access.
                System.Threading.Thread.Sleep(1000);
                //恢复数据库
                string sql3 = @"
USE MASTER
RESTORE DATABASE [DBName] FROM DISK='[FullBackFileName]'";
                sql3 = sql3.Replace("[FullBackFileName]", sql_字符串转义(FullBackFileName));
                sql3 = sql3.Replace("DBName", sql_名称转义(DBName));
                // Returns the server's error text, or "" on success.
                string err= Execute_FromSQL_(ConMsg, sql3);
                return err;
            }
            catch (Exception exp1)
            {
                return "还原数据库失败，信息：" + exp1.Message;
            }
        }

        /// <summary>
        /// SQL 字符串常量中的单引号转义
        /// </summary>
        private static string sql_字符串转义(string str_Value)
        {
            // Example: a'b becomes a''b. Null passes through, and String.Replace treats a null
            // replacement as empty, so the placeholder is simply removed.
            return str_Value == null ? null : str_Value.Replace("'", "''");
        }

        /// <summary>
        /// SQL 方括号名称中的右括号转义
        /// </summary>
        private static string sql_名称转义(string str_Value)
        {
            // Example: a]b becomes a]]b, which SQL Server reads back as a]b inside [ ].
            return str_Value == null ? null : str_Value.Replace("]", "]]");
        }

        /// <summary>
        /// Sql语句执行
        /// </summary>
        public static bool Execute_FromSQL(ConnectMsg ConMsg, string sql)
        {
            // Boolean wrapper: the message from Execute_FromSQL_ is dropped and only success or
            // failure is kept.
            string err = Execute_FromSQL_(ConMsg, sql);
            if (err != "")
            {
                return false;
            }
            return true;
        }
        public static string Execute_FromSQL_(ConnectMsg ConMsg, string sql)
        {
            try
            {
                var strBuild = new SqlConnectionStringBuilder ();
                strBuild.UserID = ConMsg.UserID;//username
                strBuild.Password = ConMsg.Password;//password
                strBuild.DataSource = ConMsg.DataSource; //数据库地址
                strBuild.InitialCatalog = ConMsg.iInitialCatlog; //访问数据库名
                strBuild.ConnectTimeout = ConMsg.ConnectTimeout;//连接数据库查询语句超时时间
                strBuild.Enlist = false;//不加入环境事务: Mono 的 WCF 客户端会在线程上留下一个,而程序只用显式事务

                // Connection and command are disposed after one ExecuteNonQuery, so each call is a
                // separate session and a USE statement does not carry over to the next call.
                using (var conn = new SqlConnection(strBuild.ConnectionString))
                using (var cmd = new SqlCommand(sql, conn))
                {
                    cmd.Connection.Open();
                    cmd.ExecuteNonQuery();
                }
                return "";
            }
            catch (Exception exp)
            {
                return exp.Message;
            }
        }
        /// <summary>
        /// Sql语句查询
        /// </summary>
        public static DataSet Query_FromSQL(ConnectMsg ConMsg, string sql)
        {
            try
            {
                var strBuild = new SqlConnectionStringBuilder();
                strBuild.UserID = ConMsg.UserID;//username
                strBuild.Password = ConMsg.Password;//password
                strBuild.DataSource = ConMsg.DataSource; //数据库地址
                strBuild.InitialCatalog = ConMsg.iInitialCatlog; //访问数据库名
                strBuild.ConnectTimeout = ConMsg.ConnectTimeout;//连接数据库查询语句超时时间
                strBuild.Enlist = false;//不加入环境事务: Mono 的 WCF 客户端会在线程上留下一个,而程序只用显式事务

                SqlConnection conn = new SqlConnection(strBuild.ConnectionString);
                SqlDataAdapter adpt = new SqlDataAdapter(sql, conn);
                DataSet ds = new DataSet();
                // Fill opens the closed connection itself and closes it afterwards. Any error
                // yields null instead of a DataSet, which callers must check.
                adpt.Fill(ds);
                return ds;
            }
            catch (Exception)
            {
            }
            return null;
        }
    }

    public class ConnectMsg
    {
        /// <summary>
        /// Defaults: local server, empty catalog and login, and a 15-second connect timeout.
        /// </summary>
        public string DataSource = "(local)";
        public string iInitialCatlog = "";
        public string UserID = "";
        public string Password = "";
        /// <summary>
        /// 连接数据库的查询越时时间
        /// </summary>
        public int ConnectTimeout = 15;//15秒

        public static ConnectMsg ConMsg_From_Globle_Set
        {
            get
            {
                // IP and port are joined with no separator, so the port setting must carry its own
                // (SQL Server expects host,port). ConnectTimeout keeps its default of 15. Each
                // access returns a new object that callers may change freely.
                return new ConnectMsg
                {
                    DataSource = Parameters.S_global_Set.db_数据库服务器IP
                    + Parameters.S_global_Set.db_数据库端口,
                    iInitialCatlog = Parameters.S_global_Set.db_数据库名,
                    UserID = Parameters.S_global_Set.db_数据库用户名,
                    Password = Parameters.S_global_Set.db_数据库密码
                };
            }
        }

        public static ConnectMsg Copy_ConMsg(ConnectMsg tmpMsg)
        {
            // Field-by-field copy, so changing the copy leaves the original untouched.
            return new ConnectMsg
            {
                DataSource = tmpMsg.DataSource,
                iInitialCatlog = tmpMsg.iInitialCatlog,
                UserID = tmpMsg.UserID,
                Password = tmpMsg.Password,
                ConnectTimeout = tmpMsg.ConnectTimeout
            };
        }
    }
}
