/*
 * Sends SMS to many members. The phone picker returns "phone,name" entries, which are kept in
 * _list_会员顾客 and shown as a comma-joined phone list. Message text can be typed, loaded through
 * FrmD_选择短信, or saved as a named template with Frame.CommonX.SaveReg. Send passes the phones and
 * text to FrmD_短信发送进度, either as one personalised text per phone or as one shared text.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace C_MainExe
{
    /// <summary>
    /// 短信群发：选择会员手机号码、编写或调用短信、保存短信模板、发送
    /// </summary>
    public partial class Frm_短信群发 : Frame.FrmBaseFrame
    {
        /// <summary>
        /// 选中的会员顾客："手机号,顾客名称"
        /// </summary>
        private List<string> _list_会员顾客 = new List<string>();

        public Frm_短信群发()
        {
            InitializeComponent();
        }

        private void btn_选择手机号码_Click(object sender, EventArgs e)
        {
            var frm = new FrmD_选择手机号码();
            // The picker starts from the current phone text, and on OK its entries replace the
            // previous selection entirely.
            frm._str_手机号s = txt_手机号码.Text;
            if (frm.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            _list_会员顾客 = new List<string>(frm._array_会员顾客);
            List<string> list_手机号 = new List<string>();
            foreach (string str in _list_会员顾客)
            {
                // Only the part before the first comma is kept, so "12345,A" yields "12345".
                list_手机号.Add(str.Split(',')[0]);
            }
            txt_手机号码.Text = string.Join(",", list_手机号.ToArray());
            lb_数量.Text = "共 " + list_手机号.Count + " 个手机号";
        }

        private void btn_调用短信_Click(object sender, EventArgs e)
        {
            var frm = new FrmD_选择短信();
            if (frm.ShowDialog() == DialogResult.OK)
            {
                txt_短信内容.Text = frm.str_短信内容;
            }
        }

        private void btn_保存短信_Click(object sender, EventArgs e)
        {
            if (txt_短信内容.Text.Trim() == "")
            {
                MessageBox.Show("短信内容不能为空");
                return;
            }
            var frm = new Frame.Frm_InputDialog();
            frm.CaptionText = "保存短信";
            frm.PromptText = "请输入短信名称：";
            if (frm.ShowDialog() != DialogResult.OK || frm.returnText.Trim() == "")
            {
                return;
            }
            // The template is stored under its trimmed name, and the confirmation appears only
            // when SaveReg returns true.
            if (Frame.CommonX.SaveReg("短信设置", "短信列表", frm.returnText.Trim(), txt_短信内容.Text))
            {
                MessageBox.Show("短信已保存");
            }
        }

        private void btn_发送_Click(object sender, EventArgs e)
        {
            if (_list_会员顾客.Count == 0)
            {
                MessageBox.Show("请选择手机号码");
                return;
            }
            if (txt_短信内容.Text.Trim() == "")
            {
                MessageBox.Show("短信内容不能为空");
                return;
            }
            var frm = new FrmD_短信发送进度();
            frm._is_标记了顾客名称 = chk_顾客名称.Checked;
            foreach (string str in _list_会员顾客)
            {
                string[] arr = str.Split(',');
                frm._list_手机号.Add(arr[0]);
                // 标记了顾客名称时每个号码一条短信，[顾客名称] 换成该顾客的名称
                if (chk_顾客名称.Checked)
                {
                    // When the box is checked, _list_短信内容 gets one text per phone in the same
                    // order, and an entry without a comma replaces [顾客名称] with an empty string.
                    frm._list_短信内容.Add(txt_短信内容.Text.Replace("[顾客名称]", arr.Length > 1 ? arr[1] : ""));
                }
            }
            // When the box is unchecked, the list holds a single text shared by every phone.
            if (!chk_顾客名称.Checked)
            {
                frm._list_短信内容.Add(txt_短信内容.Text);
            }
            frm.ShowDialog();
        }
    }
}
