/*
 * Shows one preset button per entry in list_qq, labelled and tagged with that entry, and opens a
 * chat for it on click. Load matches entries to the designer buttons btn_qq1 to btn_qq8 in order,
 * records each match in dic, then starts the background worker, which checks each recorded entry
 * with MyNetWork.IsQQOnline. Callers must fill list_qq before the form loads.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.Diagnostics;

using Frame;

namespace MainSpace
{
    public partial class Frm_QQ客服 : FrmBaseFrame
    {
        /// <summary>
        /// Only the first eight entries can get a button; from the ninth on, no control named
        /// btn_qq9 exists and the entry is skipped.
        /// </summary>
        public List<string> list_qq = new List<string>();
        /// <summary>
        /// Keyed by entry text, so a duplicate in list_qq makes Add throw during Load.
        /// </summary>
        Dictionary<string,DevComponents.DotNetBar.ButtonX> dic = new Dictionary<string,DevComponents.DotNetBar.ButtonX>();
        public Frm_QQ客服()
        {
            InitializeComponent();
        }

        private void Frm_QQ客服_Load(object sender, EventArgs e)
        {
            int l_qqNo = 0;
            foreach (string l_qq in list_qq)
            {
                string qq = l_qq;
                // For the third entry l_qqNo is 2, giving "btn_qq3".
                string control_Name = "btn_qq" + (l_qqNo + 1).ToString();

                Control[] controls = this.panel_Main.Controls.Find(control_Name, false);

                if (controls != null && controls.Length > 0)
                {
                    if (controls[0].GetType() == typeof(DevComponents.DotNetBar.ButtonX))
                    {
                        DevComponents.DotNetBar.ButtonX btn_qq = (DevComponents.DotNetBar.ButtonX)controls[0];

                        btn_qq.Visible = true;
                        btn_qq.Tag = qq;
                        btn_qq.Text = qq;
                        dic.Add(qq, btn_qq);
                    }

                    // The counter advances only when a control is found.
                    l_qqNo++;
                }
            }

            this.backgroundWorker1.RunWorkerAsync();
        }

        private void btn_qq_Click(object sender, EventArgs e)
        {
            string qq = ((DevComponents.DotNetBar.ButtonX)sender).Tag.ToString();
            try
            {
                // Entries containing this number open a fixed web page in a hidden Internet
                // Explorer window instead of the tencent: link.
                if (!qq.Contains("4000000000"))
                {
                    Process.Start("tencent://message/?uin=" + qq + "&Site=POPO&Menu=yes");
                }
                else
                {
                    ProcessStartInfo psi = new ProcessStartInfo("IExplore.exe");
                    psi.WindowStyle = ProcessWindowStyle.Hidden;
                    psi.Arguments = "http://wpa.b.qq.com/cgi/wpa.php?ln=1&key=YOUR_WPA_KEY";
                    Process.Start(psi);
                }
            }
            catch (Exception)
            {
                // Shown when starting either process throws.
                MessageBox.Show("与腾讯QQ连接失败，请检查您的计算机是否已经安装腾讯QQ");
            }
        }

        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            foreach (string qq_key in dic.Keys)
            {
                string qq_p = qq_key;
                DevComponents.DotNetBar.ButtonX btn = dic[qq_p];
                // Runs on the worker thread, once per entry in dic.
                MyNetWork.IsQQOnline(qq_p);
            }
        }
    }
}
