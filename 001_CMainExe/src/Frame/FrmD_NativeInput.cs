/*
 * Dialog that either edits an existing navigation step or builds a new one from a live control,
 * then saves it through NativeConfig. When nativeVo is set, Load keeps only the tab that matches
 * the step's type, and OK copies the inputs back and calls updateStep. When nativeVo is null, the
 * caller must first call set_初始化窗品信息 with the chosen control and its form. OK then describes that
 * control, fills only the selected tab's fields and calls addStep. The moudle_ fields name where
 * the step is stored and must be set before OK is clicked.
 */
namespace Frame
{
    using DevComponents.DotNetBar;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using TabControl = DevComponents.DotNetBar.TabControl;

    public class FrmD_NativeInput : FrmBaseDialog
    {
        private IContainer components;
        private Label label1;
        private Label label11;
        private Label label2;
        private Label label3;
        private Label label4;
        private Label lb_事件信息;
        private Label lb_控件名称;
        public string moudle_formTitle;
        public string moudle_title;
        public string moudle_type;
        /// <summary>
        /// Invoked after a successful save and also on cancel, but not when a save fails; the
        /// dialog then stays open.
        /// </summary>
        public successCallBack callBack;
        public string controlName;
        /// <summary>
        /// focusControl and formControl are only set by set_初始化窗品信息 and are required in add mode.
        /// </summary>
        private Control focusControl;
        private Control formControl;
        /// <summary>
        /// When non-null, the dialog edits this existing step instead of creating one.
        /// </summary>
        public NativeVo nativeVo;
        private TabItem tabItem2;
        private TabItem tabItem_单击;
        private TabItem tabItem_赋值;
        private TabItem tabItem_提示信息;
        private TabControlPanel tabControlPanel1;
        private TabControlPanel tabControlPanel2;
        private TabControlPanel tabControlPanel3;
        private TabControl tabControl1;
        private TextNumBox txt_description_showMessage;
        private TextNumBox txt_description_showTime;
        private TextNumBox txt_setValue_value;

