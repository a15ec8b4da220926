namespace C_MainExe
{
    partial class FrmD_收支记录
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmD_收支记录));
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.lb_余额 = new DevComponents.DotNetBar.LabelX();
            this.txt_金额 = new Frame.TextNumBox();
            this.lb_备注 = new DevComponents.DotNetBar.LabelX();
            this.img_Big = new DevComponents.DotNetBar.Controls.ReflectionImage();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.dtp_日期 = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.txt_经营分类 = new Frame.TextBoxLine(this.components);
            this.txt_备注 = new Common.MyComboBox();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_日期)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Location = new System.Drawing.Point(130, 5);
            // 
            // btn_Ok
            // 
            this.btn_Ok.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Ok.Location = new System.Drawing.Point(24, 5);
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Location = new System.Drawing.Point(0, 181);
            this.panel_Bottom.Size = new System.Drawing.Size(445, 41);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(204, 0);
            this.panel_BottomBtn.Size = new System.Drawing.Size(241, 41);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(445, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(411, 0);
            this.panel_Close.Size = new System.Drawing.Size(34, 40);
            // 
            // btn_Close
            // 
            this.btn_Close.Size = new System.Drawing.Size(26, 26);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(445, 40);
            this.lb_Caption.Text = "新增记录";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.img_Big);
            this.panel_Main.Controls.Add(this.txt_经营分类);
            this.panel_Main.Controls.Add(this.dtp_日期);
            this.panel_Main.Controls.Add(this.lb_余额);
            this.panel_Main.Controls.Add(this.txt_金额);
            this.panel_Main.Controls.Add(this.labelX1);
            this.panel_Main.Controls.Add(this.txt_备注);
            this.panel_Main.Controls.Add(this.labelX2);
            this.panel_Main.Controls.Add(this.lb_备注);
            this.panel_Main.Size = new System.Drawing.Size(445, 222);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.lb_备注, 0);
            this.panel_Main.Controls.SetChildIndex(this.labelX2, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_备注, 0);
            this.panel_Main.Controls.SetChildIndex(this.labelX1, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_金额, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_余额, 0);
            this.panel_Main.Controls.SetChildIndex(this.dtp_日期, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_经营分类, 0);
            this.panel_Main.Controls.SetChildIndex(this.img_Big, 0);
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            // 
            // labelX2
            // 
            this.labelX2.BackgroundStyle.Class = "";
            this.labelX2.Location = new System.Drawing.Point(153, 54);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(56, 23);
            this.labelX2.TabIndex = 6;
            this.labelX2.Text = "名称";
            this.labelX2.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // lb_余额
            // 
            this.lb_余额.BackgroundStyle.Class = "";
            this.lb_余额.Location = new System.Drawing.Point(153, 106);
            this.lb_余额.Name = "lb_余额";
            this.lb_余额.Size = new System.Drawing.Size(56, 23);
            this.lb_余额.TabIndex = 6;
            this.lb_余额.Text = "金额";
            this.lb_余额.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // txt_金额
            // 
            this.txt_金额.allowDown = true;
            this.txt_金额.allowEnter = true;
            this.txt_金额.AllowNegative = true;
            this.txt_金额.allowUp = true;
            this.txt_金额.Border.Class = "TextBoxBorder";
            this.txt_金额.DecimalPlaces = 2;
            this.txt_金额.FocusHighlightEnabled = true;
            this.txt_金额.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txt_金额.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不允许输入特殊字符;
            this.txt_金额.InputType = Frame.TextNumBox.enumInputType.小数;
            this.txt_金额.Location = new System.Drawing.Point(215, 104);
            this.txt_金额.MaxLength = 14;
            this.txt_金额.Name = "txt_金额";
            this.txt_金额.Size = new System.Drawing.Size(180, 23);
            this.txt_金额.TabIndex = 2;
            this.txt_金额.TextChanged += new System.EventHandler(this.txt_金额_TextChanged);
            this.txt_金额.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_金额_KeyDown);
            // 
            // lb_备注
            // 
            this.lb_备注.BackgroundStyle.Class = "";
            this.lb_备注.Location = new System.Drawing.Point(153, 135);
            this.lb_备注.Name = "lb_备注";
            this.lb_备注.Size = new System.Drawing.Size(56, 23);
            this.lb_备注.TabIndex = 6;
            this.lb_备注.Text = "备注";
            this.lb_备注.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // img_Big
            // 
            this.img_Big.BackgroundStyle.Class = "";
            this.img_Big.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            this.img_Big.Image = ((System.Drawing.Image)(resources.GetObject("img_Big.Image")));
            this.img_Big.Location = new System.Drawing.Point(31, 9);
            this.img_Big.Name = "img_Big";
            this.img_Big.Size = new System.Drawing.Size(106, 131);
            this.img_Big.TabIndex = 7;
            // 
            // labelX1
            // 
            this.labelX1.BackgroundStyle.Class = "";
            this.labelX1.Location = new System.Drawing.Point(153, 24);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(56, 23);
            this.labelX1.TabIndex = 6;
            this.labelX1.Text = "日期";
            this.labelX1.TextAlignment = System.Drawing.StringAlignment.Far;
            // 
            // dtp_日期
            // 
            this.dtp_日期.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtp_日期.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dtp_日期.ButtonDropDown.Visible = true;
            this.dtp_日期.CustomFormat = "yyyy-MM-dd";
            this.dtp_日期.FocusHighlightEnabled = true;
            this.dtp_日期.Font = new System.Drawing.Font("宋体", 10F);
            this.dtp_日期.Format = DevComponents.Editors.eDateTimePickerFormat.Custom;
            this.dtp_日期.Location = new System.Drawing.Point(215, 24);
            this.dtp_日期.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.dtp_日期.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.dtp_日期.MonthCalendar.BackgroundStyle.Class = "";
            this.dtp_日期.MonthCalendar.ClearButtonVisible = true;
            this.dtp_日期.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.dtp_日期.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dtp_日期.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.dtp_日期.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dtp_日期.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dtp_日期.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dtp_日期.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.dtp_日期.MonthCalendar.DisplayMonth = new System.DateTime(2010, 6, 1, 0, 0, 0, 0);
            this.dtp_日期.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dtp_日期.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.dtp_日期.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dtp_日期.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dtp_日期.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dtp_日期.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.dtp_日期.MonthCalendar.TodayButtonVisible = true;
            this.dtp_日期.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dtp_日期.Name = "dtp_日期";
            this.dtp_日期.Size = new System.Drawing.Size(180, 23);
            this.dtp_日期.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dtp_日期.TabIndex = 0;
            this.dtp_日期.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dateInput_日期_KeyDown);
            // 
            // txt_经营分类
            // 
            this.txt_经营分类.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            this.txt_经营分类.Border.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txt_经营分类.Border.BorderBottomColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.txt_经营分类.Border.BorderBottomWidth = 1;
            this.txt_经营分类.Border.Class = " ";
            this.txt_经营分类.LineColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.txt_经营分类.Location = new System.Drawing.Point(215, 53);
            this.txt_经营分类.Name = "txt_经营分类";
            this.txt_经营分类.ReadOnly = true;
            this.txt_经营分类.Size = new System.Drawing.Size(180, 17);
            this.txt_经营分类.TabIndex = 11;
            // 
            // txt_备注
            // 
            this.txt_备注.Add_Space = false;
            this.txt_备注.allowDown = true;
            this.txt_备注.allowEnter = true;
            this.txt_备注.allowUp = true;
            this.txt_备注.ContentType = Common.EnumContentType.SmallDoc;
            this.txt_备注.DisplayMember = "Text";
            this.txt_备注.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.txt_备注.FormattingEnabled = true;
            this.txt_备注.ItemHeight = 17;
            this.txt_备注.Location = new System.Drawing.Point(215, 133);
            this.txt_备注.MaxLength = 200;
            this.txt_备注.Name = "txt_备注";
            this.txt_备注.option = "";
            this.txt_备注.Size = new System.Drawing.Size(179, 23);
            this.txt_备注.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.txt_备注.TabIndex = 4;
            this.txt_备注.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_备注_KeyDown_1);
            // 
            // FrmD_收支记录
            // 
            this.AcceptButton = null;
            this.ClientSize = new System.Drawing.Size(445, 262);
            this.KeyPreview = true;
            this.Name = "FrmD_收支记录";
            this.Text = "";
            this.Load += new System.EventHandler(this.FrmD_Finance_收入支出_Load);
            this.Shown += new System.EventHandler(this.FrmD_Finance_收入支出_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmD_FinanceRecord_KeyDown);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dtp_日期)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevComponents.DotNetBar.LabelX labelX2;
        public Frame.TextNumBox txt_金额;
        private DevComponents.DotNetBar.LabelX lb_余额;
        private DevComponents.DotNetBar.LabelX lb_备注;
        private DevComponents.DotNetBar.Controls.ReflectionImage img_Big;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtp_日期;
        private DevComponents.DotNetBar.LabelX labelX1;
        private Common.MyComboBox txt_备注;
        private Frame.TextBoxLine txt_经营分类;
    }
}
