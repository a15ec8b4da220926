using System;
using System.Linq;
using System.Text;
using System.Transactions;
using C_MainExe.WcfService;
using Parameters.数据处理层;
using Parameters.业务逻辑层._99系统;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The data layer (DBConnect) on an account set made from the shipped template.
    /// In the "Server" collection because DBConnect.ConnectString is process-wide.
    /// </summary>
    [Collection("Server")]
    public class ParametersTests : IDisposable
    {
        readonly ServerFixture server;

        public ParametersTests(ServerFixture server)
        {
            this.server = server;
        }

        /// <summary>
        /// Mono's WCF leaves an ambient transaction on a thread that opened a client channel; cleared
        /// so that the service, when it later runs on this pool thread, does not write inside it.
        /// </summary>
        public void Dispose()
        {
            Transaction.Current = null;
        }

        /// <summary>
        /// As SG_Manager starts the service (outside a WCF call): the licence days on a new set,
        /// then none once there are more than 200 消费单. (Suppress: Mono's WCF leaves an ambient
        /// transaction on the thread.)
        /// </summary>
        [Fact]
        public void 新帐套试用剩余天数()
        {
            using (new TransactionScope(TransactionScopeOption.Suppress))
            try
            {
                AccountSet.Create();
                Biz_系统 biz = new Biz_系统();
                Assert.True(biz.IsOk_软件标识());
                Assert.True(biz.Add_首次安装系统日期());
                Assert.True(biz.Add_首次安装系统日期());
                Assert.InRange(biz.Get_软件使用剩余天数(), 3648, 3650);

                using (RenvoTia db = DBConnect.GetDbContext())
                {
                    long id = DateTime.Now.Ticks;
                    db.Rec_消费单.InsertAllOnSubmit(Enumerable.Range(0, 201).Select(i => new Parameters.数据处理层.Rec_消费单
                    {
                        消费单ID = id + i, 票号 = "T" + i, 日期 = DateTime.Today, 时间 = DateTime.Now, 门店ID = 1, 是否审核 = true
                    }));
                    db.SubmitChanges();
                }
                Assert.Equal(0, biz.Get_软件使用剩余天数());
            }
            finally
            {
                DBConnect.ConnectString = server.ConnectionString;
            }
        }

        /// <summary>
        /// sys_Global_Set through the service: insert, then update; the write is logged for the
        /// client under log\.
        /// </summary>
        [Fact]
        public void 保存全局设置后读回()
        {
            string name = "测试" + DateTime.Now.Ticks;
            using (BizCommonServiceClient client = _Config.WcfConnect.GetBizCommand())
            {
                client.SaveGlobalSet_string("测试设置", name, "一");
                Assert.Equal("一", client.SelectAll_GlobalSet().Single(s => s.设置组名 == "测试设置" && s.变量名 == name).文字值);
                client.SaveGlobalSet_string("测试设置", name, "二");
                Assert.Equal("二", client.SelectAll_GlobalSet().Single(s => s.设置组名 == "测试设置" && s.变量名 == name).文字值);

                string log = string.Join("\n", client.Query_所有日志文件().Select(f => Encoding.UTF8.GetString(client.Get_取得日志文件内容(f.FileName))));
                Assert.Contains("SaveGlobalSet_string", log);
                Assert.Contains(name, log);
            }
        }
    }
}
