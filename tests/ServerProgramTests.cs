/*
 * Drives the server program's own code directly. Account sets are made from the template through
 * AccountSet, listed from master's sysdatabases, and backed up, restored and dropped with
 * MyDatabase. WcfServer is started and stopped on a free port and probed with the client's
 * connection test, and settings are written to and read from an XML file. The permission table is
 * checked against Enum_权限 and the client's types. Many steps change static state, such as
 * DBConnect.ConnectString, the S_global_Set fields and the client's server address, so tests put
 * back what they change in finally blocks.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Parameters;
using S_MainExe;
using Xunit;

namespace Tests
{
    /// <summary>
    /// 服务端程序(S_MainExe)管理窗口的工作：帐套管理、启动服务、端口测试、服务端设置、权限文件。
    /// 在 "Server" 组里依次运行，因为帐套会改动全局的 DBConnect.ConnectString。
    /// </summary>
    [Collection("Server")]
    public class ServerProgramTests
    {
        /// <summary>
        /// Holds the fixture's connection string and port, which the tests restore or connect to.
        /// </summary>
        readonly ServerFixture fixture;

        public ServerProgramTests(ServerFixture fixture)
        {
            this.fixture = fixture;
        }

        /// <summary>
        /// Connection details for the master database; each call returns a new object, so callers
        /// can change iInitialCatlog without affecting one another.
        /// </summary>
        static ConnectMsg Master()
        {
            return new ConnectMsg { DataSource = AccountSet.DataSource, iInitialCatlog = "master", UserID = "sa", Password = "", ConnectTimeout = 30 };
        }

        /// <summary>FrmD_帐套管理 的帐套列表</summary>
        static List<string> 帐套列表()
        {
            // Lists database names that match HY_%, using the same query as the account-set
            // screen.
            DataSet ds = MyDatabase.Query_FromSQL(Master(), "Select name,crdate,filename From sysdatabases Where name like 'HY_%'");
            return ds.Tables[0].Rows.Cast<DataRow>().Select(r => r["name"].ToString()).ToList();
        }

        static string 新帐套()
        {
            // AccountSet.Create also repoints the global DBConnect.ConnectString, which is why
            // callers restore it; only the catalog name is returned.
            string cs = AccountSet.Create();
            return new System.Data.SqlClient.SqlConnectionStringBuilder(cs).InitialCatalog;
        }

        static int 操作员数(string db)
        {
            // A fresh master connection with its catalog switched to the given database.
            ConnectMsg c = Master();
            c.iInitialCatlog = db;
            return Convert.ToInt32(MyDatabase.Query_FromSQL(c, "select count(*) from sys_Operator").Tables[0].Rows[0][0]);
        }

        [Fact]
        public void 帐套_从模板新建后列出_删除后不再列出()
        {
            try
            {
                string db = 新帐套();
                Assert.Contains(db, 帐套列表());

                // do_删除数据库 reports success as true, and afterwards the name must be gone from the
                // list.
                Assert.True(MyDatabase.do_删除数据库(Master(), db));
                Assert.DoesNotContain(db, 帐套列表());
            }
            finally
            {
                // 新帐套 left the global connection string on the new account set; this points it
                // back at the fixture's, so later tests reach the shared data.
                Parameters.数据处理层.DBConnect.ConnectString = fixture.ConnectionString;
            }
        }

        [Fact]
        public void 帐套_备份后改动_还原回到备份时()
        {
            // A unique temp path, deleted in finally whether the test passes or not.
            string bak = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".bak");
            try
            {
                string db = 新帐套();
                // The template's operator count, which the restore must bring back.
                int n = 操作员数(db);
                // An empty string from backup and from restore means success.
                Assert.Equal("", MyDatabase.do_备份数据库(Master(), db, bak));
                Assert.True(File.Exists(bak));

                ConnectMsg c = Master();
                c.iInitialCatlog = db;
                // Empties sys_Operator, so the restore has a visible change to undo.
                Assert.True(MyDatabase.Execute_FromSQL(c, "delete from sys_Operator"));
                Assert.Equal(0, 操作员数(db));

                Assert.Equal("", MyDatabase.do_还原数据库(Master(), db, bak));
                Assert.Equal(n, 操作员数(db));
                // Clears pooled connections first, so none keeps the database in use when it is
                // dropped.
                System.Data.SqlClient.SqlConnection.ClearAllPools();
                MyDatabase.do_删除数据库(Master(), db);
            }
            finally
            {
                Parameters.数据处理层.DBConnect.ConnectString = fixture.ConnectionString;
                File.Delete(bak);
            }
        }

        [Fact]
        public void 启动服务_报告运行_客户端可连接_停止后报告停止()
        {
            int port = FreePort();
            var states = new List<KeyValuePair<bool, string>>();
            var changed = new AutoResetEvent(false);
            var server = new WcfServer();
            // The event may fire on another thread, so the list is locked, and each change sets
            // the event the test waits on.
            server.StateChange += (isRunning, message) => { lock (states) states.Add(new KeyValuePair<bool, string>(isRunning, message)); changed.Set(); };
            // The client's server address is saved here and put back in finally, so whatever this
            // test leaves there does not carry into later tests.
            string oldIp = _Config.WcfConnect.ServerIP;
            int oldPort = _Config.WcfConnect.ServerPort;
            try
            {
                server.Start(new KeyValuePair<string, int>("127.0.0.1", port));
                // Waits up to a minute for the first state change, which must report running with
                // 服务已启动.
                Assert.True(changed.WaitOne(TimeSpan.FromMinutes(1)));
                Assert.Equal(new KeyValuePair<bool, string>(true, "服务已启动"), states[0]);

                // An empty result means the client reached the service on the new port.
                Assert.Equal("", _Config.WcfConnect.test_客户端测试连接("127.0.0.1", port));

                server.Stop();
                Assert.True(changed.WaitOne(TimeSpan.FromMinutes(1)));
                Assert.Equal(new KeyValuePair<bool, string>(false, "服务已停止"), states[1]);
                // After the stop, the same connection test must return a message.
                Assert.NotEqual("", _Config.WcfConnect.test_客户端测试连接("127.0.0.1", port));
            }
            finally
            {
                // Stops again in case an assertion failed before the first Stop.
                server.Stop();
                _Config.WcfConnect.ServerIP = oldIp;
                _Config.WcfConnect.ServerPort = oldPort;
            }
        }

        /// <summary>
        /// 客户端设置里的 客户端连接 之后，同一(界面)线程上 启动服务 的检查：连接数据库、软件标识。
        /// Mono 的 WCF 客户端在线程上留下环境事务，两个不同的连接串不可加入它。
        /// </summary>
        [Fact]
        public void 客户端连接之后_同一线程上启动服务的检查通过()
        {
            // Makes a client call on this thread first; that call is the condition the test is
            // about.
            Assert.Equal("", _Config.WcfConnect.test_客户端测试连接("127.0.0.1", fixture.Port));

            // Points the settings at the fixture's database, then connects and sets the global
            // connection string from them, as the start-service checks do.
            S_global_Set.db_数据库名 = new System.Data.SqlClient.SqlConnectionStringBuilder(fixture.ConnectionString).InitialCatalog;
            Assert.Equal("", MyDatabase.do_数据库连接(ConnectMsg.ConMsg_From_Globle_Set));
            Parameters.数据处理层.DBConnect.ConnectString = S_global_Set.return_数据库连接字符串();
            // The 软件标识 check must pass on the same thread after the client call.
            Assert.True(new Parameters.业务逻辑层._99系统.Biz_系统().IsOk_软件标识());
        }

        [Fact]
        public void 端口测试_空闲端口通过_已占用端口说明被占用()
        {
            int port = FreePort();
            // An empty string means the address and port can be used.
            Assert.Equal("", WcfServer.test_测试IP地址及端口号("127.0.0.1", port.ToString()));

            // Binding the port on loopback makes the same check report it as taken.
            var listener = new TcpListener(IPAddress.Loopback, port);
            listener.Start();
            try
            {
                Assert.StartsWith("端口号 " + port + " 已被占用", WcfServer.test_测试IP地址及端口号("127.0.0.1", port.ToString()));
            }
            finally
            {
                listener.Stop();
            }
        }

        [Fact]
        public void 服务端设置_保存后读取_每个字段都回来_缺文件时说明()
        {
            string old = S_global_Set.xmlFileName;
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");
            // Keeps all ten settings, so finally can restore them for other tests.
            string[] saved = { S_global_Set.wcf_IP, S_global_Set.wcf_Port, S_global_Set.db_数据库服务器IP, S_global_Set.db_数据库端口, S_global_Set.db_数据库用户名,
                S_global_Set.db_数据库密码, S_global_Set.db_数据库名, S_global_Set.db_数据库备份路径, S_global_Set.db_已处理日期, S_global_Set.sDBToolPwd };
            try
            {
                S_global_Set.xmlFileName = file;
                S_global_Set.wcf_IP = "10.0.0.5"; S_global_Set.wcf_Port = "6612";
                S_global_Set.db_数据库服务器IP = "dbhost"; S_global_Set.db_数据库端口 = ",1433"; S_global_Set.db_数据库用户名 = "sa";
                S_global_Set.db_数据库密码 = "p&<w>"; S_global_Set.db_数据库名 = "HY_店一"; S_global_Set.db_数据库备份路径 = "D:\\备份\\";
                S_global_Set.db_已处理日期 = "2026-01-02"; S_global_Set.sDBToolPwd = "111";
                Assert.True(S_global_Set.SaveAll_LocalSetting());
                // The database name must not appear as written in the saved file.
                Assert.DoesNotContain("HY_店一", File.ReadAllText(file));

                // Blanking every field first proves that the values below come from the file.
                S_global_Set.wcf_IP = S_global_Set.wcf_Port = S_global_Set.db_数据库服务器IP = S_global_Set.db_数据库端口 = S_global_Set.db_数据库用户名 = "";
                S_global_Set.db_数据库密码 = S_global_Set.db_数据库名 = S_global_Set.db_数据库备份路径 = S_global_Set.db_已处理日期 = S_global_Set.sDBToolPwd = "";

                Assert.Equal("", S_global_Set.LoadAll_LocalSetting());
                // Every field comes back as saved, including one that holds XML special
                // characters.
                Assert.Equal(new[] { "10.0.0.5", "6612", "dbhost", ",1433", "sa", "p&<w>", "HY_店一", "D:\\备份\\", "2026-01-02", "111" },
                    new[] { S_global_Set.wcf_IP, S_global_Set.wcf_Port, S_global_Set.db_数据库服务器IP, S_global_Set.db_数据库端口, S_global_Set.db_数据库用户名,
                        S_global_Set.db_数据库密码, S_global_Set.db_数据库名, S_global_Set.db_数据库备份路径, S_global_Set.db_已处理日期, S_global_Set.sDBToolPwd });

                // A missing file gives a message that names it, instead of an empty string.
                S_global_Set.xmlFileName = file + ".none";
                Assert.Equal("设置文件: " + file + ".none 未找到", S_global_Set.LoadAll_LocalSetting());
            }
            finally
            {
                S_global_Set.xmlFileName = old;
                S_global_Set.wcf_IP = saved[0]; S_global_Set.wcf_Port = saved[1]; S_global_Set.db_数据库服务器IP = saved[2]; S_global_Set.db_数据库端口 = saved[3];
                S_global_Set.db_数据库用户名 = saved[4]; S_global_Set.db_数据库密码 = saved[5]; S_global_Set.db_数据库名 = saved[6];
                S_global_Set.db_数据库备份路径 = saved[7]; S_global_Set.db_已处理日期 = saved[8]; S_global_Set.sDBToolPwd = saved[9];
                File.Delete(file);
            }
        }

        [Fact]
        public void 权限文件_有代码检查的业务权限_菜单指向客户端的窗口()
        {
            // Loads every permission row through the system business layer.
            DataTable dt = new Parameters.业务逻辑层._99系统.Biz_用户权限().Role_取得所有权限().Tables[0];
            var rows = dt.Rows.Cast<DataRow>().ToList();

            foreach (string name in Enum.GetNames(typeof(Parameters.Enum_权限)))
            {
                // Each Enum_权限 name needs a row of kind 业务, and one 按钮 row must be named 作废.
                Assert.Contains(rows, r => r["权限类别"].ToString() == "业务" && r["业务权限名称"].ToString() == name);
            }
            Assert.Contains(rows, r => r["权限类别"].ToString() == "按钮" && r["业务权限名称"].ToString() == "作废");

            // Each menu row with a 程序访问名称 must name a type in the client assembly.
            var screens = rows.Where(r => r["权限类别"].ToString() == "菜单" && r["程序访问名称"].ToString() != "").Select(r => r["程序访问名称"].ToString()).ToList();
            Assert.NotEmpty(screens);
            foreach (string s in screens)
            {
                // WPF 窗口在 Mono 下找到后因缺 PresentationFramework 而加载失败；名字不存在时返回 null
                bool found;
                try { found = typeof(_Config.WcfConnect).Assembly.GetType(s) != null; }
                catch (FileNotFoundException) { found = true; }
                Assert.True(found, s);
            }
        }

        static int FreePort()
        {
            // Binding to port 0 lets the system pick a free port, which is read and then released
            // for the test to use.
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }
    }
}
