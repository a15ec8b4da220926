/*
 * A modal password check for one member. The caller sets _doc_会员, shows the form, and gets OK only
 * when the typed password matches.
 */
using System;
using System.Windows.Forms;
using C_MainExe.WcfService;

namespace WcfClientFunction
{
    /// <summary>
    /// 输入会员密码验证，正确时返回 DialogResult.OK
    /// </summary>
    public partial class FrmD_会员密码验证 : Form
    {
        /// <summary>
        /// 要验证密码的会员
        /// </summary>
        public Doc_会员 _doc_会员;

        public FrmD_会员密码验证()
        {
            InitializeComponent();
        }

        private void btn_确定_Click(object sender, EventArgs e)
        {
            // The typed text is hashed with MD5_Encrypt and compared as a string to 顾客密码, so
            // _doc_会员 must be set before the click.
            if (Frame.SymmetryCrypt.MD5_Encrypt(txt_密码.Text) != _doc_会员.顾客密码)
            {
                MessageBox.Show("会员密码不正确");
                txt_密码.Focus();
                return;
            }
            // Setting DialogResult closes the modal form.
            this.DialogResult = DialogResult.OK;
        }

        private void btn_取消_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
        }
    }
}
