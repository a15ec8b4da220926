namespace MainSpace
{
    partial class Frm_UseReg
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
            this.lb_使用号 = new System.Windows.Forms.Label();
            this.txt_使用号 = new System.Windows.Forms.TextBox();
            this.lb_注册号 = new System.Windows.Forms.Label();
            this.txt_注册号 = new System.Windows.Forms.TextBox();
            this.lb_提示 = new System.Windows.Forms.Label();
            this.btn_注册 = new System.Windows.Forms.Button();
            this.btn_取消 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lb_使用号
            // 
            this.lb_使用号.AutoSize = true;
            this.lb_使用号.Location = new System.Drawing.Point(24, 28);
            this.lb_使用号.Name = "lb_使用号";
            this.lb_使用号.Text = "本机使用号：";
            // 
            // txt_使用号
            // 
            this.txt_使用号.Location = new System.Drawing.Point(110, 24);
            this.txt_使用号.Name = "txt_使用号";
            this.txt_使用号.ReadOnly = true;
            this.txt_使用号.Size = new System.Drawing.Size(260, 21);
            this.txt_使用号.TabIndex = 0;
            // 
            // lb_注册号
            // 
            this.lb_注册号.AutoSize = true;
            this.lb_注册号.Location = new System.Drawing.Point(24, 64);
            this.lb_注册号.Name = "lb_注册号";
            this.lb_注册号.Text = "注册号：";
            // 
            // txt_注册号
            // 
            this.txt_注册号.Location = new System.Drawing.Point(110, 60);
            this.txt_注册号.Name = "txt_注册号";
            this.txt_注册号.Size = new System.Drawing.Size(260, 21);
            this.txt_注册号.TabIndex = 1;
            // 
            // lb_提示
            // 
            this.lb_提示.Location = new System.Drawing.Point(24, 96);
            this.lb_提示.Name = "lb_提示";
            this.lb_提示.Size = new System.Drawing.Size(346, 36);
            this.lb_提示.Text = "请将本机使用号告知我公司(400 555 0100)，取得注册号后输入并点击“注册”。";
            // 
            // btn_注册
            // 
            this.btn_注册.Location = new System.Drawing.Point(190, 142);
            this.btn_注册.Name = "btn_注册";
            this.btn_注册.Size = new System.Drawing.Size(80, 28);
            this.btn_注册.TabIndex = 2;
            this.btn_注册.Text = "注册";
            this.btn_注册.Click += new System.EventHandler(this.btn_注册_Click);
            // 
            // btn_取消
            // 
            this.btn_取消.Location = new System.Drawing.Point(290, 142);
            this.btn_取消.Name = "btn_取消";
            this.btn_取消.Size = new System.Drawing.Size(80, 28);
            this.btn_取消.TabIndex = 3;
            this.btn_取消.Text = "取消";
            this.btn_取消.Click += new System.EventHandler(this.btn_取消_Click);
            // 
            // Frm_UseReg
            // 
            this.AcceptButton = this.btn_注册;
            this.CancelButton = this.btn_取消;
            this.ClientSize = new System.Drawing.Size(400, 190);
            this.Controls.Add(this.lb_使用号);
            this.Controls.Add(this.txt_使用号);
            this.Controls.Add(this.lb_注册号);
            this.Controls.Add(this.txt_注册号);
            this.Controls.Add(this.lb_提示);
            this.Controls.Add(this.btn_注册);
            this.Controls.Add(this.btn_取消);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_UseReg";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "软件注册";
            this.Load += new System.EventHandler(this.Frm_UseReg_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lb_使用号;
        private System.Windows.Forms.TextBox txt_使用号;
        private System.Windows.Forms.Label lb_注册号;
        private System.Windows.Forms.TextBox txt_注册号;
        private System.Windows.Forms.Label lb_提示;
        private System.Windows.Forms.Button btn_注册;
        private System.Windows.Forms.Button btn_取消;
    }
}
