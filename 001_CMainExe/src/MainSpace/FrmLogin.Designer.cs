namespace MainSpace
{
    partial class FrmLogin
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
            this.lb_标题 = new System.Windows.Forms.Label();
            this.lb_门店 = new System.Windows.Forms.Label();
            this.lb_操作员 = new System.Windows.Forms.Label();
            this.cb_操作员 = new System.Windows.Forms.ComboBox();
            this.lb_密码 = new System.Windows.Forms.Label();
            this.txt_密码 = new System.Windows.Forms.TextBox();
            this.btn_登录 = new System.Windows.Forms.Button();
            this.btn_取消 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lb_标题
            // 
            this.lb_标题.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(93)))), ((int)(((byte)(143)))));
            this.lb_标题.Dock = System.Windows.Forms.DockStyle.Top;
            this.lb_标题.Font = new System.Drawing.Font("宋体", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_标题.ForeColor = System.Drawing.Color.White;
            this.lb_标题.Name = "lb_标题";
            this.lb_标题.Size = new System.Drawing.Size(340, 56);
            this.lb_标题.Text = "会员管理系统 登录";
            this.lb_标题.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lb_门店
            // 
            this.lb_门店.Location = new System.Drawing.Point(40, 68);
            this.lb_门店.Name = "lb_门店";
            this.lb_门店.Size = new System.Drawing.Size(260, 18);
            // 
            // lb_操作员
            // 
            this.lb_操作员.AutoSize = true;
            this.lb_操作员.Location = new System.Drawing.Point(40, 100);
            this.lb_操作员.Name = "lb_操作员";
            this.lb_操作员.Text = "操作员：";
            // 
            // cb_操作员
            // 
            this.cb_操作员.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_操作员.Location = new System.Drawing.Point(110, 96);
            this.cb_操作员.Name = "cb_操作员";
            this.cb_操作员.Size = new System.Drawing.Size(180, 20);
            this.cb_操作员.TabIndex = 0;
            // 
            // lb_密码
            // 
            this.lb_密码.AutoSize = true;
            this.lb_密码.Location = new System.Drawing.Point(40, 136);
            this.lb_密码.Name = "lb_密码";
            this.lb_密码.Text = "密  码：";
            // 
            // txt_密码
            // 
            this.txt_密码.Location = new System.Drawing.Point(110, 132);
            this.txt_密码.Name = "txt_密码";
            this.txt_密码.PasswordChar = '*';
            this.txt_密码.Size = new System.Drawing.Size(180, 21);
            this.txt_密码.TabIndex = 1;
            // 
            // btn_登录
            // 
            this.btn_登录.Location = new System.Drawing.Point(110, 176);
            this.btn_登录.Name = "btn_登录";
            this.btn_登录.Size = new System.Drawing.Size(80, 28);
            this.btn_登录.TabIndex = 2;
            this.btn_登录.Text = "登录";
            this.btn_登录.Click += new System.EventHandler(this.btn_登录_Click);
            // 
            // btn_取消
            // 
            this.btn_取消.Location = new System.Drawing.Point(210, 176);
            this.btn_取消.Name = "btn_取消";
            this.btn_取消.Size = new System.Drawing.Size(80, 28);
            this.btn_取消.TabIndex = 3;
            this.btn_取消.Text = "取消";
            this.btn_取消.Click += new System.EventHandler(this.btn_取消_Click);
            // 
            // FrmLogin
            // 
            this.AcceptButton = this.btn_登录;
            this.CancelButton = this.btn_取消;
            this.ClientSize = new System.Drawing.Size(340, 224);
            this.Controls.Add(this.lb_门店);
            this.Controls.Add(this.lb_操作员);
            this.Controls.Add(this.cb_操作员);
            this.Controls.Add(this.lb_密码);
            this.Controls.Add(this.txt_密码);
            this.Controls.Add(this.btn_登录);
            this.Controls.Add(this.btn_取消);
            this.Controls.Add(this.lb_标题);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmLogin";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "操作员登录";
            this.Load += new System.EventHandler(this.FrmLogin_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lb_标题;
        private System.Windows.Forms.Label lb_门店;
        private System.Windows.Forms.Label lb_操作员;
        private System.Windows.Forms.ComboBox cb_操作员;
        private System.Windows.Forms.Label lb_密码;
        private System.Windows.Forms.TextBox txt_密码;
        private System.Windows.Forms.Button btn_登录;
        private System.Windows.Forms.Button btn_取消;
    }
}
