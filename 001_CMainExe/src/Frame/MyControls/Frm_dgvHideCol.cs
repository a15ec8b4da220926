using System;
using System.Windows.Forms;

namespace Frame.MyControls
{
    /// <summary>
    /// 选择要隐藏的列：勾选的列隐藏
    /// </summary>
    public partial class Frm_dgvHideCol : Frame.FrmBaseDialog
    {
        public DataGridView dgv_Main;
        /// <summary>
        /// 不提供选择的列名（逗号分隔）
        /// </summary>
        public string _NoShowColumns = "";

        public Frm_dgvHideCol()
        {
            InitializeComponent();
        }

        private void Frm_dgvHideCol_Load(object sender, EventArgs e)
        {
            clst_columns.Items.Clear();
            if (dgv_Main == null) return;
            string noShow = "," + _NoShowColumns + ",";
            foreach (DataGridViewColumn col in dgv_Main.Columns)
            {
                if (noShow.Contains("," + col.Name + ",")) continue;
                clst_columns.Items.Add(col.Name, !col.Visible);
            }
        }
    }
}
