namespace Frame.Database
{
    partial class SG_Manager
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        DevComponents.DotNetBar.TabControlPanel tabControlPanel8;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label6;
        private DevComponents.DotNetBar.ButtonX btn_互联网服务器_发送IP;

        #region 字段声明
        private DevComponents.DotNetBar.TabControl tabControl_Main;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel_设置;
        private DevComponents.DotNetBar.TabItem tabItem_客户端;

        private System.Windows.Forms.RadioButton rb_使用主机名称;
        private TextNumBox txt_主机名称_客户端;
        private DevComponents.DotNetBar.PanelEx panel_客户端配置;

        private System.Windows.Forms.RadioButton rb_使用新海账号;
        private System.Windows.Forms.Label lb_客户端_输入账号;
        private System.Windows.Forms.Label lb_客户端_输入密码;

        private TextNumBox txt_输入账号_客户端;
        private TextNumBox txt_输入密码_客户端;
        private DevComponents.DotNetBar.PanelEx panel_服务端配置;

        private DevComponents.DotNetBar.ButtonX btn_连接数据库;

        private DevComponents.DotNetBar.ButtonX btn_客户端_获取服务器外网IP;

        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;

        private DevComponents.DotNetBar.ButtonX btn_帐套管理;

        private DevComponents.DotNetBar.ButtonX btn_修改密码;
        #endregion
        DevComponents.Editors.ComboItem comboItem1;
        DevComponents.Editors.ComboItem comboItem2;
        DevComponents.Editors.ComboItem comboItem3;
        DevComponents.Editors.ComboItem comboItem4;
        DevComponents.Editors.ComboItem comboItem5;
        DevComponents.Editors.ComboItem comboItem6;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel_其他;
        private DevComponents.DotNetBar.TabItem tabItem1;



        private System.Windows.Forms.RadioButton rb_租用服务器;
        private DevComponents.DotNetBar.ButtonX btn_客户端连接;
        private DevComponents.DotNetBar.ButtonX btn_Start;
        private TextNumBox txt_服务器端口号_客户端;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lb_客户端_输入主机名称;
        private DevComponents.DotNetBar.ButtonX btn_设置服务端口号;

