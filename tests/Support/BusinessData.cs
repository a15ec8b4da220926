/*
 * Creates master data and business records through the client's own proxies, so each test's rows
 * go through the service's save paths into the fixture's account set. Names, codes and card
 * numbers come from Unique, and records are mostly read back by their unique code because the
 * results of the add calls are not used for them. The service stamps today's date, so 改日期 is the
 * one helper that writes to the database directly, through the current global connection string.
 */
using System;
using System.Collections.ObjectModel;
using System.Data.SqlClient;
using System.Linq;
using System.Threading;
using System.Transactions;
using C_MainExe.WcfService;

namespace Tests
{
    /// <summary>
    /// Business data for the master-data and query tests, made through the service the way the
    /// client's screens make it (_Config.WcfConnect proxies, headers from ServerFixture).
    /// </summary>
    static class BusinessData
    {
        /// <summary>
        /// Shared by all callers and only ever changed atomically in Unique.
        /// </summary>
        static int counter;

        /// <summary>A short text unique within this test run.</summary>
        public static string Unique()
        {
            // Drops the first ten digits of the tick count to keep the fast-changing tail, then
            // appends the counter, so two calls in the same tick still differ.
            return DateTime.Now.Ticks.ToString().Substring(10) + Interlocked.Increment(ref counter);
        }

        public static long 会员类型(bool 是否储值卡 = true, bool 是否计次卡 = true)
        {
            using (BizDocClient client = _Config.WcfConnect.GetBizDoc())
            {
                // Both flags default to true; the service returns the new type's ID.
                return client.Add_会员类型(new Doc_会员类型
                {
                    类型名称 = "类型" + Unique(),
                    公司ID = _Config.WcfConnect.CompanyID,
                    门店ID = _Config.WcfConnect.ShopID,
                    是否储值卡 = 是否储值卡,
                    是否计次卡 = 是否计次卡,
                });
            }
        }

        /// <summary>发卡, as FrmD_发卡 does; returns the member ID.</summary>
        public static long 发卡(long 会员类型ID, string 会员名称, long 提成员工ID = 0, long 推荐会员ID = 0,
            DateTime? 登记日期 = null, DateTime? 生日 = null, DateTime? 阴历生日 = null, decimal 工本费 = 0, decimal 充值 = 0)
        {
            // A 推荐会员ID of 0 means none and is sent as null.
            var 会员 = new Doc_会员
            {
                卡号 = "K" + Unique(),
                会员名称 = 会员名称,
                会员类型ID = 会员类型ID,
                登记日期 = 登记日期 ?? DateTime.Today,
                生日 = 生日,
                阴历生日 = 阴历生日,
                推荐会员ID = 推荐会员ID == 0 ? (long?)null : 推荐会员ID,
            };
            using (MainBusinessClient client = _Config.WcfConnect.GetMainBusiness())
            {
                // A fee or recharge of zero sends no payment at all, rather than a zero cash
                // payment.
                return client.发卡(会员, 提成员工ID, 推荐会员ID,
                    工本费 == 0 ? null : new My付款方式 { 付款方式 = "现金", 金额 = 工本费 },
                    充值 == 0 ? null : new My付款方式 { 付款方式 = "现金", 金额 = 充值 });
            }
        }

        public static Doc_员工 新员工(string 姓名, string 输入码 = null)
        {
            string 编号 = "Y" + Unique();
            using (BizDocClient client = _Config.WcfConnect.GetBizDoc())
            {
                // Staff lists join the position, so every employee gets one, as in FrmD_员工.
                client.Add_员工职务(new Doc_员工职务 { 职务名称 = "职务" + 编号, 公司ID = _Config.WcfConnect.CompanyID });
                // The position is read back by its unique name, because the employee needs its ID.
                long 职务ID = client.Query员工职务_By公司ID(_Config.WcfConnect.CompanyID).Single(z => z.职务名称 == "职务" + 编号).职务ID;
                client.Add_员工(new Doc_员工 { 编号 = 编号, 姓名 = 姓名, 输入码 = 输入码, 职务ID = 职务ID, 门店ID = _Config.WcfConnect.ShopID });
                // Reads the employee back by its unique 编号; Single fails if that code was ever
                // reused.
                return client.Query_员工by门店ID(_Config.WcfConnect.ShopID).Select(v => v.Doc_员工).Single(y => y.编号 == 编号);
            }
        }

