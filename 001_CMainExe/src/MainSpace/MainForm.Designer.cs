namespace MainSpace
{
    partial class MainForm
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
            this.menu_Main = new System.Windows.Forms.MenuStrip();
            this.mi_系统 = new System.Windows.Forms.ToolStripMenuItem();
            this.mi_按钮整理 = new System.Windows.Forms.ToolStripMenuItem();
            this.mi_注册 = new System.Windows.Forms.ToolStripMenuItem();
            this.mi_关于 = new System.Windows.Forms.ToolStripMenuItem();
            this.mi_退出 = new System.Windows.Forms.ToolStripMenuItem();
            this.panel_刷卡 = new System.Windows.Forms.Panel();
            this.panel_功能 = new System.Windows.Forms.Panel();
            this.menu_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // menu_Main
            // 
            this.menu_Main.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mi_系统});
            this.menu_Main.Location = new System.Drawing.Point(0, 0);
            this.menu_Main.Name = "menu_Main";
            this.menu_Main.Size = new System.Drawing.Size(1020, 24);
            this.menu_Main.TabIndex = 0;
            // 
            // mi_系统
            // 
            this.mi_系统.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mi_按钮整理,
            this.mi_注册,
            this.mi_关于,
            this.mi_退出});
            this.mi_系统.Name = "mi_系统";
            this.mi_系统.Text = "系统(&S)";
            // 
            // mi_按钮整理
            // 
            this.mi_按钮整理.Name = "mi_按钮整理";
            this.mi_按钮整理.Text = "整理功能按钮";
            this.mi_按钮整理.Click += new System.EventHandler(this.mi_按钮整理_Click);
            // 
            // mi_注册
            // 
            this.mi_注册.Name = "mi_注册";
            this.mi_注册.Text = "软件注册";
            this.mi_注册.Click += new System.EventHandler(this.mi_注册_Click);
            // 
            // mi_关于
            // 
            this.mi_关于.Name = "mi_关于";
            this.mi_关于.Text = "关于";
            this.mi_关于.Click += new System.EventHandler(this.mi_关于_Click);
            // 
            // mi_退出
            // 
            this.mi_退出.Name = "mi_退出";
            this.mi_退出.Text = "退出";
            this.mi_退出.Click += new System.EventHandler(this.mi_退出_Click);
            // 
            // panel_刷卡
            // 
            this.panel_刷卡.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_刷卡.Location = new System.Drawing.Point(0, 24);
            this.panel_刷卡.Name = "panel_刷卡";
            this.panel_刷卡.Size = new System.Drawing.Size(1020, 60);
            this.panel_刷卡.TabIndex = 1;
            // 
            // panel_功能
            // 
            this.panel_功能.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_功能.Location = new System.Drawing.Point(0, 84);
            this.panel_功能.Name = "panel_功能";
            this.panel_功能.Size = new System.Drawing.Size(1020, 620);
            this.panel_功能.TabIndex = 2;
            // 
            // MainForm
            // 
            this.ClientSize = new System.Drawing.Size(1020, 704);
            this.Controls.Add(this.panel_功能);
            this.Controls.Add(this.panel_刷卡);
            this.Controls.Add(this.menu_Main);
            this.KeyPreview = true;
            this.MainMenuStrip = this.menu_Main;
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "会员管理系统";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.MainForm_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MainForm_KeyDown);
            this.menu_Main.ResumeLayout(false);
            this.menu_Main.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.MenuStrip menu_Main;
        private System.Windows.Forms.ToolStripMenuItem mi_系统;
        private System.Windows.Forms.ToolStripMenuItem mi_按钮整理;
        private System.Windows.Forms.ToolStripMenuItem mi_注册;
        private System.Windows.Forms.ToolStripMenuItem mi_关于;
        private System.Windows.Forms.ToolStripMenuItem mi_退出;
        private System.Windows.Forms.Panel panel_刷卡;
        private System.Windows.Forms.Panel panel_功能;
    }
}
