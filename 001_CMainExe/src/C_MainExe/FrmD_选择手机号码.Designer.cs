namespace C_MainExe
{
    partial class FrmD_选择手机号码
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            this.chk_全选 = new System.Windows.Forms.CheckBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cb_会员类型 = new Common.MyComboBox();
            this.txt_输入码 = new Frame.TextNumBox();
            this.txt_会员名称 = new Frame.TextNumBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.btn_查询 = new DevComponents.DotNetBar.ButtonX();
            this.lb_合计 = new System.Windows.Forms.Label();
            this.dgv_Main = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.会员ID = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.选中 = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.登记门店 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.卡号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.手机 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.固定电话 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.会员名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.输入码 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.性别 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.储值额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.欠款额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.积分 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.累计消费金额 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.累计积分 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.登记日期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.有效期截止 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.生日 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.身份证 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.地址 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.QQ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.车牌号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.备注 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_Ok
            // 
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Controls.Add(this.chk_全选);
            this.panel_Bottom.Controls.Add(this.lb_合计);
            this.panel_Bottom.Location = new System.Drawing.Point(0, 389);
            this.panel_Bottom.Size = new System.Drawing.Size(763, 44);
            this.panel_Bottom.Controls.SetChildIndex(this.lb_合计, 0);
            this.panel_Bottom.Controls.SetChildIndex(this.panel_BottomBtn, 0);
            this.panel_Bottom.Controls.SetChildIndex(this.chk_全选, 0);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(522, 0);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(763, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(673, 0);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(763, 40);
            this.lb_Caption.Text = "会员顾客";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.dgv_Main);
            this.panel_Main.Controls.Add(this.panel1);
            this.panel_Main.Size = new System.Drawing.Size(763, 433);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.panel1, 0);
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.dgv_Main, 0);
            // 
            // chk_全选
            // 
            this.chk_全选.AutoSize = true;
            this.chk_全选.Location = new System.Drawing.Point(11, 10);
            this.chk_全选.Name = "chk_全选";
            this.chk_全选.Size = new System.Drawing.Size(54, 18);
            this.chk_全选.TabIndex = 101;
            this.chk_全选.Text = "全选";
            this.chk_全选.UseVisualStyleBackColor = true;
            this.chk_全选.CheckedChanged += new System.EventHandler(this.chk_全选_CheckedChanged);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.cb_会员类型);
            this.panel1.Controls.Add(this.txt_输入码);
            this.panel1.Controls.Add(this.txt_会员名称);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Controls.Add(this.btn_查询);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(763, 33);
            this.panel1.TabIndex = 7;
            // 
            // cb_会员类型
            // 
            this.cb_会员类型.Add_Space = true;
            this.cb_会员类型.allowDown = true;
            this.cb_会员类型.allowEnter = true;
            this.cb_会员类型.allowUp = true;
            this.cb_会员类型.ContentType = Common.EnumContentType.CustomerType;
            this.cb_会员类型.DisplayMember = "Text";
            this.cb_会员类型.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_会员类型.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_会员类型.FormattingEnabled = true;
            this.cb_会员类型.ItemHeight = 17;
            this.cb_会员类型.Location = new System.Drawing.Point(80, 5);
            this.cb_会员类型.Name = "cb_会员类型";
            this.cb_会员类型.option = "";
            this.cb_会员类型.Size = new System.Drawing.Size(122, 23);
            this.cb_会员类型.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cb_会员类型.TabIndex = 55;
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
            this.txt_输入码.Location = new System.Drawing.Point(404, 5);
            this.txt_输入码.MaxLength = 20;
            this.txt_输入码.Name = "txt_输入码";
            this.txt_输入码.Size = new System.Drawing.Size(60, 23);
            this.txt_输入码.TabIndex = 53;
            // 
            // txt_会员名称
            // 
            this.txt_会员名称.allowDown = true;
            this.txt_会员名称.allowEnter = true;
            this.txt_会员名称.AllowNegative = true;
            this.txt_会员名称.allowUp = true;
            this.txt_会员名称.Border.Class = "TextBoxBorder";
            this.txt_会员名称.DecimalPlaces = 0;
            this.txt_会员名称.FocusHighlightEnabled = true;
            this.txt_会员名称.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txt_会员名称.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不允许输入特殊字符;
            this.txt_会员名称.InputType = Frame.TextNumBox.enumInputType.不限制;
            this.txt_会员名称.Location = new System.Drawing.Point(281, 5);
            this.txt_会员名称.MaxLength = 20;
            this.txt_会员名称.Name = "txt_会员名称";
            this.txt_会员名称.Size = new System.Drawing.Size(60, 23);
            this.txt_会员名称.TabIndex = 54;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(349, 9);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(49, 14);
            this.label3.TabIndex = 50;
            this.label3.Text = "输入码";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(210, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(63, 14);
            this.label1.TabIndex = 51;
            this.label1.Text = "会员名称";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(9, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(63, 14);
            this.label2.TabIndex = 52;
            this.label2.Text = "会员类型";
            // 
            // btn_查询
            // 
            this.btn_查询.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_查询.Location = new System.Drawing.Point(470, 5);
            this.btn_查询.Name = "btn_查询";
            this.btn_查询.Size = new System.Drawing.Size(75, 23);
            this.btn_查询.TabIndex = 29;
            this.btn_查询.Text = "查询";
            this.btn_查询.Click += new System.EventHandler(this.btn_查询_Click);
            // 
            // lb_合计
            // 
            this.lb_合计.AutoSize = true;
            this.lb_合计.Location = new System.Drawing.Point(77, 12);
            this.lb_合计.Name = "lb_合计";
            this.lb_合计.Size = new System.Drawing.Size(63, 14);
            this.lb_合计.TabIndex = 27;
            this.lb_合计.Text = "总数量：";
            this.lb_合计.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dgv_Main
            // 
            this.dgv_Main.AllowUserToAddRows = false;
            this.dgv_Main.AllowUserToDeleteRows = false;
            this.dgv_Main.AllowUserToOrderColumns = true;
            this.dgv_Main.AllowUserToResizeRows = false;
            this.dgv_Main.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_Main.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_Main.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_Main.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.会员ID,
            this.选中,
            this.登记门店,
            this.卡号,
            this.手机,
            this.固定电话,
            this.会员名称,
            this.输入码,
            this.性别,
            this.储值额,
            this.欠款额,
            this.积分,
            this.累计消费金额,
            this.累计积分,
            this.登记日期,
            this.有效期截止,
            this.生日,
            this.身份证,
            this.地址,
            this.QQ,
            this.车牌号,
            this.备注});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_Main.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_Main.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgv_Main.HighlightSelectedColumnHeaders = false;
            this.dgv_Main.Location = new System.Drawing.Point(-5, 34);
            this.dgv_Main.MultiSelect = false;
            this.dgv_Main.Name = "dgv_Main";
            this.dgv_Main.RowHeadersWidth = 25;
            this.dgv_Main.RowTemplate.Height = 23;
            this.dgv_Main.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_Main.ShowCellToolTips = false;
            this.dgv_Main.Size = new System.Drawing.Size(773, 365);
            this.dgv_Main.TabIndex = 8;
            // 
            // 会员ID
            // 
            this.会员ID.DataPropertyName = "会员.会员ID";
            this.会员ID.HeaderText = "会员ID";
            this.会员ID.Name = "会员ID";
            this.会员ID.ReadOnly = true;
            this.会员ID.Visible = false;
            // 
            // 选中
            // 
            this.选中.FalseValue = "0";
            this.选中.HeaderText = "选中";
            this.选中.Name = "选中";
            this.选中.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.选中.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.选中.TrueValue = "1";
            this.选中.Width = 45;
            // 
            // 登记门店
            // 
            this.登记门店.DataPropertyName = "门店.门店名称";
            this.登记门店.HeaderText = "登记门店";
            this.登记门店.Name = "登记门店";
            this.登记门店.ReadOnly = true;
            this.登记门店.Width = 90;
            // 
            // 卡号
            // 
            this.卡号.DataPropertyName = "会员.卡号";
            this.卡号.HeaderText = "卡号";
            this.卡号.Name = "卡号";
            this.卡号.ReadOnly = true;
            this.卡号.Width = 90;
            // 
            // 手机
            // 
            this.手机.DataPropertyName = "会员.手机";
            this.手机.HeaderText = "手机";
            this.手机.Name = "手机";
            this.手机.ReadOnly = true;
            this.手机.Width = 120;
            // 
            // 固定电话
            // 
            this.固定电话.DataPropertyName = "会员.固定电话";
            this.固定电话.HeaderText = "固定电话";
            this.固定电话.Name = "固定电话";
            this.固定电话.ReadOnly = true;
            this.固定电话.Width = 120;
            // 
            // 会员名称
            // 
            this.会员名称.DataPropertyName = "会员.会员名称";
            this.会员名称.HeaderText = "会员名称";
            this.会员名称.Name = "会员名称";
            this.会员名称.ReadOnly = true;
            this.会员名称.Width = 75;
            // 
            // 输入码
            // 
            this.输入码.DataPropertyName = "会员.输入码";
            this.输入码.HeaderText = "输入码";
            this.输入码.Name = "输入码";
            this.输入码.ReadOnly = true;
            this.输入码.Width = 60;
            // 
            // 性别
            // 
            this.性别.DataPropertyName = "会员.性别";
            this.性别.HeaderText = "性别";
            this.性别.Name = "性别";
            this.性别.ReadOnly = true;
            this.性别.Width = 42;
            // 
            // 储值额
            // 
            this.储值额.DataPropertyName = "会员.储值额";
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle3.Format = "0.##";
            this.储值额.DefaultCellStyle = dataGridViewCellStyle3;
            this.储值额.HeaderText = "储值额";
            this.储值额.Name = "储值额";
            this.储值额.ReadOnly = true;
            this.储值额.Width = 75;
            // 
            // 欠款额
            // 
            this.欠款额.DataPropertyName = "会员.欠款额";
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle4.Format = "0.##";
            this.欠款额.DefaultCellStyle = dataGridViewCellStyle4;
            this.欠款额.HeaderText = "欠款额";
            this.欠款额.Name = "欠款额";
            this.欠款额.ReadOnly = true;
            this.欠款额.Width = 75;
            // 
            // 积分
            // 
            this.积分.DataPropertyName = "会员.积分";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.积分.DefaultCellStyle = dataGridViewCellStyle5;
            this.积分.HeaderText = "积分";
            this.积分.Name = "积分";
            this.积分.ReadOnly = true;
            // 
            // 累计消费金额
            // 
            this.累计消费金额.DataPropertyName = "会员.累计消费金额";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "0.##";
            this.累计消费金额.DefaultCellStyle = dataGridViewCellStyle6;
            this.累计消费金额.HeaderText = "累计消费金额";
            this.累计消费金额.Name = "累计消费金额";
            this.累计消费金额.ReadOnly = true;
            this.累计消费金额.Width = 110;
            // 
            // 累计积分
            // 
            this.累计积分.DataPropertyName = "会员.累计积分";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "0.##";
            this.累计积分.DefaultCellStyle = dataGridViewCellStyle7;
            this.累计积分.HeaderText = "累计积分";
            this.累计积分.Name = "累计积分";
            this.累计积分.ReadOnly = true;
            this.累计积分.Width = 75;
            // 
            // 登记日期
            // 
            this.登记日期.DataPropertyName = "会员.登记日期";
            dataGridViewCellStyle8.Format = "yyyy-MM-dd";
            this.登记日期.DefaultCellStyle = dataGridViewCellStyle8;
            this.登记日期.HeaderText = "登记日期";
            this.登记日期.Name = "登记日期";
            this.登记日期.ReadOnly = true;
            this.登记日期.Width = 90;
            // 
            // 有效期截止
            // 
            this.有效期截止.DataPropertyName = "会员.有效期截止";
            dataGridViewCellStyle9.Format = "yyyy-MM-dd";
            this.有效期截止.DefaultCellStyle = dataGridViewCellStyle9;
            this.有效期截止.HeaderText = "有效期截止";
            this.有效期截止.Name = "有效期截止";
            this.有效期截止.ReadOnly = true;
            this.有效期截止.Width = 90;
            // 
            // 生日
            // 
            this.生日.DataPropertyName = "会员.生日";
            this.生日.HeaderText = "生日";
            this.生日.Name = "生日";
            this.生日.ReadOnly = true;
            // 
            // 身份证
            // 
            this.身份证.DataPropertyName = "会员.身份证";
            this.身份证.HeaderText = "身份证";
            this.身份证.Name = "身份证";
            this.身份证.ReadOnly = true;
            // 
            // 地址
            // 
            this.地址.DataPropertyName = "会员.地址";
            this.地址.HeaderText = "地址";
            this.地址.Name = "地址";
            this.地址.ReadOnly = true;
            // 
            // QQ
            // 
            this.QQ.DataPropertyName = "会员.QQ";
            this.QQ.HeaderText = "QQ";
            this.QQ.Name = "QQ";
            this.QQ.ReadOnly = true;
            // 
            // 车牌号
            // 
            this.车牌号.DataPropertyName = "会员.车牌号";
            this.车牌号.HeaderText = "车牌号";
            this.车牌号.Name = "车牌号";
            this.车牌号.ReadOnly = true;
            // 
            // 备注
            // 
            this.备注.DataPropertyName = "会员.备注";
            this.备注.HeaderText = "备注";
            this.备注.Name = "备注";
            this.备注.ReadOnly = true;
            // 
            // FrmD_选择手机号码
            // 
            this.ClientSize = new System.Drawing.Size(763, 473);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.Name = "FrmD_选择手机号码";
            this.Text = "";
            this.Load += new System.EventHandler(this.FrmD_选择手机号码_Load);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_Bottom.PerformLayout();
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Main)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.CheckBox chk_全选;
        private System.Windows.Forms.Panel panel1;
        private DevComponents.DotNetBar.ButtonX btn_查询;
        private System.Windows.Forms.Label lb_合计;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_Main;
        private Common.MyComboBox cb_会员类型;
        private Frame.TextNumBox txt_输入码;
        private Frame.TextNumBox txt_会员名称;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DataGridViewTextBoxColumn 会员ID;
        private System.Windows.Forms.DataGridViewCheckBoxColumn 选中;
        private System.Windows.Forms.DataGridViewTextBoxColumn 登记门店;
        private System.Windows.Forms.DataGridViewTextBoxColumn 卡号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 手机;
        private System.Windows.Forms.DataGridViewTextBoxColumn 固定电话;
        private System.Windows.Forms.DataGridViewTextBoxColumn 会员名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn 输入码;
        private System.Windows.Forms.DataGridViewTextBoxColumn 性别;
        private System.Windows.Forms.DataGridViewTextBoxColumn 储值额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 欠款额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 积分;
        private System.Windows.Forms.DataGridViewTextBoxColumn 累计消费金额;
        private System.Windows.Forms.DataGridViewTextBoxColumn 累计积分;
        private System.Windows.Forms.DataGridViewTextBoxColumn 登记日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 有效期截止;
        private System.Windows.Forms.DataGridViewTextBoxColumn 生日;
        private System.Windows.Forms.DataGridViewTextBoxColumn 身份证;
        private System.Windows.Forms.DataGridViewTextBoxColumn 地址;
        private System.Windows.Forms.DataGridViewTextBoxColumn QQ;
        private System.Windows.Forms.DataGridViewTextBoxColumn 车牌号;
        private System.Windows.Forms.DataGridViewTextBoxColumn 备注;
    }
}
