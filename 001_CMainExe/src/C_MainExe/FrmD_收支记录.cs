/*
 * Records one income or expense entry for the 收支项 item the caller supplies in _doc_收支项. Load sets
 * the date to today and fills the caption, image and item name from that item; Enter then moves
 * focus from date to amount to note and finally triggers OK. btn_Ok_Click checks the note, amount
 * and date, asks for confirmation, builds a Rec_收支记录 and sends it through the BizDoc WCF client.
 * The dialog closes with OK only when that call succeeds; for expense items the amount is made
 * negative while it is typed.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Frame;
using _Config;
using PublicFunction;
using Common;
using C_MainExe.WcfService;

namespace C_MainExe
{
    public partial class FrmD_收支记录 : Frame.FrmBaseDialog
    {

        /// <summary>
        /// Must be set before the dialog is shown, since Load, InitImages, btn_Ok_Click and
        /// txt_金额_TextChanged all read it.
        /// </summary>
        public Doc_收支项 _doc_收支项 = null;

        public FrmD_收支记录()
        {
            InitializeComponent();
        }

        private void FrmD_Finance_收入支出_Load(object sender, EventArgs e)
        {
            InitImages();

            txt_备注.option = "摘要-财务";
            txt_备注.Text = "";
            // Only the date part is kept, so the time is midnight.
            dtp_日期.Value = DateTime.Now.Date;

            // For an expense item the caption reads "新增记录 - 支出".
            lb_Caption.Text = "新增记录 - " + _doc_收支项.收入或支出;

            if (_doc_收支项 != null)
            {
                txt_经营分类.Text = _doc_收支项.名称;
            }
        }



        private void FrmD_Finance_收入支出_Shown(object sender, EventArgs e)
        {
        }

        // 载入图标
        private void InitImages()
        {
            // Items whose 收入或支出 matches neither value keep the image set in the designer.
            if (_doc_收支项.收入或支出 == "收入")
            {
                img_Big.Image = (System.Drawing.Image)CommonBiz.GetImageResource("收入");
            }
            if (_doc_收支项.收入或支出 == "支出")
            {
                img_Big.Image = (System.Drawing.Image)CommonBiz.GetImageResource("支出");
            }
        }

        // 保存
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // Each failed check shows a message and returns; the dialog stays open because btn_Ok
            // has DialogResult None.
            if (txt_备注.Text.Length > 200)
            {
                MessageBox.Show("备注最多输入200个文字");
                txt_备注.Select();
                return;
            }

            if (txt_金额.Text == "")
            {
                MessageBox.Show("请填写金额", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txt_金额.Focus();
                return;
            }

            // When DateFun.continue_DateError returns false, the save stops with no message shown
            // here.
            if (DateFun.continue_DateError(dtp_日期.Value) == false)
            {
                return;
            }

            if (MessageBox.Show("确定保存吗？\n\n(保存后不能修改，但可作废)",
                "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Information) == DialogResult.Cancel)
            {
                return;
            }

            Rec_收支记录 rec = new Rec_收支记录();

            rec.备注 = txt_备注.Text;
            // For an expense, TextChanged has already made the text negative, so typing 50 stores
            // -50.
            rec.金额 = Frame.DataType.decimal_from_obj(txt_金额.Text);
            rec.门店ID = WcfConnect.ShopID;
            rec.日期 = dtp_日期.Value;
            rec.收支项ID = _doc_收支项.收支项ID;


            // The using block disposes the client on both success and the early return in catch.
            using (BizDocClient client = WcfConnect.GetBizDoc())
            {
                try
                {
                    client.Add_收支记录(rec);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
            // Reached only when Add_收支记录 did not throw; setting DialogResult closes the modal
            // dialog.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }

        private void FrmD_FinanceRecord_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is on, so Escape cancels whichever control has focus.
            if (e.KeyCode == Keys.Escape)
            {
                this.DialogResult = DialogResult.Cancel;
            }
        }

        #region 通过 回车 调转焦点 ====================================================================

        private void dateInput_日期_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                txt_金额.Focus();
            }
        }

        private void txt_金额_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                txt_备注.Focus();
            }
        }

        private void txt_备注_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btn_Ok.PerformClick();
            }
        }

        #endregion 通过 回车 调转焦点 ====================================================================

        /// <summary>
        /// Enter in the note box goes through the same checks and confirmation as clicking OK.
        /// </summary>
        private void txt_备注_KeyDown_1(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                btn_Ok.PerformClick();
            }
        }

        private void txt_金额_TextChanged(object sender, EventArgs e)
        {
            if (_doc_收支项.收入或支出 == "支出")
            {
                decimal d = Frame.DataType.decimal_from_obj(txt_金额.Text);
                if (d > 0)
                {
                    // Typing "5" becomes "-5"; the assignment raises TextChanged again, but -5 is
                    // not above zero, so it stops.
                    txt_金额.Text = (d * -1).ToString();
                }

                // Replacing Text moves the caret, so a value past the text length puts it back at
                // the end.
                this.txt_金额.SelectionStart = 99;
            }
        }



    }

}
