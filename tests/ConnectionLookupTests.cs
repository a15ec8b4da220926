/*
 * Checks how the client finds its server. WebService_API looks up the address either by account
 * and password or by a rented-server card number, and WcfConnect then runs a connection test
 * against it. Lookup errors come back through a ref string, one line per site joined by CRLF; an
 * empty string means success. The last test checks that the chosen lookup mode survives a save and
 * reload of the local settings file.
 */
using System;
using System.IO;
using _Config;
using C_MainExe;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The server address looked up through WebService_API (stand-in stubs/WebService, started by tests/run),
    /// then the connection test the connection manager (SG_Manager) runs.
    /// </summary>
    [Collection("Server")]
    public class ConnectionLookupTests
    {
        readonly ServerFixture server;

        public ConnectionLookupTests(ServerFixture server)
        {
            this.server = server;
        }

        [Fact]
        public void 新海账号取得地址_连接测试成功()
        {
            string err = "";
            // err must be assigned before the call because it is passed by ref.
            string ip = WebService_API.MibeRix_GetIP("demo", "demo123", ref err);
            Assert.Equal("", err);
            Assert.Equal("127.0.0.1", ip);
            try
            {
                // An empty string from the connection test means the server answered on that
                // address and port.
                Assert.Equal("", WcfConnect.test_客户端测试连接(ip, server.Port));
            }
            finally
            {
                // ServerIP and ServerPort are reset to the fixture's values in case the connection
                // test changed them.
                WcfConnect.ServerIP = "127.0.0.1";
                WcfConnect.ServerPort = server.Port;
            }
        }

        [Fact]
        public void 账号密码错误_返回服务的提示且没有地址()
        {
            string err = "";
            Assert.Equal("", WebService_API.MibeRix_GetIP("demo", "wrong", ref err));
            // With wrong credentials, both sites report the failure and the returned address is
            // empty.
            Assert.Equal("站点1：新海账号或密码错误\r\n站点2：新海账号或密码错误", err);
            // The same err variable is reused; the call overwrites it, so only this lookup's
            // messages remain.
            Assert.Equal("", WebService_API.ServerRent_GetIP("80001", "wrong", ref err));
            Assert.Equal("站点1：IP地址格式错误\r\n站点2：IP地址格式错误", err);
        }

        [Fact]
        public void 租用服务器卡号取得地址()
        {
            string err = "";
            Assert.Equal("127.0.0.1", WebService_API.ServerRent_GetIP("80001", "123456", ref err));
            Assert.Equal("", err);
        }

        [Fact]
        public void IP获取方式_保存后重新读取仍在()
        {
            string old = global_Set.xmlFileName;
            global_Set.xmlFileName = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");
            try
            {
                // The mode is saved as one value and then changed in memory only, so the value
                // read back after the reload must come from the file.
                global_Set.str_IP获取方式 = Type_IP获取方式.通过新海账号获取IP.ToString();
                Assert.True(global_Set.SaveAll_LocalSetting());
                global_Set.str_IP获取方式 = Type_IP获取方式.通过主机名获取.ToString();
                Assert.Equal("", global_Set.LoadAll_LocalSetting());
                Assert.Equal(Type_IP获取方式.通过新海账号获取IP.ToString(), global_Set.str_IP获取方式);
            }
            finally
            {
                File.Delete(global_Set.xmlFileName);
                global_Set.xmlFileName = old;
                // Leaves the mode at 通过主机名获取 for later tests.
                global_Set.str_IP获取方式 = Type_IP获取方式.通过主机名获取.ToString();
            }
        }
    }
}
