namespace MainSpace
{
    partial class Frm_QQ客服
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_QQ客服));
            this.btn_qq1 = new DevComponents.DotNetBar.ButtonX();
            this.btn_qq2 = new DevComponents.DotNetBar.ButtonX();
            this.btn_qq4 = new DevComponents.DotNetBar.ButtonX();
            this.btn_qq3 = new DevComponents.DotNetBar.ButtonX();
            this.btn_qq6 = new DevComponents.DotNetBar.ButtonX();
            this.btn_qq5 = new DevComponents.DotNetBar.ButtonX();
            this.btn_qq8 = new DevComponents.DotNetBar.ButtonX();
            this.btn_qq7 = new DevComponents.DotNetBar.ButtonX();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_Top
            // 
            this.panel_Top.Location = new System.Drawing.Point(2, 2);
            this.panel_Top.Size = new System.Drawing.Size(355, 55);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.None;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(306, 0);
            this.panel_Close.Size = new System.Drawing.Size(49, 55);
            // 
            // btn_导航
            // 
            this.btn_导航.Size = new System.Drawing.Size(34, 41);
            // 
            // btn_Close
            // 
            this.btn_Close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Close.Size = new System.Drawing.Size(41, 41);
            this.btn_Close.Text = "X";
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(355, 55);
            this.lb_Caption.Text = "客服";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.btn_qq8);
            this.panel_Main.Controls.Add(this.btn_qq7);
            this.panel_Main.Controls.Add(this.btn_qq6);
            this.panel_Main.Controls.Add(this.btn_qq5);
            this.panel_Main.Controls.Add(this.btn_qq4);
            this.panel_Main.Controls.Add(this.btn_qq3);
            this.panel_Main.Controls.Add(this.btn_qq2);
            this.panel_Main.Controls.Add(this.btn_qq1);
            this.panel_Main.Location = new System.Drawing.Point(2, 57);
            this.panel_Main.Size = new System.Drawing.Size(355, 171);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            // 
            // btn_qq1
            // 
            this.btn_qq1.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_qq1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_qq1.AutoSize = true;
            this.btn_qq1.BackColor = System.Drawing.Color.Transparent;
            this.btn_qq1.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_qq1.Font = new System.Drawing.Font("宋体", 10F);
            this.btn_qq1.ForeColor = System.Drawing.Color.Black;
            this.btn_qq1.Image = ((System.Drawing.Image)(resources.GetObject("btn_qq1.Image")));
            this.btn_qq1.ImageFixedSize = new System.Drawing.Size(20, 20);
            this.btn_qq1.Location = new System.Drawing.Point(19, 17);
            this.btn_qq1.Margin = new System.Windows.Forms.Padding(1, 1, 2, 1);
            this.btn_qq1.Name = "btn_qq1";
            this.btn_qq1.Size = new System.Drawing.Size(144, 26);
            this.btn_qq1.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_qq1.TabIndex = 15;
            this.btn_qq1.Tag = "";
            this.btn_qq1.Text = "示例公司--客服专员";
            this.btn_qq1.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.btn_qq1.Tooltip = "联系QQ在线客服";
            this.btn_qq1.Visible = false;
            this.btn_qq1.Click += new System.EventHandler(this.btn_qq_Click);
            // 
            // btn_qq2
            // 
            this.btn_qq2.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_qq2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_qq2.AutoSize = true;
            this.btn_qq2.BackColor = System.Drawing.Color.Transparent;
            this.btn_qq2.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_qq2.Font = new System.Drawing.Font("宋体", 10F);
            this.btn_qq2.ForeColor = System.Drawing.Color.Black;
            this.btn_qq2.Image = ((System.Drawing.Image)(resources.GetObject("btn_qq2.Image")));
            this.btn_qq2.ImageFixedSize = new System.Drawing.Size(20, 20);
            this.btn_qq2.Location = new System.Drawing.Point(181, 17);
            this.btn_qq2.Margin = new System.Windows.Forms.Padding(1, 1, 2, 1);
            this.btn_qq2.Name = "btn_qq2";
            this.btn_qq2.Size = new System.Drawing.Size(144, 26);
            this.btn_qq2.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_qq2.TabIndex = 16;
            this.btn_qq2.Tag = "";
            this.btn_qq2.Text = "示例公司--客服专员";
            this.btn_qq2.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.btn_qq2.Tooltip = "联系QQ在线客服";
            this.btn_qq2.Visible = false;
            this.btn_qq2.Click += new System.EventHandler(this.btn_qq_Click);
            // 
            // btn_qq4
            // 
            this.btn_qq4.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_qq4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_qq4.AutoSize = true;
            this.btn_qq4.BackColor = System.Drawing.Color.Transparent;
            this.btn_qq4.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_qq4.Font = new System.Drawing.Font("宋体", 10F);
            this.btn_qq4.ForeColor = System.Drawing.Color.Black;
            this.btn_qq4.Image = ((System.Drawing.Image)(resources.GetObject("btn_qq4.Image")));
            this.btn_qq4.ImageFixedSize = new System.Drawing.Size(20, 20);
            this.btn_qq4.Location = new System.Drawing.Point(181, 55);
            this.btn_qq4.Margin = new System.Windows.Forms.Padding(1, 1, 2, 1);
            this.btn_qq4.Name = "btn_qq4";
            this.btn_qq4.Size = new System.Drawing.Size(144, 26);
            this.btn_qq4.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_qq4.TabIndex = 18;
            this.btn_qq4.Tag = "";
            this.btn_qq4.Text = "示例公司--客服专员";
            this.btn_qq4.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.btn_qq4.Tooltip = "联系QQ在线客服";
            this.btn_qq4.Visible = false;
            this.btn_qq4.Click += new System.EventHandler(this.btn_qq_Click);
            // 
            // btn_qq3
            // 
            this.btn_qq3.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_qq3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_qq3.AutoSize = true;
            this.btn_qq3.BackColor = System.Drawing.Color.Transparent;
            this.btn_qq3.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_qq3.Font = new System.Drawing.Font("宋体", 10F);
            this.btn_qq3.ForeColor = System.Drawing.Color.Black;
            this.btn_qq3.Image = ((System.Drawing.Image)(resources.GetObject("btn_qq3.Image")));
            this.btn_qq3.ImageFixedSize = new System.Drawing.Size(20, 20);
            this.btn_qq3.Location = new System.Drawing.Point(19, 55);
            this.btn_qq3.Margin = new System.Windows.Forms.Padding(1, 1, 2, 1);
            this.btn_qq3.Name = "btn_qq3";
            this.btn_qq3.Size = new System.Drawing.Size(144, 26);
            this.btn_qq3.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_qq3.TabIndex = 17;
            this.btn_qq3.Tag = "";
            this.btn_qq3.Text = "示例公司--客服专员";
            this.btn_qq3.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.btn_qq3.Tooltip = "联系QQ在线客服";
            this.btn_qq3.Visible = false;
            this.btn_qq3.Click += new System.EventHandler(this.btn_qq_Click);
            // 
            // btn_qq6
            // 
            this.btn_qq6.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_qq6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_qq6.AutoSize = true;
            this.btn_qq6.BackColor = System.Drawing.Color.Transparent;
            this.btn_qq6.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_qq6.Font = new System.Drawing.Font("宋体", 10F);
            this.btn_qq6.ForeColor = System.Drawing.Color.Black;
            this.btn_qq6.Image = ((System.Drawing.Image)(resources.GetObject("btn_qq6.Image")));
            this.btn_qq6.ImageFixedSize = new System.Drawing.Size(20, 20);
            this.btn_qq6.Location = new System.Drawing.Point(181, 93);
            this.btn_qq6.Margin = new System.Windows.Forms.Padding(1, 1, 2, 1);
            this.btn_qq6.Name = "btn_qq6";
            this.btn_qq6.Size = new System.Drawing.Size(144, 26);
            this.btn_qq6.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_qq6.TabIndex = 20;
            this.btn_qq6.Tag = "";
            this.btn_qq6.Text = "示例公司--客服专员";
            this.btn_qq6.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.btn_qq6.Tooltip = "联系QQ在线客服";
            this.btn_qq6.Visible = false;
            this.btn_qq6.Click += new System.EventHandler(this.btn_qq_Click);
            // 
            // btn_qq5
            // 
            this.btn_qq5.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_qq5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_qq5.AutoSize = true;
            this.btn_qq5.BackColor = System.Drawing.Color.Transparent;
            this.btn_qq5.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_qq5.Font = new System.Drawing.Font("宋体", 10F);
            this.btn_qq5.ForeColor = System.Drawing.Color.Black;
            this.btn_qq5.Image = ((System.Drawing.Image)(resources.GetObject("btn_qq5.Image")));
            this.btn_qq5.ImageFixedSize = new System.Drawing.Size(20, 20);
            this.btn_qq5.Location = new System.Drawing.Point(19, 93);
            this.btn_qq5.Margin = new System.Windows.Forms.Padding(1, 1, 2, 1);
            this.btn_qq5.Name = "btn_qq5";
            this.btn_qq5.Size = new System.Drawing.Size(144, 26);
            this.btn_qq5.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_qq5.TabIndex = 19;
            this.btn_qq5.Tag = "";
            this.btn_qq5.Text = "示例公司--客服专员";
            this.btn_qq5.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.btn_qq5.Tooltip = "联系QQ在线客服";
            this.btn_qq5.Visible = false;
            this.btn_qq5.Click += new System.EventHandler(this.btn_qq_Click);
            // 
            // btn_qq8
            // 
            this.btn_qq8.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_qq8.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_qq8.AutoSize = true;
            this.btn_qq8.BackColor = System.Drawing.Color.Transparent;
            this.btn_qq8.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_qq8.Font = new System.Drawing.Font("宋体", 10F);
            this.btn_qq8.ForeColor = System.Drawing.Color.Black;
            this.btn_qq8.Image = ((System.Drawing.Image)(resources.GetObject("btn_qq8.Image")));
            this.btn_qq8.ImageFixedSize = new System.Drawing.Size(20, 20);
            this.btn_qq8.Location = new System.Drawing.Point(181, 131);
            this.btn_qq8.Margin = new System.Windows.Forms.Padding(1, 1, 2, 1);
            this.btn_qq8.Name = "btn_qq8";
            this.btn_qq8.Size = new System.Drawing.Size(144, 26);
            this.btn_qq8.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_qq8.TabIndex = 22;
            this.btn_qq8.Tag = "";
            this.btn_qq8.Text = "示例公司--客服专员";
            this.btn_qq8.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.btn_qq8.Tooltip = "联系QQ在线客服";
            this.btn_qq8.Visible = false;
            this.btn_qq8.Click += new System.EventHandler(this.btn_qq_Click);
            // 
            // btn_qq7
            // 
            this.btn_qq7.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_qq7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_qq7.AutoSize = true;
            this.btn_qq7.BackColor = System.Drawing.Color.Transparent;
            this.btn_qq7.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_qq7.Font = new System.Drawing.Font("宋体", 10F);
            this.btn_qq7.ForeColor = System.Drawing.Color.Black;
            this.btn_qq7.Image = ((System.Drawing.Image)(resources.GetObject("btn_qq7.Image")));
            this.btn_qq7.ImageFixedSize = new System.Drawing.Size(20, 20);
            this.btn_qq7.Location = new System.Drawing.Point(19, 131);
            this.btn_qq7.Margin = new System.Windows.Forms.Padding(1, 1, 2, 1);
            this.btn_qq7.Name = "btn_qq7";
            this.btn_qq7.Size = new System.Drawing.Size(144, 26);
            this.btn_qq7.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_qq7.TabIndex = 21;
            this.btn_qq7.Tag = "";
            this.btn_qq7.Text = "示例公司--客服专员";
            this.btn_qq7.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Left;
            this.btn_qq7.Tooltip = "联系QQ在线客服";
            this.btn_qq7.Visible = false;
            this.btn_qq7.Click += new System.EventHandler(this.btn_qq_Click);
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerSupportsCancellation = true;
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            // 
            // Frm_QQ客服
            // 
            this.BackColor = System.Drawing.Color.FromArgb(101, 147, 207);
            this.ClientSize = new System.Drawing.Size(359, 230);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_QQ客服";
            this.Padding = new System.Windows.Forms.Padding(2);
            this.Text = "";
            this.Load += new System.EventHandler(this.Frm_QQ客服_Load);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.ResumeLayout(false);
        }

        public DevComponents.DotNetBar.ButtonX btn_qq1;
        public DevComponents.DotNetBar.ButtonX btn_qq2;
        public DevComponents.DotNetBar.ButtonX btn_qq4;
        public DevComponents.DotNetBar.ButtonX btn_qq3;
        public DevComponents.DotNetBar.ButtonX btn_qq6;
        public DevComponents.DotNetBar.ButtonX btn_qq5;
        public DevComponents.DotNetBar.ButtonX btn_qq8;
        public DevComponents.DotNetBar.ButtonX btn_qq7;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
    }
}
