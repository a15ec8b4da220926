namespace C_MainExe
{
    partial class FrmD_员工编辑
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
            this.txt_姓名 = new Frame.TextNumBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txt_编号 = new Frame.TextNumBox();
            this.label1 = new System.Windows.Forms.Label();
            this.txt_输入码 = new Frame.TextNumBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.cb_性别 = new Common.MyComboBox();
            this.comboItem1 = new DevComponents.Editors.ComboItem();
            this.comboItem2 = new DevComponents.Editors.ComboItem();
            this.cb_门店 = new Common.MyComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cb_职务 = new Common.MyComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txt_手机 = new Frame.TextNumBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txt_身份证号 = new Frame.TextNumBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.txt_固定电话 = new Frame.TextNumBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txt_QQ = new Frame.TextNumBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txt_地址 = new Frame.TextNumBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txt_备注 = new Frame.TextNumBox();
            this.label13 = new System.Windows.Forms.Label();
            this.dtp_出生日期 = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.btn_生成拼音码 = new DevComponents.DotNetBar.ButtonX();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_出生日期)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // btn_Ok
            // 
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Location = new System.Drawing.Point(0, 269);
            this.panel_Bottom.Size = new System.Drawing.Size(532, 44);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(291, 0);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(532, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(442, 0);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(532, 40);
            this.lb_Caption.Text = "员工编辑";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.btn_生成拼音码);
            this.panel_Main.Controls.Add(this.dtp_出生日期);
            this.panel_Main.Controls.Add(this.txt_备注);
            this.panel_Main.Controls.Add(this.label13);
            this.panel_Main.Controls.Add(this.txt_地址);
            this.panel_Main.Controls.Add(this.label12);
            this.panel_Main.Controls.Add(this.txt_QQ);
            this.panel_Main.Controls.Add(this.label11);
            this.panel_Main.Controls.Add(this.txt_固定电话);
            this.panel_Main.Controls.Add(this.label10);
            this.panel_Main.Controls.Add(this.label9);
            this.panel_Main.Controls.Add(this.txt_手机);
            this.panel_Main.Controls.Add(this.label7);
            this.panel_Main.Controls.Add(this.txt_身份证号);
            this.panel_Main.Controls.Add(this.label8);
            this.panel_Main.Controls.Add(this.cb_职务);
            this.panel_Main.Controls.Add(this.label6);
            this.panel_Main.Controls.Add(this.cb_门店);
            this.panel_Main.Controls.Add(this.label5);
            this.panel_Main.Controls.Add(this.cb_性别);
            this.panel_Main.Controls.Add(this.label4);
            this.panel_Main.Controls.Add(this.txt_输入码);
            this.panel_Main.Controls.Add(this.label2);
            this.panel_Main.Controls.Add(this.txt_编号);
            this.panel_Main.Controls.Add(this.label1);
            this.panel_Main.Controls.Add(this.txt_姓名);
            this.panel_Main.Controls.Add(this.label3);
            this.panel_Main.Size = new System.Drawing.Size(532, 313);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.label3, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_姓名, 0);
            this.panel_Main.Controls.SetChildIndex(this.label1, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_编号, 0);
            this.panel_Main.Controls.SetChildIndex(this.label2, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_输入码, 0);
            this.panel_Main.Controls.SetChildIndex(this.label4, 0);
            this.panel_Main.Controls.SetChildIndex(this.cb_性别, 0);
            this.panel_Main.Controls.SetChildIndex(this.label5, 0);
            this.panel_Main.Controls.SetChildIndex(this.cb_门店, 0);
            this.panel_Main.Controls.SetChildIndex(this.label6, 0);
            this.panel_Main.Controls.SetChildIndex(this.cb_职务, 0);
            this.panel_Main.Controls.SetChildIndex(this.label8, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_身份证号, 0);
            this.panel_Main.Controls.SetChildIndex(this.label7, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_手机, 0);
            this.panel_Main.Controls.SetChildIndex(this.label9, 0);
            this.panel_Main.Controls.SetChildIndex(this.label10, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_固定电话, 0);
            this.panel_Main.Controls.SetChildIndex(this.label11, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_QQ, 0);
            this.panel_Main.Controls.SetChildIndex(this.label12, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_地址, 0);
            this.panel_Main.Controls.SetChildIndex(this.label13, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_备注, 0);
            this.panel_Main.Controls.SetChildIndex(this.dtp_出生日期, 0);
            this.panel_Main.Controls.SetChildIndex(this.btn_生成拼音码, 0);
            // 
            // txt_姓名
            // 
            this.txt_姓名.allowDown = true;
            this.txt_姓名.allowEnter = true;
            this.txt_姓名.AllowNegative = true;
            this.txt_姓名.allowUp = true;
            this.txt_姓名.Border.Class = "TextBoxBorder";
            this.txt_姓名.DecimalPlaces = 0;
            this.txt_姓名.FocusHighlightEnabled = true;
            this.txt_姓名.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txt_姓名.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不允许输入特殊字符;
            this.txt_姓名.InputType = Frame.TextNumBox.enumInputType.不限制;
            this.txt_姓名.Location = new System.Drawing.Point(93, 10);
            this.txt_姓名.MaxLength = 20;
            this.txt_姓名.Name = "txt_姓名";
            this.txt_姓名.Size = new System.Drawing.Size(152, 23);
            this.txt_姓名.TabIndex = 55;
            this.txt_姓名.Leave += new System.EventHandler(this.txt_姓名_Leave);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(49, 14);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(35, 14);
            this.label3.TabIndex = 54;
            this.label3.Text = "姓名";
            // 
            // txt_编号
            // 
            this.txt_编号.allowDown = true;
            this.txt_编号.allowEnter = true;
            this.txt_编号.AllowNegative = true;
            this.txt_编号.allowUp = true;
            this.txt_编号.Border.Class = "TextBoxBorder";
            this.txt_编号.DecimalPlaces = 0;
            this.txt_编号.FocusHighlightEnabled = true;
            this.txt_编号.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txt_编号.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不允许输入特殊字符;
            this.txt_编号.InputType = Frame.TextNumBox.enumInputType.不限制;
            this.txt_编号.Location = new System.Drawing.Point(325, 10);
            this.txt_编号.MaxLength = 20;
            this.txt_编号.Name = "txt_编号";
            this.txt_编号.Size = new System.Drawing.Size(152, 23);
            this.txt_编号.TabIndex = 57;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(284, 14);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 14);
            this.label1.TabIndex = 56;
            this.label1.Text = "编号";
            // 
            // txt_输入码
            // 
            this.txt_输入码.allowDown = true;
            this.txt_输入码.allowEnter = true;
            this.txt_输入码.AllowNegative = true;
            this.txt_输入码.allowUp = true;
            this.txt_输入码.Border.Class = "TextBoxBorder";
            this.txt_输入码.DecimalPlaces = 0;
            this.txt_输入码.FocusHighlightEnabled = true;
            this.txt_输入码.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txt_输入码.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不允许输入特殊字符;
            this.txt_输入码.InputType = Frame.TextNumBox.enumInputType.不限制;
            this.txt_输入码.Location = new System.Drawing.Point(93, 40);
            this.txt_输入码.MaxLength = 20;
            this.txt_输入码.Name = "txt_输入码";
            this.txt_输入码.Size = new System.Drawing.Size(112, 23);
            this.txt_输入码.TabIndex = 59;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(49, 44);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(49, 14);
            this.label2.TabIndex = 58;
            this.label2.Text = "输入码";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(284, 44);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(35, 14);
            this.label4.TabIndex = 60;
            this.label4.Text = "性别";
            // 
            // cb_性别
            // 
            this.cb_性别.Add_Space = true;
            this.cb_性别.allowDown = true;
            this.cb_性别.allowEnter = true;
            this.cb_性别.allowUp = true;
            this.cb_性别.ContentType = Common.EnumContentType.none;
            this.cb_性别.DisplayMember = "Text";
            this.cb_性别.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_性别.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_性别.FormattingEnabled = true;
            this.cb_性别.ItemHeight = 17;
            this.cb_性别.Items.AddRange(new object[] {
            this.comboItem1,
            this.comboItem2});
            this.cb_性别.Location = new System.Drawing.Point(325, 40);
            this.cb_性别.Name = "cb_性别";
            this.cb_性别.option = "";
            this.cb_性别.Size = new System.Drawing.Size(151, 23);
            this.cb_性别.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cb_性别.TabIndex = 61;
            // 
            // comboItem1
            // 
            this.comboItem1.Text = "男";
            // 
            // comboItem2
            // 
            this.comboItem2.Text = "女";
            // 
            // cb_门店
            // 
            this.cb_门店.Add_Space = false;
            this.cb_门店.allowDown = true;
            this.cb_门店.allowEnter = true;
            this.cb_门店.allowUp = true;
            this.cb_门店.ContentType = Common.EnumContentType.Shop;
            this.cb_门店.DisplayMember = "Text";
            this.cb_门店.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_门店.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_门店.FormattingEnabled = true;
            this.cb_门店.ItemHeight = 17;
            this.cb_门店.Location = new System.Drawing.Point(93, 70);
            this.cb_门店.Name = "cb_门店";
            this.cb_门店.option = "";
            this.cb_门店.Size = new System.Drawing.Size(151, 23);
            this.cb_门店.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cb_门店.TabIndex = 63;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(49, 74);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(35, 14);
            this.label5.TabIndex = 62;
            this.label5.Text = "门店";
            // 
            // cb_职务
            // 
            this.cb_职务.Add_Space = false;
            this.cb_职务.allowDown = true;
            this.cb_职务.allowEnter = true;
            this.cb_职务.allowUp = true;
            this.cb_职务.ContentType = Common.EnumContentType.Post;
            this.cb_职务.DisplayMember = "Text";
            this.cb_职务.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_职务.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_职务.FormattingEnabled = true;
            this.cb_职务.ItemHeight = 17;
            this.cb_职务.Location = new System.Drawing.Point(93, 100);
            this.cb_职务.Name = "cb_职务";
            this.cb_职务.option = "";
            this.cb_职务.Size = new System.Drawing.Size(151, 23);
            this.cb_职务.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cb_职务.TabIndex = 65;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(49, 104);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(35, 14);
            this.label6.TabIndex = 64;
            this.label6.Text = "职务";
            // 
            // txt_手机
            // 
            this.txt_手机.allowDown = true;
            this.txt_手机.allowEnter = true;
            this.txt_手机.AllowNegative = true;
            this.txt_手机.allowUp = true;
            this.txt_手机.Border.Class = "TextBoxBorder";
            this.txt_手机.DecimalPlaces = 0;
            this.txt_手机.FocusHighlightEnabled = true;
            this.txt_手机.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txt_手机.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不允许输入特殊字符;
            this.txt_手机.InputType = Frame.TextNumBox.enumInputType.不限制;
            this.txt_手机.Location = new System.Drawing.Point(324, 70);
            this.txt_手机.MaxLength = 20;
            this.txt_手机.Name = "txt_手机";
            this.txt_手机.Size = new System.Drawing.Size(152, 23);
            this.txt_手机.TabIndex = 69;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(284, 74);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(35, 14);
            this.label7.TabIndex = 68;
            this.label7.Text = "手机";
            // 
            // txt_身份证号
            // 
            this.txt_身份证号.allowDown = true;
            this.txt_身份证号.allowEnter = true;
            this.txt_身份证号.AllowNegative = true;
            this.txt_身份证号.allowUp = true;
            this.txt_身份证号.Border.Class = "TextBoxBorder";
            this.txt_身份证号.DecimalPlaces = 0;
            this.txt_身份证号.FocusHighlightEnabled = true;
            this.txt_身份证号.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txt_身份证号.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不允许输入特殊字符;
            this.txt_身份证号.InputType = Frame.TextNumBox.enumInputType.不限制;
            this.txt_身份证号.Location = new System.Drawing.Point(93, 160);
            this.txt_身份证号.MaxLength = 20;
            this.txt_身份证号.Name = "txt_身份证号";
            this.txt_身份证号.Size = new System.Drawing.Size(152, 23);
            this.txt_身份证号.TabIndex = 67;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(21, 164);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(63, 14);
            this.label8.TabIndex = 66;
            this.label8.Text = "身份证号";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(21, 134);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(63, 14);
            this.label9.TabIndex = 70;
            this.label9.Text = "出生日期";
            // 
            // txt_固定电话
            // 
            this.txt_固定电话.allowDown = true;
            this.txt_固定电话.allowEnter = true;
            this.txt_固定电话.AllowNegative = true;
            this.txt_固定电话.allowUp = true;
            this.txt_固定电话.Border.Class = "TextBoxBorder";
            this.txt_固定电话.DecimalPlaces = 0;
            this.txt_固定电话.FocusHighlightEnabled = true;
            this.txt_固定电话.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txt_固定电话.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不允许输入特殊字符;
            this.txt_固定电话.InputType = Frame.TextNumBox.enumInputType.不限制;
            this.txt_固定电话.Location = new System.Drawing.Point(325, 100);
            this.txt_固定电话.MaxLength = 20;
            this.txt_固定电话.Name = "txt_固定电话";
            this.txt_固定电话.Size = new System.Drawing.Size(152, 23);
            this.txt_固定电话.TabIndex = 72;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(256, 104);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(63, 14);
            this.label10.TabIndex = 71;
            this.label10.Text = "固定电话";
            // 
            // txt_QQ
            // 
            this.txt_QQ.allowDown = true;
            this.txt_QQ.allowEnter = true;
            this.txt_QQ.AllowNegative = true;
            this.txt_QQ.allowUp = true;
            this.txt_QQ.Border.Class = "TextBoxBorder";
            this.txt_QQ.DecimalPlaces = 0;
            this.txt_QQ.FocusHighlightEnabled = true;
            this.txt_QQ.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txt_QQ.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不允许输入特殊字符;
            this.txt_QQ.InputType = Frame.TextNumBox.enumInputType.不限制;
            this.txt_QQ.Location = new System.Drawing.Point(324, 130);
            this.txt_QQ.MaxLength = 20;
            this.txt_QQ.Name = "txt_QQ";
            this.txt_QQ.Size = new System.Drawing.Size(152, 23);
            this.txt_QQ.TabIndex = 74;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(298, 134);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(21, 14);
            this.label11.TabIndex = 73;
            this.label11.Text = "QQ";
            // 
            // txt_地址
            // 
            this.txt_地址.allowDown = true;
            this.txt_地址.allowEnter = true;
            this.txt_地址.AllowNegative = true;
            this.txt_地址.allowUp = true;
            this.txt_地址.Border.Class = "TextBoxBorder";
            this.txt_地址.DecimalPlaces = 0;
            this.txt_地址.FocusHighlightEnabled = true;
            this.txt_地址.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txt_地址.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不允许输入特殊字符;
            this.txt_地址.InputType = Frame.TextNumBox.enumInputType.不限制;
            this.txt_地址.Location = new System.Drawing.Point(93, 190);
            this.txt_地址.MaxLength = 20;
            this.txt_地址.Name = "txt_地址";
            this.txt_地址.Size = new System.Drawing.Size(384, 23);
            this.txt_地址.TabIndex = 76;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(49, 194);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(35, 14);
            this.label12.TabIndex = 75;
            this.label12.Text = "地址";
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
            this.txt_备注.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.txt_备注.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不允许输入特殊字符;
            this.txt_备注.InputType = Frame.TextNumBox.enumInputType.不限制;
            this.txt_备注.Location = new System.Drawing.Point(92, 220);
            this.txt_备注.MaxLength = 20;
            this.txt_备注.Name = "txt_备注";
            this.txt_备注.Size = new System.Drawing.Size(384, 23);
            this.txt_备注.TabIndex = 78;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(49, 224);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(35, 14);
            this.label13.TabIndex = 77;
            this.label13.Text = "备注";
            // 
            // dtp_出生日期
            // 
            this.dtp_出生日期.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtp_出生日期.CustomFormat = "yyyy-MM-dd";
            this.dtp_出生日期.FocusHighlightEnabled = true;
            this.dtp_出生日期.Font = new System.Drawing.Font("宋体", 10F);
            this.dtp_出生日期.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.dtp_出生日期.Location = new System.Drawing.Point(93, 130);
            this.dtp_出生日期.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.dtp_出生日期.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.dtp_出生日期.MonthCalendar.BackgroundStyle.Class = "";
            this.dtp_出生日期.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.dtp_出生日期.MonthCalendar.DisplayMonth = new System.DateTime(2010, 6, 1, 0, 0, 0, 0);
            this.dtp_出生日期.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dtp_出生日期.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.dtp_出生日期.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.dtp_出生日期.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dtp_出生日期.Name = "dtp_出生日期";
            this.dtp_出生日期.Size = new System.Drawing.Size(150, 23);
            this.dtp_出生日期.TabIndex = 79;
            // 
            // btn_生成拼音码
            // 
            this.btn_生成拼音码.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_生成拼音码.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_生成拼音码.Location = new System.Drawing.Point(207, 43);
            this.btn_生成拼音码.Name = "btn_生成拼音码";
            this.btn_生成拼音码.Size = new System.Drawing.Size(38, 21);
            this.btn_生成拼音码.TabIndex = 84;
            this.btn_生成拼音码.Text = "生成";
            this.btn_生成拼音码.Click += new System.EventHandler(this.btn_生成拼音码_Click);
            // 
            // FrmD_员工编辑
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(532, 353);
            this.Name = "FrmD_员工编辑";
            this.Text = "员工编辑";
            this.Load += new System.EventHandler(this.FrmD_员工编辑_Load);
            this.Shown += new System.EventHandler(this.FrmD_员工编辑_Shown);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_出生日期)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Frame.TextNumBox txt_姓名;
        private System.Windows.Forms.Label label3;
        private Frame.TextNumBox txt_编号;
        private System.Windows.Forms.Label label1;
        private Frame.TextNumBox txt_输入码;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;
        private Common.MyComboBox cb_性别;
        private Common.MyComboBox cb_门店;
        private System.Windows.Forms.Label label5;
        private Common.MyComboBox cb_职务;
        private System.Windows.Forms.Label label6;
        private Frame.TextNumBox txt_手机;
        private System.Windows.Forms.Label label7;
        private Frame.TextNumBox txt_身份证号;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private Frame.TextNumBox txt_固定电话;
        private System.Windows.Forms.Label label10;
        private Frame.TextNumBox txt_QQ;
        private System.Windows.Forms.Label label11;
        private Frame.TextNumBox txt_地址;
        private System.Windows.Forms.Label label12;
        private Frame.TextNumBox txt_备注;
        private System.Windows.Forms.Label label13;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtp_出生日期;
        private DevComponents.Editors.ComboItem comboItem1;
        private DevComponents.Editors.ComboItem comboItem2;
        private DevComponents.DotNetBar.ButtonX btn_生成拼音码;
    }
}
