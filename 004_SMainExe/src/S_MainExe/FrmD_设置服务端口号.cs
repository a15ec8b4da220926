/*
 * Edits the service port stored in S_global_Set.wcf_Port, loading it into the text box when the
 * form opens. OK rejects blank text and any text that DataType.int_from_obj turns into a number
 * below 1, then saves all local settings. The result is OK only if the save succeeds.
 */
using System;
using System.Windows.Forms;
using Frame;
using Parameters;


namespace S_MainExe
{
    public partial class FrmD_设置服务端口号 : Form
    {
        public FrmD_设置服务端口号()
        {
            InitializeComponent();
        }
        private void FrmD_InputValue_Load(object sender, EventArgs e)
        {
            txt_服务器ip地址.Text = S_global_Set.wcf_Port;
        }

        private void btn_取消_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btn_确定_Click(object sender, EventArgs e)
        {
            if (txt_服务器ip地址.Text.Trim() == "")
            {
                MessageBox.Show("请填写端口号");
                return;
            }
            if ( DataType.int_from_obj(txt_服务器ip地址.Text) < 1)
            {
                MessageBox.Show("端口号填写不正确");
                return;
            }
            // The setting is assigned before saving, so if the save fails, the in-memory value
            // already holds the new text.
            S_global_Set.wcf_Port = txt_服务器ip地址.Text;
            if ( !S_global_Set.SaveAll_LocalSetting())
            {
                MessageBox.Show("保存服务端本地配置失败");
                return;
            }
            this.DialogResult = DialogResult.OK;
        }
    }
}
