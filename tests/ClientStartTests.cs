/*
 * Checks the client start-up path against the shared test server: a login through FrmLogin's own
 * code, the function panel built from the logged-in operator's rights, and the two inputs that
 * decide whether an unregistered start is stopped. Login writes process-wide static state in
 * WcfConnect, global_Set and Parameters.biz_Right. Each test that changes that state puts the
 * fixture's values back in a finally block, so later tests in the "Server" collection still call
 * the server as the fixture's operator, shop and company.
 */
using System;
using System.IO;
using System.Linq;
using _Config;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Client start — login through FrmLogin's own code, the licence/trial inputs of Program.is_正版测试.
    /// </summary>
    [Collection("Server")]
    public class ClientStartTests
    {
        /// <summary>
        /// Shared fixture that supplies the shop, operator and company IDs the server was set up
        /// with.
        /// </summary>
        readonly ServerFixture server;

        public ClientStartTests(ServerFixture server)
        {
            this.server = server;
        }

        [Fact]
        public void 登录_设置消息头_操作员和权限()
        {
            // The settings file name is pointed at a unique temp file, so any settings saved
            // during login are written there and deleted in finally.
            string oldFile = global_Set.xmlFileName;
            global_Set.xmlFileName = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");
            try
            {
                // 新帐套的管理员拥有权限文件中的全部权限
                var 全部权限 = Parameters.biz_Right._取得所有权限项().objs.Select(r => r.权限ID).ToList();

                global_Set.s_NowShopID = server.ShopID;
                // The IDs are zeroed and the rights cleared first, so the checks after the wrong
                // password prove that a failed login sets none of them.
                WcfConnect.OperatorID = WcfConnect.ShopID = WcfConnect.CompanyID = 0;
                Parameters.biz_Right.os_NowOperatorRights = null;
                var frm = new MainSpace.FrmLogin();
                // Loads the form's operator list before any login attempt is made.
                frm.init_操作员列表();

                // A wrong password returns the message text and leaves the zeroed IDs and the null
                // rights as they were.
                Assert.Equal("密码错误", frm.do_登录("管理员", "123"));
                Assert.Equal(0, WcfConnect.OperatorID);
                Assert.Null(Parameters.biz_Right.os_NowOperatorRights);

                // An empty return string means success; the new set's administrator has an empty
                // password.
                Assert.Equal("", frm.do_登录("管理员", ""));
                Assert.Equal(server.OperatorID, WcfConnect.OperatorID);
                Assert.Equal(server.ShopID, WcfConnect.ShopID);
                Assert.Equal(server.CompanyID, WcfConnect.CompanyID);
                Assert.Equal(server.OperatorID.ToString(), global_Set.sNowOperatorID);
                Assert.Equal("管理员", global_Set.sNowOperatorName);
                Assert.Equal("管理员", global_Set.LastOperatorName);
                // Both sides are sorted, so only the set of right IDs has to match, not the order
                // in which they were loaded.
                Assert.Equal(全部权限.OrderBy(i => i), Parameters.biz_Right.os_NowOperatorRights.objs.Select(r => r.权限ID).OrderBy(i => i));
                Assert.True(Parameters.biz_Right.os_NowOperatorRights.HaveRight("菜单", "操作员权限管理"));
                Assert.True(Parameters.biz_Right._当前操作员是否具有权限(Parameters.Enum_权限.跨门店管理权));
            }
            finally
            {
                File.Delete(global_Set.xmlFileName);
                global_Set.xmlFileName = oldFile;
                // These IDs are restored to the fixture's values rather than to zero, because
                // other tests in the collection call the server with them.
                WcfConnect.OperatorID = server.OperatorID;
                WcfConnect.ShopID = server.ShopID;
                WcfConnect.CompanyID = server.CompanyID;
            }
        }

        [Fact]
        public void 功能面板_按菜单权限建分类和按钮()
        {
            // The rights are loaded directly for the fixture's operator instead of by logging in.
            Parameters.biz_Right.os_NowOperatorRights = Parameters.biz_Right._取得操作员权限列表(server.OperatorID.ToString());
            var frm = new MainSpace.MainForm();
            frm.init_功能面板();

            // A right gets a button only when 是否显示按钮 is 1 and its 按钮分类 is not empty.
            var 应有 = Parameters.biz_Right.os_NowOperatorRights.objs.Where(r => r.是否显示按钮 == 1 && r.按钮分类 != "").ToList();
            var 按钮 = frm.frm_AllButtons.panel_Main.Controls.OfType<MainSpace.Frame.MyButton>().ToList();
            // Each button's Name is the category, an underscore and the right ID, so a right with
            // ID 12 in 主业务 would give 主业务_12. Both lists are sorted before they are compared.
            Assert.Equal(应有.Select(r => r.按钮分类 + "_" + r.权限ID).OrderBy(n => n), 按钮.Select(b => b.Name).OrderBy(n => n));
            // 分类按权限顺序自上而下，第一个(主业务)就是打开时选中的
            Assert.Equal(应有.Select(r => r.按钮分类).Distinct(), frm.frm_AllButtons.panel_Nav.Controls.Cast<System.Windows.Forms.Control>().Select(c => c.Text));
            // The first control in panel_Nav must be 主业务.
            Assert.Equal("主业务", frm.frm_AllButtons.panel_Nav.Controls[0].Text);
            frm.Dispose();
        }

        /// <summary>
        /// Program.is_正版测试 stops the start when the saved code is no registration code and the server reports 0 days.
        /// The method itself shows WPF message boxes (PresentationFramework, not in Mono), so its two inputs are checked here.
        /// </summary>
        [Fact]
        public void 未注册且试用天数为0_启动被拦下()
        {
            // reg_code is saved here and restored in finally, because the test puts a rejected
            // code into it.
            string old_reg = global_Set.reg_code;
            // The server's trial ends once there are more than 200 consumption slips.
            string values = string.Join(",", Enumerable.Range(0, 201).Select(i =>
                "(" + (900000000 + i) + ",0," + server.ShopID + ",'T" + i + "','2026-01-01','2026-01-01',0,0,0,0,0,0)"));
            // Inserts 201 bills in one statement, one past the 200 at which the trial ends. Their
            // IDs start at 900000000, and the DELETE in finally removes every bill at or above
            // that ID.
            Parameters.数据处理层.DBConnect.ExcuteSql("INSERT INTO rec_消费单 (消费单ID,会员ID,门店ID,票号,日期,时间,消费总金额,收款额,优惠额,欠款额,是否按次消费,是否审核) VALUES " + values);
            try
            {
                // testRegCodeOk must reject this code.
                global_Set.reg_code = "12345-67890-11111";
                Assert.False(new MainSpace.Frm_UseReg().testRegCodeOk());
                using (var db = WcfConnect.GetBizCommand())
                {
                    // Once the bill count is over the limit, the server reports 0 remaining days.
                    Assert.Equal(0, db.Get_软件使用剩余天数());
                }
            }
            finally
            {
                global_Set.reg_code = old_reg;
                Parameters.数据处理层.DBConnect.ExcuteSql("DELETE FROM rec_消费单 WHERE 消费单ID >= 900000000");
            }
        }
    }
}
