/*
 * Drives real client dialogs through their own handlers and checks the result through the service.
 * UI.Open shows a form and pumps messages so its Load runs. UI.Get reads private fields by
 * reflection, and UI.Ok clicks btn_Ok. UI.Answering runs all this while a timer answers message
 * boxes and records them. Most tests seed data through a proxy, fill the dialog's controls, press
 * OK, check which boxes appeared, then query the saved record. MainWindowTests change the global
 * _Config.global_Set.AppStartPath and restore it in finally, because later tests in the collection
 * share it.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using C_MainExe.WcfService;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The client's WinForms dialogs saving through their own OK handlers against the hosted service
    /// (under Xvfb). Message boxes the handlers raise are answered by UI.Answering.
    /// </summary>
    [Collection("Server")]
    public class WinFormsTests
    {
        /// <summary>
        /// The fixture is requested only so the service is running and _Config.WcfConnect is set
        /// before any dialog calls it.
        /// </summary>
        public WinFormsTests(ServerFixture server) { }

        [Fact]
        public void 会员资料_saves_a_member_without_birthday_or_expiry()
        {
            long id = BusinessData.发卡(BusinessData.会员类型(), "无生日" + BusinessData.Unique());
            var f = new C_MainExe.FrmD_会员资料();
            using (BizDocClient c = _Config.WcfConnect.GetBizDoc())
            {
                // The view is assigned before the form is shown, since UI.Open runs the form's
                // Load.
                f._view_会员 = c.Query_会员ID(id);
            }
            // A precondition: the member has no birthday, so the save runs with null dates.
            Assert.Null(f._view_会员.会员.生日);

            // An empty result below means the OK handler raised no message box at all.
            var boxes = UI.Answering(DialogResult.OK, () =>
            {
                UI.Open(f, "会员资料");
                UI.Get<TextBox>(f, "txt_备注").Text = "资料已改";
                UI.Ok(f);
            });

            Assert.Empty(boxes);
            using (BizDocClient c = _Config.WcfConnect.GetBizDoc())
            {
                Doc_会员 saved = c.Query_会员ID(id).会员;
                Assert.Equal("资料已改", saved.备注);
                Assert.Null(saved.生日);
                Assert.Null(saved.阴历生日);
                Assert.Null(saved.有效期截止);
            }
            f.Dispose();
        }

        [Fact]
        public void 员工编辑_adds_an_employee_with_shop_and_post_from_the_combo_boxes()
        {
            string 职务 = "职务" + BusinessData.Unique();
            string 姓名 = "员工" + BusinessData.Unique();
            long 职务ID;
            using (BizDocClient c = _Config.WcfConnect.GetBizDoc())
            {
                // The fixture is not kept, so _Config.WcfConnect supplies the same CompanyID and
                // ShopID the fixture wrote there.
                c.Add_员工职务(new Doc_员工职务 { 职务名称 = 职务, 公司ID = _Config.WcfConnect.CompanyID });
                职务ID = c.Query员工职务_By公司ID(_Config.WcfConnect.CompanyID).Single(z => z.职务名称 == 职务).职务ID;
            }
            var f = new C_MainExe.FrmD_员工编辑();

            var boxes = UI.Answering(DialogResult.OK, () =>
            {
                UI.Open(f, "员工编辑");
                var cb门店 = UI.Get<Common.MyComboBox>(f, "cb_门店");
                var cb职务 = UI.Get<Common.MyComboBox>(f, "cb_职务");
                // The combo boxes are filled during Load, so the shop must already be listed
                // before SelectedValue can pick it.
                Assert.Contains(cb门店.Items.Cast<Doc_门店>(), m => m.门店ID == _Config.WcfConnect.ShopID);
                cb门店.SelectedValue = _Config.WcfConnect.ShopID;
                cb职务.SelectedValue = 职务ID;
                UI.Get<TextBox>(f, "txt_姓名").Text = 姓名;
                UI.Get<TextBox>(f, "txt_编号").Text = "B" + BusinessData.Unique();
                UI.Ok(f);
            });

            Assert.Empty(boxes);
            using (BizDocClient c = _Config.WcfConnect.GetBizDoc())
            {
                Doc_员工 saved = c.Query_员工by门店ID(_Config.WcfConnect.ShopID).Select(v => v.Doc_员工).Single(y => y.姓名 == 姓名);
                Assert.Equal(职务ID, saved.职务ID);
                // The test never picks 性别 or 出生日期, so these values are what the dialog saves by
                // default.
                Assert.Equal("男", saved.性别);
                Assert.Null(saved.出生日期);
            }
            f.Dispose();
        }

        [Fact]
        public void 收支记录_adds_a_record_after_the_confirmation()
        {
            string 名称 = "收支" + BusinessData.Unique();
            Doc_收支项 项;
            using (BizDocClient c = _Config.WcfConnect.GetBizDoc())
            {
                long 项ID = c.Add_收支项(new Doc_收支项 { 名称 = 名称, 收入或支出 = "收入", 公司ID = _Config.WcfConnect.CompanyID });
                项 = c.Query_收支项_ByID(项ID);
            }
            var f = new C_MainExe.FrmD_收支记录 { _doc_收支项 = 项 };

            var boxes = UI.Answering(DialogResult.OK, () =>
            {
                UI.Open(f, "收支记录");
                UI.Get<TextBox>(f, "txt_金额").Text = "88";
                UI.Get<Common.MyComboBox>(f, "txt_备注").Text = "房租 & 水电";
                UI.Ok(f);
            });

            // The one box answered is the confirmation; answering OK lets the save go on and the
            // dialog close with OK.
            Assert.Single(boxes); // 确定保存吗？
            Assert.Equal(DialogResult.OK, f.DialogResult);
            using (BizDocClient c = _Config.WcfConnect.GetBizDoc())
            {
                // Today through tomorrow covers a record saved during this run.
                View_收支记录 saved = c.Query_收支记录(DateTime.Today, DateTime.Today.AddDays(1)).Single(v => v.doc_收支项.名称 == 名称);
                Assert.Equal(88m, saved.rec_收支记录.金额);
                Assert.Equal("房租 & 水电", saved.rec_收支记录.备注);
            }
            f.Dispose();
        }

        [Fact]
        public void 促销信息设置_saves_a_weekly_top_up_promotion()
        {
            string 名称 = "促销" + BusinessData.Unique();
            var f = new C_MainExe.FrmD_促销信息设置 { _set_促销设置 = new Set_促销设置 { 门店ID = _Config.WcfConnect.ShopID } };

            var boxes = UI.Answering(DialogResult.OK, () =>
            {
                UI.Open(f, "促销信息设置");
                UI.Get<TextBox>(f, "txt_促销名称").Text = 名称;
                UI.Get<TextBox>(f, "txt_促销时段字符串").Text = "1,3";
                UI.Get<TextBox>(f, "txt_金额下限").Text = "100";
                UI.Get<TextBox>(f, "txt_金额上限").Text = "500";
                UI.Get<TextBox>(f, "txt_充值_数值").Text = "20";
                UI.Ok(f);
            });

            Assert.Empty(boxes);
            using (BizDocClient c = _Config.WcfConnect.GetBizDoc())
            {
                Set_促销设置 saved = c.Query_促销设置(_Config.WcfConnect.ShopID).Select(v => v.促销设置).Single(s => s.促销名称 == 名称);
                // The dialog stores the typed "1,3" with 每周 in front.
                Assert.Equal("每周1,3", saved.促销时段);
                // 充值或消费 and 送什么 were never typed, so they come from the dialog's own defaults.
                Assert.Equal("充值", saved.充值或消费);
                Assert.Equal("送储值", saved.送什么);
                Assert.Equal(20m, saved.送多少);
                Assert.Equal(500m, saved.金额上限);
            }
            f.Dispose();
        }

        [Fact]
        public void 统计结果_exports_a_value_with_ampersand_as_readable_xml()
        {
            var dt = new DataTable();
            dt.Columns.Add("分类", typeof(string));
            dt.Columns.Add("金额", typeof(decimal));
            dt.Rows.Add("烟 & 酒", 10m);
            dt.Rows.Add("烟 & 酒", 5m);
            // Both rows share one 分类, so the grid is expected to show a single total of 10 + 5 =
            // 15 for it.
            var f = new Frame.MyControls.Frm_统计结果 { _dt_源 = dt, _str_统计条件 = new[] { "分类" }, _str_统计项目 = new[] { "金额" } };
            string file = Path.Combine(Path.GetTempPath(), "统计" + BusinessData.Unique() + ".xls");

            UI.Answering(DialogResult.OK, () =>
            {
                // A null shot name means no screenshot is taken.
                UI.Open(f, null);
                // as btn_导出 (toExcel) writes the grid once the file is chosen
                Assert.True(Frame.dgvToExcel.writeExcelFile(UI.Get<DataGridView>(f, "dgv_统计结果"), file, null, ""));
            });

            var xml = new XmlDocument();
            xml.Load(file);
            var ns = new XmlNamespaceManager(xml.NameTable);
            ns.AddNamespace("ss", "urn:schemas-microsoft-com:office:spreadsheet");
            // The export uses the spreadsheet XML namespace. Load succeeds only if the ampersand
            // was escaped, and InnerText returns it unescaped.
            string[] cells = xml.SelectNodes("//ss:Data", ns).Cast<XmlNode>().Select(n => n.InnerText).ToArray();
            Assert.Contains("烟 & 酒", cells);
            Assert.Contains("15", cells);
            f.Dispose();
            File.Delete(file);
        }
    }

    /// <summary>The main window's QQ link and the 导航 button of the function windows, under Xvfb.</summary>
    [Collection("Server")]
    public class MainWindowTests
    {
        const BindingFlags Private = BindingFlags.Instance | BindingFlags.NonPublic;

        /// <summary>The client as built ships no agent's QQ list, so the link asks the web service (stand-in: 10001,10002).</summary>
        [Fact]
        public void 在线客服_without_an_agent_list_takes_the_QQs_from_the_web_service()
        {
            string old = _Config.global_Set.AppStartPath;
            // Points the start path at the test output directory with exactly one trailing slash;
            // the old value is restored in finally.
            _Config.global_Set.AppStartPath = AppDomain.CurrentDomain.BaseDirectory.TrimEnd('/', '\\') + "/";
            try
            {
                var f = new MainSpace.Frm_AllButtons();
                // InitQQLink is private, so it is called through reflection, and the list it
                // builds is read from the private lst_QQ.
                typeof(MainSpace.Frm_AllButtons).GetMethod("InitQQLink", Private).Invoke(f, null);
                Assert.Equal(new[] { "10001", "10002" }, UI.Get<List<string>>(f, "lst_QQ"));
                f.Dispose();
            }
            finally
            {
                _Config.global_Set.AppStartPath = old;
            }
        }

        /// <summary>导航 plays the tour the builder lists for the window, whatever its name; a window without one does nothing.</summary>
        [Fact]
        public void 导航_plays_the_windows_own_tour_and_nothing_without_one()
        {
            string old = _Config.global_Set.AppStartPath;
            // A GUID-named temp directory gives this test its own Documents/native.xml, listing
            // one tour for Frame.FrmBaseFrame.
            string dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N")) + "/";
            Directory.CreateDirectory(dir + "Documents");
            File.WriteAllText(dir + "Documents/native.xml", "<moudles><moudle title=\"我的导航\" formTitle=\"标题\" type=\"Frame.FrmBaseFrame\"><steps>" +
                "<step contrlName=\"btn_Close\" type=\"Frame.FrmBaseFrame\" formTitle=\"FrmBaseFrame\" contrlType=\"Button\"><description showTime=\"100\">关闭</description></step></steps></moudle></moudles>");
            FieldInfo config = typeof(Frame.NativeConfig).GetField("_nativeConfig", BindingFlags.Static | BindingFlags.NonPublic);
            FieldInfo title = typeof(Frame.Native).GetField("title", Private);
            _Config.global_Set.AppStartPath = dir;
            // Clearing the cached static config and calling getReInstance makes the tour code
            // reread native.xml from the new start path. Finally repeats both after restoring the
            // path, so later tests see the normal config.
            config.SetValue(null, null);
            Frame.Native.getReInstance();
            try
            {
                var 无导航 = new Frame.FrmBaseFrame();
                // This form's caption is changed before it opens; after its 导航 click, the private
                // title field of Native must stay null.
                UI.Get<Label>(无导航, "lb_Caption").Text = "无导航";
                UI.Open(无导航, "无导航");
                UI.Get<Button>(无导航, "btn_导航").PerformClick();
                Assert.Null(title.GetValue(Frame.Native.getInstance()));

                var f = new Frame.FrmBaseFrame();
                // Left with its default caption, this form's 导航 click must start the listed tour,
                // which sets title to 我的导航.
                UI.Open(f, "导航");
                UI.Get<Button>(f, "btn_导航").PerformClick();
                Assert.Equal("我的导航", title.GetValue(Frame.Native.getInstance()));
                // The running tour is stopped before its forms are disposed.
                Frame.Native.getInstance().stop();
                无导航.Dispose();
                f.Dispose();
            }
            finally
            {
                _Config.global_Set.AppStartPath = old;
                config.SetValue(null, null);
                Frame.Native.getReInstance();
                Directory.Delete(dir, true);
            }
        }
    }

    /// <summary>Opening dialogs and pressing their buttons as a user would, under Xvfb.</summary>
    static class UI
    {
        /// <summary>Shows the form (running its Load and the combo boxes' fill); saves a screenshot when SHOT_DIR is set.</summary>
        public static void Open(Form f, string shot)
        {
            // Show alone only queues Load and painting; DoEvents processes them before the caller
            // touches controls.
            f.Show();
            Application.DoEvents();
            Shot(f, shot);
        }

        /// <summary>Saves a picture of the form as SHOT_DIR/name.png when SHOT_DIR is set.</summary>
        public static void Shot(Form f, string shot)
        {
            string dir = Environment.GetEnvironmentVariable("SHOT_DIR");
            if (shot != null && !string.IsNullOrEmpty(dir))
            {
                // About 300 ms of pumping lets the form finish painting before the screen is
                // captured.
                for (int i = 0; i < 10; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(30); }
                // the X screen as shown (ImageMagick's import; DrawToBitmap leaves child controls out under Mono)
                var p = System.Diagnostics.Process.Start("import", "-window root -crop " + f.Width + "x" + f.Height + "+" + f.Left + "+" + f.Top + " \"" + Path.Combine(dir, shot + ".png") + "\"");
                p.WaitForExit(10000);
            }
        }

        /// <summary>Presses the dialog's OK button (FrmBaseDialog.btn_Ok).</summary>
        public static void Ok(Form f)
        {
            Get<Button>(f, "btn_Ok").PerformClick();
            Application.DoEvents();
        }

        /// <summary>
        /// Walks from the runtime type up through each base type with DeclaredOnly. Private fields
        /// declared on a base class, such as btn_Ok, are not returned for a derived type otherwise.
        /// The first match wins. A missing name throws MissingFieldException, and a field of
        /// another type fails the cast.
        /// </summary>
        public static T Get<T>(Form f, string field) where T : class
        {
            for (Type t = f.GetType(); t != null; t = t.BaseType)
            {
                FieldInfo fi = t.GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.DeclaredOnly);
                if (fi != null) return (T)fi.GetValue(f);
            }
            throw new MissingFieldException(f.GetType().Name, field);
        }

        /// <summary>
        /// Runs the action while a timer answers every message box that opens with the given result;
        /// returns the captions and texts of the boxes answered.
        /// </summary>
        public static List<string> Answering(DialogResult answer, Action action)
        {
            var seen = new List<string>();
            // A Windows Forms timer ticks only when messages are pumped, here by DoEvents or a
            // message box's modal loop. That is why it can act while a box blocks the action.
            var timer = new Timer { Interval = 200 };
            timer.Tick += delegate
            {
                // Boxes are recognised by type name. ToArray takes a snapshot, because answering a
                // box closes it and changes Application.OpenForms.
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(x => x.GetType().Name.Contains("MessageBox")).ToArray())
                {
                    FieldInfo text = box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    seen.Add(box.Text + ":" + (text == null ? "" : text.GetValue(box)));
                    // Setting DialogResult on a modal form ends its loop, so the box returns this
                    // answer to its caller.
                    box.DialogResult = answer;
                }
            };
            timer.Start();
            // The timer is stopped and disposed even when the action throws, so it cannot answer
            // boxes in later tests.
            try { action(); }
            finally { timer.Stop(); timer.Dispose(); }
            return seen;
        }
    }
}
