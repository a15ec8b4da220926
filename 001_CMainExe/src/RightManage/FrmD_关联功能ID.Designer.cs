namespace RightManage
{
    partial class FrmD_关联功能ID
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
            this.clst_功能 = new System.Windows.Forms.CheckedListBox();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // lb_Caption
            // 
            this.lb_Caption.Text = "选择关联功能";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.clst_功能);
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.clst_功能, 0);
            // 
            // clst_功能
            // 
            this.clst_功能.CheckOnClick = true;
            this.clst_功能.Dock = System.Windows.Forms.DockStyle.Fill;
            this.clst_功能.FormattingEnabled = true;
            this.clst_功能.Name = "clst_功能";
            this.clst_功能.TabIndex = 0;
            // 
            // btn_Ok
            // 
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // FrmD_关联功能ID
            // 
            this.ClientSize = new System.Drawing.Size(320, 420);
            this.Name = "FrmD_关联功能ID";
            this.Text = "关联功能";
            this.Load += new System.EventHandler(this.FrmD_关联功能ID_Load);
            this.panel_Main.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.CheckedListBox clst_功能;
    }
}
