namespace Common
{
    partial class FrmI_EditReport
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
            this.grid_design = new AxgrproLib.AxGRDesigner();
            ((System.ComponentModel.ISupportInitialize)(this.grid_design)).BeginInit();
            this.SuspendLayout();
            // 
            // grid_design
            // 
            this.grid_design.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grid_design.Location = new System.Drawing.Point(0, 0);
            this.grid_design.Name = "grid_design";
            this.grid_design.Size = new System.Drawing.Size(800, 560);
            this.grid_design.TabIndex = 0;
            // 
            // FrmI_EditReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 560);
            this.Controls.Add(this.grid_design);
            this.Name = "FrmI_EditReport";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "设计报表";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmI_EditReport_FormClosing);
            this.Load += new System.EventHandler(this.FrmI_EditReport_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grid_design)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private AxgrproLib.AxGRDesigner grid_design;
    }
}
