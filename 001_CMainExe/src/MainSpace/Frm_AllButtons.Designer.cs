namespace MainSpace
{
    partial class Frm_AllButtons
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_AllButtons));
            this.panel_Left = new DevComponents.DotNetBar.PanelEx();
            this.panel_Intr = new DevComponents.DotNetBar.PanelEx();
            this.btn_注册 = new DevComponents.DotNetBar.ButtonX();
            this.btn_在线客服 = new DevComponents.DotNetBar.ButtonX();
            this.btn_Help = new DevComponents.DotNetBar.ButtonX();
            this.btn_计算器 = new DevComponents.DotNetBar.ButtonX();
            this.panel_Nav = new DevComponents.DotNetBar.PanelEx();
            this.panel_Right = new DevComponents.DotNetBar.PanelEx();
            this.panel_Fill = new System.Windows.Forms.Panel();
            this.panel_Main = new System.Windows.Forms.Panel();
            this.lab_关联功能 = new System.Windows.Forms.Label();
            this.pic_流程图 = new System.Windows.Forms.PictureBox();
            this.pic_Lines = new System.Windows.Forms.PictureBox();
            this.panel_Top = new System.Windows.Forms.Panel();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.bw_Main = new System.ComponentModel.BackgroundWorker();
            this.balloon_Help = new DevComponents.DotNetBar.BalloonTip();
            this.panel_Left.SuspendLayout();
            this.panel_Intr.SuspendLayout();
            this.panel_Right.SuspendLayout();
            this.panel_Fill.SuspendLayout();
            this.panel_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_流程图)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Lines)).BeginInit();
            this.panel_Top.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_Left
            // 
            this.panel_Left.CanvasColor = System.Drawing.SystemColors.Control;
            this.panel_Left.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panel_Left.Controls.Add(this.panel_Intr);
            this.panel_Left.Controls.Add(this.panel_Nav);
            this.panel_Left.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel_Left.Location = new System.Drawing.Point(0, 0);
            this.panel_Left.Margin = new System.Windows.Forms.Padding(0);
            this.panel_Left.Name = "panel_Left";
            this.panel_Left.Size = new System.Drawing.Size(192, 620);
            this.panel_Left.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Left.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Left.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Left.Style.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel_Left.Style.BackgroundImage")));
            this.panel_Left.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Left.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Left.Style.GradientAngle = 90;
            this.panel_Left.TabIndex = 11;
            this.panel_Left.Text = "panelEx1";
            // 
            // panel_Intr
            // 
            this.panel_Intr.CanvasColor = System.Drawing.Color.Transparent;
            this.panel_Intr.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panel_Intr.Controls.Add(this.btn_注册);
            this.panel_Intr.Controls.Add(this.btn_在线客服);
            this.panel_Intr.Controls.Add(this.btn_Help);
            this.panel_Intr.Controls.Add(this.btn_计算器);
            this.panel_Intr.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Intr.Location = new System.Drawing.Point(0, 460);
            this.panel_Intr.Name = "panel_Intr";
            this.panel_Intr.Size = new System.Drawing.Size(192, 160);
            this.panel_Intr.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Intr.Style.BackColor1.Alpha = ((byte)(0));
            this.panel_Intr.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.panel_Intr.Style.BackColor2.Alpha = ((byte)(0));
            this.panel_Intr.Style.BackColor2.Color = System.Drawing.Color.Transparent;
            this.panel_Intr.Style.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel_Intr.Style.BackgroundImage")));
            this.panel_Intr.Style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Tile;
            this.panel_Intr.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Intr.Style.BorderWidth = 0;
            this.panel_Intr.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Intr.Style.GradientAngle = 90;
            this.panel_Intr.TabIndex = 1;
            // 
            // btn_注册
            // 
            this.btn_注册.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_注册.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_注册.BackColor = System.Drawing.Color.Transparent;
            this.btn_注册.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_注册.Font = new System.Drawing.Font("宋体", 10F);
            this.btn_注册.ForeColor = System.Drawing.Color.Yellow;
            this.btn_注册.Image = ((System.Drawing.Image)(resources.GetObject("btn_注册.Image")));
            this.btn_注册.ImageFixedSize = new System.Drawing.Size(20, 20);
            this.btn_注册.Location = new System.Drawing.Point(123, 128);
            this.btn_注册.Margin = new System.Windows.Forms.Padding(1, 1, 2, 1);
            this.btn_注册.Name = "btn_注册";
            this.btn_注册.Size = new System.Drawing.Size(60, 23);
            this.btn_注册.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_注册.TabIndex = 15;
            this.btn_注册.Tag = "";
            this.btn_注册.Text = "注册";
            this.btn_注册.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this.btn_注册.Tooltip = "注册为正式版";
            this.btn_注册.Click += new System.EventHandler(this.btn_注册_Click);
            this.btn_注册.MouseEnter += new System.EventHandler(this.btn_在线客服_MouseEnter);
            this.btn_注册.MouseLeave += new System.EventHandler(this.btn_在线客服_MouseLeave);
            // 
            // btn_在线客服
            // 
            this.btn_在线客服.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_在线客服.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_在线客服.BackColor = System.Drawing.Color.Transparent;
            this.btn_在线客服.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_在线客服.Font = new System.Drawing.Font("宋体", 10F);
            this.btn_在线客服.ForeColor = System.Drawing.Color.Yellow;
            this.btn_在线客服.Image = ((System.Drawing.Image)(resources.GetObject("btn_在线客服.Image")));
            this.btn_在线客服.ImageFixedSize = new System.Drawing.Size(20, 20);
            this.btn_在线客服.Location = new System.Drawing.Point(65, 128);
            this.btn_在线客服.Margin = new System.Windows.Forms.Padding(1, 1, 2, 1);
            this.btn_在线客服.Name = "btn_在线客服";
            this.btn_在线客服.Size = new System.Drawing.Size(59, 23);
            this.btn_在线客服.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_在线客服.TabIndex = 14;
            this.btn_在线客服.Tag = "";
            this.btn_在线客服.Text = "客服";
            this.btn_在线客服.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this.btn_在线客服.Tooltip = "联系QQ在线客服";
            this.btn_在线客服.Click += new System.EventHandler(this.btn_在线客服_LinkClicked);
            this.btn_在线客服.MouseEnter += new System.EventHandler(this.btn_在线客服_MouseEnter);
            this.btn_在线客服.MouseLeave += new System.EventHandler(this.btn_在线客服_MouseLeave);
            // 
            // btn_Help
            // 
            this.btn_Help.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_Help.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_Help.BackColor = System.Drawing.Color.Transparent;
            this.balloon_Help.SetBalloonCaption(this.btn_Help, "帮助和教程，在这...");
            this.btn_Help.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_Help.Image = ((System.Drawing.Image)(resources.GetObject("btn_Help.Image")));
            this.btn_Help.ImageFixedSize = new System.Drawing.Size(20, 20);
            this.btn_Help.Location = new System.Drawing.Point(33, 128);
            this.btn_Help.Margin = new System.Windows.Forms.Padding(1, 1, 2, 1);
            this.btn_Help.Name = "btn_Help";
            this.btn_Help.Size = new System.Drawing.Size(29, 23);
            this.btn_Help.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_Help.TabIndex = 14;
            this.btn_Help.Tag = "";
            this.btn_Help.TextAlignment = DevComponents.DotNetBar.eButtonTextAlignment.Center;
            this.btn_Help.Tooltip = "帮助 教程";
            // 
            // btn_计算器
            // 
            this.btn_计算器.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_计算器.Location = new System.Drawing.Point(0, 0);
            this.btn_计算器.Name = "btn_计算器";
            this.btn_计算器.Size = new System.Drawing.Size(0, 0);
            this.btn_计算器.TabIndex = 18;
            // 
            // panel_Nav
            // 
            this.panel_Nav.CanvasColor = System.Drawing.Color.Transparent;
            this.panel_Nav.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panel_Nav.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_Nav.Location = new System.Drawing.Point(0, 0);
            this.panel_Nav.Margin = new System.Windows.Forms.Padding(0);
            this.panel_Nav.MaximumSize = new System.Drawing.Size(192, 488);
            this.panel_Nav.Name = "panel_Nav";
            this.panel_Nav.Size = new System.Drawing.Size(192, 460);
            this.panel_Nav.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Nav.Style.BackColor1.Alpha = ((byte)(0));
            this.panel_Nav.Style.BackColor1.Color = System.Drawing.Color.Transparent;
            this.panel_Nav.Style.BackColor2.Alpha = ((byte)(0));
            this.panel_Nav.Style.BackColor2.Color = System.Drawing.Color.Transparent;
            this.panel_Nav.Style.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel_Nav.Style.BackgroundImage")));
            this.panel_Nav.Style.BackgroundImagePosition = DevComponents.DotNetBar.eBackgroundImagePosition.Tile;
            this.panel_Nav.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Nav.Style.BorderWidth = 0;
            this.panel_Nav.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Nav.Style.GradientAngle = 90;
            this.panel_Nav.TabIndex = 0;
            // 
            // panel_Right
            // 
            this.panel_Right.CanvasColor = System.Drawing.SystemColors.Control;
            this.panel_Right.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panel_Right.Controls.Add(this.panel_Fill);
            this.panel_Right.Controls.Add(this.panel_Top);
            this.panel_Right.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Right.Location = new System.Drawing.Point(192, 0);
            this.panel_Right.Margin = new System.Windows.Forms.Padding(0);
            this.panel_Right.Name = "panel_Right";
            this.panel_Right.Size = new System.Drawing.Size(828, 620);
            this.panel_Right.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Right.Style.BackColor1.Alpha = ((byte)(0));
            this.panel_Right.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Right.Style.BackColor2.Alpha = ((byte)(0));
            this.panel_Right.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Right.Style.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel_Right.Style.BackgroundImage")));
            this.panel_Right.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Right.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Right.Style.GradientAngle = 90;
            this.panel_Right.TabIndex = 12;
            this.panel_Right.Text = "panelEx4";
            // 
            // panel_Fill
            // 
            this.panel_Fill.BackColor = System.Drawing.Color.White;
            this.panel_Fill.Controls.Add(this.panel_Main);
            this.panel_Fill.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_Fill.Location = new System.Drawing.Point(0, 35);
            this.panel_Fill.Name = "panel_Fill";
            this.panel_Fill.Size = new System.Drawing.Size(828, 585);
            this.panel_Fill.TabIndex = 8;
            // 
            // panel_Main
            // 
            this.panel_Main.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.panel_Main.BackColor = System.Drawing.Color.White;
            this.panel_Main.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel_Main.Controls.Add(this.lab_关联功能);
            this.panel_Main.Controls.Add(this.pic_流程图);
            this.panel_Main.Controls.Add(this.pic_Lines);
            this.panel_Main.Location = new System.Drawing.Point(2, 6);
            this.panel_Main.Name = "panel_Main";
            this.panel_Main.Size = new System.Drawing.Size(823, 573);
            this.panel_Main.TabIndex = 7;
            this.panel_Main.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel_Main_MouseDown);
            this.panel_Main.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panel_Main_MouseMove);
            this.panel_Main.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panel_Main_MouseUp);
            // 
            // lab_关联功能
            // 
            this.lab_关联功能.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lab_关联功能.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.lab_关联功能.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lab_关联功能.ForeColor = System.Drawing.Color.Black;
            this.lab_关联功能.Location = new System.Drawing.Point(172, 124);
            this.lab_关联功能.Name = "lab_关联功能";
            this.lab_关联功能.Size = new System.Drawing.Size(100, 24);
            this.lab_关联功能.TabIndex = 11;
            this.lab_关联功能.Text = "关联功能";
            this.lab_关联功能.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lab_关联功能.Visible = false;
            // 
            // pic_流程图
            // 
            this.pic_流程图.BackColor = System.Drawing.Color.Transparent;
            this.pic_流程图.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pic_流程图.Location = new System.Drawing.Point(0, 0);
            this.pic_流程图.Margin = new System.Windows.Forms.Padding(0);
            this.pic_流程图.Name = "pic_流程图";
            this.pic_流程图.Size = new System.Drawing.Size(823, 573);
            this.pic_流程图.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pic_流程图.TabIndex = 9;
            this.pic_流程图.TabStop = false;
            // 
            // pic_Lines
            // 
            this.pic_Lines.BackColor = System.Drawing.Color.Transparent;
            this.pic_Lines.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pic_Lines.Location = new System.Drawing.Point(293, 259);
            this.pic_Lines.Margin = new System.Windows.Forms.Padding(0);
            this.pic_Lines.Name = "pic_Lines";
            this.pic_Lines.Size = new System.Drawing.Size(91, 55);
            this.pic_Lines.TabIndex = 10;
            this.pic_Lines.TabStop = false;
            this.pic_Lines.Visible = false;
            this.pic_Lines.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pic_Lines_MouseMove);
            // 
            // panel_Top
            // 
            this.panel_Top.Controls.Add(this.labelX5);
            this.panel_Top.Controls.Add(this.labelX6);
            this.panel_Top.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel_Top.Location = new System.Drawing.Point(0, 0);
            this.panel_Top.Margin = new System.Windows.Forms.Padding(0);
            this.panel_Top.Name = "panel_Top";
            this.panel_Top.Size = new System.Drawing.Size(828, 35);
            this.panel_Top.TabIndex = 1;
            // 
            // labelX5
            // 
            this.labelX5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("labelX5.BackgroundImage")));
            this.labelX5.BackgroundStyle.Class = "";
            this.labelX5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.labelX5.Location = new System.Drawing.Point(131, 5);
            this.labelX5.Margin = new System.Windows.Forms.Padding(0);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(697, 30);
            this.labelX5.TabIndex = 1;
            // 
            // labelX6
            // 
            this.labelX6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.labelX6.BackgroundStyle.Class = "";
            this.labelX6.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelX6.Image = ((System.Drawing.Image)(resources.GetObject("labelX6.Image")));
            this.labelX6.ImagePosition = DevComponents.DotNetBar.eImagePosition.Bottom;
            this.labelX6.Location = new System.Drawing.Point(0, 0);
            this.labelX6.Margin = new System.Windows.Forms.Padding(0);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(131, 35);
            this.labelX6.TabIndex = 0;
            // 
            // bw_Main
            // 
            this.bw_Main.WorkerReportsProgress = true;
            this.bw_Main.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bw_Main_DoWork);
            this.bw_Main.ProgressChanged += new System.ComponentModel.ProgressChangedEventHandler(this.bw_Main_ProgressChanged);
            this.bw_Main.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bw_Main_RunWorkerCompleted);
            // 
            // balloon_Help
            // 
            this.balloon_Help.AutoCloseTimeOut = 3;
            this.balloon_Help.Enabled = false;
            // 
            // Frm_AllButtons
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(1020, 620);
            this.ControlBox = false;
            this.Controls.Add(this.panel_Right);
            this.Controls.Add(this.panel_Left);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frm_AllButtons";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.Text = "[导航面板]";
            this.Load += new System.EventHandler(this.Frm_AllButtons_Load);
            this.panel_Left.ResumeLayout(false);
            this.panel_Intr.ResumeLayout(false);
            this.panel_Right.ResumeLayout(false);
            this.panel_Fill.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pic_流程图)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pic_Lines)).EndInit();
            this.panel_Top.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        public System.Windows.Forms.Panel panel_Main;
        public System.Windows.Forms.PictureBox pic_流程图;
        public System.Windows.Forms.PictureBox pic_Lines;
        private DevComponents.DotNetBar.PanelEx panel_Left;
        private DevComponents.DotNetBar.PanelEx panel_Intr;
        public DevComponents.DotNetBar.PanelEx panel_Nav;
        private DevComponents.DotNetBar.PanelEx panel_Right;
        private System.Windows.Forms.Panel panel_Top;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.LabelX labelX6;
        private System.ComponentModel.BackgroundWorker bw_Main;
        public DevComponents.DotNetBar.ButtonX btn_计算器;
        private System.Windows.Forms.Panel panel_Fill;
        private DevComponents.DotNetBar.ButtonX btn_注册;
        public DevComponents.DotNetBar.ButtonX btn_在线客服;
        private DevComponents.DotNetBar.BalloonTip balloon_Help;
        public DevComponents.DotNetBar.ButtonX btn_Help;
        public System.Windows.Forms.Label lab_关联功能;
    }
}
