namespace S_MainExe
{
    partial class FrmD_InputValue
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
            this.lb_帐套名称 = new System.Windows.Forms.Label();
            this.txt_帐套名称 = new Frame.TextNumBox();
            this.lb_说明 = new System.Windows.Forms.Label();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Ok
            // 
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Location = new System.Drawing.Point(0, 100);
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
            this.lb_Caption.Text = "新建帐套";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.lb_说明);
            this.panel_Main.Controls.Add(this.txt_帐套名称);
            this.panel_Main.Controls.Add(this.lb_帐套名称);
            this.panel_Main.Size = new System.Drawing.Size(402, 144);
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_帐套名称, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_帐套名称, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_说明, 0);
            // 
            // lb_帐套名称
            // 
            this.lb_帐套名称.BackColor = System.Drawing.Color.Transparent;
            this.lb_帐套名称.Location = new System.Drawing.Point(12, 22);
            this.lb_帐套名称.Name = "lb_帐套名称";
            this.lb_帐套名称.Size = new System.Drawing.Size(90, 23);
            this.lb_帐套名称.TabIndex = 10;
            this.lb_帐套名称.Text = "帐套名称 HY_";
            this.lb_帐套名称.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_帐套名称
            // 
            this.txt_帐套名称.allowDown = false;
            this.txt_帐套名称.allowEnter = false;
            this.txt_帐套名称.allowUp = false;
            this.txt_帐套名称.Border.Class = "TextBoxBorder";
            this.txt_帐套名称.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txt_帐套名称.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不允许输入特殊字符;
            this.txt_帐套名称.InputType = Frame.TextNumBox.enumInputType.不限制;
            this.txt_帐套名称.Location = new System.Drawing.Point(108, 22);
            this.txt_帐套名称.Name = "txt_帐套名称";
            this.txt_帐套名称.Size = new System.Drawing.Size(200, 23);
            this.txt_帐套名称.TabIndex = 0;
            // 
            // lb_说明
            // 
            this.lb_说明.BackColor = System.Drawing.Color.Transparent;
            this.lb_说明.ForeColor = System.Drawing.Color.Gray;
            this.lb_说明.Location = new System.Drawing.Point(108, 54);
            this.lb_说明.Name = "lb_说明";
            this.lb_说明.Size = new System.Drawing.Size(280, 20);
            this.lb_说明.TabIndex = 11;
            this.lb_说明.Text = "只能使用数字、英文和下划线";
            // 
            // FrmD_InputValue
            // 
            this.AcceptButton = this.btn_Ok;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(402, 184);
            this.Name = "FrmD_InputValue";
            this.Text = "新建帐套";
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lb_帐套名称;
        private Frame.TextNumBox txt_帐套名称;
        private System.Windows.Forms.Label lb_说明;
    }
}
