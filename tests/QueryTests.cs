/*
 * Builds members, staff, service items and bills through the service with the BusinessData
 * helpers, then reads them back through the query and commission proxies and checks totals, joined
 * names and grouping keys. Where a report groups by date, rows are moved to chosen dates in the
 * database with 改日期, because the service stamps today's date. The class is in the "Server"
 * collection, so its rows share one account set with other tests' rows. Each check therefore picks
 * its own rows by a fresh member, employee or item ID instead of counting every row.
 */
using System;
using System.Collections.ObjectModel;
using System.Data;
using System.Linq;
using C_MainExe.WcfService;
using Xunit;
using static Tests.BusinessData;

namespace Tests
{
    /// <summary>
    /// Member history, bill look-up, statistics, card-business records and monthly
    /// commission, called over net.tcp through the client's proxies on business data made through
    /// the service.
    /// </summary>
    [Collection("Server")]
    public class QueryTests
    {
        /// <summary>
        /// Supplies the shop ID that every shop-scoped query here is filtered by.
        /// </summary>
        readonly ServerFixture server;
        /// <summary>
        /// Evaluated once at type initialisation, so every test here shares one value of today.
        /// </summary>
        static readonly DateTime 今天 = DateTime.Today;

        /// <summary>
        /// xUnit passes in the fixture shared by the "Server" collection.
        /// </summary>
        public QueryTests(ServerFixture server)
        {
            this.server = server;
        }

        [Fact]
        public void 会员消费记录带明细()
        {
            long 会员ID = 发卡(会员类型(), "消费记录" + Unique());
            Doc_员工 员工 = 新员工("钱一");
            Doc_服务项 项 = 服务项(40);
            long 今天单ID = 消费(会员ID, 项, 2, 1, 员工.员工ID);
            long 上月单ID = 消费(会员ID, 项, 1, 1, 员工.员工ID);
            // Moves the second bill thirty days back, so the one-day window below finds only the
            // first bill, while a window reaching 31 days back finds both.
            改日期("rec_消费单", "日期", "消费单ID", 上月单ID, 今天.AddDays(-30));

            using (BizQueryClient client = _Config.WcfConnect.GetBizQuery())
            {
                // The window from yesterday to tomorrow holds only today's bill; Single fails if
                // the moved bill or a duplicate shows up.
                var 单 = client.Query_会员消费记录(会员ID, 今天.AddDays(-1), 今天.AddDays(1)).Single();
                Assert.Equal(今天单ID, 单.Rec_消费单.消费单ID);
                Assert.Equal(会员ID, 单.doc_会员.会员ID);
                Assert.Equal(server.ShopID, 单.doc_门店.门店ID);
                var 明细 = 单.List_View_消费明细.Single();
                Assert.Equal(2m, 明细.Rec_消费明细.消费数量);
                Assert.Equal(项.服务名称, 明细.Doc_服务项.服务名称);
                // A window from 31 days back to today also takes in the moved bill, giving a count
                // of 2.
                Assert.Equal(2, client.Query_会员消费记录(会员ID, 今天.AddDays(-31), 今天).Count);
            }
        }

        [Fact]
        public void 消费单按ID和按票号取回()
        {
            long 会员ID = 发卡(会员类型(), "票号" + Unique());
            Doc_服务项 项 = 服务项(25);
            // Price 25, quantity 3 and discount 1 give the bill total of 75 checked below.
            long 消费单ID = 消费(会员ID, 项, 3, 1, 新员工("孙二").员工ID);
            using (BizQueryClient client = _Config.WcfConnect.GetBizQuery())
            {
                var 单 = client.Query_消费单ByID(消费单ID);
                Assert.Equal(75m, 单.Rec_消费单.消费总金额);
                Assert.Equal(项.服务项ID, 单.List_View_消费明细.Single().Rec_消费明细.服务项ID);
                Assert.Equal(3m, client.Query_消费明细By销售单ID(消费单ID).Single().Rec_消费明细.消费数量);
                // A look-up by the 票号 read from the bill must return that same bill within today's
                // range.
                var 按票号 = client.Query_消费记录查询(今天, 今天, 单.Rec_消费单.票号).Single();
                Assert.Equal(消费单ID, 按票号.Rec_消费单.消费单ID);
            }
        }

