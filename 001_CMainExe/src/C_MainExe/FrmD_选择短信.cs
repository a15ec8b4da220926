/*
 * Shows the saved messages stored under "短信设置"/"短信列表" and returns the text of the chosen one. On
 * load, the grid is filled with the stored names. Selecting a row fetches that name's content into
 * the disabled text box. OK or a double-click copies the text to str_短信内容 and closes with OK.
 * Delete removes the entry and rebuilds the list.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace C_MainExe
{
    public partial class FrmD_选择短信 : Frame.FrmBaseDialog
    {
        /// <summary>
        /// Set only when the dialog closes with OK, so callers should read it after ShowDialog
        /// returns OK.
        /// </summary>
        public string str_短信内容;

        public FrmD_选择短信()
        {
            InitializeComponent();
        }

        private void FrmD_保存短信内容_Load(object sender, EventArgs e)
        {
            dgv_Main.AutoGenerateColumns = false;
            btn_Ok.Click += new EventHandler(btn_Ok_Click);
            refreshData();
        }

        private void refreshData()
        {
            // Clearing first means an empty list leaves no stale text, because SelectionChanged
            // will not refill it.
            txt_短信内容.Text = "";
            dgv_Main.DataSource = null;
            DataTable dt = new DataTable();
            dt.Columns.Add("名称", typeof(string));
            // Only the keys are bound as row names; each value is read separately when its row is
            // selected.
            Dictionary<string, string> dic = Frame.CommonX.LoadRegDictionary("短信设置", "短信列表");
            if (dic.Count != 0)
            {
                DataRow row;
                foreach (string key in dic.Keys)
                {
                    row = dt.NewRow();
                    row["名称"] = key;
                    dt.Rows.Add(row);
                }
            }
            dgv_Main.DataSource = dt;
        }

        /// <summary>
        /// 调取
        /// </summary>
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            if (dgv_Main.CurrentRow == null)
            {
                MessageBox.Show("请选择短信");
                // Resetting DialogResult to None keeps the dialog open after the warning.
                DialogResult = DialogResult.None;
                return;
            }
            // This also rejects an entry with no stored content, because LoadReg returns the ""
            // default for it.
            if (txt_短信内容.Text == "")
            {
                MessageBox.Show("短信内容不能为空");
                DialogResult = DialogResult.None;
                return;
            }
            str_短信内容 = txt_短信内容.Text;
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// 删除
        /// </summary>
        private void btn_删除_Click(object sender, EventArgs e)
        {
            if (dgv_Main.CurrentRow == null)
            {
                return;
            }
            if (MessageBox.Show("确定删除?", "删除", MessageBoxButtons.OKCancel) != DialogResult.OK)
            {
                return;
            }
            // On success the grid is rebuilt, which clears the text and reselects a row.
            if (Frame.CommonX.DeleteReg("短信设置", "短信列表", dgv_Main.CurrentRow.Cells["名称"].Value.ToString()))
            {
                refreshData();
                MessageBox.Show("删除成功");
                return;
            }
            MessageBox.Show("删除失败");
        }

        private void dgv_Main_SelectionChanged(object sender, EventArgs e)
        {
            if (dgv_Main.CurrentRow == null)
            {
                return;
            }
            string content = Frame.CommonX.LoadReg("短信设置", "短信列表", dgv_Main.CurrentRow.Cells["名称"].Value.ToString(), "");
            txt_短信内容.Text = content;
        }

        private void dgv_Main_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click goes through the same checks as the OK button.
            btn_Ok.PerformClick();
        }
    }
}
