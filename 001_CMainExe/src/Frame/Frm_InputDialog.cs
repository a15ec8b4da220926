/*
 * Modal text-entry dialog. The caller sets the caption, prompt, initial text, input type and
 * copy-button fields, then shows the form, and the Load handler copies those fields into the
 * controls. Pressing Enter in the box or clicking OK stores the box text in returnText, sets
 * DialogResult.OK and closes. Cancel leaves returnText as it was. When _InputType is "密码", the
 * prompt is replaced and typed characters are masked with '*'. FrmD_InputPath only presets the
 * caption.
 */
using System;
using System.Windows.Forms;

namespace Frame {
    public class Frm_InputDialog : FrmBaseDialog {
        public string CaptionText = ""; //标题栏对应显示的名字
        /// <summary>
        /// Serves as both the initial box text read on Load and, after OK, the entered text; after
        /// Cancel it still holds its initial value.
        /// </summary>
        public string returnText = ""; //返回参数
        public string PromptText = ""; //提示文字
        /// <summary>
        /// Compared exactly against "密码" in Load; any other value, including the empty default,
        /// leaves input unmasked and the prompt as PromptText.
        /// </summary>
        public string _InputType = ""; //"密码"：输入内容显示为*
        public string _retrun_Value { get { return returnText; } } //返回参数（服务端的叫法）
        public Frm_InputDialog() {
            InitializeComponent();
        }
        //初始化
        private void Frm_InputDialog_Load(object sender, EventArgs e) {
            // These fields are read only once here, so they must be set before the dialog is
            // shown; later changes never reach the controls.
            btn_复制.Visible = is复制;
            this.Text = CaptionText;
            lb_Caption.Text = CaptionText;
            txt_returnText.Text = returnText;
            lb_Prompt.Text = PromptText;
            if (_InputType == "密码")
            {
                // Replaces whatever PromptText was set, so password mode always shows this fixed
                // prompt.
                lb_Prompt.Text = "请输入密码：";
                txt_returnText.PasswordChar = '*';
            }
            txt_returnText.Focus();
        }
        
        private void Frm_InputDialog_Shown(object sender, EventArgs e) {//防止输入框得不到焦点
            txt_returnText.Focus();
        }

        //确定
        private void btn_Ok_Click(object sender, EventArgs e) {
            // Copied before Close so the caller can read it through returnText or _retrun_Value
            // after ShowDialog returns.
            returnText = txt_returnText.Text;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        //取消
        private void btn_Cancel_Click(object sender, EventArgs e) {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void txt_returnText_KeyDown(object sender, KeyEventArgs e) {
            if(e.KeyCode == Keys.Return) {
                // PerformClick routes Enter through btn_Ok_Click, so it sets returnText and
                // DialogResult exactly as a mouse click would.
                btn_Ok.PerformClick();
            }
        }

        /// <summary>
        /// Defaults to false; the designer also hides the button, so it appears only when this is
        /// set true before Load.
        /// </summary>
        public bool is复制; //是否含有复制按钮
        private void btn_复制_Click(object sender, EventArgs e) {
            // Copies the prompt label, not the entered text; in password mode that is the replaced
            // prompt string.
            Clipboard.SetDataObject(this.lb_Prompt.Text);
            MessageBox.Show("复制[" + this.lb_Prompt.Text + "]成功");
        }

        #region Windows 窗体设计器生成的代码
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Label lb_Prompt;
        private TextNumBox txt_returnText;
        private DevComponents.DotNetBar.ButtonX btn_复制;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.lb_Prompt = new System.Windows.Forms.Label();
            this.txt_returnText = new TextNumBox();
            this.btn_复制 = new DevComponents.DotNetBar.ButtonX();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Ok
            // 
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Location = new System.Drawing.Point(0, 100);
            this.panel_Bottom.Size = new System.Drawing.Size(402, 44);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(161, 0);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(402, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(349, 0);
            this.panel_Close.Size = new System.Drawing.Size(53, 40);
            // 
            // btn_Close
            // 
            this.btn_Close.Size = new System.Drawing.Size(45, 26);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(402, 40);
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.btn_复制);
            this.panel_Main.Controls.Add(this.txt_returnText);
            this.panel_Main.Controls.Add(this.lb_Prompt);
            this.panel_Main.Size = new System.Drawing.Size(402, 144);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_Prompt, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_returnText, 0);
            this.panel_Main.Controls.SetChildIndex(this.btn_复制, 0);
            // 
            // lb_Prompt
            // 
            this.lb_Prompt.AutoSize = true;
            this.lb_Prompt.Location = new System.Drawing.Point(12, 18);
            this.lb_Prompt.Name = "lb_Prompt";
            this.lb_Prompt.Size = new System.Drawing.Size(63, 14);
            this.lb_Prompt.TabIndex = 9;
            this.lb_Prompt.Text = "请输入：";
            // 
            // txt_returnText
            // 
            this.txt_returnText.allowDown = true;
            this.txt_returnText.allowEnter = true;
            this.txt_returnText.AllowNegative = true;
            this.txt_returnText.allowUp = true;
            this.txt_returnText.Border.Class = "TextBoxBorder";
            this.txt_returnText.DecimalPlaces = 0;
            this.txt_returnText.FocusHighlightEnabled = true;
            this.txt_returnText.Input_字符输入控制 = TextNumBox.enum_字符输入控制.不允许输入特殊字符;
            this.txt_returnText.InputType = TextNumBox.enumInputType.不限制;
            this.txt_returnText.Location = new System.Drawing.Point(19, 38);
            this.txt_returnText.Name = "txt_returnText";
            this.txt_returnText.Size = new System.Drawing.Size(354, 23);
            this.txt_returnText.TabIndex = 10;
            this.txt_returnText.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_returnText_KeyDown);
            // 
            // btn_复制
            // 
            this.btn_复制.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_复制.Location = new System.Drawing.Point(308, 9);
            this.btn_复制.Name = "btn_复制";
            this.btn_复制.Size = new System.Drawing.Size(65, 23);
            this.btn_复制.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.btn_复制.TabIndex = 62;
            this.btn_复制.Text = "复制";
            this.btn_复制.Visible = false;
            this.btn_复制.Click += new System.EventHandler(this.btn_复制_Click);
            // 
            // Frm_InputDialog
            // 
            this.ClientSize = new System.Drawing.Size(402, 184);
            this.Name = "Frm_InputDialog";
            this.Load += new System.EventHandler(this.Frm_InputDialog_Load);
            this.Shown += new System.EventHandler(this.Frm_InputDialog_Shown);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }

    /// <summary>
    /// 服务端的输入框：_InputType 设为"密码"时输入密码，结果在 _retrun_Value
    /// </summary>
    public class FrmD_InputPath : Frm_InputDialog
    {
        public FrmD_InputPath()
        {
            // Set in the constructor, before Load reads it, so the title bar and lb_Caption show
            // it unless the caller overwrites CaptionText first.
            CaptionText = "修改设置";
        }
    }
}
