/*
 * Asks for a name for a new 帐套; the OK click copies the trimmed text into _str_帐套名称, which stays
 * empty until then.
 */
using System;
using System.Windows.Forms;
using Frame;

namespace S_MainExe
{
    /// <summary>
    /// 输入新帐套的名称，确定后在 _str_帐套名称 返回（由调用者检查名称是否可用）
    /// </summary>
    public partial class FrmD_InputValue : FrmBaseDialog
    {
        public string _str_帐套名称 = "";

        public FrmD_InputValue()
        {
            InitializeComponent();
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            _str_帐套名称 = txt_帐套名称.Text.Trim();
        }
    }
}
