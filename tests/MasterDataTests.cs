/*
 * Exercises member, staff, commission, top-up rule, income/expense, shop and clean-up operations
 * on the server through the client's WCF proxies. Test data is built with the BusinessData helpers
 * (会员类型, 发卡, 消费, 新员工, 服务项, 充次, 改日期). Names carry a Unique() suffix, so a query filtered by name
 * only sees the rows its own test created, even though every test writes into the same shared
 * database. Each proxy is opened in a using block, so its channel is closed after the calls.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.ServiceModel;
using C_MainExe.WcfService;
using Xunit;
using static Tests.BusinessData;

namespace Tests
{
    /// <summary>
    /// Members, staff, commission settings, rule top-ups, income/expense records and the
    /// clean-up tools, called over net.tcp through the client's proxies.
    /// </summary>
    [Collection("Server")]
    public class MasterDataTests
    {
        readonly ServerFixture server;

        public MasterDataTests(ServerFixture server)
        {
            this.server = server;
        }

        /// <summary>
        /// Builds a member filter with only the name set. The stored names carry extra suffixes
        /// such as 甲 or 乙, so the queries below match on part of the name.
        /// </summary>
        static Doc_会员 名称条件(string 名称)
        {
            return new Doc_会员 { 会员名称 = 名称 };
        }

        [Fact]
        public void 会员ID取回类型门店推荐人员工和最近消费单()
        {
            long 类型ID = 会员类型();
            Doc_员工 员工 = 新员工("王五");
            long 推荐人ID = 发卡(类型ID, "推荐人" + Unique());
            // The second member is given an employee and the first member as referrer, so the view
            // can be checked for every linked record.
            long 会员ID = 发卡(类型ID, "会员" + Unique(), 员工.员工ID, 推荐人ID);
            long 消费单ID = 消费(会员ID, 服务项(30), 1, 1, 员工.员工ID);

            View_会员 view;
            using (BizDocClient client = _Config.WcfConnect.GetBizDoc())
            {
                view = client.Query_会员ID(会员ID);
            }
            Assert.Equal(类型ID, view.会员类型.会员类型ID);
            Assert.Equal(server.ShopID, view.门店.门店ID);
            Assert.Equal(推荐人ID, view.推荐会员.会员ID);
            Assert.Equal(员工.员工ID, view.员工.员工ID);
            Assert.Equal(消费单ID, view.最近消费单.消费单ID);
        }

        [Fact]
        public void 会员管理按名称和启用停用()
        {
            string 名称 = "管理" + Unique();
            long 类型ID = 会员类型();
            long 启用ID = 发卡(类型ID, 名称 + "甲");
            long 停用ID = 发卡(类型ID, 名称 + "乙");
            using (MainBusinessClient client = _Config.WcfConnect.GetMainBusiness())
            {
                // 停卡 stops the second card, which gives the two cards different states for the
                // status filter.
                client.停卡(停用ID, 0, "");
            }
            using (BizDocClient client = _Config.WcfConnect.GetBizDoc())
            {
                // The third argument filters by state (启用, 停用 or 全部). The second caps the rows
                // returned: 10 lets both members through, and 1 returns a single one.
                Assert.Equal(new[] { 启用ID }, client.Query_会员管理(名称条件(名称), 10, "启用").Select(v => v.会员.会员ID));
                Assert.Equal(new[] { 停用ID }, client.Query_会员管理(名称条件(名称), 10, "停用").Select(v => v.会员.会员ID));
                Assert.Equal(2, client.Query_会员管理(名称条件(名称), 10, "全部").Count);
                Assert.Single(client.Query_会员管理(名称条件(名称), 1, "全部"));
            }
        }

        [Fact]
        public void 近期生日会员()
        {
            string 名称 = "生日" + Unique();
            long 类型ID = 会员类型();
            // AddYears(-30) keeps the day and month, so this birthday falls 3 days ahead, inside
            // the 7-day window; the other member's falls 20 days ahead, outside it.
            long 近ID = 发卡(类型ID, 名称 + "近", 生日: DateTime.Today.AddDays(3).AddYears(-30));
            发卡(类型ID, 名称 + "远", 生日: DateTime.Today.AddDays(20).AddYears(-30));
            using (BizDocClient client = _Config.WcfConnect.GetBizDoc())
            {
                Assert.Equal(new[] { 近ID }, client.Query_近期生日会员(名称条件(名称), 7).Select(v => v.会员.会员ID));
            }
        }

        [Fact]
        public void 会员储值提醒()
        {
            string 名称 = "储值" + Unique();
            long 储值卡ID = 会员类型(是否储值卡: true);
            long 计次卡ID = 会员类型(是否储值卡: false, 是否计次卡: true);
            // With a limit of 100, the 50 balance is listed and the 500 balance is not. The
            // counted card is not listed even though it holds no stored value.
            long 少ID = 发卡(储值卡ID, 名称 + "少", 充值: 50);
            发卡(储值卡ID, 名称 + "多", 充值: 500);
            发卡(计次卡ID, 名称 + "计次");
            using (BizDocClient client = _Config.WcfConnect.GetBizDoc())
            {
                var list = client.Query_会员储值提醒(名称条件(名称), 100);
                Assert.Equal(new[] { 少ID }, list.Select(v => v.会员.会员ID));
                Assert.Equal(50m, list[0].会员.储值额);
            }
        }

        [Fact]
        public void 长久未消费会员()
        {
            string 名称 = "未消费" + Unique();
            long 类型ID = 会员类型();
            Doc_员工 员工 = 新员工("赵六");
            Doc_服务项 项 = 服务项(20);
            DateTime 两月前 = DateTime.Today.AddDays(-60);
            // Members registered 60 days ago: one never consumes, one consumes today, and one
            // consumes with the bill moved back 40 days.
            long 从未ID = 发卡(类型ID, 名称 + "从未", 登记日期: 两月前);
            long 近期ID = 发卡(类型ID, 名称 + "近期", 登记日期: 两月前);
            消费(近期ID, 项, 1, 1, 员工.员工ID);
            long 久远ID = 发卡(类型ID, 名称 + "久远", 登记日期: 两月前);
            long 久远单ID = 消费(久远ID, 项, 1, 1, 员工.员工ID);
            // 改日期 moves the bill's date back 40 days, past the 30-day limit used below.
            改日期("rec_消费单", "日期", "消费单ID", 久远单ID, DateTime.Today.AddDays(-40));
            // This member is registered today and has no bill, yet it is expected to be absent
            // from the result.
            发卡(类型ID, 名称 + "新会员");

            using (BizDocClient client = _Config.WcfConnect.GetBizDoc())
            {
                // Expected result: the never-consuming member, with a null 最近消费单, and the member
                // whose last bill is 40 days old. Today's buyer and the member registered today
                // are not listed.
                var list = client.Query_长久未消费会员(名称条件(名称), 30);
                Assert.Equal(new[] { 从未ID, 久远ID }, list.Select(v => v.会员.会员ID).OrderBy(id => id));
                Assert.Null(list.Single(v => v.会员.会员ID == 从未ID).最近消费单);
                Assert.Equal(久远单ID, list.Single(v => v.会员.会员ID == 久远ID).最近消费单.消费单ID);
            }
        }

        [Fact]
        public void 会员短信按名称和类型()
        {
            string 名称 = "短信" + Unique();
            long 类型ID = 会员类型(), 另一类型ID = 会员类型();
            long 甲ID = 发卡(类型ID, 名称 + "甲");
            发卡(另一类型ID, 名称 + "乙");
            using (BizDocClient client = _Config.WcfConnect.GetBizDoc())
            {
                // 输入码 is left empty and the type is set, so only the member of that type matches.
                var view = new View_会员 { 会员 = new Doc_会员 { 会员名称 = 名称, 输入码 = "", 会员类型ID = 类型ID } };
                Assert.Equal(new[] { 甲ID }, client.Query_会员短信(view).Select(v => v.会员.会员ID));
                // A type ID of 0 removes the type filter, so both members match.
                view.会员.会员类型ID = 0;
                Assert.Equal(2, client.Query_会员短信(view).Count);
            }
        }

        [Fact]
        public void 员工按门店和按编号输入码查询()
        {
            string 输入码 = "SRM" + Unique();
            Doc_员工 员工 = 新员工("孙七", 输入码);
            using (BizDocClient client = _Config.WcfConnect.GetBizDoc())
            {
                var 本店 = client.Query_员工by门店ID(server.ShopID).Single(v => v.Doc_员工.员工ID == 员工.员工ID);
                Assert.Equal(server.ShopID, 本店.Doc_门店.门店ID);
                Assert.Equal(员工.职务ID, 本店.Doc_员工职务.职务ID);

                // Staff are searched by company and not-stopped state, first by 编号 and then by
                // 输入码.
                var 条件 = new View_Doc_员工职务
                {
                    Doc_门店 = new Doc_门店 { 公司ID = server.CompanyID },
                    Doc_员工 = new Doc_员工 { 是否停用 = false, 编号 = 员工.编号 },
                };
                Assert.Equal(员工.员工ID, client.Query_员工管理(条件).Single().Doc_员工.员工ID);
                条件.Doc_员工 = new Doc_员工 { 是否停用 = false, 输入码 = 输入码 };
                Assert.Equal(员工.员工ID, client.Query_员工管理(条件).Single().Doc_员工.员工ID);
            }
        }

        [Fact]
        public void 员工提成设置保存后按员工和门店取回()
        {
            Doc_员工 员工 = 新员工("周八");
            using (BizDocClient client = _Config.WcfConnect.GetBizDoc())
            {
                // The commission amounts are stored as the strings given, including their units.
                client.Add_员工提成设置(new Set_员工提成设置 { 员工ID = 员工.员工ID, 开卡提成额 = "5元", 消费提成 = "10%" });
                var view = client.Query_员工提成设置(员工.员工ID);
                Assert.Equal("5元", view.员工提成设置.开卡提成额);
                Assert.Equal("10%", view.员工提成设置.消费提成);
                Assert.Equal(server.ShopID, view.门店.门店ID);
                Assert.Equal(员工.职务ID, view.员工职务.职务ID);
                Assert.Contains(client.Query_员工提成设置By分店ID(server.ShopID), v => v.员工.员工ID == 员工.员工ID && v.员工提成设置.开卡提成额 == "5元");
            }
        }

        [Fact]
        public void 规则充次设置增改停用和本店加共享()
        {
            Doc_服务项 项 = 服务项(10);
            using (BizDocClient client = _Config.WcfConnect.GetBizDoc())
            {
                // Adds a rule for the given shop ID. A shop ID of 0 is a rule shared by all shops.
                Func<long, long> add = 门店ID => client.Add_规则充次设置(new Set_规则充次设置 { 公司ID = server.CompanyID, 门店ID = 门店ID, 服务项ID = 项.服务项ID, 次数 = 10, 金额 = 90, 备注 = "充10次" });
                long 本店ID = add(server.ShopID), 共享ID = add(0), 别店ID = add(server.ShopID + 1000);

                var 本店 = client.Query_规则充次设置By门店ID(server.ShopID).Where(v => v.服务项.服务项ID == 项.服务项ID).ToList();
                // The own-shop query returns the own shop's rule plus the shared one, but not the
                // rule of the other shop.
                Assert.Equal(new[] { 本店ID, 共享ID }, 本店.Select(v => v.规则充次设置.规则充次ID).OrderBy(id => id));
                Assert.Equal(项.服务类型ID, 本店[0].服务类型.服务类型ID);
                Assert.Equal(3, client.Query_规则充次设置().Count(v => v.服务项.服务项ID == 项.服务项ID));

                var set = client.Query_规则充次设置byID(本店ID);
                set.次数 = 12;
                client.Modi_规则充次设置(set);
                Assert.Equal(12, client.Query_规则充次设置byID(本店ID).次数);

                // Delete_规则充次设置 marks the rule as stopped rather than removing it, and stopped
                // rules drop out of the full list, which goes from 3 to 2.
                client.Delete_规则充次设置(别店ID);
                Assert.True(client.Query_规则充次设置byID(别店ID).是否停用);
                Assert.Equal(2, client.Query_规则充次设置().Count(v => v.服务项.服务项ID == 项.服务项ID));
            }
        }

        [Fact]
        public void 收支记录按日期范围()
        {
            using (BizDocClient client = _Config.WcfConnect.GetBizDoc())
            {
                long 收支项ID = client.Add_收支项(new Doc_收支项 { 公司ID = server.CompanyID, 收入或支出 = "支出", 名称 = "房租" + Unique() });
                Func<DateTime, decimal, long> add = (日期, 金额) => client.Add_收支记录(new Rec_收支记录 { 门店ID = server.ShopID, 收支项ID = 收支项ID, 日期 = 日期, 金额 = 金额 });
                // The records are added out of date order, yet the query returns them ordered by
                // date. The range includes its first day and leaves out the next month.
                long 月中 = add(new DateTime(2002, 3, 15), 200);
                long 月初 = add(new DateTime(2002, 3, 1), 100);
                add(new DateTime(2002, 4, 1), 300);

                var list = client.Query_收支记录(new DateTime(2002, 3, 1), new DateTime(2002, 3, 31));
                Assert.Equal(new[] { 月初, 月中 }, list.Select(v => v.rec_收支记录.收支记录ID));
                Assert.All(list, v => Assert.Equal(收支项ID, v.doc_收支项.收支项ID));
                Assert.All(list, v => Assert.Equal(server.ShopID, v.doc_门店.门店ID));
            }
        }

        /// <summary>The company's last shop that is not stopped cannot be deleted (another company's and stopped shops do not count).</summary>
        [Fact]
        public void 公司最后一个门店不能删除()
        {
            const long 公司ID = 900000; // a second company of this account set
            try
            {
                // CompanyID is switched before GetBizDoc, so the proxy works as the second
                // company. The finally block restores the fixture's company.
                _Config.WcfConnect.CompanyID = 公司ID;
                using (BizDocClient client = _Config.WcfConnect.GetBizDoc())
                {
                    long 甲 = client.Add_门店(new Doc_门店 { 公司ID = 公司ID, 门店名称 = "分店甲" });
                    long 乙 = client.Add_门店(new Doc_门店 { 公司ID = 公司ID, 门店名称 = "分店乙" });
                    client.Delete_分店(甲);
                    // After one shop is deleted, deleting the company's remaining shop fails with
                    // a FaultException, and that shop is still listed.
                    var e = Assert.ThrowsAny<FaultException>(() => client.Delete_分店(乙));
                    Assert.Contains("不能删除最后一个门店", e.Message);
                    Assert.Equal(乙, client.Query_分店_By公司ID(公司ID).Single().门店ID);
                }
            }
            finally
            {
                _Config.WcfConnect.CompanyID = server.CompanyID;
            }
        }

        [Fact]
        public void 同级服务分类不能重名_顶级也是()
        {
            string 名称 = "顶级" + Unique();
            using (BizDocClient client = _Config.WcfConnect.GetBizDoc())
            {
                // Adding the same top-level service category name twice makes the second call fail
                // with a FaultException.
                Func<long> add = () => client.Add_服务分类(new Doc_服务类型 { 服务类型名称 = 名称, 公司ID = server.CompanyID, 门店ID = server.ShopID, 是否停用 = false });
                add();
                var e = Assert.ThrowsAny<FaultException>(() => add());
                Assert.Contains("名称不能重复", e.Message);
            }
        }

        [Fact]
        public void 清空所选数据库表()
        {
            long 类型ID = 会员类型();
            using (BizDocClient client = _Config.WcfConnect.GetBizDoc())
            {
                client.Add_收支项(new Doc_收支项 { 公司ID = server.CompanyID, 收入或支出 = "收入", 名称 = "杂项" + Unique() });
                // Only the last of the nine flags is true. It clears the income/expense items,
                // while member types survive.
                client.do_清空数据库表(false, false, false, false, false, false, false, false, true);
                Assert.Empty(client.Query_收支项_By公司ID(server.CompanyID));
                Assert.NotNull(client.Query_会员类型_ByID(类型ID));
            }
        }

        [Fact]
        public void 清空会员金额积分和计次次数()
        {
            long 会员ID = 发卡(会员类型(), "清空" + Unique(), 充值: 100);
            // Tops up 5 uses, so the member has one service stock record as well as the 100 stored
            // value.
            充次(会员ID, 服务项(10), 5, 50, 0);
            using (BizDocClient client = _Config.WcfConnect.GetBizDoc())
            {
                Assert.Equal(100m, client.Query_会员ByID(会员ID).储值额);
                Assert.Single(client.Query_会员服务库存记录By会员ID(会员ID));
                client.do_清空会员金额_积分_会员卡计次次数();
                Assert.Equal(0m, client.Query_会员ByID(会员ID).储值额);
                Assert.Empty(client.Query_会员服务库存记录By会员ID(会员ID));
            }
        }

        /// <summary>Saving a parameter whose name is stored twice used to throw.</summary>
        [Fact]
        public void 公司全局参数重名时合并为一行()
        {
            string 参数名称 = "测试参数" + Unique();
            // Builds a row for this company and shop with the test's parameter name and the given
            // value.
            Func<string, Set_公司全局参数> row = 值 => new Set_公司全局参数 { 公司ID = server.CompanyID, 门店ID = server.ShopID, 参数名称 = 参数名称, 参数值 = 值 };
            using (BizDocClient client = _Config.WcfConnect.GetBizDoc())
            {
                // Two rows with the same name are saved in one call, then a third with the same
                // name; afterwards a single row remains, holding the last value.
                client.Add_公司全局参数(new ObservableCollection<Set_公司全局参数> { row("1"), row("2") });
                client.Add_公司全局参数(new ObservableCollection<Set_公司全局参数> { row("3") });
                var list = client.Query_公司全局参数(new Set_公司全局参数 { 公司ID = server.CompanyID, 门店ID = server.ShopID });
                Assert.Equal("3", list.Single(s => s.参数名称 == 参数名称).参数值);
            }
        }
    }
}
