/*
 * Exercises client logic in two ways: ClientLogicTests calls conversion helpers and document
 * properties directly, while ClientMemberTests joins the "Server" collection and talks to a
 * running service through WCF clients, using the company and shop from ServerFixture. The member
 * tests first create member types, and one also creates a member, then check the client-side
 * validation and refresh against that server data.
 */
using System;
using C_MainExe.WcfService;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The client logic under the WPF screens that runs without WPF types.
    /// </summary>
    public class ClientLogicTests
    {
        [Fact]
        public void 输入码取拼音首字母并转半角()
        {
            // As Frm_发卡 fills 输入码 when the member name loses focus.
            string sr = Frame.My_数据转换.ShuRuMa("张三ＶＩＰ");
            // Only the Chinese characters are reduced to pinyin initials, so 张三 becomes ZS, while
            // the full-width letters pass through unchanged until the separate half-width
            // conversion.
            Assert.Equal("ZSＶＩＰ", sr);
            Assert.Equal("ZSVIP", Frame.My_数据转换.str_转换全角为半角(sr));
        }

        [Fact]
        public void 提成设置字符串转换()
        {
            var 百分比 = new DC_提成转换("12.5%");
            Assert.True(百分比.是否百分比);
            Assert.Equal(12.5m, 百分比.提成值);
            Assert.Equal("3元", new DC_提成转换("3元")._转化为字符串());
            Assert.Equal("", new DC_提成转换("")._转化为字符串());
            // A unit other than % or 元 is rejected, and the assertion requires exactly Exception,
            // not a subclass.
            Assert.Throws<Exception>(() => new DC_提成转换("3次"));
        }

        [Fact]
        public void 会员类型输入折扣()
        {
            // 十折 is no discount, not 一折.
            Assert.Equal(1m, new Doc_会员类型 { 输入折扣 = "10" }.折扣比例);
            // "95" yields 0.95, while "10" yields 1 rather than 0.10.
            Assert.Equal(0.95m, new Doc_会员类型 { 输入折扣 = "95" }.折扣比例);
        }
    }

    /// <summary>
    /// CommonBiz.check_会员_会员类型 and Biz_当前会员.Refrush_当前会员 against the running service.
    /// </summary>
    [Collection("Server")]
    public class ClientMemberTests
    {
        readonly ServerFixture server;
        /// <summary>
        /// Dropping the first eight digits of the ticks keeps the fast-changing tail, so names and
        /// card numbers differ between runs.
        /// </summary>
        readonly string tick = DateTime.Now.Ticks.ToString().Substring(8);

        public ClientMemberTests(ServerFixture server)
        {
            this.server = server;
        }

        long Add_会员类型(int? 限时月数)
        {
            using (BizDocClient client = _Config.WcfConnect.GetBizDoc())
            {
                // Appending 限时月数 keeps the two types created in one test apart, since null appends
                // nothing.
                return client.Add_会员类型(new Doc_会员类型 { 类型名称 = "类型" + tick + 限时月数, 公司ID = server.CompanyID, 门店ID = server.ShopID, 是否储值卡 = true, 限时月数 = 限时月数 });
            }
        }

        [Fact]
        public void 会员和会员类型检查()
        {
            long 类型ID = Add_会员类型(null);
            long 限时类型ID = Add_会员类型(3);
            Assert.Equal("会员对象为空", Common.CommonBiz.check_会员_会员类型(null));
            // An expiry of today still passes, while yesterday fails below.
            Assert.Equal("", Common.CommonBiz.check_会员_会员类型(new Doc_会员 { 会员类型ID = 类型ID, 有效期截止 = DateTime.Today }));

            var 停用 = new Doc_会员 { 会员类型ID = 类型ID, 是否停用 = true };
            Assert.Equal("该会员已停用", Common.CommonBiz.check_会员_会员类型(停用));
            // Passing true skips the disabled-member check.
            Assert.Equal("", Common.CommonBiz.check_会员_会员类型(停用, true));

            Assert.Equal("该会员已超出有效期截止日期", Common.CommonBiz.check_会员_会员类型(new Doc_会员 { 会员类型ID = 类型ID, 有效期截止 = DateTime.Today.AddDays(-1) }));
            Assert.Equal("会员类型对象为空", Common.CommonBiz.check_会员_会员类型(new Doc_会员 { 会员类型ID = -1 }));
            // With a three-month limit, registering four months ago fails and exactly three months
            // ago passes, so the boundary is inclusive.
            Assert.Equal("该会员的会员类型超出限制月数", Common.CommonBiz.check_会员_会员类型(new Doc_会员 { 会员类型ID = 限时类型ID, 登记日期 = DateTime.Today.AddMonths(-4) }));
            Assert.Equal("", Common.CommonBiz.check_会员_会员类型(new Doc_会员 { 会员类型ID = 限时类型ID, 登记日期 = DateTime.Today.AddMonths(-3) }));
        }

        [Fact]
        public void 刷新当前会员从服务端读回并通知()
        {
            long 会员ID, 类型ID = Add_会员类型(null);
            using (MainBusinessClient client = _Config.WcfConnect.GetMainBusiness())
            {
                会员ID = client.发卡(new Doc_会员 { 卡号 = "C" + tick, 会员名称 = "王五", 会员类型ID = 类型ID, 登记日期 = DateTime.Today }, 0, 0, null, null);
            }
            var 当前 = C_MainExe.WpfControl.Model.Biz_当前会员.GetInstance();
            // The stale name proves that the refresh replaces the member with the server's copy.
            当前.当前会员 = new View_会员 { 会员 = new Doc_会员 { 会员ID = 会员ID, 会员名称 = "旧名" } };
            int 通知次数 = 0;
            Action 通知 = () => 通知次数++;
            当前.Event_当前会员已改变事件 += 通知;
            try
            {
                当前.Refrush_当前会员();
            }
            finally
            {
                // Unsubscribing in finally keeps the handler off the object GetInstance returns,
                // even if the refresh throws.
                当前.Event_当前会员已改变事件 -= 通知;
            }
            Assert.Equal(1, 通知次数);
            Assert.Equal("王五", 当前.当前会员.会员.会员名称);
        }
    }
}
