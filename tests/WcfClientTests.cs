/*
 * Exercises the client's generated service proxies against the service the shared "Server" fixture
 * hosts. Each test writes documents through BizDocClient or MainBusinessClient, reads them back
 * through a fresh proxy, and compares fields. Every proxy comes from _Config.WcfConnect and is
 * disposed in a using block before the next is opened. Names, card numbers and codes carry the
 * tick suffix so repeated runs against the same account set do not collide.
 */
using System;
using System.Collections.ObjectModel;
using System.Linq;
using C_MainExe.WcfService;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The client reaches the hosted service through _Config.WcfConnect and its proxies.
    /// </summary>
    [Collection("Server")]
    public class WcfClientTests
    {
        readonly ServerFixture server;
        /// <summary>
        /// Keeps only the digits after the eighth of the current tick count, the fast-changing
        /// tail. xUnit builds a new instance for each test, so each test gets its own suffix.
        /// </summary>
        readonly string tick = DateTime.Now.Ticks.ToString().Substring(8);

        /// <summary>
        /// Taking the fixture makes xUnit start the service and point _Config.WcfConnect at it
        /// first. Its CompanyID and ShopID are reused as the owners of new records.
        /// </summary>
        public WcfClientTests(ServerFixture server)
        {
            this.server = server;
        }

        [Fact]
        public void 发卡后取回会员视图()
        {
            long 会员类型ID;
            using (BizDocClient client = _Config.WcfConnect.GetBizDoc())
            {
                // The member type must exist before the card is issued, because 会员类型ID links them.
                // Its name comes back in view.会员类型 and checks that join.
                会员类型ID = client.Add_会员类型(new Doc_会员类型 { 类型名称 = "金卡" + tick, 公司ID = server.CompanyID, 门店ID = server.ShopID, 是否储值卡 = true });
            }
            var 会员 = new Doc_会员
            {
                卡号 = "K" + tick,
                会员名称 = "张三",
                会员类型ID = 会员类型ID,
                登记日期 = DateTime.Today,
                生日 = new DateTime(1990, 5, 1),
                照片 = new Binary { Bytes = new byte[] { 1, 2, 3 } },
            };
            long 会员ID;
            using (MainBusinessClient client = _Config.WcfConnect.GetMainBusiness())
            {
                会员ID = client.发卡(会员, 0, 0, null, null);
            }

            View_会员 view;
            using (BizDocClient client = _Config.WcfConnect.GetBizDoc())
            {
                view = client.Query_会员ID(会员ID);
            }
            Assert.Equal("K" + tick, view.会员.卡号);
            Assert.Equal("张三", view.会员.会员名称);
            Assert.Equal(new DateTime(1990, 5, 1), view.会员.生日);
            Assert.Equal(new byte[] { 1, 2, 3 }, view.会员.照片.Bytes);
            // 登记门店ID was never set on 会员, so matching the fixture's ShopID shows the server filled
            // it in.
            Assert.Equal(server.ShopID, view.会员.登记门店ID);
            Assert.Equal("金卡" + tick, view.会员类型.类型名称);
        }

        [Fact]
        public void 消费单草稿连明细和员工保存后调回()
        {
            Doc_服务项 服务项;
            Doc_员工 员工;
            using (BizDocClient client = _Config.WcfConnect.GetBizDoc())
            {
                long 服务类型ID = client.Add_服务分类(new Doc_服务类型 { 服务类型名称 = "洗车" + tick, 公司ID = server.CompanyID, 门店ID = server.ShopID, 是否停用 = false });
                long 服务项ID = client.Add_服务项(new Doc_服务项 { 服务名称 = "精洗" + tick, 编号 = "F" + tick, 服务类型ID = 服务类型ID, 售价 = 50, 计量单位 = "次" });
                // Querying by 编号 and calling Single also proves the generated code is unique in
                // this account set.
                服务项 = client.Query_服务项By编号("F" + tick).Single().服务项;
                Assert.Equal(服务项ID, 服务项.服务项ID);
                client.Add_员工职务(new Doc_员工职务 { 职务名称 = "技师" + tick, 公司ID = server.CompanyID });
                // The ID is not taken from Add_员工职务; it is looked up by the unique 职务名称.
                long 职务ID = client.Query员工职务_By公司ID(server.CompanyID).Single(z => z.职务名称 == "技师" + tick).职务ID;
                client.Add_员工(new Doc_员工 { 编号 = "Y" + tick, 姓名 = "李四", 门店ID = server.ShopID, 职务ID = 职务ID });
                员工 = client.Query_员工by门店ID(server.ShopID).Select(v => v.Doc_员工).Single(y => y.编号 == "Y" + tick);
            }

            // As Frm_消费_Model fills the draft: the chosen service, quantity, discount and staff.
            var 明细 = new View_消费明细();
            明细.Doc_服务项 = 服务项;
            明细.数量 = 2;
            明细.折扣 = 1;
            // 单价 is derived from 金额, which the view computes, rather than set directly. With 售价 50
            // and 数量 2, the check below expects 50.
            明细.消费明细.单价 = 明细.金额 / 明细.数量;
            明细.List_明细对员工 = new ObservableCollection<Rec_消费明细对应员工> { new Rec_消费明细对应员工 { 员工ID = 员工.员工ID, 是否指定 = true } };
            // The staff rows are copied into List_Rec_消费明细对应员工, the list the reloaded draft is
            // checked against.
            foreach (var y in 明细.List_明细对员工)
            {
                明细.List_Rec_消费明细对应员工.Add(y);
            }
            var view = new View_消费参数();
            view.List_消费明细 = new ObservableCollection<View_消费明细> { 明细 };
            view.消费单 = new Rec_消费单 { 消费总金额 = 明细.金额 };

            long 消费单ID;
            View_调单详 调单;
            using (MainBusinessClient client = _Config.WcfConnect.GetMainBusiness())
            {
                // The draft is saved and reloaded on the same proxy; the returned ID is the key
                // for Query_消费单草稿.
                消费单ID = client.Save_消费单草稿(view);
                调单 = client.Query_消费单草稿(消费单ID);
            }
            var line = Assert.Single(调单.List_消费明细);
            Assert.Equal(服务项.服务项ID, line.消费明细.服务项ID);
            Assert.Equal(2m, line.消费明细.消费数量);
            Assert.Equal(50m, line.消费明细.单价);
            Assert.Equal(员工.员工ID, Assert.Single(line.List_Rec_消费明细对应员工).员工ID);
            Assert.Equal("精洗" + tick, Assert.Single(调单.List_服务项).服务名称);
            Assert.Equal("李四", Assert.Single(调单.List_员工).姓名);
        }

        [Fact]
        public void 新帐套的软件使用剩余天数()
        {
            int days;
            using (BizCommonServiceClient client = _Config.WcfConnect.GetBizCommand())
            {
                days = client.Get_软件使用剩余天数();
            }
            // Installed today: 3650 days from midnight, less the part of today already gone.
            Assert.Equal(3649, days);
        }
    }
}
