using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Collections.Generic;
using System.Threading;
using Xunit;

namespace Tests
{
    [CollectionDefinition("Server")]
    public class ServerCollection : ICollectionFixture<ServerFixture>
    {
    }

    /// <summary>
    /// One account set made from the shipped template and the WCF service hosted the way the server
    /// program hosts it (S_MainExe.WcfServer), on a free loopback port. The client's
    /// _Config.WcfConnect points at it, with the template's administrator, shop and company as the
    /// OperatorID/ShopID/CompanyID headers.
    /// </summary>
    public class ServerFixture : IDisposable
    {
        public string ConnectionString { get; private set; }
        public int Port { get; private set; }
        public long OperatorID { get; private set; }
        public long ShopID { get; private set; }
        public long CompanyID { get; private set; }

        readonly S_MainExe.WcfServer server = new S_MainExe.WcfServer();

        public ServerFixture()
        {
            ConnectionString = AccountSet.Create();

            // As SG_Manager starts the service: check the account set, host, record the install date.
            if (new Parameters.业务逻辑层._99系统.Biz_系统().IsOk_软件标识() == false)
            {
                throw new Exception("软件标识错误!");
            }
            Port = FreePort();
            string message = null;
            bool running = false;
            var stateChanged = new ManualResetEventSlim();
            server.StateChange += (isRunning, stateMessage) =>
            {
                running = isRunning;
                message = stateMessage;
                stateChanged.Set();
            };
            server.Start(new KeyValuePair<string, int>("127.0.0.1", Port));
            if (!stateChanged.Wait(TimeSpan.FromMinutes(1)) || !running)
            {
                throw new Exception("WCF 服务未启动: " + message);
            }
            if (new Parameters.业务逻辑层._99系统.Biz_系统().Add_首次安装系统日期() == false)
            {
                throw new Exception("保存安装系统日期失败");
            }

            using (var db = Parameters.数据处理层.DBConnect.GetDbContext())
            {
                var company = db.Doc_公司.OrderBy(c => c.公司ID).First();
                var shop = db.Doc_门店.Where(m => m.公司ID == company.公司ID).OrderBy(m => m.门店ID).First();
                var admin = db.Sys_Operator.OrderBy(o => o.操作员ID).First();
                CompanyID = company.公司ID;
                ShopID = shop.门店ID;
                OperatorID = admin.操作员ID;
            }
            _Config.WcfConnect.ServerIP = "127.0.0.1";
            _Config.WcfConnect.ServerPort = Port;
            _Config.WcfConnect.OperatorID = OperatorID;
            _Config.WcfConnect.ShopID = ShopID;
            _Config.WcfConnect.CompanyID = CompanyID;
        }

        static int FreePort()
        {
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        public void Dispose()
        {
            server.Stop();
        }
    }
}
