/*
 * Opens the report template at _reportPath in an embedded designer and, when the form closes with
 * unsaved edits, asks whether to write them back to the same file.
 */
using System;
using System.Windows.Forms;

namespace Common
{
    /// <summary>
    /// 报表设计：打开 _reportPath 的模板，关闭时保存修改
    /// </summary>
    public partial class FrmI_EditReport : Form
    {
        public string _reportPath = "";
        private grproLib.GridppReport _GridppReport = new grproLib.GridppReport();

        public FrmI_EditReport()
        {
            InitializeComponent();
            Utility.GridppReport_正版注册();
        }

        private void FrmI_EditReport_Load(object sender, EventArgs e)
        {
            // _reportPath must be set before the form is shown, because Load reads it.
            _GridppReport.LoadFromFile(_reportPath);
            grid_design.Report = _GridppReport;
        }

        private void FrmI_EditReport_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!grid_design.Dirty) return;
            DialogResult dr = MessageBox.Show("报表已修改，是否保存？", "提示", MessageBoxButtons.YesNoCancel);
            if (dr == DialogResult.Cancel)
            {
                // Cancel aborts the close; No falls through and closes without saving.
                e.Cancel = true;
                return;
            }
            if (dr == DialogResult.Yes)
            {
                grid_design.Post();
                _GridppReport.SaveToFile(_reportPath);
            }
        }
    }
}
