namespace C_MainExe
{
    partial class FrmD_更改会员类型
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.label6 = new System.Windows.Forms.Label();
            this.cb_会员类型 = new Common.MyComboBox();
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
            this.panel_Bottom.Location = new System.Drawing.Point(0, 107);
            this.panel_Bottom.Size = new System.Drawing.Size(349, 44);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(108, 0);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(349, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(259, 0);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(349, 40);
            this.lb_Caption.Text = "更改会员类型";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.cb_会员类型);
            this.panel_Main.Controls.Add(this.label6);
            this.panel_Main.Size = new System.Drawing.Size(349, 151);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.label6, 0);
            this.panel_Main.Controls.SetChildIndex(this.cb_会员类型, 0);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(28, 43);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(63, 14);
            this.label6.TabIndex = 50;
            this.label6.Text = "会员类型";
            // 
            // cb_会员类型
            // 
            this.cb_会员类型.Add_Space = false;
            this.cb_会员类型.allowDown = true;
            this.cb_会员类型.allowEnter = true;
            this.cb_会员类型.allowUp = true;
            this.cb_会员类型.ContentType = Common.EnumContentType.none;
            this.cb_会员类型.DisplayMember = "Text";
            this.cb_会员类型.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_会员类型.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_会员类型.FormattingEnabled = true;
            this.cb_会员类型.ItemHeight = 17;
            this.cb_会员类型.Location = new System.Drawing.Point(97, 40);
            this.cb_会员类型.Name = "cb_会员类型";
            this.cb_会员类型.option = "";
            this.cb_会员类型.Size = new System.Drawing.Size(197, 23);
            this.cb_会员类型.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cb_会员类型.TabIndex = 51;
            // 
            // FrmD_更改会员类型
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(349, 191);
            this.Name = "FrmD_更改会员类型";
            this.Text = "";
            this.Load += new System.EventHandler(this.FrmD_更改卡号_Load);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label6;
        private Common.MyComboBox cb_会员类型;
    }
}