        [Fact]
        public void 会员消费统计()
        {
            long 会员ID = 发卡(会员类型(), "统计" + Unique());
            消费(会员ID, 服务项(100), 1, 1, 新员工("李三").员工ID);
            using (MainBusinessClient client = _Config.WcfConnect.GetMainBusiness())
            {
                // A recharge of 200 with no employee, then a 充次 of 10 times for 300, gives each
                // statistics column its own figure: 100 spent, 200 recharged and 300 for 充次.
                client.充值收款(会员ID, null, null, new My付款方式 { 付款方式 = "现金", 金额 = 200 });
            }
            充次(会员ID, 服务项(10), 10, 300, 0);
            using (BizQueryClient client = _Config.WcfConnect.GetBizQuery())
            {
                // Other tests add rows for the same shop and day, so the row is picked by this
                // member's ID.
                var row = client.Query_会员消费统计(今天, 今天, Enum_统计周期.日, server.ShopID).Single(r => r.会员ID == 会员ID);
                Assert.Equal(100m, row.消费金额);
                Assert.Equal(200m, row.充值金额);
                Assert.Equal(300m, row.充次金额);
            }
        }

        [Fact]
        public void 员工统计按日和按月()
        {
            long 会员ID = 发卡(会员类型(), "员工统计" + Unique());
            Doc_员工 员工 = 新员工("吴四");
            Doc_服务项 项 = 服务项(10);
            // Two bills of quantity 2 and 3 by the same employee; the statistics add quantities,
            // so 服务次数 is 5 for the day and for the month.
            消费(会员ID, 项, 2, 1, 员工.员工ID);
            消费(会员ID, 项, 3, 1, 员工.员工ID);
            using (BizQueryClient client = _Config.WcfConnect.GetBizQuery())
            {
                // With the day period the 日期 key is yyyy-MM-dd; the range starts yesterday, but
                // the new employee has rows only today.
                var 日 = client.Query_员工统计(今天.AddDays(-1), 今天, Enum_统计周期.日, server.ShopID).Single(r => r.员工ID == 员工.员工ID);
                Assert.Equal(今天.ToString("yyyy-MM-dd"), 日.日期);
                Assert.Equal(5, 日.服务次数);
                Assert.Equal("吴四", 日.员工);
                // With the month period the key becomes yyyy-MM, and today's two bills still add
                // up to 5.
                var 月 = client.Query_员工统计(今天, 今天, Enum_统计周期.月, server.ShopID).Single(r => r.员工ID == 员工.员工ID);
                Assert.Equal(今天.ToString("yyyy-MM"), 月.日期);
                Assert.Equal(5, 月.服务次数);
            }
        }

        [Fact]
        public void 服务项目统计按所选分类()
        {
            long 会员ID = 发卡(会员类型(), "项目统计" + Unique());
            // 甲 and 乙 share one new category, while 别类 gets its own, so the category filter below
            // must leave 别类 out.
            Doc_服务项 甲 = 服务项(50);
            Doc_服务项 乙 = 服务项(30, 甲.服务类型ID);
            Doc_服务项 别类 = 服务项(20);
            // 50 × 2 × 0.8 gives the 消费金额 of 80 and a 消费次数 of 2.
            消费(会员ID, 甲, 2, 0.8m, 新员工("郑五").员工ID);
            充次(会员ID, 乙, 10, 250, 0);
            using (BizQueryClient client = _Config.WcfConnect.GetBizQuery())
            {
                // Filtering by 甲's category alone must give rows for exactly 甲 and 乙, compared
                // after ordering by ID.
                var list = client.Query_服务项目统计(今天, 今天, Enum_统计周期.日, new ObservableCollection<long> { 甲.服务类型ID }, server.ShopID);
                Assert.Equal(new[] { 甲.服务项ID, 乙.服务项ID }, list.Select(r => r.服务项目ID).OrderBy(id => id));
                var 甲行 = list.Single(r => r.服务项目ID == 甲.服务项ID);
                Assert.Equal(2, 甲行.消费次数);
                Assert.Equal(80m, 甲行.消费金额);
                Assert.Equal(10, list.Single(r => r.服务项目ID == 乙.服务项ID).充次数量);
            }
        }