        public static Doc_服务项 服务项(decimal 售价, long 服务类型ID = 0)
        {
            string 编号 = "F" + Unique();
            using (BizDocClient client = _Config.WcfConnect.GetBizDoc())
            {
                // 0 means a new category is made, so each item has a category to itself unless one
                // is passed in.
                if (服务类型ID == 0)
                {
                    服务类型ID = client.Add_服务分类(new Doc_服务类型 { 服务类型名称 = "分类" + 编号, 公司ID = _Config.WcfConnect.CompanyID, 门店ID = _Config.WcfConnect.ShopID, 是否停用 = false });
                }
                client.Add_服务项(new Doc_服务项 { 服务名称 = "服务" + 编号, 编号 = 编号, 服务类型ID = 服务类型ID, 售价 = 售价, 计量单位 = "次" });
                // Reads the item back by its unique 编号 to get its ID.
                return client.Query_服务项By编号(编号).Single().服务项;
            }
        }

        /// <summary>A normal sale as Frm_消费 makes it: save the bill, then pay it in cash.</summary>
        public static long 消费(long 会员ID, Doc_服务项 服务项, int 数量, decimal 折扣, long 员工ID)
        {
            var 明细 = new View_消费明细();
            明细.Doc_服务项 = 服务项;
            明细.数量 = 数量;
            明细.折扣 = 折扣;
            // The unit price is taken from the item's 售价, and 明细.金额 then fills both the total and
            // the amount received.
            明细.消费明细.单价 = 服务项.售价;
            明细.List_Rec_消费明细对应员工.Add(new Rec_消费明细对应员工 { 员工ID = 员工ID, 是否指定 = true });
            var view = new View_消费参数();
            view.List_消费明细 = new ObservableCollection<View_消费明细> { 明细 };
            view.消费单 = new Rec_消费单 { 会员ID = 会员ID, 消费总金额 = 明细.金额, 收款额 = 明细.金额 };
            using (MainBusinessClient client = _Config.WcfConnect.GetMainBusiness())
            {
                long 消费单ID = client.Save_消费单草稿(view);
                // Pays the saved draft in cash for the full amount; the returned bill ID is what
                // tests look up later.
                client.Pay_普通消费收款(消费单ID, new ObservableCollection<Rec_付款记录> { new Rec_付款记录 { 付款方式 = "现金", 金额 = 明细.金额 } }, 0);
                return 消费单ID;
            }
        }

        public static void 充次(long 会员ID, Doc_服务项 服务项, int 次数, decimal 金额, long 提成员工ID)
        {
            using (MainBusinessClient client = _Config.WcfConnect.GetMainBusiness())
            {
                // The cash payment equals the 充次 amount, and an employee ID of 0 is passed on
                // unchanged.
                client.充次收款(new Rec_充次记录 { 会员ID = 会员ID, 服务项ID = 服务项.服务项ID, 次数 = 次数, 等价总金额 = 金额, 提成员工ID = 提成员工ID },
                    new My付款方式 { 付款方式 = "现金", 金额 = 金额 });
            }
        }

        /// <summary>
        /// Moves rows to another date (the service always writes today's date), with SqlClient on
        /// the fixture's account set.
        /// </summary>
        public static void 改日期(string 表, string 日期列, string 键列, long 键, DateTime 日期)
        {
            // Outside the ambient transaction Mono's WCF client leaves on the thread after a call.
            using (new TransactionScope(TransactionScopeOption.Suppress))
            using (var conn = new SqlConnection(Parameters.数据处理层.DBConnect.ConnectString))
            {
                conn.Open();
                // Table and column names come from the test code and are bracketed into the SQL,
                // while the date and key go in as parameters.
                var cmd = new SqlCommand("UPDATE [dbo].[" + 表 + "] SET [" + 日期列 + "] = @日期 WHERE [" + 键列 + "] = @键", conn);
                cmd.Parameters.AddWithValue("@日期", 日期);
                cmd.Parameters.AddWithValue("@键", 键);
                // Runs against whatever DBConnect.ConnectString holds at this moment, which is why
                // tests that change it restore the fixture's value.
                cmd.ExecuteNonQuery();
            }
        }
    }
}