        public FrmD_NativeInput()
        {
            this.InitializeComponent();
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            if (this.callBack != null)
            {
                this.callBack();
            }
            base.Close();
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            if (this.nativeVo != null)
            {
                // Edit mode checks by step type rather than by selected tab, because Load has
                // removed the other tabs.
                if ((this.nativeVo.getStepType() == StepType.提示框) && (DataType.strToInt(this.txt_description_showTime.Text) == 0))
                {
                    MessageBox.Show("显示时长不能等于零毫秒");
                }
                else if ((this.nativeVo.getStepType() == StepType.SetValue) && (this.txt_setValue_value.Text == ""))
                {
                    MessageBox.Show("值不能为空");
                }
                else
                {
                    // All three fields are overwritten whatever the step type. For example, a
                    // SetValue step also receives whatever strToInt makes of the show-time box's
                    // designer default "100", along with an empty message.
                    this.nativeVo.description_showTime = DataType.strToInt(this.txt_description_showTime.Text);
                    this.nativeVo.description_showMessage = this.txt_description_showMessage.Text;
                    this.nativeVo.setValue_value = this.txt_setValue_value.Text;
                    // A false result leaves the dialog open so the user can retry or cancel.
                    if (NativeConfig.getInstance().updateStep(this.moudle_type, this.moudle_formTitle, this.moudle_title, this.nativeVo))
                    {
                        MessageBox.Show("步聚更新成功");
                        if (this.callBack != null)
                        {
                            this.callBack();
                        }
                        base.Close();
                    }
                    else
                    {
                        MessageBox.Show("步聚更新失败");
                    }
                }
            }
            else if (this.focusControl == null)
            {
                MessageBox.Show("没有获取到当前使用控件的信息");
            }
            else if (this.formControl == null)
            {
                MessageBox.Show("没有获取当前控件所在窗品的信息");
            }
            else
            {
                // Add mode: the new step is described by the control's name, its form's full type
                // name and the form title.
                NativeVo nativeVo = new NativeVo();
                nativeVo.contrlName = this.focusControl.Name;
                nativeVo.type = this.formControl.GetType().ToString();
                nativeVo.formTitle = NativeConfig.getFormTitle(this.formControl);
                // Keeps the text after the last dot, so "System.Windows.Forms.TextBox" becomes
                // "TextBox". A name without a dot gives LastIndexOf -1, plus 1 = 0, and is kept
                // whole.
                nativeVo.contrlType = this.focusControl.GetType().ToString().Substring(this.focusControl.GetType().ToString().LastIndexOf(".") + 1);
                // The comparison is on the exact type, so a subclass of DataGridView gets no
                // column name.
                if (this.focusControl.GetType() == typeof(DataGridView))
                {
                    DataGridView focusControl = (DataGridView) this.focusControl;
                    if (focusControl.CurrentCell == null)
                    {
                        MessageBox.Show("请确定表格中的一个单元格信息");
                        return;
                    }
                    nativeVo.colName = focusControl.Columns[focusControl.CurrentCell.ColumnIndex].Name;
                }
                // Only the selected tab's fields are filled. All three tabs are present in add
                // mode, but only one can be selected.
                if (this.tabControl1.SelectedTab == this.tabItem_提示信息)
                {
                    if (DataType.strToInt(this.txt_description_showTime.Text) == 0)
                    {
                        MessageBox.Show("显示时长不能等于零毫秒");
                        return;
                    }
                    if (this.txt_description_showMessage.Text == "")
                    {
                        MessageBox.Show("提示信息不能为空");
                        return;
                    }
                    nativeVo.description_showMessage = this.txt_description_showMessage.Text;
                    nativeVo.description_showTime = DataType.strToInt(this.txt_description_showTime.Text);
                }
                if (this.tabControl1.SelectedTab == this.tabItem_赋值)
                {
                    nativeVo.setValue_value = this.txt_setValue_value.Text;
                    // The property is looked up before the value is checked, so an unsupported
                    // control is reported first.
                    nativeVo.setValue_property = this.getValue_property(this.focusControl);
                    if (nativeVo.setValue_property == "")
                    {
                        MessageBox.Show("当前程序不支持此控件");
                        return;
                    }
                    if (nativeVo.setValue_value == "")
                    {
                        MessageBox.Show("值不能为空");
                        return;
                    }
                }
                if (this.tabControl1.SelectedTab == this.tabItem_单击)
                {
                    // A control that is not a button gives an empty event type, and the step is
                    // still added.
                    nativeVo.event_eventType = this.get_单击类型(this.focusControl);
                }
                if (NativeConfig.getInstance().addStep(this.moudle_type, this.moudle_formTitle, this.moudle_title, nativeVo))
                {
                    if (this.callBack != null)
                    {
                        this.callBack();
                    }
                    base.Close();
                }
                else
                {
                    MessageBox.Show("步聚添加失败");
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Maps the exact control type to the property that a SetValue step writes. An empty string
        /// means the type is not supported, which the caller treats as a rejection.
        /// </summary>
        private string getValue_property(Control c)
        {
            if (c.GetType() == typeof(CheckBox))
            {
                return "Checked";
            }
            if (c.GetType() == typeof(RadioButton))
            {
                return "Checked";
            }
            if ((c.GetType() == typeof(DevComponents.DotNetBar.Controls.TextBoxX)) || (c.GetType() == typeof(TextBox)))
            {
                return "Text";
            }
            if (c.GetType() == typeof(DataGridView))
            {
                return "Value";
            }
            return "";
        }

        private string get_单击类型(Control c)
        {
            if ((c.GetType() == typeof(Button)) || (c.GetType() == typeof(ButtonX)))
            {
                return "ButtonClick";
            }
            return "";
        }

        /// <summary>
        /// Sets the caption and, in edit mode, trims the tabs to the step's type and loads its
        /// saved values.
        /// </summary>
        private void FrmD_NativeInput_Load(object sender, EventArgs e)
        {
            this.lb_Caption.Text = this.moudle_title + "步聚编辑";
            if (this.nativeVo != null)
            {
                this.controlName = this.nativeVo.contrlName;
                if (this.nativeVo.getStepType() == StepType.Null)
                {
                    // Close is requested, but the method keeps running. None of the later type
                    // checks match StepType.Null, so only the label and position are still
                    // updated.
                    MessageBox.Show("无法确定当前步聚类型");
                    base.DialogResult = DialogResult.Cancel;
                    base.Close();
                }
                if (this.nativeVo.getStepType() == StepType.提示框)
                {
                    this.tabControl1.Tabs.Remove(this.tabItem_赋值);
                    this.tabControl1.Tabs.Remove(this.tabItem_单击);
                    this.txt_description_showTime.Text = this.nativeVo.description_showTime.ToString();
                    this.txt_description_showMessage.Text = this.nativeVo.description_showMessage;
                }
                if (this.nativeVo.getStepType() == StepType.SetValue)
                {
                    this.tabControl1.Tabs.Remove(this.tabItem_提示信息);
                    this.tabControl1.Tabs.Remove(this.tabItem_单击);
                    this.txt_setValue_value.Text = this.nativeVo.setValue_value;
                }
                if (this.nativeVo.getStepType() == StepType.Click)
                {
                    this.tabControl1.Tabs.Remove(this.tabItem_赋值);
                    this.tabControl1.Tabs.Remove(this.tabItem_提示信息);
                    this.lb_事件信息.Text = "按钮(" + this.nativeVo.contrlName + ")的单击事件";
                }
            }
            // Appends controlName to whatever the label holds now: the designer text, or the text
            // from set_初始化窗品信息 if that ran before Show.
            this.lb_控件名称.Text = this.lb_控件名称.Text + this.controlName;
            // Centres on the primary screen. A form 446 wide on a 1920-wide screen gets x = (1920
            // - 446) / 2 = 737.
            base.Location = new Point((Screen.PrimaryScreen.Bounds.Width - base.Width) / 2, (Screen.PrimaryScreen.Bounds.Height - base.Height) / 2);
        }

        /// <summary>
        /// The OK button's DialogResult is None so a click never closes the dialog by itself; only
        /// a successful save closes it. Tabs are added in the order 提示信息, 赋值, 单击, and tabItem2 is
        /// created but never added.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.tabControl1 = new TabControl();
            this.tabControlPanel3 = new TabControlPanel();
            this.lb_事件信息 = new Label();
            this.tabItem_单击 = new TabItem(this.components);
            this.tabControlPanel1 = new TabControlPanel();
            this.txt_description_showMessage = new TextNumBox();
            this.label2 = new Label();
            this.label1 = new Label();
            this.txt_description_showTime = new TextNumBox();
            this.label11 = new Label();
            this.tabItem_提示信息 = new TabItem(this.components);
            this.tabControlPanel2 = new TabControlPanel();
            this.txt_setValue_value = new TextNumBox();
            this.label3 = new Label();
            this.tabItem_赋值 = new TabItem(this.components);
            this.tabItem2 = new TabItem(this.components);
            this.lb_控件名称 = new Label();
            this.label4 = new Label();
            base.panel_Bottom.SuspendLayout();
            base.panel_BottomBtn.SuspendLayout();
            base.panel_Close.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) this.tabControl1).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabControlPanel3.SuspendLayout();
            this.tabControlPanel1.SuspendLayout();
            this.tabControlPanel2.SuspendLayout();
            base.SuspendLayout();
            this.btn_Cancel.Click += new EventHandler(this.btn_Cancel_Click);
            this.btn_Ok.DialogResult = DialogResult.None;
            this.btn_Ok.Click += new EventHandler(this.btn_Ok_Click);
            base.panel_Bottom.Controls.Add(this.label4);
            base.panel_Bottom.Controls.Add(this.lb_控件名称);
            base.panel_Bottom.Location = new Point(0, 0x84);
            base.panel_Bottom.Size = new Size(0x1be, 0x2c);
            base.panel_Bottom.Controls.SetChildIndex(base.panel_BottomBtn, 0);
            base.panel_Bottom.Controls.SetChildIndex(this.lb_控件名称, 0);
            base.panel_Bottom.Controls.SetChildIndex(this.label4, 0);
            base.panel_BottomBtn.Location = new Point(0xcd, 0);
            this.lb_Caption.Size = new Size(0x1be, 40);
            this.lb_Caption.Text = "导航步聚编辑";
            base.panel_Close.Location = new Point(0x109, 0);
            this.panel_Top.Size = new Size(0x1be, 40);
            this.panel_Top.Style.Alignment = StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = Color.White;
            this.panel_Top.Style.BackColor2.Color = Color.FromArgb(0xe3, 0xef, 0xff);
            this.panel_Top.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            this.panel_Main.Controls.Add(this.tabControl1);
            this.panel_Main.Size = new Size(0x1be, 0xb0);
            this.panel_Main.Style.Alignment = StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.tabControl1, 0);
            this.panel_Main.Controls.SetChildIndex(base.panel_Bottom, 0);
            this.tabControl1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Top;
            this.tabControl1.BackColor = Color.Transparent;
            this.tabControl1.CanReorderTabs = true;
            this.tabControl1.Controls.Add(this.tabControlPanel1);
            this.tabControl1.Controls.Add(this.tabControlPanel2);
            this.tabControl1.Controls.Add(this.tabControlPanel3);
            this.tabControl1.Location = new Point(3, 6);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedTabFont = new Font("宋体", 10.5f, FontStyle.Bold);
            this.tabControl1.SelectedTabIndex = 0;
            this.tabControl1.Size = new Size(440, 120);
            this.tabControl1.Style = eTabStripStyle.Office2007Dock;
            this.tabControl1.TabIndex = 0x43;
            this.tabControl1.TabLayoutType = eTabLayoutType.FixedWithNavigationBox;
            this.tabControl1.Tabs.Add(this.tabItem_提示信息);
            this.tabControl1.Tabs.Add(this.tabItem_赋值);
            this.tabControl1.Tabs.Add(this.tabItem_单击);
            this.tabControl1.Text = "tabControl1";
            this.tabControlPanel3.Controls.Add(this.lb_事件信息);
            this.tabControlPanel3.Dock = DockStyle.Fill;
            this.tabControlPanel3.Location = new Point(0, 0x1b);
            this.tabControlPanel3.Name = "tabControlPanel3";
            this.tabControlPanel3.Padding = new Padding(1);
            this.tabControlPanel3.Size = new Size(440, 0x5d);
            this.tabControlPanel3.Style.BackColor1.Color = Color.FromArgb(253, 253, 254);
            this.tabControlPanel3.Style.BackColor2.Color = Color.FromArgb(0x9d, 0xbc, 0xe3);
            this.tabControlPanel3.Style.Border = eBorderType.SingleLine;
            this.tabControlPanel3.Style.BorderColor.Color = Color.FromArgb(0x92, 0xa5, 199);
            this.tabControlPanel3.Style.BorderSide = eBorderSide.Left | eBorderSide.Right | eBorderSide.Bottom;
            this.tabControlPanel3.Style.GradientAngle = 90;
            this.tabControlPanel3.TabIndex = 5;
            this.tabControlPanel3.TabItem = this.tabItem_单击;
            this.lb_事件信息.AutoSize = true;
            this.lb_事件信息.BackColor = Color.Transparent;
            this.lb_事件信息.Location = new Point(9, 0x12);
            this.lb_事件信息.Name = "lb_事件信息";
            this.lb_事件信息.Size = new Size(0, 14);
            this.lb_事件信息.TabIndex = 0x61;
            this.tabItem_单击.AttachedControl = this.tabControlPanel3;
            this.tabItem_单击.Name = "tabItem_单击";
            this.tabItem_单击.Text = "单击";
            this.tabControlPanel1.Controls.Add(this.txt_description_showMessage);
            this.tabControlPanel1.Controls.Add(this.label2);
            this.tabControlPanel1.Controls.Add(this.label1);
            this.tabControlPanel1.Controls.Add(this.txt_description_showTime);
            this.tabControlPanel1.Controls.Add(this.label11);
            this.tabControlPanel1.Dock = DockStyle.Fill;
            this.tabControlPanel1.Location = new Point(0, 0x1b);
            this.tabControlPanel1.Name = "tabControlPanel1";
            this.tabControlPanel1.Padding = new Padding(1);
            this.tabControlPanel1.Size = new Size(440, 0x5d);
            this.tabControlPanel1.Style.BackColor1.Color = Color.FromArgb(253, 253, 254);
            this.tabControlPanel1.Style.BackColor2.Color = Color.FromArgb(0x9d, 0xbc, 0xe3);
            this.tabControlPanel1.Style.Border = eBorderType.SingleLine;
            this.tabControlPanel1.Style.BorderColor.Color = Color.FromArgb(0x92, 0xa5, 199);
            this.tabControlPanel1.Style.BorderSide = eBorderSide.Left | eBorderSide.Right | eBorderSide.Bottom;
            this.tabControlPanel1.Style.GradientAngle = 90;
            this.tabControlPanel1.TabIndex = 3;
            this.tabControlPanel1.TabItem = this.tabItem_提示信息;
            this.txt_description_showMessage.allowDown = true;
            this.txt_description_showMessage.allowEnter = true;
            this.txt_description_showMessage.AllowNegative = true;
            this.txt_description_showMessage.allowUp = true;
            this.txt_description_showMessage.Border.Class = "TextBoxBorder";
            this.txt_description_showMessage.DecimalPlaces = 0;
            this.txt_description_showMessage.FocusHighlightEnabled = true;
            this.txt_description_showMessage.ImeMode = ImeMode.NoControl;
            this.txt_description_showMessage.InputType = TextNumBox.enumInputType.不限制;
            this.txt_description_showMessage.Location = new Point(0x58, 0x25);
            this.txt_description_showMessage.MaxLength = 100;
            this.txt_description_showMessage.Multiline = true;
            this.txt_description_showMessage.Name = "txt_description_showMessage";
            this.txt_description_showMessage.ScrollBars = ScrollBars.Both;
            this.txt_description_showMessage.Size = new Size(0x157, 0x34);
            this.txt_description_showMessage.TabIndex = 0x5f;
            this.label2.AutoSize = true;
            this.label2.BackColor = Color.Transparent;
            this.label2.Location = new Point(0x13, 0x29);
            this.label2.Name = "label2";
            this.label2.Size = new Size(0x3f, 14);
            this.label2.TabIndex = 0x5e;
            this.label2.Text = "提示信息";
            this.label1.AutoSize = true;
            this.label1.BackColor = Color.Transparent;
            this.label1.Location = new Point(0xc3, 12);
            this.label1.Name = "label1";
            this.label1.Size = new Size(0x23, 14);
            this.label1.TabIndex = 0x5d;
            this.label1.Text = "毫秒";
            this.txt_description_showTime.allowDown = true;
            this.txt_description_showTime.allowEnter = true;
            this.txt_description_showTime.AllowNegative = true;
            this.txt_description_showTime.allowUp = true;
            this.txt_description_showTime.Border.Class = "TextBoxBorder";
            this.txt_description_showTime.DecimalPlaces = 4;
            this.txt_description_showTime.FocusHighlightEnabled = true;
            this.txt_description_showTime.ImeMode = ImeMode.Disable;
            this.txt_description_showTime.InputType = TextNumBox.enumInputType.整数;
            this.txt_description_showTime.Location = new Point(0x58, 8);
            this.txt_description_showTime.Name = "txt_description_showTime";
            this.txt_description_showTime.Size = new Size(100, 0x17);
            this.txt_description_showTime.TabIndex = 0x5c;
            this.txt_description_showTime.Text = "100";
            this.label11.AutoSize = true;
            this.label11.BackColor = Color.Transparent;
            this.label11.Location = new Point(0x30, 12);
            this.label11.Name = "label11";
            this.label11.Size = new Size(0x23, 14);
            this.label11.TabIndex = 0x5b;
            this.label11.Text = "显示";
            this.tabItem_提示信息.AttachedControl = this.tabControlPanel1;
            this.tabItem_提示信息.Name = "tabItem_提示信息";
            this.tabItem_提示信息.Text = "提示信息";
            this.tabControlPanel2.Controls.Add(this.txt_setValue_value);
            this.tabControlPanel2.Controls.Add(this.label3);
            this.tabControlPanel2.Dock = DockStyle.Fill;
            this.tabControlPanel2.Location = new Point(0, 0x1b);
            this.tabControlPanel2.Name = "tabControlPanel2";
            this.tabControlPanel2.Padding = new Padding(1);
            this.tabControlPanel2.Size = new Size(440, 0x5d);
            this.tabControlPanel2.Style.BackColor1.Color = Color.FromArgb(253, 253, 254);
            this.tabControlPanel2.Style.BackColor2.Color = Color.FromArgb(0x9d, 0xbc, 0xe3);
            this.tabControlPanel2.Style.Border = eBorderType.SingleLine;
            this.tabControlPanel2.Style.BorderColor.Color = Color.FromArgb(0x92, 0xa5, 199);
            this.tabControlPanel2.Style.BorderSide = eBorderSide.Left | eBorderSide.Right | eBorderSide.Bottom;
            this.tabControlPanel2.Style.GradientAngle = 90;
            this.tabControlPanel2.TabIndex = 4;
            this.tabControlPanel2.TabItem = this.tabItem_赋值;
            this.txt_setValue_value.allowDown = true;
            this.txt_setValue_value.allowEnter = true;
            this.txt_setValue_value.AllowNegative = true;
            this.txt_setValue_value.allowUp = true;
            this.txt_setValue_value.Border.Class = "TextBoxBorder";
            this.txt_setValue_value.DecimalPlaces = 0;
            this.txt_setValue_value.FocusHighlightEnabled = true;
            this.txt_setValue_value.ImeMode = ImeMode.Off;
            this.txt_setValue_value.InputType = TextNumBox.enumInputType.不限制;
            this.txt_setValue_value.Location = new Point(0x26, 10);
            this.txt_setValue_value.MaxLength = 100;
            this.txt_setValue_value.Name = "txt_setValue_value";
            this.txt_setValue_value.Size = new Size(0x9a, 0x17);
            this.txt_setValue_value.TabIndex = 0x60;
            this.label3.AutoSize = true;
            this.label3.BackColor = Color.Transparent;
            this.label3.Location = new Point(9, 14);
            this.label3.Name = "label3";
            this.label3.Size = new Size(0x15, 14);
            this.label3.TabIndex = 0x5f;
            this.label3.Text = "值";
            this.tabItem_赋值.AttachedControl = this.tabControlPanel2;
            this.tabItem_赋值.Name = "tabItem_赋值";
            this.tabItem_赋值.Text = "赋值";
            this.tabItem2.Name = "tabItem2";
            this.tabItem2.Text = "分类排行";
            this.lb_控件名称.AutoSize = true;
            this.lb_控件名称.BackColor = Color.Transparent;
            this.lb_控件名称.Location = new Point(8, 6);
            this.lb_控件名称.Name = "lb_控件名称";
            this.lb_控件名称.Size = new Size(0x46, 14);
            this.lb_控件名称.TabIndex = 0x5f;
            this.lb_控件名称.Text = "控件名称:";
            this.label4.AutoSize = true;
            this.label4.BackColor = Color.Transparent;
            this.label4.Font = new Font("宋体", 9f, FontStyle.Regular, GraphicsUnit.Point, 0x86);
            this.label4.ForeColor = SystemColors.ControlText;
            this.label4.Location = new Point(8, 0x1c);
            this.label4.Name = "label4";
            this.label4.Size = new Size(0x9b, 12);
            this.label4.TabIndex = 0x60;
            this.label4.Text = "Control+M获取当前使用控件";
            base.ClientSize = new Size(0x1be, 0xd8);
            base.Name = "FrmD_NativeInput";
            this.Text = "导航步聚编辑";
            base.Load += new EventHandler(this.FrmD_NativeInput_Load);
            base.panel_Bottom.ResumeLayout(false);
            base.panel_Bottom.PerformLayout();
            base.panel_BottomBtn.ResumeLayout(false);
            base.panel_Close.ResumeLayout(false);
            base.panel_Close.PerformLayout();
            this.panel_Top.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize) this.tabControl1).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabControlPanel3.ResumeLayout(false);
            this.tabControlPanel3.PerformLayout();
            this.tabControlPanel1.ResumeLayout(false);
            this.tabControlPanel1.PerformLayout();
            this.tabControlPanel2.ResumeLayout(false);
            this.tabControlPanel2.PerformLayout();
            base.ResumeLayout(false);
        }

        /// <summary>
        /// Must be called before OK in add mode, since OK reads both controls. For Button and
        /// ButtonX it also fills the click tab's event label.
        /// </summary>
        public void set_初始化窗品信息(Control focusControl, Control formControl)
        {
            this.lb_控件名称.Text = "控制名称:" + focusControl.Name;
            if ((focusControl.GetType() == typeof(Button)) || (focusControl.GetType() == typeof(ButtonX)))
            {
                this.lb_事件信息.Text = "按钮(" + focusControl.Name + ")的单击事件";
            }
            this.focusControl = focusControl;
            this.formControl = formControl;
        }
    }
}
