/*
 * Shows one member record in a dialog for editing and saves it back through the BizDoc service.
 * The caller fills _view_会员 before the form loads. The Load handler copies its fields into the
 * controls and fetches the photo by member ID in a separate service call. On OK, checkOk validates
 * the form, the editable fields and the photo are copied back into _view_会员.会员, and Modify_会员
 * sends the record; a validation or service failure keeps the dialog open. The read-only fields
 * (store, type, card number, referrer, balances and points) are never copied back.
 */
using System;
using System.Collections.Generic;
using Frame;
using C_MainExe.WcfService;
using Common;
using System.Windows.Forms;

namespace C_MainExe
{
    public class FrmD_会员资料 : Frame.FrmBaseDialog
    {
        /// <summary>
        /// The caller must set this before the form is shown. Load reads its 会员, 门店 and 会员类型
        /// without null checks. OK edits its 会员 in place, so the caller sees the changes even when
        /// saving fails.
        /// </summary>
        public WcfService.View_会员 _view_会员;
        private System.ComponentModel.IContainer components = null;
        private Frame.TextNumBox txt_登记门店;
        private System.Windows.Forms.Label label2;
        private Frame.TextNumBox txt_会员类型;
        private System.Windows.Forms.Label label1;
        private Frame.TextNumBox txt_会员名称;
        private System.Windows.Forms.Label label3;
        private Frame.TextNumBox txt_输入码;
        private System.Windows.Forms.Label label4;
        private Frame.TextNumBox txt_手机;
        private System.Windows.Forms.Label label5;
        private Frame.TextNumBox txt_卡号;
        private System.Windows.Forms.Label label6;
        private Frame.TextNumBox txt_固定电话;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private Frame.TextNumBox txt_QQ;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private Frame.TextNumBox txt_推荐会员;
        private System.Windows.Forms.Label label12;
        private Frame.TextNumBox txt_身份证;
        private System.Windows.Forms.Label label13;
        private Frame.TextNumBox txt_储值额;
        private System.Windows.Forms.Label label14;
        private Frame.TextNumBox txt_车牌号;
        private System.Windows.Forms.Label label15;
        private Frame.TextNumBox txt_欠款额;
        private System.Windows.Forms.Label label16;
        private Frame.TextNumBox txt_积分;
        private System.Windows.Forms.Label label17;
        private Frame.TextNumBox txt_累计消费金额;
        private System.Windows.Forms.Label label18;
        private Frame.TextNumBox txt_地址;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label21;
        private Frame.TextNumBox txt_备注;
        private System.Windows.Forms.Label label20;
        private Common.MyComboBox cb_性别;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtp_生日;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtp_有效期截止;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtp_登记日期;
        private DevComponents.Editors.DateTimeAdv.DateTimeInput dtp_阴历生日;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.PictureBox pb_照片;
        private DevComponents.DotNetBar.ButtonX btn_选择图片;
        private DevComponents.DotNetBar.ButtonX btn_清空图片;

        public FrmD_会员资料()
        {
            InitializeComponent();
        }

        private void FrmD_会员资料_Load(object sender, EventArgs e)
        {
            cb_性别.SelectedIndex = 0;

            txt_QQ.Text = _view_会员.会员.QQ;
            txt_备注.Text = _view_会员.会员.备注;
            txt_车牌号.Text = _view_会员.会员.车牌号;
            // Amounts show at most two decimals with no trailing zeros, so 12.50 becomes "12.5"
            // and 3.00 becomes "3". These boxes are read-only and OK never writes them back.
            txt_储值额.Text = Frame.DataType.decimal_from_obj(_view_会员.会员.储值额).ToString("0.##");
            txt_登记门店.Text = _view_会员.门店.门店名称;
            txt_地址.Text = _view_会员.会员.地址;
            txt_固定电话.Text = _view_会员.会员.固定电话;
            txt_会员类型.Text = _view_会员.会员类型.类型名称;
            txt_会员名称.Text = _view_会员.会员.会员名称;
            txt_积分.Text = Frame.DataType.decimal_from_obj(_view_会员.会员.积分).ToString("0.##");
            txt_卡号.Text = _view_会员.会员.卡号;
            txt_累计消费金额.Text = Frame.DataType.decimal_from_obj(_view_会员.会员.累计消费金额).ToString("0.##");
            txt_欠款额.Text = Frame.DataType.decimal_from_obj(_view_会员.会员.欠款额).ToString("0.##");
            txt_身份证.Text = _view_会员.会员.身份证;
            txt_手机.Text = _view_会员.会员.手机;
            txt_输入码.Text = _view_会员.会员.输入码;
            // Of the view's navigation parts, only the referrer is checked for null, and a missing
            // referrer shows as an empty box.
            txt_推荐会员.Text = _view_会员.推荐会员 != null ? _view_会员.推荐会员.会员名称 : "";

             // Only the exact text "男" selects index 0. Any other value, null included, shows as
             // the second item "女", and OK then saves that text.
             cb_性别.SelectedIndex = _view_会员.会员.性别 == "男" ? 0 : 1;
             // Unlike the two birthdays, the registration and expiry dates are converted without a
             // null check, yet OK still turns a MinValue back into null.
             dtp_登记日期.Value = Frame.DataType.ToDateTime(_view_会员.会员.登记日期);
             // A null date shows as DateTime.MinValue; OK saves MinValue back as null.
             dtp_生日.Value = _view_会员.会员.生日 == null ? DateTime.MinValue : Frame.DataType.ToDateTime(_view_会员.会员.生日);
             dtp_阴历生日.Value = _view_会员.会员.阴历生日 == null ? DateTime.MinValue : Frame.DataType.ToDateTime(_view_会员.会员.阴历生日);
             dtp_有效期截止.Value = Frame.DataType.ToDateTime(_view_会员.会员.有效期截止);

             byte[] value_图片 = null;
             // The photo is not part of the loaded view, so it is fetched by 会员ID in its own call.
             // The using block disposes the client when the call ends.
             using (C_MainExe.WcfService.BizDocClient cl = _Config.WcfConnect.GetBizDoc())
             {
                 value_图片 = cl.Query_照片(_view_会员.会员.会员ID);
             }
             if (value_图片 != null)
             {
                 pb_照片.Image = C_MainExe.WpfControl.ImageClass.BytesToImage(value_图片);

                 // Keeping the bytes on the member lets OK reuse this Binary object. If no photo
                 // comes back, whatever 照片 already held is left as it was.
                 _view_会员.会员.照片 = new Binary();
                 _view_会员.会员.照片.Bytes = value_图片;
             }
        }

