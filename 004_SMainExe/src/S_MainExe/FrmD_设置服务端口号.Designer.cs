using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using Frame;
using Parameters;

namespace S_MainExe
{
    partial class FrmD_设置服务端口号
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

        #region 组件设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            this.txt_服务器ip地址 = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.btn_取消 = new System.Windows.Forms.Button();
            this.btn_确定 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // txt_服务器ip地址
            // 
            this.txt_服务器ip地址.Location = new System.Drawing.Point(65, 55);
            this.txt_服务器ip地址.Name = "txt_服务器ip地址";
            this.txt_服务器ip地址.Size = new System.Drawing.Size(244, 21);
            this.txt_服务器ip地址.TabIndex = 15;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(21, 58);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(41, 12);
            this.label10.TabIndex = 14;
            this.label10.Text = "端口号";
            // 
            // btn_取消
            // 
            this.btn_取消.Location = new System.Drawing.Point(214, 115);
            this.btn_取消.Name = "btn_取消";
            this.btn_取消.Size = new System.Drawing.Size(90, 23);
            this.btn_取消.TabIndex = 13;
            this.btn_取消.Text = "取消";
            this.btn_取消.UseVisualStyleBackColor = true;
            this.btn_取消.Click += new System.EventHandler(this.btn_取消_Click);
            // 
            // btn_确定
            // 
            this.btn_确定.Location = new System.Drawing.Point(118, 115);
            this.btn_确定.Name = "btn_确定";
            this.btn_确定.Size = new System.Drawing.Size(90, 23);
            this.btn_确定.TabIndex = 12;
            this.btn_确定.Text = "确定";
            this.btn_确定.UseVisualStyleBackColor = true;
            this.btn_确定.Click += new System.EventHandler(this.btn_确定_Click);
            // 
            // FrmD_设置服务端口号
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(336, 173);
            this.Controls.Add(this.txt_服务器ip地址);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.btn_取消);
            this.Controls.Add(this.btn_确定);
            this.Name = "FrmD_设置服务端口号";
            this.Text = "设置服务端口号";
            this.Load += new System.EventHandler(this.FrmD_InputValue_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox txt_服务器ip地址;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Button btn_取消;
        private System.Windows.Forms.Button btn_确定;

    }
}
