namespace C_MainExe
{
    partial class FrmD_促销信息设置
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.txt_促销名称 = new Frame.TextNumBox();
            this.lb_日期 = new System.Windows.Forms.Label();
            this.txt_促销时段字符串 = new Frame.TextNumBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txt_金额下限 = new Frame.TextNumBox();
            this.label15 = new System.Windows.Forms.Label();
            this.txt_金额上限 = new Frame.TextNumBox();
            this.label20 = new System.Windows.Forms.Label();
            this.txt_备注 = new Frame.TextNumBox();
            this.label21 = new System.Windows.Forms.Label();
            this.cb_充值or消费 = new Common.MyComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.btn_设置具体日期 = new DevComponents.DotNetBar.ButtonX();
            this.rb_会员生日当天 = new System.Windows.Forms.RadioButton();
            this.rb_每月 = new System.Windows.Forms.RadioButton();
            this.rb_每周 = new System.Windows.Forms.RadioButton();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.rb_充值_送百分比储值 = new System.Windows.Forms.RadioButton();
            this.rb_充值_送储值 = new System.Windows.Forms.RadioButton();
            this.chk_金额自动翻倍 = new System.Windows.Forms.CheckBox();
            this.tabControl_Main = new DevComponents.DotNetBar.TabControl();
            this.tabControlPanel_充值 = new DevComponents.DotNetBar.TabControlPanel();
            this.lb_充值_左边 = new System.Windows.Forms.Label();
            this.lb_充值_右边 = new System.Windows.Forms.Label();
            this.txt_充值_数值 = new Frame.TextNumBox();
            this.ti_充值 = new DevComponents.DotNetBar.TabItem(this.components);
            this.tabControlPanel_消费 = new DevComponents.DotNetBar.TabControlPanel();
            this.txt_消费_数值 = new Frame.TextNumBox();
            this.rb_消费_送积分 = new System.Windows.Forms.RadioButton();
            this.rb_消费_减金额 = new System.Windows.Forms.RadioButton();
            this.rb_消费_送储值 = new System.Windows.Forms.RadioButton();
            this.lb_消费_左边 = new System.Windows.Forms.Label();
            this.lb_消费_右边 = new System.Windows.Forms.Label();
            this.rb_消费_消费打折 = new System.Windows.Forms.RadioButton();
            this.ti_消费 = new DevComponents.DotNetBar.TabItem(this.components);
            this.label3 = new System.Windows.Forms.Label();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl_Main)).BeginInit();
            this.tabControl_Main.SuspendLayout();
            this.tabControlPanel_充值.SuspendLayout();
            this.tabControlPanel_消费.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Ok
            // 
            this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Location = new System.Drawing.Point(0, 307);
            this.panel_Bottom.Size = new System.Drawing.Size(495, 44);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(254, 0);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(495, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(405, 0);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(495, 40);
            this.lb_Caption.Text = "促销设置";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.txt_金额下限);
            this.panel_Main.Controls.Add(this.txt_金额上限);
            this.panel_Main.Controls.Add(this.chk_金额自动翻倍);
            this.panel_Main.Controls.Add(this.tabControl_Main);
            this.panel_Main.Controls.Add(this.label3);
            this.panel_Main.Controls.Add(this.panelEx1);
            this.panel_Main.Controls.Add(this.label15);
            this.panel_Main.Controls.Add(this.cb_充值or消费);
            this.panel_Main.Controls.Add(this.label13);
            this.panel_Main.Controls.Add(this.label2);
            this.panel_Main.Controls.Add(this.txt_促销名称);
            this.panel_Main.Controls.Add(this.label21);
            this.panel_Main.Controls.Add(this.label1);
            this.panel_Main.Controls.Add(this.txt_备注);
            this.panel_Main.Controls.Add(this.label4);
            this.panel_Main.Controls.Add(this.label20);
            this.panel_Main.Size = new System.Drawing.Size(495, 351);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.label20, 0);
            this.panel_Main.Controls.SetChildIndex(this.label4, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_备注, 0);
            this.panel_Main.Controls.SetChildIndex(this.label1, 0);
            this.panel_Main.Controls.SetChildIndex(this.label21, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_促销名称, 0);
            this.panel_Main.Controls.SetChildIndex(this.label2, 0);
            this.panel_Main.Controls.SetChildIndex(this.label13, 0);
            this.panel_Main.Controls.SetChildIndex(this.cb_充值or消费, 0);
            this.panel_Main.Controls.SetChildIndex(this.label15, 0);
            this.panel_Main.Controls.SetChildIndex(this.panelEx1, 0);
            this.panel_Main.Controls.SetChildIndex(this.label3, 0);
            this.panel_Main.Controls.SetChildIndex(this.tabControl_Main, 0);
            this.panel_Main.Controls.SetChildIndex(this.chk_金额自动翻倍, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_金额上限, 0);
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_金额下限, 0);
            // 
            // txt_促销名称
            // 
            // 
            // 
            // 
            this.txt_促销名称.allowDown = true;
            this.txt_促销名称.allowEnter = true;
            this.txt_促销名称.AllowNegative = true;
            this.txt_促销名称.allowUp = true;
            this.txt_促销名称.Border.Class = "TextBoxBorder";
            this.txt_促销名称.DecimalPlaces = 0;
            this.txt_促销名称.FocusHighlightEnabled = true;
            this.txt_促销名称.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txt_促销名称.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不允许输入特殊字符;
            this.txt_促销名称.InputType = Frame.TextNumBox.enumInputType.不限制;
            this.txt_促销名称.Location = new System.Drawing.Point(98, 26);
            this.txt_促销名称.MaxLength = 20;
            this.txt_促销名称.Name = "txt_促销名称";
            this.txt_促销名称.Size = new System.Drawing.Size(361, 23);
            this.txt_促销名称.TabIndex = 49;
            // 
            // lb_日期
            // 
            this.lb_日期.AutoSize = true;
            this.lb_日期.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_日期.Location = new System.Drawing.Point(6, 40);
            this.lb_日期.Name = "lb_日期";
            this.lb_日期.Size = new System.Drawing.Size(53, 12);
            this.lb_日期.TabIndex = 48;
            this.lb_日期.Text = "具体日期";
            // 
            // txt_促销时段字符串
            // 
            // 
            // 
            // 
            this.txt_促销时段字符串.allowDown = true;
            this.txt_促销时段字符串.allowEnter = true;
            this.txt_促销时段字符串.AllowNegative = true;
            this.txt_促销时段字符串.allowUp = true;
            this.txt_促销时段字符串.Border.Class = "TextBoxBorder";
            this.txt_促销时段字符串.DecimalPlaces = 0;
            this.txt_促销时段字符串.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txt_促销时段字符串.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不允许输入特殊字符;
            this.txt_促销时段字符串.InputType = Frame.TextNumBox.enumInputType.不限制;
            this.txt_促销时段字符串.Location = new System.Drawing.Point(61, 37);
            this.txt_促销时段字符串.MaxLength = 20;
            this.txt_促销时段字符串.Name = "txt_促销时段字符串";
            this.txt_促销时段字符串.ReadOnly = true;
            this.txt_促销时段字符串.Size = new System.Drawing.Size(214, 23);
            this.txt_促销时段字符串.TabIndex = 49;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(23, 133);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(77, 14);
            this.label13.TabIndex = 48;
            this.label13.Text = "促销金额从";
            // 
            // txt_金额下限
            // 
            // 
            // 
            // 
            this.txt_金额下限.allowDown = true;
            this.txt_金额下限.allowEnter = true;
            this.txt_金额下限.AllowNegative = true;
            this.txt_金额下限.allowUp = true;
            this.txt_金额下限.Border.Class = "TextBoxBorder";
            this.txt_金额下限.DecimalPlaces = 2;
            this.txt_金额下限.FocusHighlightEnabled = true;
            this.txt_金额下限.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txt_金额下限.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不允许输入特殊字符;
            this.txt_金额下限.InputType = Frame.TextNumBox.enumInputType.小数;
            this.txt_金额下限.Location = new System.Drawing.Point(98, 129);
            this.txt_金额下限.MaxLength = 20;
            this.txt_金额下限.Name = "txt_金额下限";
            this.txt_金额下限.Size = new System.Drawing.Size(77, 23);
            this.txt_金额下限.TabIndex = 49;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(175, 133);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(21, 14);
            this.label15.TabIndex = 48;
            this.label15.Text = "到";
            // 
            // txt_金额上限
            // 
            // 
            // 
            // 
            this.txt_金额上限.allowDown = true;
            this.txt_金额上限.allowEnter = true;
            this.txt_金额上限.AllowNegative = true;
            this.txt_金额上限.allowUp = true;
            this.txt_金额上限.Border.Class = "TextBoxBorder";
            this.txt_金额上限.DecimalPlaces = 2;
            this.txt_金额上限.FocusHighlightEnabled = true;
            this.txt_金额上限.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txt_金额上限.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不允许输入特殊字符;
            this.txt_金额上限.InputType = Frame.TextNumBox.enumInputType.小数;
            this.txt_金额上限.Location = new System.Drawing.Point(195, 129);
            this.txt_金额上限.MaxLength = 20;
            this.txt_金额上限.Name = "txt_金额上限";
            this.txt_金额上限.Size = new System.Drawing.Size(59, 23);
            this.txt_金额上限.TabIndex = 49;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(61, 265);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(35, 14);
            this.label20.TabIndex = 48;
            this.label20.Text = "备注";
            // 
            // txt_备注
            // 
            // 
            // 
            // 
            this.txt_备注.allowDown = true;
            this.txt_备注.allowEnter = true;
            this.txt_备注.AllowNegative = true;
            this.txt_备注.allowUp = true;
            this.txt_备注.Border.Class = "TextBoxBorder";
            this.txt_备注.DecimalPlaces = 0;
            this.txt_备注.FocusHighlightEnabled = true;
            this.txt_备注.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txt_备注.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不允许输入特殊字符;
            this.txt_备注.InputType = Frame.TextNumBox.enumInputType.不限制;
            this.txt_备注.Location = new System.Drawing.Point(98, 261);
            this.txt_备注.MaxLength = 20;
            this.txt_备注.Name = "txt_备注";
            this.txt_备注.Size = new System.Drawing.Size(361, 23);
            this.txt_备注.TabIndex = 49;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(33, 162);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(63, 14);
            this.label21.TabIndex = 48;
            this.label21.Text = "促销类型";
            // 
            // cb_充值or消费
            // 
            this.cb_充值or消费.Add_Space = false;
            this.cb_充值or消费.allowDown = true;
            this.cb_充值or消费.allowEnter = true;
            this.cb_充值or消费.allowUp = true;
            this.cb_充值or消费.ContentType = Common.EnumContentType.none;
            this.cb_充值or消费.DisplayMember = "Text";
            this.cb_充值or消费.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_充值or消费.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_充值or消费.FormattingEnabled = true;
            this.cb_充值or消费.ItemHeight = 17;
            this.cb_充值or消费.Items.AddRange(new object[] {
            "充值",
            "消费"});
            this.cb_充值or消费.Location = new System.Drawing.Point(98, 158);
            this.cb_充值or消费.Name = "cb_充值or消费";
            this.cb_充值or消费.option = "";
            this.cb_充值or消费.Size = new System.Drawing.Size(361, 23);
            this.cb_充值or消费.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cb_充值or消费.TabIndex = 51;
            this.cb_充值or消费.SelectedIndexChanged += new System.EventHandler(this.cb_充值or消费_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(31, 64);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(63, 14);
            this.label1.TabIndex = 48;
            this.label1.Text = "促销时段";
            // 
            // panelEx1
            // 
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panelEx1.Controls.Add(this.btn_设置具体日期);
            this.panelEx1.Controls.Add(this.txt_促销时段字符串);
            this.panelEx1.Controls.Add(this.rb_会员生日当天);
            this.panelEx1.Controls.Add(this.rb_每月);
            this.panelEx1.Controls.Add(this.rb_每周);
            this.panelEx1.Controls.Add(this.lb_日期);
            this.panelEx1.Location = new System.Drawing.Point(98, 55);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(361, 68);
            // 
            // 
            // 
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 52;
            // 
            // btn_设置具体日期
            // 
            this.btn_设置具体日期.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_设置具体日期.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btn_设置具体日期.Location = new System.Drawing.Point(277, 37);
            this.btn_设置具体日期.Name = "btn_设置具体日期";
            this.btn_设置具体日期.Size = new System.Drawing.Size(57, 24);
            this.btn_设置具体日期.TabIndex = 50;
            this.btn_设置具体日期.Text = "设置...";
            this.btn_设置具体日期.Click += new System.EventHandler(this.btn_设置具体日期_Click);
            // 
            // rb_会员生日当天
            // 
            this.rb_会员生日当天.AutoSize = true;
            this.rb_会员生日当天.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rb_会员生日当天.Location = new System.Drawing.Point(126, 11);
            this.rb_会员生日当天.Name = "rb_会员生日当天";
            this.rb_会员生日当天.Size = new System.Drawing.Size(95, 16);
            this.rb_会员生日当天.TabIndex = 0;
            this.rb_会员生日当天.Text = "会员生日当天";
            this.rb_会员生日当天.UseVisualStyleBackColor = true;
            this.rb_会员生日当天.CheckedChanged += new System.EventHandler(this.rb_每周_CheckedChanged);
            // 
            // rb_每月
            // 
            this.rb_每月.AutoSize = true;
            this.rb_每月.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rb_每月.Location = new System.Drawing.Point(69, 11);
            this.rb_每月.Name = "rb_每月";
            this.rb_每月.Size = new System.Drawing.Size(47, 16);
            this.rb_每月.TabIndex = 0;
            this.rb_每月.Text = "每月";
            this.rb_每月.UseVisualStyleBackColor = true;
            this.rb_每月.CheckedChanged += new System.EventHandler(this.rb_每周_CheckedChanged);
            // 
            // rb_每周
            // 
            this.rb_每周.AutoSize = true;
            this.rb_每周.Checked = true;
            this.rb_每周.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rb_每周.Location = new System.Drawing.Point(12, 11);
            this.rb_每周.Name = "rb_每周";
            this.rb_每周.Size = new System.Drawing.Size(47, 16);
            this.rb_每周.TabIndex = 0;
            this.rb_每周.TabStop = true;
            this.rb_每周.Text = "每周";
            this.rb_每周.UseVisualStyleBackColor = true;
            this.rb_每周.CheckedChanged += new System.EventHandler(this.rb_每周_CheckedChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(254, 133);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(21, 14);
            this.label2.TabIndex = 48;
            this.label2.Text = "元";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(45, 196);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(49, 14);
            this.label4.TabIndex = 48;
            this.label4.Text = "送什么";
            // 
            // rb_充值_送百分比储值
            // 
            this.rb_充值_送百分比储值.AutoSize = true;
            this.rb_充值_送百分比储值.BackColor = System.Drawing.Color.Transparent;
            this.rb_充值_送百分比储值.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rb_充值_送百分比储值.Location = new System.Drawing.Point(79, 8);
            this.rb_充值_送百分比储值.Name = "rb_充值_送百分比储值";
            this.rb_充值_送百分比储值.Size = new System.Drawing.Size(95, 16);
            this.rb_充值_送百分比储值.TabIndex = 0;
            this.rb_充值_送百分比储值.Text = "送百分比储值";
            this.rb_充值_送百分比储值.UseVisualStyleBackColor = false;
            this.rb_充值_送百分比储值.CheckedChanged += new System.EventHandler(this.rb_充值_送储值_CheckedChanged);
            // 
            // rb_充值_送储值
            // 
            this.rb_充值_送储值.AutoSize = true;
            this.rb_充值_送储值.BackColor = System.Drawing.Color.Transparent;
            this.rb_充值_送储值.Checked = true;
            this.rb_充值_送储值.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rb_充值_送储值.Location = new System.Drawing.Point(19, 8);
            this.rb_充值_送储值.Name = "rb_充值_送储值";
            this.rb_充值_送储值.Size = new System.Drawing.Size(59, 16);
            this.rb_充值_送储值.TabIndex = 0;
            this.rb_充值_送储值.TabStop = true;
            this.rb_充值_送储值.Text = "送储值";
            this.rb_充值_送储值.UseVisualStyleBackColor = false;
            this.rb_充值_送储值.CheckedChanged += new System.EventHandler(this.rb_充值_送储值_CheckedChanged);
            // 
            // chk_金额自动翻倍
            // 
            this.chk_金额自动翻倍.AutoSize = true;
            this.chk_金额自动翻倍.Location = new System.Drawing.Point(349, 133);
            this.chk_金额自动翻倍.Name = "chk_金额自动翻倍";
            this.chk_金额自动翻倍.Size = new System.Drawing.Size(110, 18);
            this.chk_金额自动翻倍.TabIndex = 6;
            this.chk_金额自动翻倍.Text = "金额自动翻倍";
            this.chk_金额自动翻倍.UseVisualStyleBackColor = true;
            // 
            // tabControl_Main
            // 
            this.tabControl_Main.BackColor = System.Drawing.Color.Transparent;
            this.tabControl_Main.CanReorderTabs = true;
            this.tabControl_Main.Controls.Add(this.tabControlPanel_充值);
            this.tabControl_Main.Controls.Add(this.tabControlPanel_消费);
            this.tabControl_Main.FixedTabSize = new System.Drawing.Size(1, 1);
            this.tabControl_Main.Location = new System.Drawing.Point(98, 187);
            this.tabControl_Main.Name = "tabControl_Main";
            this.tabControl_Main.SelectedTabFont = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Bold);
            this.tabControl_Main.SelectedTabIndex = 0;
            this.tabControl_Main.Size = new System.Drawing.Size(361, 68);
            this.tabControl_Main.Style = DevComponents.DotNetBar.eTabStripStyle.VS2005FileTab;
            this.tabControl_Main.TabIndex = 53;
            this.tabControl_Main.TabLayoutType = DevComponents.DotNetBar.eTabLayoutType.FixedWithNavigationBox;
            this.tabControl_Main.Tabs.Add(this.ti_充值);
            this.tabControl_Main.Tabs.Add(this.ti_消费);
            this.tabControl_Main.Text = "tabControl1";
            // 
            // tabControlPanel_充值
            // 
            this.tabControlPanel_充值.Controls.Add(this.lb_充值_左边);
            this.tabControlPanel_充值.Controls.Add(this.lb_充值_右边);
            this.tabControlPanel_充值.Controls.Add(this.txt_充值_数值);
            this.tabControlPanel_充值.Controls.Add(this.rb_充值_送百分比储值);
            this.tabControlPanel_充值.Controls.Add(this.rb_充值_送储值);
            this.tabControlPanel_充值.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel_充值.Location = new System.Drawing.Point(0, 4);
            this.tabControlPanel_充值.Name = "tabControlPanel_充值";
            this.tabControlPanel_充值.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel_充值.Size = new System.Drawing.Size(361, 64);
            // 
            // 
            // 
            this.tabControlPanel_充值.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(254)))));
            this.tabControlPanel_充值.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(188)))), ((int)(((byte)(227)))));
            this.tabControlPanel_充值.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel_充值.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(165)))), ((int)(((byte)(199)))));
            this.tabControlPanel_充值.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel_充值.Style.GradientAngle = 90;
            this.tabControlPanel_充值.TabIndex = 1;
            this.tabControlPanel_充值.TabItem = this.ti_充值;
            // 
            // lb_充值_左边
            // 
            this.lb_充值_左边.AutoSize = true;
            this.lb_充值_左边.BackColor = System.Drawing.Color.Transparent;
            this.lb_充值_左边.Location = new System.Drawing.Point(19, 33);
            this.lb_充值_左边.Name = "lb_充值_左边";
            this.lb_充值_左边.Size = new System.Drawing.Size(35, 14);
            this.lb_充值_左边.TabIndex = 55;
            this.lb_充值_左边.Text = "数量";
            // 
            // lb_充值_右边
            // 
            this.lb_充值_右边.AutoSize = true;
            this.lb_充值_右边.BackColor = System.Drawing.Color.Transparent;
            this.lb_充值_右边.Location = new System.Drawing.Point(167, 34);
            this.lb_充值_右边.Name = "lb_充值_右边";
            this.lb_充值_右边.Size = new System.Drawing.Size(21, 14);
            this.lb_充值_右边.TabIndex = 54;
            this.lb_充值_右边.Text = "元";
            // 
            // txt_充值_数值
            // 
            // 
            // 
            // 
            this.txt_充值_数值.allowDown = true;
            this.txt_充值_数值.allowEnter = true;
            this.txt_充值_数值.AllowNegative = true;
            this.txt_充值_数值.allowUp = true;
            this.txt_充值_数值.Border.Class = "TextBoxBorder";
            this.txt_充值_数值.DecimalPlaces = 0;
            this.txt_充值_数值.FocusHighlightEnabled = true;
            this.txt_充值_数值.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txt_充值_数值.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不允许输入特殊字符;
            this.txt_充值_数值.InputType = Frame.TextNumBox.enumInputType.整数;
            this.txt_充值_数值.Location = new System.Drawing.Point(84, 30);
            this.txt_充值_数值.MaxLength = 20;
            this.txt_充值_数值.Name = "txt_充值_数值";
            this.txt_充值_数值.Size = new System.Drawing.Size(77, 23);
            this.txt_充值_数值.TabIndex = 49;
            // 
            // ti_充值
            // 
            this.ti_充值.AttachedControl = this.tabControlPanel_充值;
            this.ti_充值.Name = "ti_充值";
            this.ti_充值.Text = "充值";
            // 
            // tabControlPanel_消费
            // 
            this.tabControlPanel_消费.Controls.Add(this.txt_消费_数值);
            this.tabControlPanel_消费.Controls.Add(this.rb_消费_送积分);
            this.tabControlPanel_消费.Controls.Add(this.rb_消费_减金额);
            this.tabControlPanel_消费.Controls.Add(this.rb_消费_送储值);
            this.tabControlPanel_消费.Controls.Add(this.lb_消费_左边);
            this.tabControlPanel_消费.Controls.Add(this.lb_消费_右边);
            this.tabControlPanel_消费.Controls.Add(this.rb_消费_消费打折);
            this.tabControlPanel_消费.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControlPanel_消费.Location = new System.Drawing.Point(0, 4);
            this.tabControlPanel_消费.Name = "tabControlPanel_消费";
            this.tabControlPanel_消费.Padding = new System.Windows.Forms.Padding(1);
            this.tabControlPanel_消费.Size = new System.Drawing.Size(361, 64);
            // 
            // 
            // 
            this.tabControlPanel_消费.Style.BackColor1.Color = System.Drawing.Color.FromArgb(((int)(((byte)(253)))), ((int)(((byte)(253)))), ((int)(((byte)(254)))));
            this.tabControlPanel_消费.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(188)))), ((int)(((byte)(227)))));
            this.tabControlPanel_消费.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.tabControlPanel_消费.Style.BorderColor.Color = System.Drawing.Color.FromArgb(((int)(((byte)(146)))), ((int)(((byte)(165)))), ((int)(((byte)(199)))));
            this.tabControlPanel_消费.Style.BorderSide = ((DevComponents.DotNetBar.eBorderSide)(((DevComponents.DotNetBar.eBorderSide.Left | DevComponents.DotNetBar.eBorderSide.Right) 
            | DevComponents.DotNetBar.eBorderSide.Bottom)));
            this.tabControlPanel_消费.Style.GradientAngle = 90;
            this.tabControlPanel_消费.TabIndex = 2;
            this.tabControlPanel_消费.TabItem = this.ti_消费;
            // 
            // txt_消费_数值
            // 
            // 
            // 
            // 
            this.txt_消费_数值.allowDown = true;
            this.txt_消费_数值.allowEnter = true;
            this.txt_消费_数值.AllowNegative = true;
            this.txt_消费_数值.allowUp = true;
            this.txt_消费_数值.Border.Class = "TextBoxBorder";
            this.txt_消费_数值.DecimalPlaces = 0;
            this.txt_消费_数值.FocusHighlightEnabled = true;
            this.txt_消费_数值.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txt_消费_数值.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不允许输入特殊字符;
            this.txt_消费_数值.InputType = Frame.TextNumBox.enumInputType.不限制;
            this.txt_消费_数值.Location = new System.Drawing.Point(80, 33);
            this.txt_消费_数值.MaxLength = 20;
            this.txt_消费_数值.Name = "txt_消费_数值";
            this.txt_消费_数值.Size = new System.Drawing.Size(77, 23);
            this.txt_消费_数值.TabIndex = 54;
            // 
            // rb_消费_送积分
            // 
            this.rb_消费_送积分.AutoSize = true;
            this.rb_消费_送积分.BackColor = System.Drawing.Color.Transparent;
            this.rb_消费_送积分.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rb_消费_送积分.Location = new System.Drawing.Point(144, 11);
            this.rb_消费_送积分.Name = "rb_消费_送积分";
            this.rb_消费_送积分.Size = new System.Drawing.Size(59, 16);
            this.rb_消费_送积分.TabIndex = 51;
            this.rb_消费_送积分.Text = "送积分";
            this.rb_消费_送积分.UseVisualStyleBackColor = false;
            this.rb_消费_送积分.CheckedChanged += new System.EventHandler(this.rb_消费_送储值_CheckedChanged);
            // 
            // rb_消费_减金额
            // 
            this.rb_消费_减金额.AutoSize = true;
            this.rb_消费_减金额.BackColor = System.Drawing.Color.Transparent;
            this.rb_消费_减金额.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rb_消费_减金额.Location = new System.Drawing.Point(84, 11);
            this.rb_消费_减金额.Name = "rb_消费_减金额";
            this.rb_消费_减金额.Size = new System.Drawing.Size(59, 16);
            this.rb_消费_减金额.TabIndex = 50;
            this.rb_消费_减金额.Text = "减金额";
            this.rb_消费_减金额.UseVisualStyleBackColor = false;
            this.rb_消费_减金额.CheckedChanged += new System.EventHandler(this.rb_消费_送储值_CheckedChanged);
            // 
            // rb_消费_送储值
            // 
            this.rb_消费_送储值.AutoSize = true;
            this.rb_消费_送储值.BackColor = System.Drawing.Color.Transparent;
            this.rb_消费_送储值.Checked = true;
            this.rb_消费_送储值.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rb_消费_送储值.Location = new System.Drawing.Point(22, 11);
            this.rb_消费_送储值.Name = "rb_消费_送储值";
            this.rb_消费_送储值.Size = new System.Drawing.Size(59, 16);
            this.rb_消费_送储值.TabIndex = 51;
            this.rb_消费_送储值.TabStop = true;
            this.rb_消费_送储值.Text = "送储值";
            this.rb_消费_送储值.UseVisualStyleBackColor = false;
            this.rb_消费_送储值.CheckedChanged += new System.EventHandler(this.rb_消费_送储值_CheckedChanged);
            // 
            // lb_消费_左边
            // 
            this.lb_消费_左边.AutoSize = true;
            this.lb_消费_左边.BackColor = System.Drawing.Color.Transparent;
            this.lb_消费_左边.Location = new System.Drawing.Point(19, 37);
            this.lb_消费_左边.Name = "lb_消费_左边";
            this.lb_消费_左边.Size = new System.Drawing.Size(35, 14);
            this.lb_消费_左边.TabIndex = 52;
            this.lb_消费_左边.Text = "数量";
            // 
            // lb_消费_右边
            // 
            this.lb_消费_右边.AutoSize = true;
            this.lb_消费_右边.BackColor = System.Drawing.Color.Transparent;
            this.lb_消费_右边.Location = new System.Drawing.Point(157, 37);
            this.lb_消费_右边.Name = "lb_消费_右边";
            this.lb_消费_右边.Size = new System.Drawing.Size(21, 14);
            this.lb_消费_右边.TabIndex = 53;
            this.lb_消费_右边.Text = "元";
            // 
            // rb_消费_消费打折
            // 
            this.rb_消费_消费打折.AutoSize = true;
            this.rb_消费_消费打折.BackColor = System.Drawing.Color.Transparent;
            this.rb_消费_消费打折.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.rb_消费_消费打折.Location = new System.Drawing.Point(209, 11);
            this.rb_消费_消费打折.Name = "rb_消费_消费打折";
            this.rb_消费_消费打折.Size = new System.Drawing.Size(71, 16);
            this.rb_消费_消费打折.TabIndex = 50;
            this.rb_消费_消费打折.Text = "消费打折";
            this.rb_消费_消费打折.UseVisualStyleBackColor = false;
            this.rb_消费_消费打折.CheckedChanged += new System.EventHandler(this.rb_消费_送储值_CheckedChanged);
            // 
            // ti_消费
            // 
            this.ti_消费.AttachedControl = this.tabControlPanel_消费;
            this.ti_消费.Name = "ti_消费";
            this.ti_消费.Text = "消费";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(31, 30);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(63, 14);
            this.label3.TabIndex = 48;
            this.label3.Text = "促销名称";
            // 
            // FrmD_促销信息设置
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(495, 391);
            this.Name = "FrmD_促销信息设置";
            this.Text = "";
            this.Load += new System.EventHandler(this.FrmD_促销信息设置_Load);
            this.Shown += new System.EventHandler(this.FrmD_促销信息设置_Shown);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.panelEx1.ResumeLayout(false);
            this.panelEx1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl_Main)).EndInit();
            this.tabControl_Main.ResumeLayout(false);
            this.tabControlPanel_充值.ResumeLayout(false);
            this.tabControlPanel_充值.PerformLayout();
            this.tabControlPanel_消费.ResumeLayout(false);
            this.tabControlPanel_消费.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion


        private Frame.TextNumBox txt_促销名称;
        private Frame.TextNumBox txt_促销时段字符串;
        private System.Windows.Forms.Label lb_日期;
        private Frame.TextNumBox txt_金额下限;
        private System.Windows.Forms.Label label13;
        private Frame.TextNumBox txt_金额上限;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label21;
        private Frame.TextNumBox txt_备注;
        private System.Windows.Forms.Label label20;
        private Common.MyComboBox cb_充值or消费;
        private System.Windows.Forms.Label label1;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private System.Windows.Forms.RadioButton rb_会员生日当天;
        private System.Windows.Forms.RadioButton rb_每月;
        private System.Windows.Forms.RadioButton rb_每周;
        private DevComponents.DotNetBar.ButtonX btn_设置具体日期;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.RadioButton rb_充值_送百分比储值;
        private System.Windows.Forms.RadioButton rb_充值_送储值;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.CheckBox chk_金额自动翻倍;
        private DevComponents.DotNetBar.TabControl tabControl_Main;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel_消费;
        private DevComponents.DotNetBar.TabItem ti_消费;
        private DevComponents.DotNetBar.TabControlPanel tabControlPanel_充值;
        private DevComponents.DotNetBar.TabItem ti_充值;
        private System.Windows.Forms.Label label3;
        private Frame.TextNumBox txt_充值_数值;
        private Frame.TextNumBox txt_消费_数值;
        private System.Windows.Forms.RadioButton rb_消费_消费打折;
        private System.Windows.Forms.RadioButton rb_消费_送积分;
        private System.Windows.Forms.RadioButton rb_消费_减金额;
        private System.Windows.Forms.RadioButton rb_消费_送储值;
        private System.Windows.Forms.Label lb_消费_左边;
        private System.Windows.Forms.Label lb_消费_右边;
        private System.Windows.Forms.Label lb_充值_左边;
        private System.Windows.Forms.Label lb_充值_右边;
    }
}