        private System.Windows.Forms.NotifyIcon NotifyIcon_托盘;
        private System.Windows.Forms.ContextMenuStrip NotifyMenuStrip;
        private System.Windows.Forms.ToolStripMenuItem 打开窗口ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem 退出程序ToolStripMenuItem;
        private System.Windows.Forms.Button btn_修改设置;
        private System.Windows.Forms.CheckBox chk_开机启动;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lb_服务端口号;
        private DevComponents.DotNetBar.PanelEx panel_服务端;
        private System.Windows.Forms.Label lb_State;
        private System.Windows.Forms.Label txt_当前帐套;
        private DevComponents.DotNetBar.PanelEx panel_客户端;
        private System.Windows.Forms.Label lb_状态_当前帐套;
        private System.Windows.Forms.Label lb_状态_数据库连接;
        private System.Windows.Forms.Label lb_本地配置文件全路径;
        private System.Windows.Forms.Label lb_状态_服务状态;
        private System.Windows.Forms.Label lb_服务明细错误提示;
        private DevComponents.DotNetBar.ButtonX btn_选备份路径;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_备份路径;
        private System.Windows.Forms.Label label4;


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SG_Manager));
            this.tabControlPanel8 = new DevComponents.DotNetBar.TabControlPanel();
            this.label2 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.btn_互联网服务器_发送IP = new DevComponents.DotNetBar.ButtonX();
            this.tabControl_Main = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel_设置 = new DevComponents.DotNetBar.TabControlPanel();
            this.panel_服务端配置 = new DevComponents.DotNetBar.PanelEx();
            this.panel_服务端 = new DevComponents.DotNetBar.PanelEx();
            this.lb_State = new System.Windows.Forms.Label();
            this.lb_服务明细错误提示 = new System.Windows.Forms.Label();
            this.lb_状态_服务状态 = new System.Windows.Forms.Label();
            this.lb_状态_当前帐套 = new System.Windows.Forms.Label();
            this.lb_状态_数据库连接 = new System.Windows.Forms.Label();
            this.btn_Start = new DevComponents.DotNetBar.ButtonX();
            this.txt_当前帐套 = new System.Windows.Forms.Label();
            this.btn_连接数据库 = new DevComponents.DotNetBar.ButtonX();
            this.btn_帐套管理 = new DevComponents.DotNetBar.ButtonX();
            this.lb_服务端口号 = new System.Windows.Forms.Label();
            this.btn_设置服务端口号 = new DevComponents.DotNetBar.ButtonX();
            this.label14 = new System.Windows.Forms.Label();
            this.panel_客户端配置 = new DevComponents.DotNetBar.PanelEx();
            this.lb_本地配置文件全路径 = new System.Windows.Forms.Label();
            this.panel_客户端 = new DevComponents.DotNetBar.PanelEx();
            this.txt_服务器端口号_客户端 = new TextNumBox();
            this.rb_使用主机名称 = new System.Windows.Forms.RadioButton();
            this.rb_租用服务器 = new System.Windows.Forms.RadioButton();
            this.lb_客户端_输入账号 = new System.Windows.Forms.Label();
            this.lb_客户端_输入主机名称 = new System.Windows.Forms.Label();
            this.txt_输入账号_客户端 = new TextNumBox();
            this.btn_客户端_获取服务器外网IP = new DevComponents.DotNetBar.ButtonX();
            this.label3 = new System.Windows.Forms.Label();
            this.rb_使用新海账号 = new System.Windows.Forms.RadioButton();
            this.lb_客户端_输入密码 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_主机名称_客户端 = new TextNumBox();
            this.txt_输入密码_客户端 = new TextNumBox();
            this.btn_客户端连接 = new DevComponents.DotNetBar.ButtonX();
            this.label13 = new System.Windows.Forms.Label();
            this.tabItem_客户端 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel_其他 = new DevComponents.DotNetBar.TabControlPanel();
            this.btn_选备份路径 = new DevComponents.DotNetBar.ButtonX();
            this.txt_备份路径 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.btn_修改密码 = new DevComponents.DotNetBar.ButtonX();
            this.tabItem1 = new DevComponents.DotNetBar.TabItem(this.components);
            this.comboItem1 = new DevComponents.Editors.ComboItem();
            this.comboItem2 = new DevComponents.Editors.ComboItem();
            this.comboItem3 = new DevComponents.Editors.ComboItem();
            this.comboItem4 = new DevComponents.Editors.ComboItem();
            this.comboItem5 = new DevComponents.Editors.ComboItem();
            this.comboItem6 = new DevComponents.Editors.ComboItem();
            this.NotifyIcon_托盘 = new System.Windows.Forms.NotifyIcon(this.components);
            this.NotifyMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.打开窗口ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.退出程序ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.btn_修改设置 = new System.Windows.Forms.Button();
            this.chk_开机启动 = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.tabControlPanel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl_Main)).BeginInit();
            this.tabControl_Main.SuspendLayout();
            this.tabControlPanel_设置.SuspendLayout();
            this.panel_服务端配置.SuspendLayout();
            this.panel_服务端.SuspendLayout();
            this.panel_客户端配置.SuspendLayout();
            this.panel_客户端.SuspendLayout();
            this.tabControlPanel_其他.SuspendLayout();
            this.NotifyMenuStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(589, 37);
            // 
            // 
            // 
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(465, 0);
            this.panel_Close.Size = new System.Drawing.Size(124, 37);
            this.panel_Close.Visible = false;
            // 
            // btn_导航
            // 
            this.btn_导航.Size = new System.Drawing.Size(34, 23);
            // 
            // btn_Close
            // 
            this.btn_Close.Size = new System.Drawing.Size(116, 23);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(589, 37);
            this.lb_Caption.Text = "会员管理服务端";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.btn_修改设置);
            this.panel_Main.Controls.Add(this.chk_开机启动);
            this.panel_Main.Controls.Add(this.tabControl_Main);
            this.panel_Main.Location = new System.Drawing.Point(0, 37);
            this.panel_Main.Size = new System.Drawing.Size(589, 384);
            // 
            // 
            // 
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            // 
            // tabControlPanel8
            // 
            this.tabControlPanel8.Controls.Add(this.label2);
            this.tabControlPanel8.Controls.Add(this.label6);
            this.tabControlPanel8.Controls.Add(this.btn_互联网服务器_发送IP);
            this.tabControlPanel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel8.Location = new System.Drawing.Point(0, 27);
            this.tabControlPanel8.Name = "tabControlPanel8";
            this.tabControlPanel8.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel8.Size = new System.Drawing.Size(615, 187);
            // 
            // 
            // 
            this.tabControlPanel8.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(254)))));
            this.tabControlPanel8.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(188)))), ((int)(((byte)(227)))));
            this.tabControlPanel8.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel8.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(165)))), ((int)(((byte)(199)))));
            this.tabControlPanel8.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel8.Style.GradientAngle = 90;
            this.tabControlPanel8.TabIndex = 5;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(122, 47);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(0, 12);
            this.label2.TabIndex = 19;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(150, 74);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(0, 12);
            this.label6.TabIndex = 20;
            // 
            // btn_互联网服务器_发送IP
            // 
            this.btn_互联网服务器_发送IP.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_互联网服务器_发送IP.Location = new System.Drawing.Point(71, 85);
            this.btn_互联网服务器_发送IP.Name = "btn_互联网服务器_发送IP";
            this.btn_互联网服务器_发送IP.Size = new System.Drawing.Size(110, 27);
            this.btn_互联网服务器_发送IP.TabIndex = 18;
            // 
            // tabControl_Main
            // 
            this.tabControl_Main.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabControl_Main.BackColor = System.Drawing.Color.Transparent;
            this.tabControl_Main.CanReorderTabs = true;
            this.tabControl_Main.Controls.Add(this.tabControlPanel_其他);
            this.tabControl_Main.Controls.Add(this.tabControlPanel_设置);
            this.tabControl_Main.Location = new System.Drawing.Point(0, 0);
            this.tabControl_Main.Name = "tabControl_Main";
            this.tabControl_Main.SelectedTabFont = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold);
            this.tabControl_Main.SelectedTabIndex = 0;
            this.tabControl_Main.Size = new System.Drawing.Size(589, 350);
            this.tabControl_Main.Style = DevComponents.DotNetBar.eTabStripStyle.Office2007Document;
            this.tabControl_Main.TabIndex = 3;
            this.tabControl_Main.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
            this.tabControl_Main.Tabs.Add(this.tabItem_客户端);
            this.tabControl_Main.Tabs.Add(this.tabItem1);
            this.tabControl_Main.Text = "tabControl1";
            // 
            // tabControlPanel_设置
            // 
            this.tabControlPanel_设置.Controls.Add(this.panel_服务端配置);
            this.tabControlPanel_设置.Controls.Add(this.panel_客户端配置);
            this.tabControlPanel_设置.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel_设置.Location = new System.Drawing.Point(0, 27);
            this.tabControlPanel_设置.Name = "tabControlPanel_设置";
            this.tabControlPanel_设置.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel_设置.Size = new System.Drawing.Size(589, 323);
            // 
            // 
            // 
            this.tabControlPanel_设置.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(254)))));
            this.tabControlPanel_设置.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(188)))), ((int)(((byte)(227)))));
            this.tabControlPanel_设置.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel_设置.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(165)))), ((int)(((byte)(199)))));
            this.tabControlPanel_设置.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel_设置.Style.GradientAngle = 90;
            this.tabControlPanel_设置.TabIndex = 1;
            this.tabControlPanel_设置.TabItem = this.tabItem_客户端;
            // 
            // panel_服务端配置
            // 
            this.panel_服务端配置.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel_服务端配置.CanvasColor = System.Drawing.SystemColors.Control;
            this.panel_服务端配置.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panel_服务端配置.Controls.Add(this.panel_服务端);
            this.panel_服务端配置.Controls.Add(this.lb_服务端口号);
            this.panel_服务端配置.Controls.Add(this.btn_设置服务端口号);
            this.panel_服务端配置.Controls.Add(this.label14);
            this.panel_服务端配置.Location = new System.Drawing.Point(-1, 1);
            this.panel_服务端配置.Name = "panel_服务端配置";
            this.panel_服务端配置.Size = new System.Drawing.Size(587, 137);
            // 
            // 
            // 
            this.panel_服务端配置.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_服务端配置.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_服务端配置.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_服务端配置.Style.Border = DevComponents.DotNetBar.eBorderType.DoubleLine;
            this.panel_服务端配置.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_服务端配置.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left;
            this.panel_服务端配置.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_服务端配置.Style.GradientAngle = 90;
            this.panel_服务端配置.TabIndex = 22;
            // 
            // panel_服务端
            // 
            this.panel_服务端.CanvasColor = System.Drawing.SystemColors.Control;
            this.panel_服务端.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panel_服务端.Controls.Add(this.lb_State);
            this.panel_服务端.Controls.Add(this.lb_服务明细错误提示);
            this.panel_服务端.Controls.Add(this.lb_状态_服务状态);
            this.panel_服务端.Controls.Add(this.lb_状态_当前帐套);
            this.panel_服务端.Controls.Add(this.lb_状态_数据库连接);
            this.panel_服务端.Controls.Add(this.btn_Start);
            this.panel_服务端.Controls.Add(this.txt_当前帐套);
            this.panel_服务端.Controls.Add(this.btn_连接数据库);
            this.panel_服务端.Controls.Add(this.btn_帐套管理);
            this.panel_服务端.Location = new System.Drawing.Point(114, 8);
            this.panel_服务端.Name = "panel_服务端";
            this.panel_服务端.Size = new System.Drawing.Size(467, 124);
            // 
            // 
            // 
            this.panel_服务端.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_服务端.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_服务端.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_服务端.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panel_服务端.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_服务端.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_服务端.Style.GradientAngle = 90;
            this.panel_服务端.TabIndex = 23;
            this.panel_服务端.Click += new System.EventHandler(this.panel_连接数据库_Click);
            // 
            // lb_State
            // 
            this.lb_State.BackColor = System.Drawing.Color.Transparent;
            this.lb_State.Location = new System.Drawing.Point(-6, 86);
            this.lb_State.Name = "lb_State";
            this.lb_State.Size = new System.Drawing.Size(185, 14);
            this.lb_State.TabIndex = 20;
            this.lb_State.Text = "服务未启动 ";
            this.lb_State.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lb_服务明细错误提示
            // 
            this.lb_服务明细错误提示.AutoSize = true;
            this.lb_服务明细错误提示.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_服务明细错误提示.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lb_服务明细错误提示.Location = new System.Drawing.Point(277, 108);
            this.lb_服务明细错误提示.Name = "lb_服务明细错误提示";
            this.lb_服务明细错误提示.Size = new System.Drawing.Size(185, 12);
            this.lb_服务明细错误提示.TabIndex = 67;
            this.lb_服务明细错误提示.Text = "(鼠标双击红字查看服务明细错误)";
            this.lb_服务明细错误提示.Visible = false;
            this.lb_服务明细错误提示.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lb_状态_服务状态_MouseDoubleClick);
            // 
            // lb_状态_服务状态
            // 
            this.lb_状态_服务状态.AutoSize = true;
            this.lb_状态_服务状态.ForeColor = System.Drawing.Color.Red;
            this.lb_状态_服务状态.Location = new System.Drawing.Point(326, 86);
            this.lb_状态_服务状态.Name = "lb_状态_服务状态";
            this.lb_状态_服务状态.Size = new System.Drawing.Size(91, 14);
            this.lb_状态_服务状态.TabIndex = 67;
            this.lb_状态_服务状态.Text = "(服务未启动)";
            this.lb_状态_服务状态.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lb_状态_服务状态_MouseDoubleClick);
            // 
            // lb_状态_当前帐套
            // 
            this.lb_状态_当前帐套.AutoSize = true;
            this.lb_状态_当前帐套.ForeColor = System.Drawing.Color.Red;
            this.lb_状态_当前帐套.Location = new System.Drawing.Point(326, 58);
            this.lb_状态_当前帐套.Name = "lb_状态_当前帐套";
            this.lb_状态_当前帐套.Size = new System.Drawing.Size(77, 14);
            this.lb_状态_当前帐套.TabIndex = 67;
            this.lb_状态_当前帐套.Text = "(必须设置)";
            // 
            // lb_状态_数据库连接
            // 
            this.lb_状态_数据库连接.AutoSize = true;
            this.lb_状态_数据库连接.ForeColor = System.Drawing.Color.Red;
            this.lb_状态_数据库连接.Location = new System.Drawing.Point(326, 26);
            this.lb_状态_数据库连接.Name = "lb_状态_数据库连接";
            this.lb_状态_数据库连接.Size = new System.Drawing.Size(77, 14);
            this.lb_状态_数据库连接.TabIndex = 67;
            this.lb_状态_数据库连接.Text = "(必须设置)";
            // 
            // btn_Start
            // 
            this.btn_Start.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_Start.Location = new System.Drawing.Point(180, 82);
            this.btn_Start.Name = "btn_Start";
            this.btn_Start.Size = new System.Drawing.Size(143, 23);
            this.btn_Start.TabIndex = 21;
            this.btn_Start.Text = "启动服务";
            this.btn_Start.Click += new System.EventHandler(this.btn_Start_Click);
            // 
            // txt_当前帐套
            // 
            this.txt_当前帐套.BackColor = System.Drawing.Color.Transparent;
            this.txt_当前帐套.Location = new System.Drawing.Point(-6, 58);
            this.txt_当前帐套.Name = "txt_当前帐套";
            this.txt_当前帐套.Size = new System.Drawing.Size(185, 14);
            this.txt_当前帐套.TabIndex = 20;
            this.txt_当前帐套.Text = "当前帐套为 xxx";
            this.txt_当前帐套.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btn_连接数据库
            // 
            this.btn_连接数据库.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_连接数据库.Location = new System.Drawing.Point(180, 22);
            this.btn_连接数据库.Name = "btn_连接数据库";
            this.btn_连接数据库.Size = new System.Drawing.Size(143, 23);
            this.btn_连接数据库.TabIndex = 21;
            this.btn_连接数据库.Text = "连接数据库...";
            this.btn_连接数据库.Click += new System.EventHandler(this.btn_连接测试_数据库_Click);
            // 
            // btn_帐套管理
            // 
            this.btn_帐套管理.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_帐套管理.Location = new System.Drawing.Point(180, 54);
            this.btn_帐套管理.Name = "btn_帐套管理";
            this.btn_帐套管理.Size = new System.Drawing.Size(143, 23);
            this.btn_帐套管理.TabIndex = 21;
            this.btn_帐套管理.Text = "帐套管理...";
            this.btn_帐套管理.Click += new System.EventHandler(this.btn_帐套管理_Click);
            // 
            // lb_服务端口号
            // 
            this.lb_服务端口号.AutoSize = true;
            this.lb_服务端口号.BackColor = System.Drawing.Color.Transparent;
            this.lb_服务端口号.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_服务端口号.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lb_服务端口号.Location = new System.Drawing.Point(4, 86);
            this.lb_服务端口号.Name = "lb_服务端口号";
            this.lb_服务端口号.Size = new System.Drawing.Size(95, 12);
            this.lb_服务端口号.TabIndex = 20;
            this.lb_服务端口号.Text = "(当前端口:6591)";
            // 
            // btn_设置服务端口号
            // 
            this.btn_设置服务端口号.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_设置服务端口号.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_设置服务端口号.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_设置服务端口号.Location = new System.Drawing.Point(15, 101);
            this.btn_设置服务端口号.Name = "btn_设置服务端口号";
            this.btn_设置服务端口号.Size = new System.Drawing.Size(88, 23);
            this.btn_设置服务端口号.TabIndex = 21;
            this.btn_设置服务端口号.Text = "服务端口号...";
            this.btn_设置服务端口号.Click += new System.EventHandler(this.btn_设置服务端口号_Click);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label14.Location = new System.Drawing.Point(6, 4);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(82, 14);
            this.label14.TabIndex = 22;
            this.label14.Text = "服务端设置";
            // 
            // panel_客户端配置
            // 
            this.panel_客户端配置.CanvasColor = System.Drawing.SystemColors.Control;
            this.panel_客户端配置.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panel_客户端配置.Controls.Add(this.lb_本地配置文件全路径);
            this.panel_客户端配置.Controls.Add(this.panel_客户端);
            this.panel_客户端配置.Controls.Add(this.label13);
            this.panel_客户端配置.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_客户端配置.Location = new System.Drawing.Point(1, 143);
            this.panel_客户端配置.Name = "panel_客户端配置";
            this.panel_客户端配置.Size = new System.Drawing.Size(587, 179);
            // 
            // 
            // 
            this.panel_客户端配置.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_客户端配置.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_客户端配置.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_客户端配置.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_客户端配置.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Right;
            this.panel_客户端配置.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_客户端配置.Style.GradientAngle = 90;
            this.panel_客户端配置.StyleMouseDown.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panel_客户端配置.StyleMouseDown.BorderSide = DevComponents.DotNetBar.eBorderSide.Right;
            this.panel_客户端配置.TabIndex = 20;
            // 
            // lb_本地配置文件全路径
            // 
            this.lb_本地配置文件全路径.AutoSize = true;
            this.lb_本地配置文件全路径.BackColor = System.Drawing.Color.Transparent;
            this.lb_本地配置文件全路径.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_本地配置文件全路径.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lb_本地配置文件全路径.Location = new System.Drawing.Point(9, 158);
            this.lb_本地配置文件全路径.Name = "lb_本地配置文件全路径";
            this.lb_本地配置文件全路径.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lb_本地配置文件全路径.Size = new System.Drawing.Size(125, 12);
            this.lb_本地配置文件全路径.TabIndex = 15;
            this.lb_本地配置文件全路径.Text = "(客户端配置文件路径)";
            // 
            // panel_客户端
            // 
            this.panel_客户端.CanvasColor = System.Drawing.SystemColors.Control;
            this.panel_客户端.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panel_客户端.Controls.Add(this.txt_服务器端口号_客户端);
            this.panel_客户端.Controls.Add(this.rb_使用主机名称);
            this.panel_客户端.Controls.Add(this.rb_租用服务器);
            this.panel_客户端.Controls.Add(this.lb_客户端_输入账号);
            this.panel_客户端.Controls.Add(this.lb_客户端_输入主机名称);
            this.panel_客户端.Controls.Add(this.txt_输入账号_客户端);
            this.panel_客户端.Controls.Add(this.btn_客户端_获取服务器外网IP);
            this.panel_客户端.Controls.Add(this.label3);
            this.panel_客户端.Controls.Add(this.rb_使用新海账号);
            this.panel_客户端.Controls.Add(this.lb_客户端_输入密码);
            this.panel_客户端.Controls.Add(this.label1);
            this.panel_客户端.Controls.Add(this.txt_主机名称_客户端);
            this.panel_客户端.Controls.Add(this.txt_输入密码_客户端);
            this.panel_客户端.Controls.Add(this.btn_客户端连接);
            this.panel_客户端.Location = new System.Drawing.Point(112, 5);
            this.panel_客户端.Name = "panel_客户端";
            this.panel_客户端.Size = new System.Drawing.Size(467, 144);
            // 
            // 
            // 
            this.panel_客户端.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_客户端.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_客户端.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_客户端.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panel_客户端.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_客户端.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_客户端.Style.GradientAngle = 90;
            this.panel_客户端.TabIndex = 24;
            // 
            // txt_服务器端口号_客户端
            // 
            // 
            // 
            // 
            this.txt_服务器端口号_客户端.Border.Class = "TextBoxBorder";
            this.txt_服务器端口号_客户端.allowDown = true;
            this.txt_服务器端口号_客户端.allowEnter = true;
            this.txt_服务器端口号_客户端.AllowNegative = true;
            this.txt_服务器端口号_客户端.allowUp = true;
            this.txt_服务器端口号_客户端.DecimalPlaces = 0;
            this.txt_服务器端口号_客户端.FocusHighlightEnabled = true;
            this.txt_服务器端口号_客户端.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txt_服务器端口号_客户端.Input_字符输入控制 = TextNumBox.enum_字符输入控制.只允许输入A_Z_女a_z_女少_女数字_江下划线;
            this.txt_服务器端口号_客户端.InputType = TextNumBox.enumInputType.非货币型;
            this.txt_服务器端口号_客户端.Location = new System.Drawing.Point(180, 82);
            this.txt_服务器端口号_客户端.Name = "txt_服务器端口号_客户端";
            this.txt_服务器端口号_客户端.Size = new System.Drawing.Size(130, 23);
            this.txt_服务器端口号_客户端.TabIndex = 0;
            // 
            // rb_使用主机名称
            // 
            this.rb_使用主机名称.AutoSize = true;
            this.rb_使用主机名称.BackColor = System.Drawing.Color.Transparent;
            this.rb_使用主机名称.Checked = true;
            this.rb_使用主机名称.Location = new System.Drawing.Point(36, 5);
            this.rb_使用主机名称.Name = "rb_使用主机名称";
            this.rb_使用主机名称.Size = new System.Drawing.Size(151, 18);
            this.rb_使用主机名称.TabIndex = 19;
            this.rb_使用主机名称.TabStop = true;
            this.rb_使用主机名称.Text = "服务器名称或IP地址";
            this.rb_使用主机名称.UseVisualStyleBackColor = false;
            this.rb_使用主机名称.Click += new System.EventHandler(this.rb_IP获取方式_CheckedChanged);
            this.rb_使用主机名称.CheckedChanged += new System.EventHandler(this.rb_IP获取方式_CheckedChanged);
            // 
            // rb_租用服务器
            // 
            this.rb_租用服务器.AutoSize = true;
            this.rb_租用服务器.BackColor = System.Drawing.Color.Transparent;
            this.rb_租用服务器.Location = new System.Drawing.Point(319, 5);
            this.rb_租用服务器.Name = "rb_租用服务器";
            this.rb_租用服务器.Size = new System.Drawing.Size(95, 18);
            this.rb_租用服务器.TabIndex = 23;
            this.rb_租用服务器.Text = "租用服务器";
            this.rb_租用服务器.UseVisualStyleBackColor = false;
            this.rb_租用服务器.CheckedChanged += new System.EventHandler(this.rb_IP获取方式_CheckedChanged);
            // 
            // lb_客户端_输入账号
            // 
            this.lb_客户端_输入账号.BackColor = System.Drawing.Color.Transparent;
            this.lb_客户端_输入账号.Location = new System.Drawing.Point(116, 32);
            this.lb_客户端_输入账号.Name = "lb_客户端_输入账号";
            this.lb_客户端_输入账号.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lb_客户端_输入账号.Size = new System.Drawing.Size(63, 14);
            this.lb_客户端_输入账号.TabIndex = 15;
            this.lb_客户端_输入账号.Text = "新海账号";
            this.lb_客户端_输入账号.Visible = false;
            // 
            // lb_客户端_输入主机名称
            // 
            this.lb_客户端_输入主机名称.AutoSize = true;
            this.lb_客户端_输入主机名称.BackColor = System.Drawing.Color.Transparent;
            this.lb_客户端_输入主机名称.Location = new System.Drawing.Point(46, 32);
            this.lb_客户端_输入主机名称.Name = "lb_客户端_输入主机名称";
            this.lb_客户端_输入主机名称.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lb_客户端_输入主机名称.Size = new System.Drawing.Size(133, 14);
            this.lb_客户端_输入主机名称.TabIndex = 15;
            this.lb_客户端_输入主机名称.Text = "服务器名称或IP地址";
            // 
            // txt_输入账号_客户端
            // 
            // 
            // 
            // 
            this.txt_输入账号_客户端.Border.Class = "TextBoxBorder";
            this.txt_输入账号_客户端.allowDown = true;
            this.txt_输入账号_客户端.allowEnter = true;
            this.txt_输入账号_客户端.AllowNegative = true;
            this.txt_输入账号_客户端.allowUp = true;
            this.txt_输入账号_客户端.DecimalPlaces = 0;
            this.txt_输入账号_客户端.FocusHighlightEnabled = true;
            this.txt_输入账号_客户端.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txt_输入账号_客户端.Input_字符输入控制 = TextNumBox.enum_字符输入控制.只允许输入A_Z_女a_z_女少_女数字_江下划线;
            this.txt_输入账号_客户端.InputType = TextNumBox.enumInputType.非货币型;
            this.txt_输入账号_客户端.Location = new System.Drawing.Point(180, 28);
            this.txt_输入账号_客户端.Name = "txt_输入账号_客户端";
            this.txt_输入账号_客户端.Size = new System.Drawing.Size(130, 23);
            this.txt_输入账号_客户端.TabIndex = 1;
            this.txt_输入账号_客户端.Visible = false;
            // 
            // btn_客户端_获取服务器外网IP
            // 
            this.btn_客户端_获取服务器外网IP.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_客户端_获取服务器外网IP.ColorTable = DevComponents.DotNetBar.eButtonColor.OrangeWithBackground;
            this.btn_客户端_获取服务器外网IP.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_客户端_获取服务器外网IP.Location = new System.Drawing.Point(312, 57);
            this.btn_客户端_获取服务器外网IP.Name = "btn_客户端_获取服务器外网IP";
            this.btn_客户端_获取服务器外网IP.Size = new System.Drawing.Size(124, 23);
            this.btn_客户端_获取服务器外网IP.TabIndex = 21;
            this.btn_客户端_获取服务器外网IP.Text = "测试服务器外网IP...";
            this.btn_客户端_获取服务器外网IP.Visible = false;
            this.btn_客户端_获取服务器外网IP.Click += new System.EventHandler(this.btn_获取服务器外网IP_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.label3.Location = new System.Drawing.Point(309, 87);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(107, 12);
            this.label3.TabIndex = 20;
            this.label3.Text = "(默认端口号:6591)";
            // 
            // rb_使用新海账号
            // 
            this.rb_使用新海账号.AutoSize = true;
            this.rb_使用新海账号.BackColor = System.Drawing.Color.Transparent;
            this.rb_使用新海账号.Location = new System.Drawing.Point(193, 5);
            this.rb_使用新海账号.Name = "rb_使用新海账号";
            this.rb_使用新海账号.Size = new System.Drawing.Size(109, 18);
            this.rb_使用新海账号.TabIndex = 19;
            this.rb_使用新海账号.Text = "新海远程接入";
            this.rb_使用新海账号.UseVisualStyleBackColor = false;
            this.rb_使用新海账号.Click += new System.EventHandler(this.rb_IP获取方式_CheckedChanged);
            this.rb_使用新海账号.CheckedChanged += new System.EventHandler(this.rb_IP获取方式_CheckedChanged);
            // 
            // lb_客户端_输入密码
            // 
            this.lb_客户端_输入密码.AutoSize = true;
            this.lb_客户端_输入密码.BackColor = System.Drawing.Color.Transparent;
            this.lb_客户端_输入密码.Location = new System.Drawing.Point(144, 59);
            this.lb_客户端_输入密码.Name = "lb_客户端_输入密码";
            this.lb_客户端_输入密码.Size = new System.Drawing.Size(35, 14);
            this.lb_客户端_输入密码.TabIndex = 15;
            this.lb_客户端_输入密码.Text = "密码";
            this.lb_客户端_输入密码.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(88, 84);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(91, 14);
            this.label1.TabIndex = 15;
            this.label1.Text = "服务器端口号";
            // 
            // txt_主机名称_客户端
            // 
            // 
            // 
            // 
            this.txt_主机名称_客户端.Border.Class = "TextBoxBorder";
            this.txt_主机名称_客户端.allowDown = true;
            this.txt_主机名称_客户端.allowEnter = true;
            this.txt_主机名称_客户端.AllowNegative = true;
            this.txt_主机名称_客户端.allowUp = true;
            this.txt_主机名称_客户端.DecimalPlaces = 0;
            this.txt_主机名称_客户端.FocusHighlightEnabled = true;
            this.txt_主机名称_客户端.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txt_主机名称_客户端.Input_字符输入控制 = TextNumBox.enum_字符输入控制.只允许输入A_Z_女a_z_女少_女数字_江下划线;
            this.txt_主机名称_客户端.InputType = TextNumBox.enumInputType.非货币型;
            this.txt_主机名称_客户端.Location = new System.Drawing.Point(193, 23);
            this.txt_主机名称_客户端.Name = "txt_主机名称_客户端";
            this.txt_主机名称_客户端.Size = new System.Drawing.Size(130, 23);
            this.txt_主机名称_客户端.TabIndex = 0;
            // 
            // txt_输入密码_客户端
            // 
            // 
            // 
            // 
            this.txt_输入密码_客户端.Border.Class = "TextBoxBorder";
            this.txt_输入密码_客户端.allowDown = true;
            this.txt_输入密码_客户端.allowEnter = true;
            this.txt_输入密码_客户端.AllowNegative = true;
            this.txt_输入密码_客户端.allowUp = true;
            this.txt_输入密码_客户端.DecimalPlaces = 0;
            this.txt_输入密码_客户端.FocusHighlightEnabled = true;
            this.txt_输入密码_客户端.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txt_输入密码_客户端.Input_字符输入控制 = TextNumBox.enum_字符输入控制.只允许输入A_Z_女a_z_女少_女数字_江下划线;
            this.txt_输入密码_客户端.InputType = TextNumBox.enumInputType.非货币型;
            this.txt_输入密码_客户端.Location = new System.Drawing.Point(180, 55);
            this.txt_输入密码_客户端.Name = "txt_输入密码_客户端";
            this.txt_输入密码_客户端.PasswordChar = '*';
            this.txt_输入密码_客户端.Size = new System.Drawing.Size(130, 23);
            this.txt_输入密码_客户端.TabIndex = 2;
            this.txt_输入密码_客户端.Visible = false;
            // 
            // btn_客户端连接
            // 
            this.btn_客户端连接.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_客户端连接.Location = new System.Drawing.Point(180, 112);
            this.btn_客户端连接.Name = "btn_客户端连接";
            this.btn_客户端连接.Size = new System.Drawing.Size(91, 23);
            this.btn_客户端连接.TabIndex = 21;
            this.btn_客户端连接.Text = "客户端连接";
            this.btn_客户端连接.Click += new System.EventHandler(this.btn_客户端连接_Click);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label13.Location = new System.Drawing.Point(5, 5);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(82, 14);
            this.label13.TabIndex = 22;
            this.label13.Text = "客户端设置";
            // 
            // tabItem_客户端
            // 
            this.tabItem_客户端.AttachedControl = this.tabControlPanel_设置;
            this.tabItem_客户端.Name = "tabItem_客户端";
            this.tabItem_客户端.Text = "设置";
            // 
            // tabControlPanel_其他
            // 
            this.tabControlPanel_其他.Controls.Add(this.label4);
            this.tabControlPanel_其他.Controls.Add(this.btn_选备份路径);
            this.tabControlPanel_其他.Controls.Add(this.txt_备份路径);
            this.tabControlPanel_其他.Controls.Add(this.btn_修改密码);
            this.tabControlPanel_其他.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel_其他.Location = new System.Drawing.Point(0, 27);
            this.tabControlPanel_其他.Name = "tabControlPanel_其他";
            this.tabControlPanel_其他.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel_其他.Size = new System.Drawing.Size(589, 323);
            // 
            // 
            // 
            this.tabControlPanel_其他.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(254)))));
            this.tabControlPanel_其他.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(188)))), ((int)(((byte)(227)))));
            this.tabControlPanel_其他.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel_其他.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(165)))), ((int)(((byte)(199)))));
            this.tabControlPanel_其他.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel_其他.Style.GradientAngle = 90;
            this.tabControlPanel_其他.TabIndex = 2;
            this.tabControlPanel_其他.TabItem = this.tabItem1;
            // 
            // btn_选备份路径
            // 
            this.btn_选备份路径.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_选备份路径.Location = new System.Drawing.Point(486, 28);
            this.btn_选备份路径.Name = "btn_选备份路径";
            this.btn_选备份路径.Size = new System.Drawing.Size(32, 23);
            this.btn_选备份路径.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_选备份路径.TabIndex = 81;
            this.btn_选备份路径.Text = "...";
            this.btn_选备份路径.Click += new System.EventHandler(this.btn_选备份路径_Click);
            // 
            // txt_备份路径
            // 
            this.txt_备份路径.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            // 
            // 
            // 
            this.txt_备份路径.Border.Class = "TextBoxBorder";
            this.txt_备份路径.Location = new System.Drawing.Point(182, 28);
            this.txt_备份路径.Name = "txt_备份路径";
            this.txt_备份路径.ReadOnly = true;
            this.txt_备份路径.Size = new System.Drawing.Size(303, 23);
            this.txt_备份路径.TabIndex = 80;
            // 
            // btn_修改密码
            // 
            this.btn_修改密码.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_修改密码.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_修改密码.Location = new System.Drawing.Point(463, 285);
            this.btn_修改密码.Name = "btn_修改密码";
            this.btn_修改密码.Size = new System.Drawing.Size(118, 34);
            this.btn_修改密码.TabIndex = 23;
            this.btn_修改密码.Text = "修改工具密码...";
            this.btn_修改密码.Click += new System.EventHandler(this.btn_修改密码_Click);
            // 
            // tabItem1
            // 
            this.tabItem1.AttachedControl = this.tabControlPanel_其他;
            this.tabItem1.Name = "tabItem1";
            this.tabItem1.Text = "其它";
            // 
            // comboItem1
            // 
            this.comboItem1.Text = "5";
            // 
            // comboItem2
            // 
            this.comboItem2.Text = "10";
            // 
            // comboItem3
            // 
            this.comboItem3.Text = "30";
            // 
            // comboItem4
            // 
            this.comboItem4.Text = "60";
            // 
            // comboItem5
            // 
            this.comboItem5.Text = "120";
            // 
            // comboItem6
            // 
            this.comboItem6.Text = "300";
            // 
            // NotifyIcon_托盘
            // 
            this.NotifyIcon_托盘.BalloonTipText = "转入后台运行中......";
            this.NotifyIcon_托盘.BalloonTipTitle = "会员管理服务端";
            this.NotifyIcon_托盘.ContextMenuStrip = this.NotifyMenuStrip;
            this.NotifyIcon_托盘.Icon = ((System.Drawing.Icon)(resources.GetObject("NotifyIcon_托盘.Icon")));
            this.NotifyIcon_托盘.Text = "会员管理服务已停止";
            this.NotifyIcon_托盘.Visible = true;
            this.NotifyIcon_托盘.DoubleClick += new System.EventHandler(this.NotifyIcon_托盘_DoubleClick);
            this.NotifyIcon_托盘.MouseClick += new System.Windows.Forms.MouseEventHandler(this.NotifyIcon_托盘_MouseClick);
            // 
            // NotifyMenuStrip
            // 
            this.NotifyMenuStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.打开窗口ToolStripMenuItem,
            this.退出程序ToolStripMenuItem});
            this.NotifyMenuStrip.Name = "NotifyMenuStrip";
            this.NotifyMenuStrip.Size = new System.Drawing.Size(125, 48);
            // 
            // 打开窗口ToolStripMenuItem
            // 
            this.打开窗口ToolStripMenuItem.Name = "打开窗口ToolStripMenuItem";
            this.打开窗口ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.打开窗口ToolStripMenuItem.Text = "打开窗口";
            this.打开窗口ToolStripMenuItem.Click += new System.EventHandler(this.打开窗口ToolStripMenuItem_Click);
            // 
            // 退出程序ToolStripMenuItem
            // 
            this.退出程序ToolStripMenuItem.Name = "退出程序ToolStripMenuItem";
            this.退出程序ToolStripMenuItem.Size = new System.Drawing.Size(124, 22);
            this.退出程序ToolStripMenuItem.Text = "退出程序";
            this.退出程序ToolStripMenuItem.Click += new System.EventHandler(this.退出程序ToolStripMenuItem_Click);
            // 
            // btn_修改设置
            // 
            this.btn_修改设置.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_修改设置.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_修改设置.Location = new System.Drawing.Point(148, 353);
            this.btn_修改设置.Name = "btn_修改设置";
            this.btn_修改设置.Size = new System.Drawing.Size(97, 29);
            this.btn_修改设置.TabIndex = 68;
            this.btn_修改设置.Text = "修改设置";
            this.btn_修改设置.UseVisualStyleBackColor = true;
            this.btn_修改设置.Click += new System.EventHandler(this.btn_修改设置_Click);
            // 
            // chk_开机启动
            // 
            this.chk_开机启动.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.chk_开机启动.AutoSize = true;
            this.chk_开机启动.BackColor = System.Drawing.Color.Transparent;
            this.chk_开机启动.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.chk_开机启动.Location = new System.Drawing.Point(8, 360);
            this.chk_开机启动.Name = "chk_开机启动";
            this.chk_开机启动.Size = new System.Drawing.Size(132, 16);
            this.chk_开机启动.TabIndex = 69;
            this.chk_开机启动.Text = "开机自动启动服务端";
            this.chk_开机启动.UseVisualStyleBackColor = false;
            this.chk_开机启动.CheckedChanged += new System.EventHandler(this.chk_开机启动_CheckedChanged);
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(55, 28);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(121, 23);
            this.label4.TabIndex = 21;
            this.label4.Text = "数据库备份路径：";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // SG_Manager
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(589, 421);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SG_Manager";
            this.ShowInTaskbar = true;
            this.Text = "会员管理服务端";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.SG_Manage_FormClosing);
            this.Load += new System.EventHandler(this.SG_Manager_Load);
            this.Shown += new System.EventHandler(this.SG_Manage_Shown);
            this.Controls.SetChildIndex(this.panel_Top, 0);
            this.Controls.SetChildIndex(this.panel_Main, 0);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.tabControlPanel8.ResumeLayout(false);
            this.tabControlPanel8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl_Main)).EndInit();
            this.tabControl_Main.ResumeLayout(false);
            this.tabControlPanel_设置.ResumeLayout(false);
            this.panel_服务端配置.ResumeLayout(false);
            this.panel_服务端配置.PerformLayout();
            this.panel_服务端.ResumeLayout(false);
            this.panel_服务端.PerformLayout();
            this.panel_客户端配置.ResumeLayout(false);
            this.panel_客户端配置.PerformLayout();
            this.panel_客户端.ResumeLayout(false);
            this.panel_客户端.PerformLayout();
            this.tabControlPanel_其他.ResumeLayout(false);
            this.NotifyMenuStrip.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
