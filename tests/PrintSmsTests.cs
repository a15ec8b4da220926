/*
 * Drives two UI paths under a WinForms message loop. Pring_消费单 opens a preview form, and a timer
 * finds it, records its text and the bill-number parameter, and confirms printing, after which the
 * printed output is read from GridppReport.PrintFile. The SMS test fills the progress form's
 * index-matched phone and text lists, starts sending, and pumps messages until the progress label
 * reads done or 20 seconds pass. Each sent message is read back as one line of the file at
 * str_网关地址.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using C_MainExe.WcfService;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Receipt printing through Common.ToPrint and Frm_PrintBase (Grid++Report stand-in), and SMS
    /// sending through FrmD_短信发送进度 (gateway stand-in), under Xvfb.
    /// </summary>
    [Collection("Server")]
    public class PrintSmsTests
    {
        public PrintSmsTests(ServerFixture server) { }

        [Fact]
        public void Pring_消费单_fills_the_receipt_from_the_bill_and_prints_it()
        {
            Doc_员工 员工 = BusinessData.新员工("收银" + BusinessData.Unique());
            Doc_服务项 服务项 = BusinessData.服务项(30m);
            string 会员名称 = "打印" + BusinessData.Unique();
            long 会员ID = BusinessData.发卡(BusinessData.会员类型(), 会员名称);
            // Two units of a 30 service, so the bill total should be 60.
            long 消费单ID = BusinessData.消费(会员ID, 服务项, 2, 1m, 员工.员工ID);

            // The program reads its templates from AppStartPath + "Report\"; the build ships them in Report/.
            Directory.CreateDirectory(_Config.global_Set.AppStartPath + "Report");
            // The destination is built with a backslash because the program joins AppStartPath and
            // the template path that way.
            File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Report", "消费单.grf"), _Config.global_Set.AppStartPath + "Report\\消费单.grf", true);
            // A unique print file is used, so the text read back belongs to this test only.
            grproLib.GridppReport.PrintFile = Path.Combine(Path.GetTempPath(), "打印" + BusinessData.Unique() + ".txt");

            string shown = null, 票号 = null;
            // A WinForms timer fires on the UI thread while the preview runs its own message loop,
            // so it can reach the form while Pring_消费单 has not yet returned.
            var timer = new Timer { Interval = 300 };
            timer.Tick += delegate
            {
                var f = Application.OpenForms.OfType<Common.Frm_PrintBase>().FirstOrDefault();
                // Until the preview form has opened, each tick simply returns.
                if (f == null) return;
                // The timer is stopped before the form is handled, so a later tick cannot act on
                // it a second time.
                timer.Stop();
                // Lets the form finish painting before the screenshot and the text are taken.
                Application.DoEvents();
                UI.Shot(f, "消费单预览");
                shown = f.grid_view.ViewText;
                票号 = Convert.ToString(f.GridppReport.ParameterByName("Rec_消费单.票号").Value);
                UI.Ok(f); // 打印 (prType_预览_打印)
            };
            timer.Start();
            Common.ToPrint.Pring_消费单(消费单ID);
            timer.Dispose();

            Assert.NotNull(shown);
            Assert.Contains("会员：" + 会员名称, shown);
            // The service name and its price of 30 are separated by a tab in the preview text.
            Assert.Contains(服务项.服务名称 + "\t30", shown);
            Assert.Contains("消费总金额：60", shown);
            Assert.False(string.IsNullOrEmpty(票号));
            string printed = File.ReadAllText(grproLib.GridppReport.PrintFile);
            Assert.Contains("票号：" + 票号, printed);
            Assert.Contains(服务项.服务名称, printed);
        }

        [Fact]
        public void 短信发送进度_sends_each_member_its_own_text_with_the_name_filled_in()
        {
            // The gateway address is pointed at a unique temp file, where each sent message
            // becomes one line.
            C_MainExe.SendMessage.str_网关地址 = Path.Combine(Path.GetTempPath(), "短信" + BusinessData.Unique() + ".txt");
            string 内容 = "尊敬的{会员名称}，本周充值送20%。";
            var f = new C_MainExe.FrmD_短信发送进度();
            // The phone numbers and texts are matched by index: the first number gets 张三's text
            // and the second gets 李四's.
            f._list_手机号.AddRange(new[] { "13800000001", "13800000002" });
            f._list_短信内容.AddRange(new[] { 内容.Replace("{会员名称}", "张三"), 内容.Replace("{会员名称}", "李四") });
            f._is_标记了顾客名称 = true;

            // Runs the block and answers every message box with OK; the texts of those boxes are
            // returned, and the test checks them for the completion message.
            var boxes = UI.Answering(DialogResult.OK, () =>
            {
                UI.Open(f, null);
                UI.Get<Button>(f, "btn_开始").PerformClick();
                var sw = Stopwatch.StartNew();
                // Sending finishes asynchronously, so the loop keeps pumping messages until the
                // label reads 短信发送完成 or 20000 ms pass.
                while (UI.Get<Label>(f, "lb_数值进度").Text != "短信发送完成" && sw.ElapsedMilliseconds < 20000)
                {
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(20);
                }
            });

            Assert.Contains(boxes, b => b.Contains("短信发送完成"));
            string[] sent = File.ReadAllLines(C_MainExe.SendMessage.str_网关地址);
            // Exactly two lines means each number received one message.
            Assert.Equal(2, sent.Length);
            Assert.Contains(sent, l => l.Contains("13800000001") && l.EndsWith("尊敬的张三，本周充值送20%。"));
            Assert.Contains(sent, l => l.Contains("13800000002") && l.EndsWith("尊敬的李四，本周充值送20%。"));
            f.Close();
            f.Dispose();
        }
    }
}