        [Fact]
        public void 卡业务记录开卡和退卡带名称与退款()
        {
            long 类型ID = 会员类型();
            Doc_员工 员工 = 新员工("冯六");
            long 推荐人ID = 发卡(类型ID, "荐" + Unique());
            string 名称 = "卡记录" + Unique();
            // Opens the card with a commission employee, a recommender whose name starts with 荐, a
            // fee of 10 and a recharge of 100.
            long 会员ID = 发卡(类型ID, 名称, 员工.员工ID, 推荐人ID, 工本费: 10, 充值: 100);
            using (MainBusinessClient client = _Config.WcfConnect.GetMainBusiness())
            {
                // Stops the card with a refund of 30, which appears as the 停用 record below.
                client.停卡(会员ID, 30, "退卡");
            }
            using (BizQueryClient client = _Config.WcfConnect.GetBizQuery())
            {
                // The 开卡 row carries the joined names: member, commission employee, recommender,
                // shop and member type.
                var 开卡 = client.Query_卡业务记录_开卡记录查询(今天, 今天, Enum_开卡记录状态.开卡, server.ShopID).Single(r => r.Rec_开卡记录.会员ID == 会员ID);
                Assert.Equal(名称, 开卡.会员名称);
                Assert.Equal("冯六", 开卡.提成员工);
                Assert.StartsWith("荐", 开卡.推荐会员);
                Assert.NotNull(开卡.门店);
                Assert.NotNull(开卡.会员类型);
                Assert.Equal(10m, 开卡.Rec_开卡记录.工本费);
                // The 停用 query gives a separate row for the same member, holding the refund and
                // the same member type as the opening row.
                var 退卡 = client.Query_卡业务记录_开卡记录查询(今天, 今天, Enum_开卡记录状态.停用, server.ShopID).Single(r => r.Rec_开卡记录.会员ID == 会员ID);
                Assert.Equal(30m, 退卡.退卡退款金额);
                Assert.Equal(开卡.会员类型, 退卡.会员类型);
            }
        }

        [Fact]
        public void 卡业务记录充值和充次按会员()
        {
            Doc_员工 员工 = 新员工("陈七");
            long 会员ID = 发卡(会员类型(), "充值记录" + Unique());
            Doc_服务项 项 = 服务项(15);
            using (MainBusinessClient client = _Config.WcfConnect.GetMainBusiness())
            {
                client.充值收款(会员ID, 员工.员工ID, null, new My付款方式 { 付款方式 = "现金", 金额 = 120 });
            }
            充次(会员ID, 项, 6, 80, 员工.员工ID);
            using (BizQueryClient client = _Config.WcfConnect.GetBizQuery())
            {
                // The filter object carries only shop and member ID, so Single checks that this
                // member has exactly one 充值 record.
                var 充值 = client.Query_卡业务记录_充值记录查询(new View_卡业务记录_充值记录 { Rec_充值记录 = new Rec_充值记录 { 门店ID = server.ShopID, 会员ID = 会员ID } }, Enum_充值类型.充值).Single();
                Assert.Equal(120m, 充值.Rec_充值记录.充值金额);
                Assert.Equal(会员ID, 充值.会员.会员ID);
                Assert.Equal(server.ShopID, 充值.门店.门店ID);
                Assert.Equal("陈七", 充值.提成员工.姓名);
                // The same kind of filter for 充次 records gives one record of 6 times, joined to
                // the item and the commission employee.
                var 充次 = client.Query_卡业务记录_充次记录查询(new View_卡业务记录_充次记录 { Rec_充次记录 = new Rec_充次记录 { 门店ID = server.ShopID, 会员ID = 会员ID } }, Enum_充次类型.充次).Single();
                Assert.Equal(6, 充次.Rec_充次记录.次数);
                Assert.Equal(项.服务名称, 充次.服务项.服务名称);
                Assert.Equal("陈七", 充次.提成员工.姓名);
            }
        }

