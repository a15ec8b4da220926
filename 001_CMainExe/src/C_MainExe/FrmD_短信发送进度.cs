/*
 * Sends SMS messages to a caller-supplied list of phone numbers in timer-driven batches of up to
 * 2000, updating a progress bar after each batch. Start and pause only start and stop the timer,
 * so sending resumes from _currentphoneIndex. Failures from either send path are recorded once per
 * number in _failedPhoneReport and prepended to the report box. Closing before every number is
 * processed asks for confirmation.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.Editors;
using DevComponents.DotNetBar.Controls;

namespace C_MainExe
{
    public partial class FrmD_短信发送进度 : Frame.FrmBaseDialog
    {
        public FrmD_短信发送进度()
        {
            InitializeComponent();
        }

        #region 发送
        /// <summary>
        /// Filled by the caller. In per-customer mode the message list is index-aligned with the
        /// phone list; otherwise only its first entry is sent to everyone.
        /// </summary>
        public List<string> _list_手机号 = new List<string>();
        public List<string> _list_短信内容 = new List<string>();
        public bool _is_标记了顾客名称 = false;

        SendMessage _sendMessage = new SendMessage();

        //发送失败的
        Dictionary<string, string> _failedPhoneReport = new Dictionary<string, string>();
        private void FrmD_短信发送进度_Load(object sender, EventArgs e)
        {
            // The maximum equals the count, so setting Value to _currentphoneIndex stays in range.
            this.pb_进度条.Maximum = _list_手机号.Count;

            lb_数值进度.Text = "正在发送第【0】个/共【" + _list_手机号.Count + "】个手机号";
        }

        /// <summary>
        /// Position of the next unsent number. It advances by each batch's real size and is also
        /// read when the form closes.
        /// </summary>
        private int _currentphoneIndex = 0;

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Completion is detected on the tick after the last batch. With 4500 numbers, the
            // ticks send 2000, 2000 and 500, and the fourth tick stops the timer.
            if (_currentphoneIndex >= _list_手机号.Count)
            {
                timer1.Stop();
                lb_数值进度.Text = "短信发送完成";
                btn_Ok.Enabled = true;
                btn_开始.Enabled = false;
                btn_暂停.Enabled = false;
                MessageBox.Show("短信发送完成");
                return;
            }

            //每次发送2000条
            List<string> list_发送手机号 = new List<string>();
            // In per-customer mode each number is sent individually as it is collected. Otherwise
            // the whole batch goes out in one call below.
            for (int i = 0; i < 2000; i++)
            {
                if (_currentphoneIndex + i < _list_手机号.Count)
                {
                    list_发送手机号.Add(_list_手机号[_currentphoneIndex + i]);
                    if (_is_标记了顾客名称)
                    {
                        send_短信(_list_手机号[_currentphoneIndex + i].ToString(), _list_短信内容[_currentphoneIndex + i].ToString());
                    }
                }
            }

            if (!_is_标记了顾客名称)
            {
                send_短信(list_发送手机号, _list_短信内容[0]);
            }

            // Advances by the number actually collected, e.g. 500 on the final batch of 4500.
            _currentphoneIndex += list_发送手机号.Count;

            //显示进度
            this.pb_进度条.Value = _currentphoneIndex;
            lb_数值进度.Text = "正在发送第【" + pb_进度条.Value.ToString() + "】个/共【" + _list_手机号.Count + "】个手机号";
        }

        private void btn_开始_Click(object sender, EventArgs e)
        {
            // Close and start stay disabled while the timer runs; pause enables them again.
            btn_Ok.Enabled = false;
            btn_开始.Enabled = false;
            timer1.Start();
        }

        private void btn_暂停_Click(object sender, EventArgs e)
        {
            btn_Ok.Enabled = true;
            btn_开始.Enabled = true;
            timer1.Stop();
        }
        #endregion

        #region 函数

        private void send_短信(List<string> list_发送手机号, string str_短信内容)
        {
            // Returned failures are keyed by phone number. Numbers already reported are skipped,
            // so each number appears only once in the report.
            Dictionary<string, string> dic_结果 = _sendMessage.Send_批量短信(list_发送手机号, str_短信内容);
            if (dic_结果.Count != 0)
            {
                foreach (string str_手机号 in dic_结果.Keys)
                {
                    if (_failedPhoneReport.ContainsKey(str_手机号))
                    {
                        continue;
                    }
                    _failedPhoneReport.Add(str_手机号, dic_结果[str_手机号]);

                    this.showErrorMessage(str_手机号, dic_结果[str_手机号]);
                }
            }
        }
        private void send_短信(string str_手机号, string str_短信内容)
        {
            string str_原因 = _sendMessage.Send_短信(str_手机号, str_短信内容);
            // Both an empty result and the success text count as success.
            if (str_原因 != "" && str_原因 != "短信发送成功!")
            {
                try
                {
                    // Add throws for a number that is already recorded, and the empty catch
                    // suppresses that, so a repeated failure is not shown again.
                    _failedPhoneReport.Add(str_手机号, str_原因);

                    this.showErrorMessage(str_手机号, str_原因);
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// 显示发送失败的信息
        /// </summary>
        /// <param name="str_手机号"></param>
        /// <param name="str_原因"></param>
        private void showErrorMessage(string str_手机号, string str_原因)
        {

            string str_发送失败报告 = str_手机号;
            if (str_原因 != "")
            {
                str_发送失败报告 = str_发送失败报告 + "失败原因:" + str_原因;
            }

            // Prepends the entry, so the newest failure appears at the top.
            this.txt_失败手机号.Text = str_发送失败报告 + "\r\n" + this.txt_失败手机号.Text;
           
        }
        #endregion

        private void FrmD_短信发送进度_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (_currentphoneIndex < _list_手机号.Count)
            {
                // Cancelling the prompt sets e.Cancel and keeps the form open.
                if (MessageBox.Show("短信发送还没有完成，确定退出吗?", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Information) != DialogResult.OK)
                {
                    e.Cancel = true;
                }
            }
            // DialogResult is set to OK whether or not the close was cancelled.
            this.DialogResult = DialogResult.OK;
        }

    }
}