        /// <summary>
        /// Returns an empty string when the form is valid, or else the message to show. A name made
        /// only of spaces fails because the check trims it, but the name is saved without trimming.
        /// </summary>
        private string checkOk()
        {
            if (txt_会员名称.Text.Trim() == "")
            {
                return "请填写会员名称";
            }
            return "";
        }

        #region Component Designer generated code
        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.txt_会员类型 = new Frame.TextNumBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txt_登记门店 = new Frame.TextNumBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txt_会员名称 = new Frame.TextNumBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txt_输入码 = new Frame.TextNumBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txt_手机 = new Frame.TextNumBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txt_卡号 = new Frame.TextNumBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txt_固定电话 = new Frame.TextNumBox();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.txt_QQ = new Frame.TextNumBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.txt_推荐会员 = new Frame.TextNumBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txt_身份证 = new Frame.TextNumBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txt_储值额 = new Frame.TextNumBox();
            this.label15 = new System.Windows.Forms.Label();
            this.txt_车牌号 = new Frame.TextNumBox();
            this.label16 = new System.Windows.Forms.Label();
            this.txt_欠款额 = new Frame.TextNumBox();
            this.label17 = new System.Windows.Forms.Label();
            this.txt_积分 = new Frame.TextNumBox();
            this.label18 = new System.Windows.Forms.Label();
            this.txt_累计消费金额 = new Frame.TextNumBox();
            this.label19 = new System.Windows.Forms.Label();
            this.txt_地址 = new Frame.TextNumBox();
            this.label20 = new System.Windows.Forms.Label();
            this.txt_备注 = new Frame.TextNumBox();
            this.label21 = new System.Windows.Forms.Label();
            this.cb_性别 = new Common.MyComboBox();
            this.dtp_生日 = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.dtp_登记日期 = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.dtp_有效期截止 = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.dtp_阴历生日 = new DevComponents.Editors.DateTimeAdv.DateTimeInput();
            this.label22 = new System.Windows.Forms.Label();
            this.pb_照片 = new System.Windows.Forms.PictureBox();
            this.btn_选择图片 = new DevComponents.DotNetBar.ButtonX();
            this.btn_清空图片 = new DevComponents.DotNetBar.ButtonX();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_生日)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_登记日期)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_有效期截止)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_阴历生日)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_照片)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_Ok
            // 
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Location = new System.Drawing.Point(0, 437);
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
            this.lb_Caption.Text = "会员信息";
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.btn_清空图片);
            this.panel_Main.Controls.Add(this.btn_选择图片);
            this.panel_Main.Controls.Add(this.pb_照片);
            this.panel_Main.Controls.Add(this.dtp_阴历生日);
            this.panel_Main.Controls.Add(this.label22);
            this.panel_Main.Controls.Add(this.dtp_有效期截止);
            this.panel_Main.Controls.Add(this.dtp_登记日期);
            this.panel_Main.Controls.Add(this.dtp_生日);
            this.panel_Main.Controls.Add(this.cb_性别);
            this.panel_Main.Controls.Add(this.txt_身份证);
            this.panel_Main.Controls.Add(this.txt_车牌号);
            this.panel_Main.Controls.Add(this.txt_积分);
            this.panel_Main.Controls.Add(this.label17);
            this.panel_Main.Controls.Add(this.label15);
            this.panel_Main.Controls.Add(this.label13);
            this.panel_Main.Controls.Add(this.label11);
            this.panel_Main.Controls.Add(this.txt_QQ);
            this.panel_Main.Controls.Add(this.label9);
            this.panel_Main.Controls.Add(this.txt_固定电话);
            this.panel_Main.Controls.Add(this.label7);
            this.panel_Main.Controls.Add(this.txt_手机);
            this.panel_Main.Controls.Add(this.label21);
            this.panel_Main.Controls.Add(this.label5);
            this.panel_Main.Controls.Add(this.txt_登记门店);
            this.panel_Main.Controls.Add(this.label2);
            this.panel_Main.Controls.Add(this.txt_推荐会员);
            this.panel_Main.Controls.Add(this.txt_储值额);
            this.panel_Main.Controls.Add(this.txt_欠款额);
            this.panel_Main.Controls.Add(this.txt_累计消费金额);
            this.panel_Main.Controls.Add(this.txt_地址);
            this.panel_Main.Controls.Add(this.txt_备注);
            this.panel_Main.Controls.Add(this.label20);
            this.panel_Main.Controls.Add(this.label19);
            this.panel_Main.Controls.Add(this.label18);
            this.panel_Main.Controls.Add(this.label16);
            this.panel_Main.Controls.Add(this.label14);
            this.panel_Main.Controls.Add(this.label12);
            this.panel_Main.Controls.Add(this.label10);
            this.panel_Main.Controls.Add(this.label8);
            this.panel_Main.Controls.Add(this.txt_卡号);
            this.panel_Main.Controls.Add(this.label6);
            this.panel_Main.Controls.Add(this.txt_输入码);
            this.panel_Main.Controls.Add(this.label4);
            this.panel_Main.Controls.Add(this.txt_会员名称);
            this.panel_Main.Controls.Add(this.label3);
            this.panel_Main.Controls.Add(this.txt_会员类型);
            this.panel_Main.Controls.Add(this.label1);
            this.panel_Main.Size = new System.Drawing.Size(495, 481);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.label1, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_会员类型, 0);
            this.panel_Main.Controls.SetChildIndex(this.label3, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_会员名称, 0);
            this.panel_Main.Controls.SetChildIndex(this.label4, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_输入码, 0);
            this.panel_Main.Controls.SetChildIndex(this.label6, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_卡号, 0);
            this.panel_Main.Controls.SetChildIndex(this.label8, 0);
            this.panel_Main.Controls.SetChildIndex(this.label10, 0);
            this.panel_Main.Controls.SetChildIndex(this.label12, 0);
            this.panel_Main.Controls.SetChildIndex(this.label14, 0);
            this.panel_Main.Controls.SetChildIndex(this.label16, 0);
            this.panel_Main.Controls.SetChildIndex(this.label18, 0);
            this.panel_Main.Controls.SetChildIndex(this.label19, 0);
            this.panel_Main.Controls.SetChildIndex(this.label20, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_备注, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_地址, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_累计消费金额, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_欠款额, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_储值额, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_推荐会员, 0);
            this.panel_Main.Controls.SetChildIndex(this.label2, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_登记门店, 0);
            this.panel_Main.Controls.SetChildIndex(this.label5, 0);
            this.panel_Main.Controls.SetChildIndex(this.label21, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_手机, 0);
            this.panel_Main.Controls.SetChildIndex(this.label7, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_固定电话, 0);
            this.panel_Main.Controls.SetChildIndex(this.label9, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_QQ, 0);
            this.panel_Main.Controls.SetChildIndex(this.label11, 0);
            this.panel_Main.Controls.SetChildIndex(this.label13, 0);
            this.panel_Main.Controls.SetChildIndex(this.label15, 0);
            this.panel_Main.Controls.SetChildIndex(this.label17, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_积分, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_车牌号, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_身份证, 0);
            this.panel_Main.Controls.SetChildIndex(this.cb_性别, 0);
            this.panel_Main.Controls.SetChildIndex(this.dtp_生日, 0);
            this.panel_Main.Controls.SetChildIndex(this.dtp_登记日期, 0);
            this.panel_Main.Controls.SetChildIndex(this.dtp_有效期截止, 0);
            this.panel_Main.Controls.SetChildIndex(this.label22, 0);
            this.panel_Main.Controls.SetChildIndex(this.dtp_阴历生日, 0);
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.pb_照片, 0);
            this.panel_Main.Controls.SetChildIndex(this.btn_选择图片, 0);
            this.panel_Main.Controls.SetChildIndex(this.btn_清空图片, 0);
            // 
            // txt_会员类型
            // 
            this.txt_会员类型.allowDown = true;
            this.txt_会员类型.allowEnter = true;
            this.txt_会员类型.AllowNegative = true;
            this.txt_会员类型.allowUp = true;
            this.txt_会员类型.Border.Class = "TextBoxBorder";
            this.txt_会员类型.DecimalPlaces = 0;
            this.txt_会员类型.FocusHighlightEnabled = true;
            this.txt_会员类型.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txt_会员类型.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不允许输入特殊字符;
            this.txt_会员类型.InputType = Frame.TextNumBox.enumInputType.不限制;
            this.txt_会员类型.Location = new System.Drawing.Point(94, 41);
            this.txt_会员类型.MaxLength = 20;
            this.txt_会员类型.Name = "txt_会员类型";
            this.txt_会员类型.ReadOnly = true;
            this.txt_会员类型.Size = new System.Drawing.Size(135, 23);
            this.txt_会员类型.TabIndex = 49;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(29, 45);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(63, 14);
            this.label1.TabIndex = 48;
            this.label1.Text = "会员类型";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(29, 15);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(63, 14);
            this.label2.TabIndex = 48;
            this.label2.Text = "登记门店";
            // 
            // txt_登记门店
            // 
            this.txt_登记门店.allowDown = true;
            this.txt_登记门店.allowEnter = true;
            this.txt_登记门店.AllowNegative = true;
            this.txt_登记门店.allowUp = true;
            this.txt_登记门店.Border.Class = "TextBoxBorder";
            this.txt_登记门店.DecimalPlaces = 0;
            this.txt_登记门店.FocusHighlightEnabled = true;
            this.txt_登记门店.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txt_登记门店.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不允许输入特殊字符;
            this.txt_登记门店.InputType = Frame.TextNumBox.enumInputType.不限制;
            this.txt_登记门店.Location = new System.Drawing.Point(94, 11);
            this.txt_登记门店.MaxLength = 20;
            this.txt_登记门店.Name = "txt_登记门店";
            this.txt_登记门店.ReadOnly = true;
            this.txt_登记门店.Size = new System.Drawing.Size(135, 23);
            this.txt_登记门店.TabIndex = 49;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(29, 75);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(63, 14);
            this.label3.TabIndex = 48;
            this.label3.Text = "会员名称";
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
            this.txt_会员名称.Location = new System.Drawing.Point(94, 71);
            this.txt_会员名称.MaxLength = 20;
            this.txt_会员名称.Name = "txt_会员名称";
            this.txt_会员名称.Size = new System.Drawing.Size(135, 23);
            this.txt_会员名称.TabIndex = 49;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(43, 105);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(49, 14);
            this.label4.TabIndex = 48;
            this.label4.Text = "输入码";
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
            this.txt_输入码.Location = new System.Drawing.Point(94, 101);
            this.txt_输入码.MaxLength = 20;
            this.txt_输入码.Name = "txt_输入码";
            this.txt_输入码.Size = new System.Drawing.Size(135, 23);
            this.txt_输入码.TabIndex = 49;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(294, 195);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(35, 14);
            this.label5.TabIndex = 48;
            this.label5.Text = "手机";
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
            this.txt_手机.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txt_手机.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不允许输入特殊字符;
            this.txt_手机.InputType = Frame.TextNumBox.enumInputType.不限制;
            this.txt_手机.Location = new System.Drawing.Point(331, 191);
            this.txt_手机.MaxLength = 20;
            this.txt_手机.Name = "txt_手机";
            this.txt_手机.Size = new System.Drawing.Size(132, 23);
            this.txt_手机.TabIndex = 49;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(57, 135);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(35, 14);
            this.label6.TabIndex = 48;
            this.label6.Text = "卡号";
            // 
            // txt_卡号
            // 
            this.txt_卡号.allowDown = true;
            this.txt_卡号.allowEnter = true;
            this.txt_卡号.AllowNegative = true;
            this.txt_卡号.allowUp = true;
            this.txt_卡号.Border.Class = "TextBoxBorder";
            this.txt_卡号.DecimalPlaces = 0;
            this.txt_卡号.FocusHighlightEnabled = true;
            this.txt_卡号.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txt_卡号.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不允许输入特殊字符;
            this.txt_卡号.InputType = Frame.TextNumBox.enumInputType.不限制;
            this.txt_卡号.Location = new System.Drawing.Point(94, 131);
            this.txt_卡号.MaxLength = 20;
            this.txt_卡号.Name = "txt_卡号";
            this.txt_卡号.ReadOnly = true;
            this.txt_卡号.Size = new System.Drawing.Size(135, 23);
            this.txt_卡号.TabIndex = 49;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(266, 225);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(63, 14);
            this.label7.TabIndex = 48;
            this.label7.Text = "固定电话";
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
            this.txt_固定电话.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txt_固定电话.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不允许输入特殊字符;
            this.txt_固定电话.InputType = Frame.TextNumBox.enumInputType.不限制;
            this.txt_固定电话.Location = new System.Drawing.Point(331, 221);
            this.txt_固定电话.MaxLength = 20;
            this.txt_固定电话.Name = "txt_固定电话";
            this.txt_固定电话.Size = new System.Drawing.Size(132, 23);
            this.txt_固定电话.TabIndex = 49;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(29, 165);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(63, 14);
            this.label8.TabIndex = 48;
            this.label8.Text = "登记日期";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(308, 255);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(21, 14);
            this.label9.TabIndex = 48;
            this.label9.Text = "QQ";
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
            this.txt_QQ.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txt_QQ.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不允许输入特殊字符;
            this.txt_QQ.InputType = Frame.TextNumBox.enumInputType.不限制;
            this.txt_QQ.Location = new System.Drawing.Point(331, 251);
            this.txt_QQ.MaxLength = 20;
            this.txt_QQ.Name = "txt_QQ";
            this.txt_QQ.Size = new System.Drawing.Size(132, 23);
            this.txt_QQ.TabIndex = 49;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(15, 195);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(77, 14);
            this.label10.TabIndex = 48;
            this.label10.Text = "有效期截止";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(294, 315);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(35, 14);
            this.label11.TabIndex = 48;
            this.label11.Text = "生日";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(29, 225);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(63, 14);
            this.label12.TabIndex = 48;
            this.label12.Text = "推荐会员";
            // 
            // txt_推荐会员
            // 
            this.txt_推荐会员.allowDown = true;
            this.txt_推荐会员.allowEnter = true;
            this.txt_推荐会员.AllowNegative = true;
            this.txt_推荐会员.allowUp = true;
            this.txt_推荐会员.Border.Class = "TextBoxBorder";
            this.txt_推荐会员.DecimalPlaces = 0;
            this.txt_推荐会员.FocusHighlightEnabled = true;
            this.txt_推荐会员.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txt_推荐会员.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不允许输入特殊字符;
            this.txt_推荐会员.InputType = Frame.TextNumBox.enumInputType.不限制;
            this.txt_推荐会员.Location = new System.Drawing.Point(94, 221);
            this.txt_推荐会员.MaxLength = 20;
            this.txt_推荐会员.Name = "txt_推荐会员";
            this.txt_推荐会员.ReadOnly = true;
            this.txt_推荐会员.Size = new System.Drawing.Size(135, 23);
            this.txt_推荐会员.TabIndex = 49;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(280, 165);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(49, 14);
            this.label13.TabIndex = 48;
            this.label13.Text = "身份证";
            // 
            // txt_身份证
            // 
            this.txt_身份证.allowDown = true;
            this.txt_身份证.allowEnter = true;
            this.txt_身份证.AllowNegative = true;
            this.txt_身份证.allowUp = true;
            this.txt_身份证.Border.Class = "TextBoxBorder";
            this.txt_身份证.DecimalPlaces = 0;
            this.txt_身份证.FocusHighlightEnabled = true;
            this.txt_身份证.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txt_身份证.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不允许输入特殊字符;
            this.txt_身份证.InputType = Frame.TextNumBox.enumInputType.不限制;
            this.txt_身份证.Location = new System.Drawing.Point(331, 161);
            this.txt_身份证.MaxLength = 20;
            this.txt_身份证.Name = "txt_身份证";
            this.txt_身份证.Size = new System.Drawing.Size(132, 23);
            this.txt_身份证.TabIndex = 49;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(43, 255);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(49, 14);
            this.label14.TabIndex = 48;
            this.label14.Text = "储值额";
            // 
            // txt_储值额
            // 
            this.txt_储值额.allowDown = true;
            this.txt_储值额.allowEnter = true;
            this.txt_储值额.AllowNegative = true;
            this.txt_储值额.allowUp = true;
            this.txt_储值额.Border.Class = "TextBoxBorder";
            this.txt_储值额.DecimalPlaces = 0;
            this.txt_储值额.FocusHighlightEnabled = true;
            this.txt_储值额.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txt_储值额.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不允许输入特殊字符;
            this.txt_储值额.InputType = Frame.TextNumBox.enumInputType.不限制;
            this.txt_储值额.Location = new System.Drawing.Point(94, 251);
            this.txt_储值额.MaxLength = 20;
            this.txt_储值额.Name = "txt_储值额";
            this.txt_储值额.ReadOnly = true;
            this.txt_储值额.Size = new System.Drawing.Size(135, 23);
            this.txt_储值额.TabIndex = 49;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(280, 285);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(49, 14);
            this.label15.TabIndex = 48;
            this.label15.Text = "车牌号";
            // 
            // txt_车牌号
            // 
            this.txt_车牌号.allowDown = true;
            this.txt_车牌号.allowEnter = true;
            this.txt_车牌号.AllowNegative = true;
            this.txt_车牌号.allowUp = true;
            this.txt_车牌号.Border.Class = "TextBoxBorder";
            this.txt_车牌号.DecimalPlaces = 0;
            this.txt_车牌号.FocusHighlightEnabled = true;
            this.txt_车牌号.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txt_车牌号.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不允许输入特殊字符;
            this.txt_车牌号.InputType = Frame.TextNumBox.enumInputType.不限制;
            this.txt_车牌号.Location = new System.Drawing.Point(331, 281);
            this.txt_车牌号.MaxLength = 20;
            this.txt_车牌号.Name = "txt_车牌号";
            this.txt_车牌号.Size = new System.Drawing.Size(132, 23);
            this.txt_车牌号.TabIndex = 49;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(43, 285);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(49, 14);
            this.label16.TabIndex = 48;
            this.label16.Text = "欠款额";
            // 
            // txt_欠款额
            // 
            this.txt_欠款额.allowDown = true;
            this.txt_欠款额.allowEnter = true;
            this.txt_欠款额.AllowNegative = true;
            this.txt_欠款额.allowUp = true;
            this.txt_欠款额.Border.Class = "TextBoxBorder";
            this.txt_欠款额.DecimalPlaces = 0;
            this.txt_欠款额.FocusHighlightEnabled = true;
            this.txt_欠款额.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txt_欠款额.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不允许输入特殊字符;
            this.txt_欠款额.InputType = Frame.TextNumBox.enumInputType.不限制;
            this.txt_欠款额.Location = new System.Drawing.Point(94, 281);
            this.txt_欠款额.MaxLength = 20;
            this.txt_欠款额.Name = "txt_欠款额";
            this.txt_欠款额.ReadOnly = true;
            this.txt_欠款额.Size = new System.Drawing.Size(135, 23);
            this.txt_欠款额.TabIndex = 49;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(57, 345);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(35, 14);
            this.label17.TabIndex = 48;
            this.label17.Text = "积分";
            // 
            // txt_积分
            // 
            this.txt_积分.allowDown = true;
            this.txt_积分.allowEnter = true;
            this.txt_积分.AllowNegative = true;
            this.txt_积分.allowUp = true;
            this.txt_积分.Border.Class = "TextBoxBorder";
            this.txt_积分.DecimalPlaces = 0;
            this.txt_积分.FocusHighlightEnabled = true;
            this.txt_积分.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txt_积分.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不允许输入特殊字符;
            this.txt_积分.InputType = Frame.TextNumBox.enumInputType.不限制;
            this.txt_积分.Location = new System.Drawing.Point(94, 341);
            this.txt_积分.MaxLength = 20;
            this.txt_积分.Name = "txt_积分";
            this.txt_积分.ReadOnly = true;
            this.txt_积分.Size = new System.Drawing.Size(135, 23);
            this.txt_积分.TabIndex = 49;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(15, 315);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(77, 14);
            this.label18.TabIndex = 48;
            this.label18.Text = "累计消费额";
            // 
            // txt_累计消费金额
            // 
            this.txt_累计消费金额.allowDown = true;
            this.txt_累计消费金额.allowEnter = true;
            this.txt_累计消费金额.AllowNegative = true;
            this.txt_累计消费金额.allowUp = true;
            this.txt_累计消费金额.Border.Class = "TextBoxBorder";
            this.txt_累计消费金额.DecimalPlaces = 0;
            this.txt_累计消费金额.FocusHighlightEnabled = true;
            this.txt_累计消费金额.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txt_累计消费金额.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不允许输入特殊字符;
            this.txt_累计消费金额.InputType = Frame.TextNumBox.enumInputType.不限制;
            this.txt_累计消费金额.Location = new System.Drawing.Point(94, 311);
            this.txt_累计消费金额.MaxLength = 20;
            this.txt_累计消费金额.Name = "txt_累计消费金额";
            this.txt_累计消费金额.ReadOnly = true;
            this.txt_累计消费金额.Size = new System.Drawing.Size(135, 23);
            this.txt_累计消费金额.TabIndex = 49;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(57, 375);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(35, 14);
            this.label19.TabIndex = 48;
            this.label19.Text = "地址";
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
            this.txt_地址.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txt_地址.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不允许输入特殊字符;
            this.txt_地址.InputType = Frame.TextNumBox.enumInputType.不限制;
            this.txt_地址.Location = new System.Drawing.Point(94, 371);
            this.txt_地址.MaxLength = 20;
            this.txt_地址.Name = "txt_地址";
            this.txt_地址.Size = new System.Drawing.Size(369, 23);
            this.txt_地址.TabIndex = 49;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(57, 405);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(35, 14);
            this.label20.TabIndex = 48;
            this.label20.Text = "备注";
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
            this.txt_备注.ImeMode = System.Windows.Forms.ImeMode.Off;
            this.txt_备注.Input_字符输入控制 = Frame.TextNumBox.enum_字符输入控制.不允许输入特殊字符;
            this.txt_备注.InputType = Frame.TextNumBox.enumInputType.不限制;
            this.txt_备注.Location = new System.Drawing.Point(94, 401);
            this.txt_备注.MaxLength = 20;
            this.txt_备注.Name = "txt_备注";
            this.txt_备注.Size = new System.Drawing.Size(369, 23);
            this.txt_备注.TabIndex = 49;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(294, 135);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(35, 14);
            this.label21.TabIndex = 48;
            this.label21.Text = "性别";
            // 
            // cb_性别
            // 
            this.cb_性别.Add_Space = false;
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
            "男",
            "女"});
            this.cb_性别.Location = new System.Drawing.Point(331, 131);
            this.cb_性别.Name = "cb_性别";
            this.cb_性别.option = "";
            this.cb_性别.Size = new System.Drawing.Size(132, 23);
            this.cb_性别.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cb_性别.TabIndex = 51;
            // 
            // dtp_生日
            // 
            this.dtp_生日.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtp_生日.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dtp_生日.ButtonDropDown.Visible = true;
            this.dtp_生日.CustomFormat = "yyyy-MM-dd";
            this.dtp_生日.Font = new System.Drawing.Font("宋体", 10F);
            this.dtp_生日.Format = DevComponents.Editors.eDateTimePickerFormat.Short;
            this.dtp_生日.Location = new System.Drawing.Point(331, 311);
            this.dtp_生日.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.dtp_生日.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.dtp_生日.MonthCalendar.BackgroundStyle.Class = "";
            this.dtp_生日.MonthCalendar.ClearButtonVisible = true;
            this.dtp_生日.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.CalendarBackground;
            this.dtp_生日.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dtp_生日.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.CalendarTitleBackground;
            this.dtp_生日.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dtp_生日.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dtp_生日.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dtp_生日.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.dtp_生日.MonthCalendar.DisplayMonth = new System.DateTime(2010, 6, 1, 0, 0, 0, 0);
            this.dtp_生日.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dtp_生日.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.dtp_生日.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dtp_生日.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dtp_生日.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dtp_生日.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.dtp_生日.MonthCalendar.TodayButtonVisible = true;
            this.dtp_生日.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dtp_生日.Name = "dtp_生日";
            this.dtp_生日.Size = new System.Drawing.Size(132, 23);
            this.dtp_生日.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dtp_生日.TabIndex = 52;
            // 
            // dtp_登记日期
            // 
            this.dtp_登记日期.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtp_登记日期.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dtp_登记日期.ButtonDropDown.Visible = true;
            this.dtp_登记日期.CustomFormat = "yyyy-MM-dd";
            this.dtp_登记日期.Font = new System.Drawing.Font("宋体", 10F);
            this.dtp_登记日期.Format = DevComponents.Editors.eDateTimePickerFormat.Short;
            this.dtp_登记日期.Location = new System.Drawing.Point(94, 161);
            this.dtp_登记日期.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.dtp_登记日期.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.dtp_登记日期.MonthCalendar.BackgroundStyle.Class = "";
            this.dtp_登记日期.MonthCalendar.ClearButtonVisible = true;
            this.dtp_登记日期.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.CalendarBackground;
            this.dtp_登记日期.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dtp_登记日期.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.CalendarTitleBackground;
            this.dtp_登记日期.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dtp_登记日期.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dtp_登记日期.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dtp_登记日期.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.dtp_登记日期.MonthCalendar.DisplayMonth = new System.DateTime(2010, 6, 1, 0, 0, 0, 0);
            this.dtp_登记日期.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dtp_登记日期.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.dtp_登记日期.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dtp_登记日期.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dtp_登记日期.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dtp_登记日期.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.dtp_登记日期.MonthCalendar.TodayButtonVisible = true;
            this.dtp_登记日期.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dtp_登记日期.Name = "dtp_登记日期";
            this.dtp_登记日期.Size = new System.Drawing.Size(135, 23);
            this.dtp_登记日期.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dtp_登记日期.TabIndex = 53;
            // 
            // dtp_有效期截止
            // 
            this.dtp_有效期截止.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtp_有效期截止.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dtp_有效期截止.ButtonDropDown.Visible = true;
            this.dtp_有效期截止.CustomFormat = "yyyy-MM-dd";
            this.dtp_有效期截止.Font = new System.Drawing.Font("宋体", 10F);
            this.dtp_有效期截止.Format = DevComponents.Editors.eDateTimePickerFormat.Short;
            this.dtp_有效期截止.Location = new System.Drawing.Point(94, 191);
            this.dtp_有效期截止.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.dtp_有效期截止.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.dtp_有效期截止.MonthCalendar.BackgroundStyle.Class = "";
            this.dtp_有效期截止.MonthCalendar.ClearButtonVisible = true;
            this.dtp_有效期截止.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.CalendarBackground;
            this.dtp_有效期截止.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dtp_有效期截止.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.CalendarTitleBackground;
            this.dtp_有效期截止.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dtp_有效期截止.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dtp_有效期截止.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dtp_有效期截止.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.dtp_有效期截止.MonthCalendar.DisplayMonth = new System.DateTime(2010, 6, 1, 0, 0, 0, 0);
            this.dtp_有效期截止.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dtp_有效期截止.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.dtp_有效期截止.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dtp_有效期截止.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dtp_有效期截止.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dtp_有效期截止.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.dtp_有效期截止.MonthCalendar.TodayButtonVisible = true;
            this.dtp_有效期截止.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dtp_有效期截止.Name = "dtp_有效期截止";
            this.dtp_有效期截止.Size = new System.Drawing.Size(135, 23);
            this.dtp_有效期截止.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dtp_有效期截止.TabIndex = 54;
            // 
            // dtp_阴历生日
            // 
            this.dtp_阴历生日.BackgroundStyle.Class = "DateTimeInputBackground";
            this.dtp_阴历生日.ButtonDropDown.Shortcut = DevComponents.DotNetBar.eShortcut.AltDown;
            this.dtp_阴历生日.ButtonDropDown.Visible = true;
            this.dtp_阴历生日.CustomFormat = "yyyy-MM-dd";
            this.dtp_阴历生日.Font = new System.Drawing.Font("宋体", 10F);
            this.dtp_阴历生日.Format = DevComponents.Editors.eDateTimePickerFormat.Short;
            this.dtp_阴历生日.Location = new System.Drawing.Point(331, 341);
            this.dtp_阴历生日.MonthCalendar.AnnuallyMarkedDates = new System.DateTime[0];
            this.dtp_阴历生日.MonthCalendar.BackgroundStyle.BackColor = System.Drawing.SystemColors.Window;
            this.dtp_阴历生日.MonthCalendar.BackgroundStyle.Class = "";
            this.dtp_阴历生日.MonthCalendar.ClearButtonVisible = true;
            this.dtp_阴历生日.MonthCalendar.CommandsBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.CalendarBackground;
            this.dtp_阴历生日.MonthCalendar.CommandsBackgroundStyle.BackColorGradientAngle = 90;
            this.dtp_阴历生日.MonthCalendar.CommandsBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.CalendarTitleBackground;
            this.dtp_阴历生日.MonthCalendar.CommandsBackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.dtp_阴历生日.MonthCalendar.CommandsBackgroundStyle.BorderTopColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
            this.dtp_阴历生日.MonthCalendar.CommandsBackgroundStyle.BorderTopWidth = 1;
            this.dtp_阴历生日.MonthCalendar.CommandsBackgroundStyle.Class = "";
            this.dtp_阴历生日.MonthCalendar.DisplayMonth = new System.DateTime(2010, 6, 1, 0, 0, 0, 0);
            this.dtp_阴历生日.MonthCalendar.MarkedDates = new System.DateTime[0];
            this.dtp_阴历生日.MonthCalendar.MonthlyMarkedDates = new System.DateTime[0];
            this.dtp_阴历生日.MonthCalendar.NavigationBackgroundStyle.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.dtp_阴历生日.MonthCalendar.NavigationBackgroundStyle.BackColorGradientAngle = 90;
            this.dtp_阴历生日.MonthCalendar.NavigationBackgroundStyle.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.dtp_阴历生日.MonthCalendar.NavigationBackgroundStyle.Class = "";
            this.dtp_阴历生日.MonthCalendar.TodayButtonVisible = true;
            this.dtp_阴历生日.MonthCalendar.WeeklyMarkedDays = new System.DayOfWeek[0];
            this.dtp_阴历生日.Name = "dtp_阴历生日";
            this.dtp_阴历生日.Size = new System.Drawing.Size(132, 23);
            this.dtp_阴历生日.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.dtp_阴历生日.TabIndex = 56;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(262, 345);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(63, 14);
            this.label22.TabIndex = 55;
            this.label22.Text = "阴历生日";
            // 
            // pb_照片
            // 
            this.pb_照片.Location = new System.Drawing.Point(331, 9);
            this.pb_照片.Name = "pb_照片";
            this.pb_照片.Size = new System.Drawing.Size(85, 85);
            this.pb_照片.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pb_照片.TabIndex = 57;
            this.pb_照片.TabStop = false;
            // 
            // btn_选择图片
            // 
            this.btn_选择图片.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_选择图片.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_选择图片.AutoSize = true;
            this.btn_选择图片.Location = new System.Drawing.Point(278, 101);
            this.btn_选择图片.Name = "btn_选择图片";
            this.btn_选择图片.Size = new System.Drawing.Size(69, 24);
            this.btn_选择图片.TabIndex = 73;
            this.btn_选择图片.Text = "选择图片";
            this.btn_选择图片.Click += new System.EventHandler(this.btn_选择图片_Click);
            // 
            // btn_清空图片
            // 
            this.btn_清空图片.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_清空图片.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_清空图片.AutoSize = true;
            this.btn_清空图片.Location = new System.Drawing.Point(394, 101);
            this.btn_清空图片.Name = "btn_清空图片";
            this.btn_清空图片.Size = new System.Drawing.Size(69, 24);
            this.btn_清空图片.TabIndex = 74;
            this.btn_清空图片.Text = "清空图片";
            this.btn_清空图片.Click += new System.EventHandler(this.btn_清空图片_Click);
            //
            // FrmD_会员资料
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(495, 521);
            this.Name = "FrmD_会员资料";
            this.Text = "";
            this.Load += new System.EventHandler(this.FrmD_会员资料_Load);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_生日)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_登记日期)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_有效期截止)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtp_阴历生日)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_照片)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            string str = checkOk();
            if (str != "")
            {
                // Resetting DialogResult keeps the dialog open so the user can correct the name.
                this.DialogResult = DialogResult.None;
                MessageBox.Show(str);
                return;
            }

            _view_会员.会员.会员名称 = txt_会员名称.Text;
            _view_会员.会员.输入码 = txt_输入码.Text;
            _view_会员.会员.登记日期 = dtp_登记日期.Value == DateTime.MinValue ? (DateTime?)null : dtp_登记日期.Value;
            _view_会员.会员.有效期截止 = dtp_有效期截止.Value == DateTime.MinValue ? (DateTime?)null : dtp_有效期截止.Value;
            _view_会员.会员.地址 = txt_地址.Text;
            _view_会员.会员.备注 = txt_备注.Text;
            _view_会员.会员.性别 = cb_性别.Text;
            _view_会员.会员.手机 = txt_手机.Text;
            _view_会员.会员.固定电话 = txt_固定电话.Text;
            _view_会员.会员.QQ = txt_QQ.Text;
            _view_会员.会员.生日 = dtp_生日.Value == DateTime.MinValue ? (DateTime?)null : dtp_生日.Value;
            _view_会员.会员.阴历生日 = dtp_阴历生日.Value == DateTime.MinValue ? (DateTime?)null : dtp_阴历生日.Value;
            _view_会员.会员.身份证 = txt_身份证.Text;
            _view_会员.会员.车牌号 = txt_车牌号.Text;

            // The photo is encoded again from the displayed image, not taken from the fetched
            // bytes, so an unchanged photo is still sent. An empty picture box sends 照片 as null,
            // which saves the removal.
            if (pb_照片.Image != null)
            {
                if (_view_会员.会员.照片 == null)
                {
                    _view_会员.会员.照片 = new WcfService.Binary();
                }

                _view_会员.会员.照片.Bytes = C_MainExe.WpfControl.ImageClass.ImageToByteArray(pb_照片.Image);
            }
            else
            {
                _view_会员.会员.照片 = null;
            }

            try
            {
                using (C_MainExe.WcfService.BizDocClient cl = _Config.WcfConnect.GetBizDoc())
                {
                    // The whole member entity is sent, including the read-only values exactly as
                    // they were loaded.
                    cl.Modify_会员(_view_会员.会员);
                }
            }
            catch (Exception ex)
            {
                // On failure the dialog stays open, but the edits already copied into _view_会员.会员
                // are not rolled back.
                this.DialogResult = DialogResult.None;
                MessageBox.Show(ex.Message);
            }
        }

        private void btn_选择图片_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlg = new OpenFileDialog();
            // The filter lists only .jpg files.
            dlg.Filter = "jpeg文件|*.jpg";
            if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // Only the path is set here. OK reads pb_照片.Image, so the chosen file is saved
                // only after the picture box has loaded it into Image.
                this.pb_照片.ImageLocation = dlg.FileName;
            }
        }

        private void btn_清空图片_Click(object sender, EventArgs e)
        {
            // Once Image is null, OK sets the member's 照片 to null on save.
            pb_照片.Image = null;
        }
    }
}