        [Fact]
        public void 按月提成计算保存后按员工取回()
        {
            Doc_员工 员工 = 新员工("褚八");
            using (BizDocClient client = _Config.WcfConnect.GetBizDoc())
            {
                // Fixed amounts (元) and percentages (%) are given as text; the expected figures
                // below follow from these settings.
                client.Add_员工提成设置(new Set_员工提成设置 { 员工ID = 员工.员工ID, 开卡提成额 = "5元", 充值提成 = "10%", 充次提成 = "2元", 消费提成 = "10%", 按次消费提成 = "1元" });
            }
            // Opening the card with this employee yields the fixed 5 for 开卡.
            long 会员ID = 发卡(会员类型(), "提成" + Unique(), 员工.员工ID);
            Doc_服务项 项 = 服务项(50);
            using (MainBusinessClient client = _Config.WcfConnect.GetMainBusiness())
            {
                client.充值收款(会员ID, 员工.员工ID, null, new My付款方式 { 付款方式 = "现金", 金额 = 200 });
            }
            // A recharge of 200 at 10% gives 20; this 充次 of 10 times still gives one fixed 2, not
            // 2 per time.
            充次(会员ID, 项, 10, 400, 员工.员工ID);
            // The sale of 50 × 2 × 0.8 = 80 at 10% gives 8.
            消费(会员ID, 项, 2, 0.8m, 员工.员工ID);
            using (MainBusinessClient client = _Config.WcfConnect.GetMainBusiness())
            {
                // Three counted uses at price 0; the expected 3 is the fixed 1 times the quantity
                // 3, so unlike 充次 this rate is multiplied.
                client.Pay_按次消费(会员ID, 员工.员工ID, new ObservableCollection<Rec_消费明细> { new Rec_消费明细 { 服务项ID = 项.服务项ID, 消费数量 = 3, 单价 = 0, 折扣 = "1" } });

                // Computes and saves commission for the current month and returns the record ID
                // used by the reads that follow.
                long id = client.Add_按月提成(今天.Year, 今天.Month);
                Assert.Equal(今天.Month, client.Query_按月提成记录简ByID(id).统计月);
                // The saved record has one row per employee, and this employee's row holds all
                // five amounts.
                var row = client.Query_员工提成统计记录(id, server.ShopID).Single(r => r.员工ID == 员工.员工ID);
                Assert.Equal(5m, row.开卡提成额);
                Assert.Equal(20m, row.充值提成额);
                Assert.Equal(2m, row.充次提成额);
                Assert.Equal(8m, row.消费提成额);
                Assert.Equal(3m, row.按次消费提成额);

                // The per-employee, per-month detail holds one record of each kind with the same
                // amounts, and the 消费 record links back to the member.
                var 明细 = client.Query_提成记录By_员工_月(员工.员工ID, 今天.Year, 今天.Month);
                Assert.Equal(5m, 明细.开卡提成记录.Single().提成金额);
                Assert.Equal(20m, 明细.充值提成记录.Single().提成金额);
                Assert.Equal(2m, 明细.充次提成记录.Single().提成金额);
                Assert.Equal(8m, 明细.消费提成记录.Single().提成金额);
                Assert.Equal(3m, 明细.按次消费提成记录.Single().提成金额);
                Assert.Equal(会员ID, 明细.消费提成记录.Single().会员ID);
            }
        }

