/*
 * Tests the service end to end. Each test issues its own card with 发卡 and makes business calls
 * through a MainBusinessClient proxy. It then reads the resulting rows with Db, which opens a
 * server-side DBConnect context directly against the same database, so every assertion checks what
 * the service committed. Card numbers, type names and promotion names get a BusinessData.Unique()
 * suffix so that tests in the shared Server collection do not collide. Where a whole table is
 * checked, as with 工本费 payments and void records, the count is taken before the call and compared
 * after it, because the table is never assumed to be empty.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.ServiceModel;
using System.Transactions;
using C_MainExe.WcfService;
using Xunit;
using S = Parameters.数据处理层;

namespace Tests
{
    /// <summary>
    /// The money-moving jobs of the service (card issue, top-up, count top-up, sales,
    /// drafts, repayment, voiding), called through the client's proxies with the three headers;
    /// the rows are then read through the server's own DBConnect.
    /// </summary>
    [Collection("Server")]
    public class CardBusinessTests : IDisposable
    {
        const long 普通会员卡 = 1; // the template's member type: stored value, points and counts, no debt
        readonly ServerFixture server;

        public CardBusinessTests(ServerFixture server)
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
        /// Reads and writes rows through the server's DBConnect, outside the ambient transaction that
        /// Mono's WCF leaves on the thread after a call (its serializable reads would lock rows
        /// against the service).
        /// </summary>
        static T Db<T>(Func<S.RenvoTia, T> f)
        {
            // The context is disposed before Db returns, so f must materialize its result with
            // Single, Count or ToList; a deferred query returned from f would run against a
            // disposed context.
            using (new TransactionScope(TransactionScopeOption.Suppress))
            using (S.RenvoTia db = S.DBConnect.GetDbContext())
            {
                return f(db);
            }
        }

        static MainBusinessClient 主业务()
        {
            return _Config.WcfConnect.GetMainBusiness();
        }

        static My付款方式 付(string 付款方式, decimal 金额)
        {
            return new My付款方式 { 付款方式 = 付款方式, 金额 = 金额 };
        }

        /// <summary>
        /// Gives each card a fresh unique number and today's registration date. The first 0 is
        /// passed as is; the second sits where 发卡时推荐人得推荐奖励积分 passes the referrer's ID. The tests
        /// treat the returned value as the new member's ID.
        /// </summary>
        static long 发卡(long 会员类型ID, My付款方式 工本费 = null, My付款方式 充值 = null)
        {
            using (MainBusinessClient client = 主业务())
            {
                return client.发卡(new Doc_会员 { 卡号 = "C" + BusinessData.Unique(), 会员名称 = "会员", 会员类型ID = 会员类型ID, 登记日期 = DateTime.Today }, 0, 0, 工本费, 充值);
            }
        }

        static S.Doc_会员 会员(long 会员ID)
        {
            return Db(db => db.Doc_会员.Single(h => h.会员ID == 会员ID));
        }

        static List<S.Rec_付款记录> 付款记录(string 来源, long 来源记录ID)
        {
            return Db(db => db.Rec_付款记录.Where(f => f.来源 == 来源 && f.来源记录ID == 来源记录ID).ToList());
        }

        /// <summary>
        /// Builds a one-line draft: quantity 1 at 总金额 per unit, so the line total equals the
        /// header's 消费总金额. The tests keep 收款额 + 欠款额 equal to 总金额, for example 80 = 30 + 50.
        /// </summary>
        static long 草稿(long 会员ID, long 服务项ID, decimal 总金额, decimal 收款额, decimal 欠款额)
        {
            var 明细 = new View_消费明细();
            明细.消费明细.服务项ID = 服务项ID;
            明细.消费明细.消费数量 = 1;
            明细.消费明细.单价 = 总金额;
            var view = new View_消费参数
            {
                消费单 = new Rec_消费单 { 会员ID = 会员ID, 消费总金额 = 总金额, 收款额 = 收款额, 欠款额 = 欠款额 },
                List_消费明细 = new ObservableCollection<View_消费明细> { 明细 },
            };
            using (MainBusinessClient client = 主业务())
            {
                return client.Save_消费单草稿(view);
            }
        }

        /// <summary>
        /// Pays a saved draft with a single payment row. The tests later expect this 金额 as the
        /// sale's only 付款记录 row, and the trailing 0 is passed unchanged.
        /// </summary>
        static void 收款(long 消费单ID, string 付款方式, decimal 金额)
        {
            using (MainBusinessClient client = 主业务())
            {
                client.Pay_普通消费收款(消费单ID, new ObservableCollection<Rec_付款记录> { new Rec_付款记录 { 付款方式 = 付款方式, 金额 = 金额 } }, 0);
            }
        }

        [Fact]
        public void 发卡收工本费和开卡充值()
        {
            // Other tests in the collection also write 工本费 rows, so the count is taken first and
            // the last assertion checks for exactly one more.
            int 工本费记录数 = Db(db => db.Rec_付款记录.Count(f => f.来源 == "工本费"));
            // 10 in cash pays the fee and 100 by bank opens the stored value, so 储值额 should be 100
            // and the fee does not add to it.
            long 会员ID = 发卡(普通会员卡, 付("现金", 10), 付("银行", 100));

            Assert.Equal(100m, 会员(会员ID).储值额);
            var 开卡 = Db(db => db.Rec_开卡记录.Single(k => k.会员ID == 会员ID));
            Assert.Equal("开卡", 开卡.状态);
            Assert.Equal(10m, 开卡.工本费);
            var 充值 = Db(db => db.Rec_充值记录.Single(c => c.会员ID == 会员ID));
            Assert.Equal(开卡.开卡记录ID, 充值.开卡记录ID);
            // the opening top-up's payment belongs to that top-up
            var 付款 = 付款记录("充值记录", 充值.充值记录ID).Single();
            Assert.Equal(100m, 付款.金额);
            Assert.Equal("银行", 付款.付款方式);
            // Payment rows are expected to carry the fixture's company and shop IDs.
            Assert.Equal(server.CompanyID, 付款.公司ID);
            Assert.Equal(server.ShopID, 付款.门店ID);
            Assert.Equal(工本费记录数 + 1, Db(db => db.Rec_付款记录.Count(f => f.来源 == "工本费")));
        }

        /// <summary>发卡 screen: the referrer comes only as the 推荐会员ID argument.</summary>
        [Fact]
        public void 发卡时推荐人得推荐奖励积分()
        {
            long 会员类型ID;
            using (BizDocClient client = _Config.WcfConnect.GetBizDoc())
            {
                // The type grants 5 referral points. The referrer's card is issued with no
                // payments, so the 5 points asserted below can only come from the referral.
                会员类型ID = client.Add_会员类型(new Doc_会员类型 { 类型名称 = "推荐奖励" + BusinessData.Unique(), 公司ID = server.CompanyID, 门店ID = server.ShopID, 是否积分卡 = true, 推荐奖励积分数 = 5 });
            }
            long 推荐人ID = 发卡(会员类型ID);
            long 会员ID;
            using (MainBusinessClient client = 主业务())
            {
                会员ID = client.发卡(new Doc_会员 { 卡号 = "C" + BusinessData.Unique(), 会员名称 = "被推荐", 会员类型ID = 会员类型ID, 登记日期 = DateTime.Today }, 0, 推荐人ID, null, null);
            }
            Assert.Equal(5m, 会员(推荐人ID).积分);
            Assert.Equal(推荐人ID, 会员(会员ID).推荐会员ID);
        }

        [Fact]
        public void 充值收款()
        {
            long 会员ID = 发卡(普通会员卡);
            long 充值记录ID;
            using (MainBusinessClient client = 主业务())
            {
                充值记录ID = client.充值收款(会员ID, null, null, 付("现金", 50));
            }
            Assert.Equal(50m, 会员(会员ID).储值额);
            var 充值 = Db(db => db.Rec_充值记录.Single(c => c.充值记录ID == 充值记录ID));
            Assert.Equal("充值", 充值.充值类型);
            Assert.Equal(50m, 充值.充值余额);
            Assert.Equal(50m, 付款记录("充值记录", 充值记录ID).Single().金额);

            // a stored-value promotion that doubles, with a lower limit of 0, gives its fixed bonus
            using (BizDocClient doc = _Config.WcfConnect.GetBizDoc())
            using (MainBusinessClient client = 主业务())
            {
                // Two top-ups of 50 should give 110: 50 from the first, then 50 plus the
                // promotion's 送多少 of 10 from the second.
                long 促销ID = doc.Add_促销设置(new Set_促销设置 { 促销名称 = "翻倍" + BusinessData.Unique(), 促销时段 = "每周1", 充值或消费 = "充值", 是否金额自动翻倍 = true, 送什么 = "送储值", 送多少 = 10, 金额上限 = 1000, 门店ID = server.ShopID });
                client.充值收款(会员ID, null, 促销ID, 付("现金", 50));
            }
            Assert.Equal(110m, 会员(会员ID).储值额);
        }

        [Fact]
        public void 充次收款()
        {
            long 会员ID = 发卡(普通会员卡);
            Doc_服务项 服务项 = BusinessData.服务项(20);
            using (MainBusinessClient client = 主业务())
            {
                // 10 counts worth 180 in total are sold for 180 in cash, so the counts card should
                // hold 10 counts and 180 of equivalent value.
                client.充次收款(new Rec_充次记录 { 会员ID = 会员ID, 服务项ID = 服务项.服务项ID, 次数 = 10, 等价总金额 = 180 }, 付("现金", 180));
            }
            var 卡 = Db(db => db.Doc_会员计次卡次数.Single(k => k.会员ID == 会员ID && k.服务项ID == 服务项.服务项ID));
            Assert.Equal(10, 卡.剩余次数);
            Assert.Equal(180m, 卡.等价金额);
            var 充次 = Db(db => db.Rec_充次记录.Single(c => c.会员ID == 会员ID));
            Assert.Equal("充次", 充次.充次类型);
            Assert.Equal(180m, 付款记录("充次记录", 充次.充次记录ID).Single().金额);
        }

        [Fact]
        public void 快速消费用储值卡()
        {
            long 会员ID = 发卡(普通会员卡, null, 付("现金", 100));
            long 消费单ID;
            using (MainBusinessClient client = 主业务())
            {
                // Pays 30 from the 100 stored on the card, which should leave 70. The card-paid
                // amount is also logged as a -30 充值记录 of type 消费用储值 that is linked to the sale.
                消费单ID = client.Pay_快速消费收款(会员ID, 付("储值卡", 30));
            }
            var hy = 会员(会员ID);
            Assert.Equal(70m, hy.储值额);
            Assert.Equal(3m, hy.积分); // 多少钱积一分 = 10
            var 单 = Db(db => db.Rec_消费单.Single(d => d.消费单ID == 消费单ID));
            Assert.True(单.是否审核);
            Assert.Equal(30m, 单.收款额);
            Assert.Equal("储值卡", 付款记录("消费单", 消费单ID).Single().付款方式);
            Assert.Equal(-30m, Db(db => db.Rec_充值记录.Single(c => c.消费单ID == 消费单ID && c.充值类型 == "消费用储值").充值金额));
        }

        [Fact]
        public void 按次消费扣次数()
        {
            long 会员ID = 发卡(普通会员卡);
            Doc_服务项 服务项 = BusinessData.服务项(20);
            using (MainBusinessClient client = 主业务())
            {
                // 5 counts worth 100 carry 20 each. Using 2 should leave 3 counts worth 60, and
                // the 消费 row should record -2.
                client.充次收款(new Rec_充次记录 { 会员ID = 会员ID, 服务项ID = 服务项.服务项ID, 次数 = 5, 等价总金额 = 100 }, 付("现金", 100));
                long 消费单ID = client.Pay_按次消费(会员ID, null, new ObservableCollection<Rec_消费明细> { new Rec_消费明细 { 服务项ID = 服务项.服务项ID, 消费数量 = 2, 单价 = 20 } });

                Assert.True(Db(db => db.Rec_消费单.Single(d => d.消费单ID == 消费单ID)).是否按次消费);
                var 卡 = Db(db => db.Doc_会员计次卡次数.Single(k => k.会员ID == 会员ID && k.服务项ID == 服务项.服务项ID));
                Assert.Equal(3, 卡.剩余次数);
                Assert.Equal(60m, 卡.等价金额);
                Assert.Equal(-2, Db(db => db.Rec_充次记录.Single(c => c.会员ID == 会员ID && c.充次类型 == "消费")).次数);

                // Asking for 4 counts with only 3 left must fault. The check after the using block
                // shows that the count is still 3, so the failed sale takes nothing.
                var e = Assert.ThrowsAny<FaultException>(() => client.Pay_按次消费(会员ID, null, new ObservableCollection<Rec_消费明细> { new Rec_消费明细 { 服务项ID = 服务项.服务项ID, 消费数量 = 4, 单价 = 20 } }));
                Assert.Contains("次数不足", e.Message);
            }
            Assert.Equal(3, Db(db => db.Doc_会员计次卡次数.Single(k => k.会员ID == 会员ID && k.服务项ID == 服务项.服务项ID)).剩余次数);
        }

        [Fact]
        public void 保存草稿列出后收款()
        {
            long 会员ID = 发卡(普通会员卡);
            Doc_服务项 服务项 = BusinessData.服务项(60);
            // A fully paid draft of 60 (收款额 60, 欠款额 0) starts unaudited and shows in the draft
            // list. Paying it should audit it and drop it from the list.
            long 消费单ID = 草稿(会员ID, 服务项.服务项ID, 60, 60, 0);

            using (MainBusinessClient client = 主业务())
            {
                View_调单简 调单 = client.Query_消费单草稿列表().Single(d => d.Rec_消费单.消费单ID == 消费单ID);
                Assert.Equal(会员ID, 调单.Doc_会员.会员ID);
                Assert.False(调单.Rec_消费单.是否审核);

                收款(消费单ID, "现金", 60);
                Assert.DoesNotContain(client.Query_消费单草稿列表(), d => d.Rec_消费单.消费单ID == 消费单ID);
            }
            Assert.True(Db(db => db.Rec_消费单.Single(d => d.消费单ID == 消费单ID)).是否审核);
            Assert.Equal(60m, 付款记录("消费单", 消费单ID).Single().金额);
            // 60 paid at 10 per point gives 6 points.
            Assert.Equal(6m, 会员(会员ID).积分);
        }

        [Fact]
        public void 欠款限额和会员还款()
        {
            long 会员类型ID;
            using (BizDocClient client = _Config.WcfConnect.GetBizDoc())
            {
                // This member type allows at most 100 of debt.
                会员类型ID = client.Add_会员类型(new Doc_会员类型 { 类型名称 = "可欠款" + BusinessData.Unique(), 公司ID = server.CompanyID, 门店ID = server.ShopID, 是否储值卡 = true, 最大欠账金额 = 100 });
            }
            long 会员ID = 发卡(会员类型ID);
            Doc_服务项 服务项 = BusinessData.服务项(80);
            long 消费单ID = 草稿(会员ID, 服务项.服务项ID, 80, 30, 50);
            收款(消费单ID, "现金", 30);
            Assert.Equal(50m, 会员(会员ID).欠款额);

            // The first sale left 50 owing. This one would add 60, for 110 in total, which is over
            // the limit of 100. Paying it must fault and leave the draft unaudited.
            long 超限单ID = 草稿(会员ID, 服务项.服务项ID, 80, 20, 60);
            var e = Assert.ThrowsAny<FaultException>(() => 收款(超限单ID, "现金", 20));
            Assert.Contains("最大欠款额", e.Message);
            Assert.False(Db(db => db.Rec_消费单.Single(d => d.消费单ID == 超限单ID)).是否审核);

            using (MainBusinessClient client = 主业务())
            {
                Assert.Contains(client.Query_客户欠款消费单(会员ID), d => d.消费单ID == 消费单ID);
                // The map takes sale IDs to repaid amounts. The payment row is filed under 还欠款
                // with the repaid sale's ID, not with an ID of its own.
                client.Pay_会员还款(new Dictionary<long, decimal> { { 消费单ID, 50 } }, 付("现金", 50));
            }
            Assert.Equal(0m, 会员(会员ID).欠款额);
            Assert.Equal(0m, Db(db => db.Rec_消费单.Single(d => d.消费单ID == 消费单ID)).欠款额);
            Assert.Equal(50m, 付款记录("还欠款", 消费单ID).Single().金额);
        }

        [Fact]
        public void 作废充值充次和消费单()
        {
            long 会员ID = 发卡(普通会员卡);
            Doc_服务项 服务项 = BusinessData.服务项(20);
            int 作废记录数 = Db(db => db.Rec_作废记录.Count());
            using (MainBusinessClient client = 主业务())
            {
                long 充值记录ID = client.充值收款(会员ID, null, null, 付("现金", 100));
                client.充次收款(new Rec_充次记录 { 会员ID = 会员ID, 服务项ID = 服务项.服务项ID, 次数 = 4, 等价总金额 = 80 }, 付("现金", 80));
                long 消费单ID = client.Pay_快速消费收款(会员ID, 付("储值卡", 40));
                Assert.Equal(60m, 会员(会员ID).储值额);

                // a count top-up with the same ID as the top-up: each void keeps its own record
                long 充次记录ID = Db(db => db.Rec_充次记录.Single(c => c.会员ID == 会员ID).充次记录ID);
                Db(db => db.ExecuteCommand("UPDATE [dbo].[rec_充次记录] SET [充次记录ID] = {0} WHERE [充次记录ID] = {1}", 充值记录ID, 充次记录ID));
                // The payment row is moved along with the count top-up, so 付款记录("充次记录", 充值记录ID)
                // still finds it under the new, shared ID.
                Db(db => db.ExecuteCommand("UPDATE [dbo].[rec_付款记录] SET [来源记录ID] = {0} WHERE [来源] = N'充次记录' AND [来源记录ID] = {1}", 充值记录ID, 充次记录ID));

                // Voiding the card-paid sale returns its 40. Stored value goes from 60 back to
                // 100, and both its payment row and its negative top-up row are removed.
                Assert.Equal(40m, client.作废消费单(消费单ID, "录错"));
                Assert.Equal(100m, 会员(会员ID).储值额);
                Assert.Empty(付款记录("消费单", 消费单ID));
                Assert.Empty(Db(db => db.Rec_充值记录.Where(c => c.消费单ID == 消费单ID).ToList()));

                // Voiding the 100 top-up then brings the stored value down to 0.
                Assert.Equal(100m, client.作废充值(充值记录ID, "录错"));
                Assert.Equal(0m, 会员(会员ID).储值额);
                Assert.Empty(付款记录("充值记录", 充值记录ID));

                // The count top-up is voided under the shared ID and still resolves to itself: it
                // returns 80 and its 4 counts, leaving 0.
                Assert.Equal(80m, client.作废充次(充值记录ID, "录错"));
                var 卡 = Db(db => db.Doc_会员计次卡次数.Single(k => k.会员ID == 会员ID && k.服务项ID == 服务项.服务项ID));
                Assert.Equal(0, 卡.剩余次数);
                Assert.Empty(付款记录("充次记录", 充值记录ID));
            }
            var 作废 = Db(db => db.Rec_作废记录.Where(z => z.顾客ID == 会员ID).ToList());
            // There must be one void record per document type and three new rows in all, so none
            // of the voids under the shared ID hit the wrong record.
            Assert.Equal(new[] { "充值", "充次", "消费" }.OrderBy(s => s), 作废.Select(z => z.单据类型).OrderBy(s => s));
            Assert.Equal(作废记录数 + 3, Db(db => db.Rec_作废记录.Count()));
        }

        /// <summary>Voiding gives back the points the sale earned, and refunds the money received (not less the debt).</summary>
        [Fact]
        public void 作废消费单退回所得积分_退款为实收金额()
        {
            long 会员ID = 发卡(普通会员卡);
            long 欠款类型ID;
            using (BizDocClient client = _Config.WcfConnect.GetBizDoc())
            {
                欠款类型ID = client.Add_会员类型(new Doc_会员类型 { 类型名称 = "可欠款" + BusinessData.Unique(), 公司ID = server.CompanyID, 门店ID = server.ShopID, 是否储值卡 = true, 最大欠账金额 = 100 });
            }
            long 欠款会员ID = 发卡(欠款类型ID);
            // This sale of 60 has 40 received and 20 owed.
            long 欠款单ID = 草稿(欠款会员ID, BusinessData.服务项(60).服务项ID, 60, 40, 20);
            收款(欠款单ID, "现金", 40);
            using (MainBusinessClient client = 主业务())
            {
                // 55 in cash should earn 5.5 points, so points are not rounded to whole units.
                // Voiding the sale refunds 55 and takes the points back to 0.
                long 消费单ID = client.Pay_快速消费收款(会员ID, 付("现金", 55));
                Assert.Equal(5.5m, 会员(会员ID).积分);
                Assert.Equal(55m, client.作废消费单(消费单ID, "录错"));
                Assert.Equal(0m, 会员(会员ID).积分);

                // Voiding the debt sale refunds the 40 actually received, not the 60 total.
                Assert.Equal(40m, client.作废消费单(欠款单ID, "录错"));
            }
        }

        [Fact]
        public void 未知会员和停用卡不能充值()
        {
            using (MainBusinessClient client = 主业务())
            {
                // ID -1 matches no member, so the top-up faults.
                var e = Assert.ThrowsAny<FaultException>(() => client.充值收款(-1, null, null, 付("现金", 10)));
                Assert.Contains("获取会员信息失败", e.Message);

                long 会员ID = 发卡(普通会员卡);
                // Stopping the card sets 是否停用, and a top-up then faults. Re-enabling clears the
                // flag, after which the same top-up of 10 succeeds.
                client.停卡(会员ID, 0, "挂失");
                Assert.True(会员(会员ID).是否停用);
                e = Assert.ThrowsAny<FaultException>(() => client.充值收款(会员ID, null, null, 付("现金", 10)));
                Assert.Contains("该卡已停用", e.Message);

                client.启用卡(会员ID, 0, "找回");
                Assert.False(会员(会员ID).是否停用);
                client.充值收款(会员ID, null, null, 付("现金", 10));
                Assert.Equal(10m, 会员(会员ID).储值额);
            }
        }
    }
}
