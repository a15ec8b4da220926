namespace Frame.Database
{
    partial class FrmD_数据库连接设置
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
            this.lb_服务器IP = new System.Windows.Forms.Label();
            this.txt_服务器IP = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lb_端口 = new System.Windows.Forms.Label();
            this.txt_端口 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lb_用户名 = new System.Windows.Forms.Label();
            this.txt_用户名 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lb_密码 = new System.Windows.Forms.Label();
            this.txt_密码 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lb_提示信息 = new System.Windows.Forms.Label();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Ok
            // 
            this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Ok.Text = "测试并保存";
            this.btn_Ok.Location = new System.Drawing.Point(32, 9);
            this.btn_Ok.Size = new System.Drawing.Size(105, 26);
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Location = new System.Drawing.Point(0, 176);
            this.panel_Bottom.Size = new System.Drawing.Size(402, 44);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(161, 0);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(402, 40);
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(349, 0);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(349, 40);
            this.lb_Caption.Text = "数据库连接设置";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.lb_提示信息);
            this.panel_Main.Controls.Add(this.txt_密码);
            this.panel_Main.Controls.Add(this.lb_密码);
            this.panel_Main.Controls.Add(this.txt_用户名);
            this.panel_Main.Controls.Add(this.lb_用户名);
            this.panel_Main.Controls.Add(this.txt_端口);
            this.panel_Main.Controls.Add(this.lb_端口);
            this.panel_Main.Controls.Add(this.txt_服务器IP);
            this.panel_Main.Controls.Add(this.lb_服务器IP);
            this.panel_Main.Size = new System.Drawing.Size(402, 220);
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_服务器IP, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_服务器IP, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_端口, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_端口, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_用户名, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_用户名, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_密码, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_密码, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_提示信息, 0);
            // 
            // lb_服务器IP
            // 
            this.lb_服务器IP.BackColor = System.Drawing.Color.Transparent;
            this.lb_服务器IP.Location = new System.Drawing.Point(12, 18);
            this.lb_服务器IP.Name = "lb_服务器IP";
            this.lb_服务器IP.Size = new System.Drawing.Size(110, 23);
            this.lb_服务器IP.TabIndex = 10;
            this.lb_服务器IP.Text = "数据库服务器";
            this.lb_服务器IP.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_服务器IP
            // 
            this.txt_服务器IP.Border.Class = "TextBoxBorder";
            this.txt_服务器IP.Location = new System.Drawing.Point(128, 18);
            this.txt_服务器IP.Name = "txt_服务器IP";
            this.txt_服务器IP.Size = new System.Drawing.Size(240, 23);
            this.txt_服务器IP.TabIndex = 0;
            // 
            // lb_端口
            // 
            this.lb_端口.BackColor = System.Drawing.Color.Transparent;
            this.lb_端口.Location = new System.Drawing.Point(12, 52);
            this.lb_端口.Name = "lb_端口";
            this.lb_端口.Size = new System.Drawing.Size(110, 23);
            this.lb_端口.TabIndex = 11;
            this.lb_端口.Text = "端口(可不填)";
            this.lb_端口.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_端口
            // 
            this.txt_端口.Border.Class = "TextBoxBorder";
            this.txt_端口.Location = new System.Drawing.Point(128, 52);
            this.txt_端口.Name = "txt_端口";
            this.txt_端口.Size = new System.Drawing.Size(80, 23);
            this.txt_端口.TabIndex = 1;
            // 
            // lb_用户名
            // 
            this.lb_用户名.BackColor = System.Drawing.Color.Transparent;
            this.lb_用户名.Location = new System.Drawing.Point(12, 86);
            this.lb_用户名.Name = "lb_用户名";
            this.lb_用户名.Size = new System.Drawing.Size(110, 23);
            this.lb_用户名.TabIndex = 12;
            this.lb_用户名.Text = "用户名";
            this.lb_用户名.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_用户名
            // 
            this.txt_用户名.Border.Class = "TextBoxBorder";
            this.txt_用户名.Location = new System.Drawing.Point(128, 86);
            this.txt_用户名.Name = "txt_用户名";
            this.txt_用户名.Size = new System.Drawing.Size(160, 23);
            this.txt_用户名.TabIndex = 2;
            // 
            // lb_密码
            // 
            this.lb_密码.BackColor = System.Drawing.Color.Transparent;
            this.lb_密码.Location = new System.Drawing.Point(12, 120);
            this.lb_密码.Name = "lb_密码";
            this.lb_密码.Size = new System.Drawing.Size(110, 23);
            this.lb_密码.TabIndex = 13;
            this.lb_密码.Text = "密码";
            this.lb_密码.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_密码
            // 
            this.txt_密码.Border.Class = "TextBoxBorder";
            this.txt_密码.Location = new System.Drawing.Point(128, 120);
            this.txt_密码.Name = "txt_密码";
            this.txt_密码.PasswordChar = '*';
            this.txt_密码.Size = new System.Drawing.Size(160, 23);
            this.txt_密码.TabIndex = 3;
            // 
            // lb_提示信息
            // 
            this.lb_提示信息.BackColor = System.Drawing.Color.Transparent;
            this.lb_提示信息.ForeColor = System.Drawing.Color.Blue;
            this.lb_提示信息.Location = new System.Drawing.Point(128, 150);
            this.lb_提示信息.Name = "lb_提示信息";
            this.lb_提示信息.Size = new System.Drawing.Size(240, 20);
            this.lb_提示信息.TabIndex = 14;
            // 
            // FrmD_数据库连接设置
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(402, 260);
            this.Name = "FrmD_数据库连接设置";
            this.Text = "数据库连接设置";
            this.Load += new System.EventHandler(this.FrmD_数据库连接设置_Load);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lb_服务器IP;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_服务器IP;
        private System.Windows.Forms.Label lb_端口;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_端口;
        private System.Windows.Forms.Label lb_用户名;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_用户名;
        private System.Windows.Forms.Label lb_密码;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_密码;
        private System.Windows.Forms.Label lb_提示信息;
    }
}
