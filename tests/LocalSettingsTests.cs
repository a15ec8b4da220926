/*
 * Checks that the encrypted local settings file round-trips every client field. Each field is set,
 * SaveAll_LocalSetting writes the file, and the in-memory values are then blanked so that
 * LoadAll_LocalSetting has to restore all of them from disk. It also checks that a known value is
 * not stored as plain text, and that a missing file gives a message instead of an exception. The
 * file name is redirected to a unique temp file and restored in finally.
 */
using System;
using System.IO;
using Xunit;

namespace Tests
{
    /// <summary>
    /// 本地设置文件(加密 XML)的保存与读取
    /// </summary>
    public class LocalSettingsTests
    {
        [Fact]
        public void 客户端设置_保存后读取_每个字段都回来()
        {
            string old = _Config.global_Set.xmlFileName;
            string file = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");
            try
            {
                _Config.global_Set.xmlFileName = file;
                // The account value contains &, < and >, so the round trip also shows that XML
                // special characters survive saving and loading.
                _Config.global_Set.str_新海账号 = "acc&<1>";
                _Config.global_Set.str_新海密码 = "pwd";
                _Config.global_Set.sn_短信群发 = "sn"; _Config.global_Set.pw_短信群发 = "pw"; _Config.global_Set.qydm_短信群发 = "qy";
                _Config.global_Set.ServerIP = "10.1.2.3";
                _Config.global_Set.ServerPort = 7001;
                _Config.global_Set.s_NowShopID = 42;
                _Config.global_Set.LastOperatorName = "管理员";
                _Config.global_Set.use_code = "U-1"; _Config.global_Set.reg_code = "R-1"; _Config.global_Set.install_Date = "2026-01-02";
                Assert.True(_Config.global_Set.SaveAll_LocalSetting());
                // The operator name must not appear in the raw file text, which shows the content
                // is not stored as plain text.
                Assert.DoesNotContain("管理员", File.ReadAllText(file));

                // Every field is cleared before the reload, so each later assertion can only pass
                // if the value came from the file.
                _Config.global_Set.str_新海账号 = ""; _Config.global_Set.str_新海密码 = "";
                _Config.global_Set.sn_短信群发 = _Config.global_Set.pw_短信群发 = _Config.global_Set.qydm_短信群发 = "";
                _Config.global_Set.ServerIP = ""; _Config.global_Set.ServerPort = 0; _Config.global_Set.s_NowShopID = 0;
                _Config.global_Set.LastOperatorName = ""; _Config.global_Set.use_code = _Config.global_Set.reg_code = _Config.global_Set.install_Date = "";

                // An empty string from LoadAll_LocalSetting means the load succeeded.
                Assert.Equal("", _Config.global_Set.LoadAll_LocalSetting());
                Assert.Equal("acc&<1>", _Config.global_Set.str_新海账号);
                Assert.Equal("pwd", _Config.global_Set.str_新海密码);
                Assert.Equal("sn", _Config.global_Set.sn_短信群发);
                Assert.Equal("pw", _Config.global_Set.pw_短信群发);
                Assert.Equal("qy", _Config.global_Set.qydm_短信群发);
                Assert.Equal("10.1.2.3", _Config.global_Set.ServerIP);
                Assert.Equal(7001, _Config.global_Set.ServerPort);
                Assert.Equal(42, _Config.global_Set.s_NowShopID);
                Assert.Equal("管理员", _Config.global_Set.LastOperatorName);
                Assert.Equal("U-1", _Config.global_Set.use_code);
                Assert.Equal("R-1", _Config.global_Set.reg_code);
                Assert.Equal("2026-01-02", _Config.global_Set.install_Date);

                // A path that does not exist yields a message naming that path rather than an
                // exception.
                _Config.global_Set.xmlFileName = file + ".none";
                Assert.Equal("设置文件: " + file + ".none 未找到", _Config.global_Set.LoadAll_LocalSetting());
            }
            finally
            {
                // The file name is restored before the temp file is deleted, so later tests use
                // the original settings file again.
                _Config.global_Set.xmlFileName = old;
                File.Delete(file);
            }
        }
    }
}
