namespace C_MainExe
{
    partial class SG_Manager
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SG_Manager));
            this.tabControlPanel8 = new DevComponents.DotNetBar.TabControlPanel();
            this.label2 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.btn_互联网服务器_发送IP = new DevComponents.DotNetBar.ButtonX();
            this.tabControl_Main = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel_设置 = new DevComponents.DotNetBar.TabControlPanel();
            this.panel_客户端配置 = new DevComponents.DotNetBar.PanelEx();
            this.txt_服务器端口号_客户端 = new Frame.TextNumBox();
            this.lb_本地配置文件全路径 = new System.Windows.Forms.Label();
            this.rb_使用主机名称 = new System.Windows.Forms.RadioButton();
            this.rb_租用服务器 = new System.Windows.Forms.RadioButton();
            this.lb_客户端_输入账号 = new System.Windows.Forms.Label();
            this.lb_客户端_输入主机名称 = new System.Windows.Forms.Label();
            this.btn_客户端连接 = new DevComponents.DotNetBar.ButtonX();
            this.txt_输入账号_客户端 = new Frame.TextNumBox();
            this.txt_输入密码_客户端 = new Frame.TextNumBox();
            this.btn_客户端_获取服务器外网IP = new DevComponents.DotNetBar.ButtonX();
            this.txt_主机名称_客户端 = new Frame.TextNumBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.rb_使用新海账号 = new System.Windows.Forms.RadioButton();
            this.lb_客户端_输入密码 = new System.Windows.Forms.Label();
            this.tabItem_客户端 = new DevComponents.DotNetBar.TabItem(this.components);
            this.comboItem1 = new DevComponents.Editors.ComboItem();
            this.comboItem2 = new DevComponents.Editors.ComboItem();
            this.comboItem3 = new DevComponents.Editors.ComboItem();
            this.comboItem4 = new DevComponents.Editors.ComboItem();
            this.comboItem5 = new DevComponents.Editors.ComboItem();
            this.comboItem6 = new DevComponents.Editors.ComboItem();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.tabControlPanel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl_Main)).BeginInit();
            this.tabControl_Main.SuspendLayout();
            this.tabControlPanel_设置.SuspendLayout();
            this.panel_客户端配置.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(463, 37);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(339, 0);
            this.panel_Close.Size = new System.Drawing.Size(124, 37);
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
            this.lb_Caption.Size = new System.Drawing.Size(463, 37);
            this.lb_Caption.Text = "客户端连接设置";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.tabControl_Main);
            this.panel_Main.Location = new System.Drawing.Point(0, 37);
            this.panel_Main.Size = new System.Drawing.Size(463, 232);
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
            this.tabControlPanel8.Style.BackColor1.Color = System.Drawing.Color.FromArgb(253, 253, 254);
            this.tabControlPanel8.Style.BackColor2.Color = System.Drawing.Color.FromArgb(157, 188, 227);
            this.tabControlPanel8.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel8.Style.BorderColor.Color = System.Drawing.Color.FromArgb(146, 165, 199);
            this.tabControlPanel8.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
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
            this.tabControl_Main.BackColor = System.Drawing.Color.Transparent;
            this.tabControl_Main.CanReorderTabs = true;
            this.tabControl_Main.Controls.Add(this.tabControlPanel_设置);
            this.tabControl_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl_Main.FixedTabSize = new System.Drawing.Size(1, 1);
            this.tabControl_Main.Location = new System.Drawing.Point(0, 0);
            this.tabControl_Main.Name = "tabControl_Main";
            this.tabControl_Main.SelectedTabFont = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold);
            this.tabControl_Main.SelectedTabIndex = 0;
            this.tabControl_Main.Size = new System.Drawing.Size(463, 232);
            this.tabControl_Main.Style = DevComponents.DotNetBar.eTabStripStyle.Office2007Document;
            this.tabControl_Main.TabIndex = 3;
            this.tabControl_Main.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FitContainer;
            this.tabControl_Main.Tabs.Add(this.tabItem_客户端);
            this.tabControl_Main.Text = "tabControl1";
            // 
            // tabControlPanel_设置
            // 
            this.tabControlPanel_设置.Controls.Add(this.panel_客户端配置);
            this.tabControlPanel_设置.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel_设置.Location = new System.Drawing.Point(0, 4);
            this.tabControlPanel_设置.Name = "tabControlPanel_设置";
            this.tabControlPanel_设置.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel_设置.Size = new System.Drawing.Size(463, 228);
            this.tabControlPanel_设置.Style.BackColor1.Color = System.Drawing.Color.FromArgb(253, 253, 254);
            this.tabControlPanel_设置.Style.BackColor2.Color = System.Drawing.Color.FromArgb(157, 188, 227);
            this.tabControlPanel_设置.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel_设置.Style.BorderColor.Color = System.Drawing.Color.FromArgb(146, 165, 199);
            this.tabControlPanel_设置.Style.BorderSide = DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right | DevComponents.DotNetBar.eBorderSide.Bottom;
            this.tabControlPanel_设置.Style.GradientAngle = 90;
            this.tabControlPanel_设置.TabIndex = 1;
            this.tabControlPanel_设置.TabItem = this.tabItem_客户端;
            // 
            // panel_客户端配置
            // 
            this.panel_客户端配置.CanvasColor = System.Drawing.SystemColors.Control;
            this.panel_客户端配置.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panel_客户端配置.Controls.Add(this.txt_服务器端口号_客户端);
            this.panel_客户端配置.Controls.Add(this.lb_本地配置文件全路径);
            this.panel_客户端配置.Controls.Add(this.rb_使用主机名称);
            this.panel_客户端配置.Controls.Add(this.rb_租用服务器);
            this.panel_客户端配置.Controls.Add(this.lb_客户端_输入账号);
            this.panel_客户端配置.Controls.Add(this.lb_客户端_输入主机名称);
            this.panel_客户端配置.Controls.Add(this.btn_客户端连接);
            this.panel_客户端配置.Controls.Add(this.txt_输入账号_客户端);
            this.panel_客户端配置.Controls.Add(this.txt_输入密码_客户端);
            this.panel_客户端配置.Controls.Add(this.btn_客户端_获取服务器外网IP);
            this.panel_客户端配置.Controls.Add(this.txt_主机名称_客户端);
            this.panel_客户端配置.Controls.Add(this.label3);
            this.panel_客户端配置.Controls.Add(this.label1);
            this.panel_客户端配置.Controls.Add(this.rb_使用新海账号);
            this.panel_客户端配置.Controls.Add(this.lb_客户端_输入密码);
            this.panel_客户端配置.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel_客户端配置.Location = new System.Drawing.Point(1, 1);
            this.panel_客户端配置.Name = "panel_客户端配置";
            this.panel_客户端配置.Size = new System.Drawing.Size(461, 226);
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
            // txt_服务器端口号_客户端
            // 
            this.txt_服务器端口号_客户端.allowDown = true;
            this.txt_服务器端口号_客户端.allowEnter = true;
            this.txt_服务器端口号_客户端.AllowNegative = true;
            this.txt_服务器端口号_客户端.allowUp = true;
            this.txt_服务器端口号_客户端.Border.Class = "TextBoxBorder";
            this.txt_服务器端口号_客户端.DecimalPlaces = 0;
            this.txt_服务器端口号_客户端.FocusHighlightEnabled = true;
            this.txt_服务器端口号_客户端.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txt_服务器端口号_客户端.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不允许输入特殊字符;
            this.txt_服务器端口号_客户端.InputType = Frame.TextNumBox.enumInputType.不限制;
            this.txt_服务器端口号_客户端.Location = new System.Drawing.Point(178, 128);
            this.txt_服务器端口号_客户端.Name = "txt_服务器端口号_客户端";
            this.txt_服务器端口号_客户端.Size = new System.Drawing.Size(130, 23);
            this.txt_服务器端口号_客户端.TabIndex = 0;
            // 
            // lb_本地配置文件全路径
            // 
            this.lb_本地配置文件全路径.AutoSize = true;
            this.lb_本地配置文件全路径.BackColor = System.Drawing.Color.Transparent;
            this.lb_本地配置文件全路径.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_本地配置文件全路径.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.lb_本地配置文件全路径.Location = new System.Drawing.Point(6, 198);
            this.lb_本地配置文件全路径.Name = "lb_本地配置文件全路径";
            this.lb_本地配置文件全路径.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lb_本地配置文件全路径.Size = new System.Drawing.Size(125, 12);
            this.lb_本地配置文件全路径.TabIndex = 15;
            this.lb_本地配置文件全路径.Text = "(客户端配置文件路径)";
            // 
            // rb_使用主机名称
            // 
            this.rb_使用主机名称.AutoSize = true;
            this.rb_使用主机名称.BackColor = System.Drawing.Color.Transparent;
            this.rb_使用主机名称.Checked = true;
            this.rb_使用主机名称.Location = new System.Drawing.Point(34, 45);
            this.rb_使用主机名称.Name = "rb_使用主机名称";
            this.rb_使用主机名称.Size = new System.Drawing.Size(151, 18);
            this.rb_使用主机名称.TabIndex = 19;
            this.rb_使用主机名称.TabStop = true;
            this.rb_使用主机名称.Text = "服务器名称或IP地址";
            this.rb_使用主机名称.UseVisualStyleBackColor = false;
            this.rb_使用主机名称.CheckedChanged += new System.EventHandler(this.rb_IP获取方式_CheckedChanged);
            this.rb_使用主机名称.Click += new System.EventHandler(this.rb_IP获取方式_CheckedChanged);
            // 
            // rb_租用服务器
            // 
            this.rb_租用服务器.AutoSize = true;
            this.rb_租用服务器.BackColor = System.Drawing.Color.Transparent;
            this.rb_租用服务器.Location = new System.Drawing.Point(317, 45);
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
            this.lb_客户端_输入账号.Location = new System.Drawing.Point(114, 78);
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
            this.lb_客户端_输入主机名称.Location = new System.Drawing.Point(44, 78);
            this.lb_客户端_输入主机名称.Name = "lb_客户端_输入主机名称";
            this.lb_客户端_输入主机名称.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.lb_客户端_输入主机名称.Size = new System.Drawing.Size(133, 14);
            this.lb_客户端_输入主机名称.TabIndex = 15;
            this.lb_客户端_输入主机名称.Text = "服务器名称或IP地址";
            // 
            // btn_客户端连接
            // 
            this.btn_客户端连接.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_客户端连接.Location = new System.Drawing.Point(178, 158);
            this.btn_客户端连接.Name = "btn_客户端连接";
            this.btn_客户端连接.Size = new System.Drawing.Size(91, 23);
            this.btn_客户端连接.TabIndex = 21;
            this.btn_客户端连接.Text = "客户端连接";
            this.btn_客户端连接.Click += new System.EventHandler(this.btn_客户端连接_Click);
            // 
            // txt_输入账号_客户端
            // 
            this.txt_输入账号_客户端.allowDown = true;
            this.txt_输入账号_客户端.allowEnter = true;
            this.txt_输入账号_客户端.AllowNegative = true;
            this.txt_输入账号_客户端.allowUp = true;
            this.txt_输入账号_客户端.Border.Class = "TextBoxBorder";
            this.txt_输入账号_客户端.DecimalPlaces = 0;
            this.txt_输入账号_客户端.FocusHighlightEnabled = true;
            this.txt_输入账号_客户端.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txt_输入账号_客户端.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不允许输入特殊字符;
            this.txt_输入账号_客户端.InputType = Frame.TextNumBox.enumInputType.不限制;
            this.txt_输入账号_客户端.Location = new System.Drawing.Point(178, 74);
            this.txt_输入账号_客户端.Name = "txt_输入账号_客户端";
            this.txt_输入账号_客户端.Size = new System.Drawing.Size(130, 23);
            this.txt_输入账号_客户端.TabIndex = 1;
            this.txt_输入账号_客户端.Visible = false;
            // 
            // txt_输入密码_客户端
            // 
            this.txt_输入密码_客户端.allowDown = true;
            this.txt_输入密码_客户端.allowEnter = true;
            this.txt_输入密码_客户端.AllowNegative = true;
            this.txt_输入密码_客户端.allowUp = true;
            this.txt_输入密码_客户端.Border.Class = "TextBoxBorder";
            this.txt_输入密码_客户端.DecimalPlaces = 0;
            this.txt_输入密码_客户端.FocusHighlightEnabled = true;
            this.txt_输入密码_客户端.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txt_输入密码_客户端.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不允许输入特殊字符;
            this.txt_输入密码_客户端.InputType = Frame.TextNumBox.enumInputType.不限制;
            this.txt_输入密码_客户端.Location = new System.Drawing.Point(178, 101);
            this.txt_输入密码_客户端.Name = "txt_输入密码_客户端";
            this.txt_输入密码_客户端.PasswordChar = '*';
            this.txt_输入密码_客户端.Size = new System.Drawing.Size(130, 23);
            this.txt_输入密码_客户端.TabIndex = 2;
            this.txt_输入密码_客户端.Visible = false;
            // 
            // btn_客户端_获取服务器外网IP
            // 
            this.btn_客户端_获取服务器外网IP.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_客户端_获取服务器外网IP.ColorTable = DevComponents.DotNetBar.eButtonColor.Blue;
            this.btn_客户端_获取服务器外网IP.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_客户端_获取服务器外网IP.Location = new System.Drawing.Point(310, 103);
            this.btn_客户端_获取服务器外网IP.Name = "btn_客户端_获取服务器外网IP";
            this.btn_客户端_获取服务器外网IP.Size = new System.Drawing.Size(124, 23);
            this.btn_客户端_获取服务器外网IP.TabIndex = 21;
            this.btn_客户端_获取服务器外网IP.Text = "测试服务器外网IP...";
            this.btn_客户端_获取服务器外网IP.Visible = false;
            this.btn_客户端_获取服务器外网IP.Click += new System.EventHandler(this.btn_获取服务器外网IP_Click);
            // 
            // txt_主机名称_客户端
            // 
            this.txt_主机名称_客户端.allowDown = true;
            this.txt_主机名称_客户端.allowEnter = true;
            this.txt_主机名称_客户端.AllowNegative = true;
            this.txt_主机名称_客户端.allowUp = true;
            this.txt_主机名称_客户端.Border.Class = "TextBoxBorder";
            this.txt_主机名称_客户端.DecimalPlaces = 0;
            this.txt_主机名称_客户端.FocusHighlightEnabled = true;
            this.txt_主机名称_客户端.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txt_主机名称_客户端.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不允许输入特殊字符;
            this.txt_主机名称_客户端.InputType = Frame.TextNumBox.enumInputType.不限制;
            this.txt_主机名称_客户端.Location = new System.Drawing.Point(191, 69);
            this.txt_主机名称_客户端.Name = "txt_主机名称_客户端";
            this.txt_主机名称_客户端.Size = new System.Drawing.Size(130, 23);
            this.txt_主机名称_客户端.TabIndex = 0;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label3.ForeColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.label3.Location = new System.Drawing.Point(307, 133);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(107, 12);
            this.label3.TabIndex = 20;
            this.label3.Text = "(默认端口号:6591)";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(86, 130);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(91, 14);
            this.label1.TabIndex = 15;
            this.label1.Text = "服务器端口号";
            // 
            // rb_使用新海账号
            // 
            this.rb_使用新海账号.AutoSize = true;
            this.rb_使用新海账号.BackColor = System.Drawing.Color.Transparent;
            this.rb_使用新海账号.Location = new System.Drawing.Point(191, 45);
            this.rb_使用新海账号.Name = "rb_使用新海账号";
            this.rb_使用新海账号.Size = new System.Drawing.Size(109, 18);
            this.rb_使用新海账号.TabIndex = 19;
            this.rb_使用新海账号.Text = "新海远程接入";
            this.rb_使用新海账号.UseVisualStyleBackColor = false;
            this.rb_使用新海账号.CheckedChanged += new System.EventHandler(this.rb_IP获取方式_CheckedChanged);
            this.rb_使用新海账号.Click += new System.EventHandler(this.rb_IP获取方式_CheckedChanged);
            // 
            // lb_客户端_输入密码
            // 
            this.lb_客户端_输入密码.AutoSize = true;
            this.lb_客户端_输入密码.BackColor = System.Drawing.Color.Transparent;
            this.lb_客户端_输入密码.Location = new System.Drawing.Point(142, 105);
            this.lb_客户端_输入密码.Name = "lb_客户端_输入密码";
            this.lb_客户端_输入密码.Size = new System.Drawing.Size(35, 14);
            this.lb_客户端_输入密码.TabIndex = 15;
            this.lb_客户端_输入密码.Text = "密码";
            this.lb_客户端_输入密码.Visible = false;
            // 
            // tabItem_客户端
            // 
            this.tabItem_客户端.AttachedControl = this.tabControlPanel_设置;
            this.tabItem_客户端.Name = "tabItem_客户端";
            this.tabItem_客户端.Text = "";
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
            // SG_Manager
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(463, 269);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SG_Manager";
            this.ShowInTaskbar = true;
            this.Text = "客户端连接设置";
            this.Load += new System.EventHandler(this.SG_Manager_Load);
            this.Shown += new System.EventHandler(this.SG_Manage_Shown);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.tabControlPanel8.ResumeLayout(false);
            this.tabControlPanel8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl_Main)).EndInit();
            this.tabControl_Main.ResumeLayout(false);
            this.tabControlPanel_设置.ResumeLayout(false);
            this.panel_客户端配置.ResumeLayout(false);
            this.panel_客户端配置.PerformLayout();
            this.ResumeLayout(false);
        }

        private DevComponents.DotNetBar.TabControlPanel tabControlPanel8;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label6;
        private DevComponents.DotNetBar.ButtonX btn_互联网服务器_发送IP;
        private DevComponents.DotNetBar.TabControl tabControl_Main;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel_设置;
        private DevComponents.DotNetBar.TabItem tabItem_客户端;
        private System.Windows.Forms.RadioButton rb_使用主机名称;
        private Frame.TextNumBox txt_主机名称_客户端;
        private DevComponents.DotNetBar.PanelEx panel_客户端配置;
        private System.Windows.Forms.RadioButton rb_使用新海账号;
        private System.Windows.Forms.Label lb_客户端_输入账号;
        private System.Windows.Forms.Label lb_客户端_输入密码;
        private Frame.TextNumBox txt_输入账号_客户端;
        private Frame.TextNumBox txt_输入密码_客户端;
        private DevComponents.DotNetBar.ButtonX btn_客户端_获取服务器外网IP;
        private DevComponents.Editors.ComboItem comboItem1;
        private DevComponents.Editors.ComboItem comboItem2;
        private DevComponents.Editors.ComboItem comboItem3;
        private DevComponents.Editors.ComboItem comboItem4;
        private DevComponents.Editors.ComboItem comboItem5;
        private DevComponents.Editors.ComboItem comboItem6;
        private System.Windows.Forms.RadioButton rb_租用服务器;
        private DevComponents.DotNetBar.ButtonX btn_客户端连接;
        private Frame.TextNumBox txt_服务器端口号_客户端;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lb_客户端_输入主机名称;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lb_本地配置文件全路径;
    }
}
