/*
 * Registration dialog. It shows global_Set.use_code read-only and edits reg_code. On 注册 the
 * trimmed code is saved to local settings first and then checked by testRegCodeOk. That check
 * encrypts both codes with a SymmetryCrypt built from a fixed key, passes them to
 * Common.testSomething, and returns its verdict. MainForm also calls testRegCodeOk for its About
 * box.
 */
using System;
using System.Windows.Forms;
using _Config;

namespace MainSpace
{
    /// <summary>
    /// 软件注册：显示本机的使用号，输入并保存注册号
    /// </summary>
    public partial class Frm_UseReg : Form
    {
        public Frm_UseReg()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 保存的注册号是否是本机使用号的注册号（与 Common.testSomething 同一校验）
        /// </summary>
        public bool testRegCodeOk()
        {
            global::Frame.SymmetryCrypt sc = new global::Frame.SymmetryCrypt("test");
            // The check reads the static fields uuu and rrr rather than arguments, so both are set
            // immediately before the call.
            Common.testSomething.uuu = sc.EncryptString(global_Set.use_code);
            Common.testSomething.rrr = sc.EncryptString(global_Set.reg_code);
            return Common.testSomething.dai_ma_right();
        }

        private void Frm_UseReg_Load(object sender, EventArgs e)
        {
            txt_使用号.Text = global_Set.use_code;
            txt_注册号.Text = global_Set.reg_code;
        }

        private void btn_注册_Click(object sender, EventArgs e)
        {
            // The code is saved before it is validated, so a wrong code still ends up in the local
            // settings file. Only the message differs.
            global_Set.reg_code = txt_注册号.Text.Trim();
            if (!global_Set.SaveAll_LocalSetting())
            {
                MessageBox.Show("保存到客户端本地配置文件失败");
                return;
            }
            if (!testRegCodeOk())
            {
                MessageBox.Show("注册号不正确，请核对后重新输入。", "系统提示");
                return;
            }
            MessageBox.Show("注册成功！", "系统提示");
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btn_取消_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