        /// <summary>The day keys are unpadded, so text order put the 10th before the 2nd.</summary>
        [Fact]
        public void 收入统计按日期先后()
        {
            long 会员ID = 发卡(会员类型(), "收入" + Unique());
            Doc_服务项 项 = 服务项(10);
            long 员工ID = 新员工("蒋九").员工ID;
            // The bill for the 10th is made first, so neither insertion order nor text order of
            // the unpadded keys gives the expected order.
            long 十日单 = 消费(会员ID, 项, 1, 1, 员工ID);
            long 二日单 = 消费(会员ID, 项, 2, 1, 员工ID);
            // Payment rows are keyed by 来源记录ID, here the bill ID, so moving them moves that bill's
            // income to the chosen day.
            改日期("rec_付款记录", "日期", "来源记录ID", 十日单, new DateTime(2003, 1, 10));
            改日期("rec_付款记录", "日期", "来源记录ID", 二日单, new DateTime(2003, 1, 2));
            // a bank payment to a bank that is not in the bank list does not stop the report
            using (MainBusinessClient client = _Config.WcfConnect.GetMainBusiness())
            {
                // A bank payment of 5 is also moved to the 10th, and it must leave the cash column
                // unchanged.
                long 充值记录ID = client.充值收款(会员ID, null, null, new My付款方式 { 付款方式 = "银行", 付款银行 = "未列银行" + Unique(), 金额 = 5 });
                改日期("rec_付款记录", "日期", "来源记录ID", 充值记录ID, new DateTime(2003, 1, 10));
            }
            using (BizQueryClient client = _Config.WcfConnect.GetBizQuery())
            {
                // Groups by day over the month that holds both moved dates; no other test here
                // moves rows into that month.
                DataTable table = client.Query_收入统计结果(new DateTime(2003, 1, 1), new DateTime(2003, 1, 31), Enum_统计周期.日, server.ShopID);
                Assert.Equal(new[] { "2003-1-2", "2003-1-10" }, table.Rows.Cast<DataRow>().Select(r => (string)r["日期"]));
                // Cash per day: 10 × 2 = 20 on the 2nd and 10 × 1 = 10 on the 10th.
                Assert.Equal(new[] { 20m, 10m }, table.Rows.Cast<DataRow>().Select(r => (decimal)r["现金"]));
            }
        }

        /// <summary>New-member table: rows in date order.</summary>
        [Fact]
        public void 新会员统计按日期先后()
        {
            long 类型ID = 会员类型();
            // The card for the 10th is made first, so the row order must come from the dates.
            long 十日ID = 发卡(类型ID, "新会员" + Unique());
            long 二日ID = 发卡(类型ID, "新会员" + Unique());
            改日期("rec_开卡记录", "日期", "会员ID", 十日ID, new DateTime(2004, 1, 10));
            改日期("rec_开卡记录", "日期", "会员ID", 二日ID, new DateTime(2004, 1, 2));
            using (BizQueryClient client = _Config.WcfConnect.GetBizQuery())
            {
                // The keys are unpadded, as in the income table.
                var list = client.Query_新会员统计(new DateTime(2004, 1, 1), new DateTime(2004, 1, 31), Enum_统计周期.日, server.ShopID);
                Assert.Equal(new[] { "2004-1-2", "2004-1-10" }, list.Select(r => r.日期));
            }
        }

        /// <summary>The earliest of the card and bill dates, not the first row read.</summary>
        [Fact]
        public void 最早业务时间()
        {
            long 会员ID = 发卡(会员类型(), "最早" + Unique());
            long 消费单ID = 消费(会员ID, 服务项(10), 1, 1, 新员工("韩十").员工ID);
            // The card is moved to a later date than the bill, so the answer must come from the
            // bill table even though the card row was created first.
            改日期("rec_开卡记录", "日期", "会员ID", 会员ID, new DateTime(1999, 3, 1));
            改日期("rec_消费单", "日期", "消费单ID", 消费单ID, new DateTime(1999, 2, 1));
            using (BizQueryClient client = _Config.WcfConnect.GetBizQuery())
            {
                // The result spans the whole account set, so both moved dates are earlier than any
                // other date the tests here set.
                Assert.Equal(new DateTime(1999, 2, 1), client.Get_取得最早业务时间());
            }
        }
    }
}
