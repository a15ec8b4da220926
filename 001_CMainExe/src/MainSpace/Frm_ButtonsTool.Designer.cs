namespace MainSpace
{
    partial class Frm_ButtonsTool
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

        private void InitializeComponent()
        {
            this.btn_SameLeft = new DevComponents.DotNetBar.ButtonX();
            this.btn_SameTop = new DevComponents.DotNetBar.ButtonX();
            this.btn_SameSpace = new DevComponents.DotNetBar.ButtonX();
            this.btn_Save = new DevComponents.DotNetBar.ButtonX();
            this.btn_SameRight = new DevComponents.DotNetBar.ButtonX();
            this.label1 = new System.Windows.Forms.Label();
            this.btn_上移 = new DevComponents.DotNetBar.ButtonX();
            this.btn_下移 = new DevComponents.DotNetBar.ButtonX();
            this.btn_左移 = new DevComponents.DotNetBar.ButtonX();
            this.btn_右移 = new DevComponents.DotNetBar.ButtonX();
            this.txt_移动距离 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.chk_显示流程图 = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.label2 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // btn_SameLeft
            // 
            this.btn_SameLeft.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_SameLeft.Location = new System.Drawing.Point(3, 3);
            this.btn_SameLeft.Name = "btn_SameLeft";
            this.btn_SameLeft.Size = new System.Drawing.Size(68, 22);
            this.btn_SameLeft.TabIndex = 0;
            this.btn_SameLeft.Text = "< 左对齐";
            this.btn_SameLeft.Click += new System.EventHandler(this.btn_SameLeft_Click);
            // 
            // btn_SameTop
            // 
            this.btn_SameTop.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_SameTop.Location = new System.Drawing.Point(145, 3);
            this.btn_SameTop.Name = "btn_SameTop";
            this.btn_SameTop.Size = new System.Drawing.Size(68, 22);
            this.btn_SameTop.TabIndex = 1;
            this.btn_SameTop.Text = "靠上对齐";
            this.btn_SameTop.Click += new System.EventHandler(this.btn_SameTop_Click);
            // 
            // btn_SameSpace
            // 
            this.btn_SameSpace.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_SameSpace.Location = new System.Drawing.Point(237, 3);
            this.btn_SameSpace.Name = "btn_SameSpace";
            this.btn_SameSpace.Size = new System.Drawing.Size(68, 22);
            this.btn_SameSpace.TabIndex = 2;
            this.btn_SameSpace.Text = "相同间距";
            this.btn_SameSpace.Click += new System.EventHandler(this.btn_SameSpace_Click);
            // 
            // btn_Save
            // 
            this.btn_Save.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_Save.Location = new System.Drawing.Point(547, 3);
            this.btn_Save.Name = "btn_Save";
            this.btn_Save.Size = new System.Drawing.Size(61, 22);
            this.btn_Save.TabIndex = 3;
            this.btn_Save.Text = "保存";
            this.btn_Save.Click += new System.EventHandler(this.btn_Save_Click);
            // 
            // btn_SameRight
            // 
            this.btn_SameRight.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_SameRight.Location = new System.Drawing.Point(74, 3);
            this.btn_SameRight.Name = "btn_SameRight";
            this.btn_SameRight.Size = new System.Drawing.Size(68, 22);
            this.btn_SameRight.TabIndex = 4;
            this.btn_SameRight.Text = "右对齐 >";
            this.btn_SameRight.Click += new System.EventHandler(this.btn_SameRight_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(2, 29);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(293, 12);
            this.label1.TabIndex = 5;
            this.label1.Text = "(左键拖动按钮，右键选定多个按钮后用上面功能排列)";
            // 
            // btn_上移
            // 
            this.btn_上移.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_上移.Location = new System.Drawing.Point(410, 0);
            this.btn_上移.Name = "btn_上移";
            this.btn_上移.Size = new System.Drawing.Size(26, 22);
            this.btn_上移.TabIndex = 6;
            this.btn_上移.Text = "^";
            this.btn_上移.Click += new System.EventHandler(this.btn_上移_Click);
            // 
            // btn_下移
            // 
            this.btn_下移.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_下移.Location = new System.Drawing.Point(410, 21);
            this.btn_下移.Name = "btn_下移";
            this.btn_下移.Size = new System.Drawing.Size(26, 22);
            this.btn_下移.TabIndex = 7;
            this.btn_下移.Text = "v";
            this.btn_下移.Click += new System.EventHandler(this.btn_下移_Click);
            // 
            // btn_左移
            // 
            this.btn_左移.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_左移.Location = new System.Drawing.Point(385, 12);
            this.btn_左移.Name = "btn_左移";
            this.btn_左移.Size = new System.Drawing.Size(26, 22);
            this.btn_左移.TabIndex = 8;
            this.btn_左移.Text = "<";
            this.btn_左移.Click += new System.EventHandler(this.btn_左移_Click);
            // 
            // btn_右移
            // 
            this.btn_右移.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_右移.Location = new System.Drawing.Point(436, 12);
            this.btn_右移.Name = "btn_右移";
            this.btn_右移.Size = new System.Drawing.Size(26, 22);
            this.btn_右移.TabIndex = 9;
            this.btn_右移.Text = ">";
            this.btn_右移.Click += new System.EventHandler(this.btn_右移_Click);
            // 
            // txt_移动距离
            // 
            this.txt_移动距离.Border.Class = "TextBoxBorder";
            this.txt_移动距离.Location = new System.Drawing.Point(349, 13);
            this.txt_移动距离.Name = "txt_移动距离";
            this.txt_移动距离.Size = new System.Drawing.Size(30, 21);
            this.txt_移动距离.TabIndex = 10;
            this.txt_移动距离.Text = "10";
            // 
            // chk_显示流程图
            // 
            this.chk_显示流程图.AutoSize = true;
            this.chk_显示流程图.BackgroundStyle.Class = "";
            this.chk_显示流程图.Location = new System.Drawing.Point(475, 16);
            this.chk_显示流程图.Name = "chk_显示流程图";
            this.chk_显示流程图.Size = new System.Drawing.Size(64, 18);
            this.chk_显示流程图.TabIndex = 11;
            this.chk_显示流程图.Text = "流程图";
            this.chk_显示流程图.CheckedChanged += new System.EventHandler(this.chk_显示流程图_CheckedChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(320, 18);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 12);
            this.label2.TabIndex = 12;
            this.label2.Text = "移动";
            // 
            // Frm_ButtonsTool
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(620, 44);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.chk_显示流程图);
            this.Controls.Add(this.txt_移动距离);
            this.Controls.Add(this.btn_下移);
            this.Controls.Add(this.btn_上移);
            this.Controls.Add(this.btn_右移);
            this.Controls.Add(this.btn_左移);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btn_SameRight);
            this.Controls.Add(this.btn_Save);
            this.Controls.Add(this.btn_SameSpace);
            this.Controls.Add(this.btn_SameTop);
            this.Controls.Add(this.btn_SameLeft);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "Frm_ButtonsTool";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "按钮工具";
            this.TopMost = true;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Frm_ButtonsTool_FormClosed);
            this.Load += new System.EventHandler(this.Frm_ButtonsTool_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevComponents.DotNetBar.ButtonX btn_SameLeft;
        private DevComponents.DotNetBar.ButtonX btn_SameTop;
        private DevComponents.DotNetBar.ButtonX btn_SameSpace;
        private DevComponents.DotNetBar.ButtonX btn_Save;
        private DevComponents.DotNetBar.ButtonX btn_SameRight;
        private System.Windows.Forms.Label label1;
        private DevComponents.DotNetBar.ButtonX btn_上移;
        private DevComponents.DotNetBar.ButtonX btn_下移;
        private DevComponents.DotNetBar.ButtonX btn_左移;
        private DevComponents.DotNetBar.ButtonX btn_右移;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_移动距离;
        private DevComponents.DotNetBar.Controls.CheckBoxX chk_显示流程图;
        private System.Windows.Forms.Label label2;
    }
}
