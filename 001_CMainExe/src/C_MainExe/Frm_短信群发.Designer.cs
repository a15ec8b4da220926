namespace C_MainExe
{
    partial class Frm_短信群发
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
            this.lb_手机号码 = new System.Windows.Forms.Label();
            this.txt_手机号码 = new System.Windows.Forms.TextBox();
            this.btn_选择手机号码 = new DevComponents.DotNetBar.ButtonX();
            this.lb_数量 = new System.Windows.Forms.Label();
            this.lb_短信内容 = new System.Windows.Forms.Label();
            this.txt_短信内容 = new System.Windows.Forms.TextBox();
            this.btn_调用短信 = new DevComponents.DotNetBar.ButtonX();
            this.btn_保存短信 = new DevComponents.DotNetBar.ButtonX();
            this.chk_顾客名称 = new System.Windows.Forms.CheckBox();
            this.btn_发送 = new DevComponents.DotNetBar.ButtonX();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.lb_手机号码);
            this.panel_Main.Controls.Add(this.txt_手机号码);
            this.panel_Main.Controls.Add(this.btn_选择手机号码);
            this.panel_Main.Controls.Add(this.lb_数量);
            this.panel_Main.Controls.Add(this.lb_短信内容);
            this.panel_Main.Controls.Add(this.txt_短信内容);
            this.panel_Main.Controls.Add(this.btn_调用短信);
            this.panel_Main.Controls.Add(this.btn_保存短信);
            this.panel_Main.Controls.Add(this.chk_顾客名称);
            this.panel_Main.Controls.Add(this.btn_发送);
            // 
            // lb_手机号码
            // 
            this.lb_手机号码.AutoSize = true;
            this.lb_手机号码.BackColor = System.Drawing.Color.Transparent;
            this.lb_手机号码.Location = new System.Drawing.Point(20, 16);
            this.lb_手机号码.Name = "lb_手机号码";
            this.lb_手机号码.Text = "手机号码：";
            // 
            // txt_手机号码
            // 
            this.txt_手机号码.Location = new System.Drawing.Point(20, 36);
            this.txt_手机号码.Multiline = true;
            this.txt_手机号码.Name = "txt_手机号码";
            this.txt_手机号码.ReadOnly = true;
            this.txt_手机号码.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txt_手机号码.Size = new System.Drawing.Size(440, 80);
            this.txt_手机号码.TabIndex = 0;
            // 
            // btn_选择手机号码
            // 
            this.btn_选择手机号码.Location = new System.Drawing.Point(470, 36);
            this.btn_选择手机号码.Name = "btn_选择手机号码";
            this.btn_选择手机号码.Size = new System.Drawing.Size(100, 28);
            this.btn_选择手机号码.TabIndex = 1;
            this.btn_选择手机号码.Text = "选择手机号码";
            this.btn_选择手机号码.Click += new System.EventHandler(this.btn_选择手机号码_Click);
            // 
            // lb_数量
            // 
            this.lb_数量.AutoSize = true;
            this.lb_数量.BackColor = System.Drawing.Color.Transparent;
            this.lb_数量.Location = new System.Drawing.Point(470, 76);
            this.lb_数量.Name = "lb_数量";
            this.lb_数量.Text = "共 0 个手机号";
            // 
            // lb_短信内容
            // 
            this.lb_短信内容.AutoSize = true;
            this.lb_短信内容.BackColor = System.Drawing.Color.Transparent;
            this.lb_短信内容.Location = new System.Drawing.Point(20, 128);
            this.lb_短信内容.Name = "lb_短信内容";
            this.lb_短信内容.Text = "短信内容：";
            // 
            // txt_短信内容
            // 
            this.txt_短信内容.Location = new System.Drawing.Point(20, 148);
            this.txt_短信内容.Multiline = true;
            this.txt_短信内容.Name = "txt_短信内容";
            this.txt_短信内容.Size = new System.Drawing.Size(440, 120);
            this.txt_短信内容.TabIndex = 2;
            // 
            // btn_调用短信
            // 
            this.btn_调用短信.Location = new System.Drawing.Point(470, 148);
            this.btn_调用短信.Name = "btn_调用短信";
            this.btn_调用短信.Size = new System.Drawing.Size(100, 28);
            this.btn_调用短信.TabIndex = 3;
            this.btn_调用短信.Text = "调用短信";
            this.btn_调用短信.Click += new System.EventHandler(this.btn_调用短信_Click);
            // 
            // btn_保存短信
            // 
            this.btn_保存短信.Location = new System.Drawing.Point(470, 186);
            this.btn_保存短信.Name = "btn_保存短信";
            this.btn_保存短信.Size = new System.Drawing.Size(100, 28);
            this.btn_保存短信.TabIndex = 4;
            this.btn_保存短信.Text = "保存短信";
            this.btn_保存短信.Click += new System.EventHandler(this.btn_保存短信_Click);
            // 
            // chk_顾客名称
            // 
            this.chk_顾客名称.AutoSize = true;
            this.chk_顾客名称.BackColor = System.Drawing.Color.Transparent;
            this.chk_顾客名称.Location = new System.Drawing.Point(20, 280);
            this.chk_顾客名称.Name = "chk_顾客名称";
            this.chk_顾客名称.TabIndex = 5;
            this.chk_顾客名称.Text = "短信中的 [顾客名称] 换成每个顾客的名称(逐条发送)";
            // 
            // btn_发送
            // 
            this.btn_发送.Location = new System.Drawing.Point(470, 276);
            this.btn_发送.Name = "btn_发送";
            this.btn_发送.Size = new System.Drawing.Size(100, 28);
            this.btn_发送.TabIndex = 6;
            this.btn_发送.Text = "发送";
            this.btn_发送.Click += new System.EventHandler(this.btn_发送_Click);
            // 
            // Frm_短信群发
            // 
            this.ClientSize = new System.Drawing.Size(600, 370);
            this.lb_Caption.Text = "短信群发";
            this.Name = "Frm_短信群发";
            this.Text = "短信群发";
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label lb_手机号码;
        private System.Windows.Forms.TextBox txt_手机号码;
        private DevComponents.DotNetBar.ButtonX btn_选择手机号码;
        private System.Windows.Forms.Label lb_数量;
        private System.Windows.Forms.Label lb_短信内容;
        private System.Windows.Forms.TextBox txt_短信内容;
        private DevComponents.DotNetBar.ButtonX btn_调用短信;
        private DevComponents.DotNetBar.ButtonX btn_保存短信;
        private System.Windows.Forms.CheckBox chk_顾客名称;
        private DevComponents.DotNetBar.ButtonX btn_发送;
    }
}
