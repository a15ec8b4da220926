/*
 * Edits the data-file and log-file paths used to restore a database. The caller fills _str_数据文件路径
 * and _str_日志文件路径 before showing the dialog, and Load copies them into the text boxes. On OK, the
 * folder part of each path must exist before the fields are overwritten and the dialog returns OK.
 * The files themselves are not checked.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using Frame;

namespace Frame.Database
{
    public class FrmD_数据库文件路径 : FrmBaseDialog
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lb_Name1;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_数据文件路径;
        public System.Windows.Forms.Label lb_提示信息;
        private System.Windows.Forms.Label lb_Name2;
        private DevComponents.DotNetBar.Controls.TextBoxX txt_日志文件路径;
        //---------------------------------------------------
        public FrmD_数据库文件路径()
        {
            InitializeComponent();
        }

        /// <summary>
        /// These two fields act as both input and output, so they must be set before the Load event
        /// runs.
        /// </summary>
        public string _str_数据文件路径 = "";
        public string _str_日志文件路径 = "";
        public Label label2;
        public Label label1;
        private void FrmD_InputPath_Load(object sender, EventArgs e)
        {
            this.lb_提示信息.Text = "";
            this.txt_数据文件路径.Text = this._str_数据文件路径;
            this.txt_日志文件路径.Text = this._str_日志文件路径;
        }
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            // The folder is the text before the last backslash. For example,
            // "D:\ERP_Db\SG_Data.mdf" has its last backslash at index 9, which gives "D:\ERP_Db".
            // A path with no backslash gives "", which Directory.Exists rejects.
            int int_位置 = this.txt_数据文件路径.Text.LastIndexOf("\\");
            string str_文件夹路径 = int_位置 < 0 ? "" : this.txt_数据文件路径.Text.Substring(0, int_位置);
            if (!System.IO.Directory.Exists(str_文件夹路径))
            {
                MessageBox.Show("数据文件 存放文件夹不存在");
                // Resetting the form's DialogResult to None keeps the dialog open. It overrides
                // any result the clicked button set before this handler ran.
                this.DialogResult = DialogResult.None;
                return;
            }
            int_位置 = this.txt_日志文件路径.Text.LastIndexOf("\\");
            str_文件夹路径 = int_位置 < 0 ? "" : this.txt_日志文件路径.Text.Substring(0, int_位置);
            if (!System.IO.Directory.Exists(str_文件夹路径))
            {
                MessageBox.Show("日志文件 存放文件夹不存在");
                this.DialogResult = DialogResult.None;
                return;
            }
            // The fields change only after both folders pass, so a failed check leaves the
            // caller's values untouched.
            this._str_数据文件路径 = this.txt_数据文件路径.Text;
            this._str_日志文件路径 = this.txt_日志文件路径.Text;
            this.DialogResult = DialogResult.OK;
            this.Close();
        }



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
            this.lb_Name1 = new System.Windows.Forms.Label();
            this.txt_数据文件路径 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lb_提示信息 = new System.Windows.Forms.Label();
            this.txt_日志文件路径 = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.lb_Name2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.SuspendLayout();
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.TabIndex = 1;
            // 
            // btn_Ok
            // 
            this.btn_Ok.TabIndex = 0;
            this.btn_Ok.Click += new System.EventHandler(this.btn_Ok_Click);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Location = new System.Drawing.Point(0, 153);
            this.panel_Bottom.Size = new System.Drawing.Size(510, 44);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(269, 0);
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(510, 40);
            this.lb_Caption.Text = "将数据库文件还原为";
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(413, 0);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(510, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(227, 239, 255);
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.label2);
            this.panel_Main.Controls.Add(this.label1);
            this.panel_Main.Controls.Add(this.lb_提示信息);
            this.panel_Main.Controls.Add(this.lb_Name2);
            this.panel_Main.Controls.Add(this.lb_Name1);
            this.panel_Main.Controls.Add(this.txt_日志文件路径);
            this.panel_Main.Controls.Add(this.txt_数据文件路径);
            this.panel_Main.Size = new System.Drawing.Size(510, 197);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.txt_数据文件路径, 0);
            this.panel_Main.Controls.SetChildIndex(this.txt_日志文件路径, 0);
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_Name1, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_Name2, 0);
            this.panel_Main.Controls.SetChildIndex(this.lb_提示信息, 0);
            this.panel_Main.Controls.SetChildIndex(this.label1, 0);
            this.panel_Main.Controls.SetChildIndex(this.label2, 0);
            // 
            // lb_Name1
            // 
            this.lb_Name1.AutoSize = true;
            this.lb_Name1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_Name1.Location = new System.Drawing.Point(13, 35);
            this.lb_Name1.Name = "lb_Name1";
            this.lb_Name1.Size = new System.Drawing.Size(53, 12);
            this.lb_Name1.TabIndex = 6;
            this.lb_Name1.Text = "数据文件";
            this.lb_Name1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txt_数据文件路径
            // 
            this.txt_数据文件路径.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_数据文件路径.Border.Class = "TextBoxBorder";
            this.txt_数据文件路径.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_数据文件路径.Location = new System.Drawing.Point(72, 32);
            this.txt_数据文件路径.Name = "txt_数据文件路径";
            this.txt_数据文件路径.Size = new System.Drawing.Size(406, 21);
            this.txt_数据文件路径.TabIndex = 0;
            // 
            // lb_提示信息
            // 
            this.lb_提示信息.AutoSize = true;
            this.lb_提示信息.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_提示信息.Location = new System.Drawing.Point(84, 128);
            this.lb_提示信息.Name = "lb_提示信息";
            this.lb_提示信息.Size = new System.Drawing.Size(53, 12);
            this.lb_提示信息.TabIndex = 7;
            this.lb_提示信息.Text = "提示信息";
            this.lb_提示信息.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txt_日志文件路径
            // 
            this.txt_日志文件路径.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_日志文件路径.Border.Class = "TextBoxBorder";
            this.txt_日志文件路径.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.txt_日志文件路径.Location = new System.Drawing.Point(72, 76);
            this.txt_日志文件路径.Name = "txt_日志文件路径";
            this.txt_日志文件路径.Size = new System.Drawing.Size(406, 21);
            this.txt_日志文件路径.TabIndex = 1;
            // 
            // lb_Name2
            // 
            this.lb_Name2.AutoSize = true;
            this.lb_Name2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_Name2.Location = new System.Drawing.Point(13, 79);
            this.lb_Name2.Name = "lb_Name2";
            this.lb_Name2.Size = new System.Drawing.Size(53, 12);
            this.lb_Name2.TabIndex = 6;
            this.lb_Name2.Text = "日志文件";
            this.lb_Name2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.ForeColor = System.Drawing.Color.Gray;
            this.label1.Location = new System.Drawing.Point(70, 56);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(173, 12);
            this.label1.TabIndex = 7;
            this.label1.Text = "例如:D:\\ERP_Db\\SG_Data.mdf";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label2.ForeColor = System.Drawing.Color.Gray;
            this.label2.Location = new System.Drawing.Point(70, 100);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(167, 12);
            this.label2.TabIndex = 7;
            this.label2.Text = "例如:D:\\ERP_Db\\ERP_Log.ldf";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // FrmD_数据库文件路径
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(510, 237);
            this.Name = "FrmD_数据库文件路径";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "";
            this.Load += new System.EventHandler(this.FrmD_InputPath_Load);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            this.panel_Main.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
