namespace C_MainExe
{
    partial class FrmD_收支项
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

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            this.lb_名称 = new System.Windows.Forms.Label();
            this.txt_名称 = new Frame.TextNumBox();
            this.lb_备注 = new System.Windows.Forms.Label();
            this.txt_备注 = new Frame.TextNumBox();
            this.lb_收入或支出 = new System.Windows.Forms.Label();
            this.lb_Msg = new System.Windows.Forms.Label();
            this.item_支出 = new DevComponents.Editors.ComboItem();
            this.item_收入 = new DevComponents.Editors.ComboItem();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Location = new System.Drawing.Point(152, 9);
            this.btn_Cancel.Size = new System.Drawing.Size(117, 35);
            // 
            // btn_Ok
            // 
            this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Ok.Location = new System.Drawing.Point(28, 9);
            this.btn_Ok.Size = new System.Drawing.Size(117, 35);
            this.btn_Ok.TabIndex = 0;
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Controls.Add(this.lb_Msg);
            this.panel_Bottom.Location = new System.Drawing.Point(0, 162);
            this.panel_Bottom.Size = new System.Drawing.Size(351, 51);
            this.panel_Bottom.TabIndex = 32;
            this.panel_Bottom.Controls.SetChildIndex(this.lb_Msg, 0);
            this.panel_Bottom.Controls.SetChildIndex(this.panel_BottomBtn, 0);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(70, 0);
            this.panel_BottomBtn.Size = new System.Drawing.Size(281, 51);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(351, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(341, 0);
            this.panel_Close.Size = new System.Drawing.Size(10, 40);
            // 
            // btn_Close
            // 
            this.btn_Close.Size = new System.Drawing.Size(2, 26);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(351, 40);
            this.lb_Caption.Text = "新增分类";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.lb_收入或支出);
            this.panel_Main.Controls.Add(this.lb_名称);
            this.panel_Main.Controls.Add(this.txt_名称);
            this.panel_Main.Controls.Add(this.lb_备注);
            this.panel_Main.Controls.Add(this.txt_备注);
            this.panel_Main.Size = new System.Drawing.Size(351, 213);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.TabIndex = 0;
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_备注, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_备注, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_名称, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_名称, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_收入或支出, 0);
            // 
            // lb_名称
            // 
            this.lb_名称.Location = new System.Drawing.Point(20, 67);
            this.lb_名称.Name = "lb_名称";
            this.lb_名称.Size = new System.Drawing.Size(94, 20);
            this.lb_名称.TabIndex = 21;
            this.lb_名称.Text = "名称";
            this.lb_名称.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_名称
            // 
            this.txt_名称.allowDown = true;
            this.txt_名称.allowEnter = true;
            this.txt_名称.AllowNegative = true;
            this.txt_名称.allowUp = true;
            this.txt_名称.Border.Class = "TextBoxBorder";
            this.txt_名称.DecimalPlaces = 0;
            this.txt_名称.FocusHighlightEnabled = true;
            this.txt_名称.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不允许输入特殊字符;
            this.txt_名称.InputType = Frame.TextNumBox.enumInputType.不限制;
            this.txt_名称.Location = new System.Drawing.Point(118, 66);
            this.txt_名称.MaxLength = 20;
            this.txt_名称.Name = "txt_名称";
            this.txt_名称.Size = new System.Drawing.Size(187, 23);
            this.txt_名称.TabIndex = 1;
            // 
            // lb_备注
            // 
            this.lb_备注.Location = new System.Drawing.Point(20, 96);
            this.lb_备注.Name = "lb_备注";
            this.lb_备注.Size = new System.Drawing.Size(94, 21);
            this.lb_备注.TabIndex = 24;
            this.lb_备注.Text = "备注";
            this.lb_备注.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_备注
            // 
            this.txt_备注.allowDown = true;
            this.txt_备注.allowEnter = true;
            this.txt_备注.AllowNegative = true;
            this.txt_备注.allowUp = true;
            this.txt_备注.Border.Class = "TextBoxBorder";
            this.txt_备注.DecimalPlaces = 0;
            this.txt_备注.FocusHighlightEnabled = true;
            this.txt_备注.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不允许输入特殊字符;
            this.txt_备注.InputType = Frame.TextNumBox.enumInputType.不限制;
            this.txt_备注.Location = new System.Drawing.Point(118, 95);
            this.txt_备注.MaxLength = 40;
            this.txt_备注.Name = "txt_备注";
            this.txt_备注.Size = new System.Drawing.Size(187, 23);
            this.txt_备注.TabIndex = 2;
            this.txt_备注.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_顾客备注_KeyDown);
            // 
            // lb_收入或支出
            // 
            this.lb_收入或支出.Location = new System.Drawing.Point(20, 39);
            this.lb_收入或支出.Name = "lb_收入或支出";
            this.lb_收入或支出.Size = new System.Drawing.Size(94, 21);
            this.lb_收入或支出.TabIndex = 49;
            this.lb_收入或支出.Text = "收入或支出";
            this.lb_收入或支出.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lb_Msg
            // 
            this.lb_Msg.AutoSize = true;
            this.lb_Msg.Location = new System.Drawing.Point(14, 19);
            this.lb_Msg.Name = "lb_Msg";
            this.lb_Msg.Size = new System.Drawing.Size(49, 14);
            this.lb_Msg.TabIndex = 6;
            this.lb_Msg.Text = "lb_Msg";
            // 
            // item_支出
            // 
            this.item_支出.Text = "支出";
            // 
            // item_收入
            // 
            this.item_收入.Text = "收入";
            // 
            // FrmD_收支项
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(351, 253);
            this.KeyPreview = true;
            this.Name = "FrmD_InputJingYing";
            this.Text = "";
            this.Load += new System.EventHandler(this.FrmD_收支项_Load);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_Bottom.PerformLayout();
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lb_名称;
        private Frame.TextNumBox txt_名称;
        private System.Windows.Forms.Label lb_备注;
        private Frame.TextNumBox txt_备注;
        private System.Windows.Forms.Label lb_收入或支出;
        private System.Windows.Forms.Label lb_Msg;
        private DevComponents.Editors.ComboItem item_支出;
        private DevComponents.Editors.ComboItem item_收入;
    }
}
