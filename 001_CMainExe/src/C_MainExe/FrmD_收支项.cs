/*
 * Edits an existing income/expense item or creates a new one. The caller sets _ShouRuZhiChu and,
 * when editing, _doc_收支项 before showing the form. Load copies the item's name and remark into the
 * text boxes and shows the direction in the label. OK checks the name, fills the document, sends
 * it to the BizDoc service as an add or a modify, and closes with OK.
 */
using System;

using System.Windows.Forms;

namespace C_MainExe
{
    public partial class FrmD_收支项 : Frame.FrmBaseDialog
    {
        /// <summary>
        /// Item being edited. When it is null, OK creates a new one. After a successful OK it holds
        /// the saved values, so the caller can read them back.
        /// </summary>
        public WcfService.Doc_收支项 _doc_收支项;

        public FrmD_收支项()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Direction text shown in the label. It is written only onto newly created items; existing
        /// items keep their stored value.
        /// </summary>
        public string _ShouRuZhiChu = "";

        private void FrmD_收支项_Load(object sender, EventArgs e)
        {
            lb_Msg.Text = "";
            if (_doc_收支项 != null)
            {
                txt_名称.Text = _doc_收支项.名称.ToString();
                txt_备注.Text = _doc_收支项.备注;
            }

            lb_收入或支出.Text = _ShouRuZhiChu;
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // Only the name is required, and a whitespace-only name counts as empty. The remark
            // may be blank.
            if (txt_名称.Text.Trim() == "")
            {
                MessageBox.Show("请填写正确的信息", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txt_名称.Focus();
                return;
            }

            // A new item gets its direction and company ID once; an edit keeps the values it
            // already has.
            if (_doc_收支项 == null)
            {
                _doc_收支项 = new WcfService.Doc_收支项();
                _doc_收支项.收入或支出 = _ShouRuZhiChu;
                _doc_收支项.公司ID = _Config.WcfConnect.CompanyID;
            }

            _doc_收支项.名称 = txt_名称.Text;
            _doc_收支项.备注 = txt_备注.Text;

            try
            {
                using (WcfService.BizDocClient bizClient = _Config.WcfConnect.GetBizDoc())
                {
                    // An ID below 1 is treated as not yet stored, so the item is added; otherwise
                    // it is modified.
                    if (_doc_收支项.收支项ID < 1)
                    {
                        bizClient.Add_收支项(_doc_收支项);
                    }
                    else
                    {
                        bizClient.Modi_收支项(_doc_收支项);
                    }
                }
            }
            catch (Exception ex)
            {
                // The form stays open with the document already updated. For a new item the
                // document is now non-null, so a retry reuses the same object.
                MessageBox.Show(ex.Message);
                return;
            }

            // btn_Ok has DialogResult None in the designer, so the dialog closes with OK only
            // here, after a successful save.
            this.DialogResult = DialogResult.OK;
            Close();
        }

        private void txt_顾客备注_KeyDown(object sender, KeyEventArgs e)
        {
            // Pressing Enter in the remark box submits the form like OK.
            if (e.KeyCode == Keys.Enter)
                btn_Ok.PerformClick();
        }

        private void txt_名称_Leave(object sender, EventArgs e)
        {
        }
    }
}
