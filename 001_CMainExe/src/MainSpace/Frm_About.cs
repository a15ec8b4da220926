/*
 * Borderless, topmost about window centred on screen. Its public labels let the caller fill in the
 * version, build type, registration text and site address before showing it. Load appends the
 * local settings file path built from global_Set.AppStartPath. Clicking the background panel or
 * pressing Escape closes the window, and clicking the link opens the label text as an http
 * address.
 */
using System;
using DevComponents.DotNetBar;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using _Config;
using System.Diagnostics;


namespace MainSpace
{
	/// <summary>
	/// Frm_About 的摘要说明
	/// </summary>
	public class Frm_About : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Panel panel1;
		public System.Windows.Forms.Label lb_ver;
		public System.Windows.Forms.Label lbVerType;

		public System.Windows.Forms.Label lb_regist;
		public System.Windows.Forms.Label lb_网址文字;
		public System.Windows.Forms.LinkLabel lb_host;
		private System.Windows.Forms.Label lb_本地配置文件全路径;

        public Frm_About()
		{
			//
			// Windows 窗体设计器支持所必需的
			//
			InitializeComponent();

		}

        private void Frm_About_Load(object sender, System.EventArgs e) {
            // AppStartPath is joined without adding a separator, so it must already end with one
            // for the shown path to be well formed.
            lb_本地配置文件全路径.Text = "配置文件:" + global_Set.AppStartPath + "Documents\\Local_set.xml";
        }
        private void panel1_Click(object sender, System.EventArgs e)
        {
            // panel1 is docked to fill the whole form, so a click anywhere outside the child
            // labels closes the window.
            Close();
        }

        private void lb_host_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
        {
            try
            {
				// Starting a bare URL lets the shell pick the default browser; if that throws, the
				// catch launches IEXPLORE.EXE with the same address, and a failure there is not
				// caught.
				Process.Start("http://"+ lb_host.Text);
            }
            catch
            {
                Process.Start("IEXPLORE.EXE", "http://"+lb_host.Text);

            }
        }

        private void Frm_About_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) {
            // KeyPreview is enabled in the designer, so the form sees Escape even while the link
            // label has focus.
            if(e.KeyCode == Keys.Escape) {
                Close();
            }
        }



		#region Windows 窗体设计器生成的代码
		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// 设计器支持所需的方法 - 不要使用代码编辑器修改
		/// 此方法的内容。
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Frm_About));
            this.label1 = new System.Windows.Forms.Label();
            this.lb_网址文字 = new System.Windows.Forms.Label();
            this.lb_ver = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.lb_regist = new System.Windows.Forms.Label();
            this.lb_host = new System.Windows.Forms.LinkLabel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lb_本地配置文件全路径 = new System.Windows.Forms.Label();
            this.lbVerType = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(3, 264);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(41, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "版本：";
            // 
            // lb_网址文字
            // 
            this.lb_网址文字.AutoSize = true;
            this.lb_网址文字.BackColor = System.Drawing.Color.Transparent;
            this.lb_网址文字.ForeColor = System.Drawing.Color.White;
            this.lb_网址文字.Location = new System.Drawing.Point(3, 304);
            this.lb_网址文字.Name = "lb_网址文字";
            this.lb_网址文字.Size = new System.Drawing.Size(41, 12);
            this.lb_网址文字.TabIndex = 1;
            this.lb_网址文字.Text = "网址：";
            // 
            // lb_ver
            // 
            this.lb_ver.AutoSize = true;
            this.lb_ver.BackColor = System.Drawing.Color.Transparent;
            this.lb_ver.ForeColor = System.Drawing.Color.White;
            this.lb_ver.Location = new System.Drawing.Point(50, 264);
            this.lb_ver.Name = "lb_ver";
            this.lb_ver.Size = new System.Drawing.Size(41, 12);
            this.lb_ver.TabIndex = 2;
            this.lb_ver.Text = "cs代码";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(50, 285);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(125, 12);
            this.label4.TabIndex = 3;
            this.label4.Text = "示例软件工作室";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Location = new System.Drawing.Point(3, 285);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(41, 12);
            this.label5.TabIndex = 4;
            this.label5.Text = "版权：";
            // 
            // lb_regist
            // 
            this.lb_regist.AutoSize = true;
            this.lb_regist.BackColor = System.Drawing.Color.Transparent;
            this.lb_regist.ForeColor = System.Drawing.Color.White;
            this.lb_regist.Location = new System.Drawing.Point(3, 230);
            this.lb_regist.Name = "lb_regist";
            this.lb_regist.Size = new System.Drawing.Size(41, 12);
            this.lb_regist.TabIndex = 6;
            this.lb_regist.Text = "正式版";
            // 
            // lb_host
            // 
            this.lb_host.AutoSize = true;
            this.lb_host.BackColor = System.Drawing.Color.Transparent;
            this.lb_host.ForeColor = System.Drawing.Color.White;
            this.lb_host.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lb_host.LinkColor = System.Drawing.Color.White;
            this.lb_host.Location = new System.Drawing.Point(50, 304);
            this.lb_host.Name = "lb_host";
            this.lb_host.Size = new System.Drawing.Size(113, 12);
            this.lb_host.TabIndex = 7;
            this.lb_host.TabStop = true;
            this.lb_host.Text = "www.dorvotia.com";
            this.lb_host.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lb_host_LinkClicked);
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel1.BackgroundImage")));
            this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.lb_本地配置文件全路径);
            this.panel1.Controls.Add(this.lbVerType);
            this.panel1.Controls.Add(this.lb_host);
            this.panel1.Controls.Add(this.lb_regist);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.lb_ver);
            this.panel1.Controls.Add(this.lb_网址文字);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(502, 350);
            this.panel1.TabIndex = 9;
            this.panel1.Click += new System.EventHandler(this.panel1_Click);
            // 
            // lb_本地配置文件全路径
            // 
            this.lb_本地配置文件全路径.AutoSize = true;
            this.lb_本地配置文件全路径.BackColor = System.Drawing.Color.Transparent;
            this.lb_本地配置文件全路径.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_本地配置文件全路径.ForeColor = System.Drawing.Color.White;
            this.lb_本地配置文件全路径.Location = new System.Drawing.Point(3, 328);
            this.lb_本地配置文件全路径.Name = "lb_本地配置文件全路径";
            this.lb_本地配置文件全路径.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.lb_本地配置文件全路径.Size = new System.Drawing.Size(59, 12);
            this.lb_本地配置文件全路径.TabIndex = 16;
            this.lb_本地配置文件全路径.Text = "配置文件:";
            // 
            // lbVerType
            // 
            this.lbVerType.AutoSize = true;
            this.lbVerType.BackColor = System.Drawing.Color.Transparent;
            this.lbVerType.ForeColor = System.Drawing.Color.White;
            this.lbVerType.Location = new System.Drawing.Point(92, 264);
            this.lbVerType.Name = "lbVerType";
            this.lbVerType.Size = new System.Drawing.Size(83, 12);
            this.lbVerType.TabIndex = 10;
            this.lbVerType.Text = "Debug/Release";
            // 
            // Frm_About
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(502, 350);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "Frm_About";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Frm_About";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.Frm_About_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Frm_About_KeyDown);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

		}
		#endregion
	}
}
