/*
 * Dialog for editing print settings: the caller sets the public text and font-size fields before
 * showing it, the Load handler copies them into the boxes, and OK writes the edited values back
 * and closes with DialogResult.OK. The Cancel handler closes without writing back, so the fields
 * keep the caller's values. Load reads the fields only once, so set them before showing the form.
 */
using System;
using System.Windows.Forms;

namespace Frame
{
    public partial class FrmD_打印设置 : FrmBaseDialog
    {
        public string TheTitleText = "";
        public string TheHeaderText = "";
        public string TheEndText = "";

        /// <summary>
        /// Defaults shown when the caller leaves the sizes unset.
        /// </summary>
        public int int_表格字号 = 9;
        public int int_标题字号 = 14;

        public FrmD_打印设置()
        {
            InitializeComponent();
        }

        private void Frm_InputDialog_Load(object sender, EventArgs e)
        {
            this.txt_窗口标题.Text = TheTitleText;
            this.txt_表格前文字.Text = TheHeaderText;
            this.txt_表格后文字.Text = TheEndText;

            this.txt_表格字号.Text = int_表格字号.ToString();
            this.txt_标题字号.Text = int_标题字号.ToString();

            this.txt_窗口标题.SelectAll();
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            TheTitleText = this.txt_窗口标题.Text;
            TheHeaderText = this.txt_表格前文字.Text;
            TheEndText = this.txt_表格后文字.Text;

            int_表格字号 = DataType.strToInt(txt_表格字号.Text);
            int_标题字号 = DataType.strToInt(txt_标题字号.Text);

            DialogResult = DialogResult.OK;
            this.Close();
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// AcceptButton is null, so Enter in this last text box is what submits the form like OK.
        /// </summary>
        private void txt_表格后文字_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                this.btn_Ok.PerformClick();
            }
        }
    }
}
