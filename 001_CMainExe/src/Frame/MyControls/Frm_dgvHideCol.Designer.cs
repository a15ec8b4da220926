namespace Frame.MyControls
{
    partial class Frm_dgvHideCol
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.clst_columns = new System.Windows.Forms.CheckedListBox();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // lb_Caption
            // 
            this.lb_Caption.Text = "选择要隐藏的列";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.clst_columns);
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.clst_columns, 0);
            // 
            // clst_columns
            // 
            this.clst_columns.CheckOnClick = true;
            this.clst_columns.Dock = System.Windows.Forms.DockStyle.Fill;
            this.clst_columns.FormattingEnabled = true;
            this.clst_columns.Name = "clst_columns";
            this.clst_columns.TabIndex = 0;
            // 
            // Frm_dgvHideCol
            // 
            this.ClientSize = new System.Drawing.Size(300, 400);
            this.Name = "Frm_dgvHideCol";
            this.Text = "隐藏列";
            this.Load += new System.EventHandler(this.Frm_dgvHideCol_Load);
            this.panel_Main.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        public System.Windows.Forms.CheckedListBox clst_columns;
    }
}
