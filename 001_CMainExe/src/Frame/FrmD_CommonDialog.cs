/*
 * Shows a borderless, topmost, semi-transparent message window centred on screen that hides itself
 * after a delay. ShowMsg sets the text, derives the timer interval from the message length and
 * makes the form visible. When the timer ticks, the opacity fades in steps and then the form
 * hides. A click on the form or the label hides it at once. The form is only hidden, never closed,
 * so one instance can be reused by calling ShowMsg again.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace Frame
{
    /// <summary>
    /// 此窗口在屏幕中央显示消息，并自动淡出关闭。
    /// </summary>
    public class FrmD_CommonDialog : System.Windows.Forms.Form
    {
        #region 窗体控件
        private System.Windows.Forms.Timer time_close;
        private System.Windows.Forms.Label lb_Msg;
        private System.ComponentModel.IContainer components;

        #endregion
        #region Dispose 资源释放
        /// 	<summary>
        /// 	清理所有正在使用的资源。
        /// 	</summary>
        protected override void Dispose( bool disposing )
        {
            if ( disposing )
            {
                if (components != null){components.Dispose();}
            }
            base.Dispose( disposing );
        }
        #endregion
        #region Windows 窗体设计器生成的代码
        /// 	<summary>
        /// 	设计器支持所需的方法 - 不要使用代码编辑器修改
        /// 	此方法的内容。
        /// 	</summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmD_CommonDialog));
            this.time_close = new System.Windows.Forms.Timer(this.components);
            this.lb_Msg = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // time_close
            // 
            this.time_close.Interval = 3000;
            this.time_close.Tick += new System.EventHandler(this.time_close_Tick);
            // 
            // lb_Msg
            // 
            this.lb_Msg.BackColor = System.Drawing.Color.Transparent;
            this.lb_Msg.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lb_Msg.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.lb_Msg.Location = new System.Drawing.Point(12, 27);
            this.lb_Msg.Name = "lb_Msg";
            this.lb_Msg.Size = new System.Drawing.Size(386, 59);
            this.lb_Msg.TabIndex = 0;
            this.lb_Msg.Text = "lb_Msg";
            this.lb_Msg.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lb_Msg.Click += new System.EventHandler(this.FrmD_CommonDialog_Click);
            // 
            // FrmD_CommonDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.ClientSize = new System.Drawing.Size(410, 110);
            this.Controls.Add(this.lb_Msg);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "FrmD_CommonDialog";
            this.Opacity = 0.8D;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "CommonDialog";
            this.TopMost = true;
            this.TransparencyKey = System.Drawing.SystemColors.Control;
            this.Load += new System.EventHandler(this.FrmD_CommonDialog_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.FrmD_CommonDialog_Paint);
            this.Click += new System.EventHandler(this.FrmD_CommonDialog_Click);
            this.ResumeLayout(false);

        }
        #endregion
        #region 窗体操作
        /// <summary>
        /// 此窗口在屏幕中央显示消息，并自动淡出关闭。
        /// </summary>
        public FrmD_CommonDialog()
        {
            InitializeComponent();
        }
        private void FrmD_CommonDialog_Load(object sender, System.EventArgs e)
        {
            
        }
        /// <summary>
        /// 窗口信息显示
        /// </summary>
        /// <param name="sMsg1">信息内容</param>
        public void ShowMsg( string sMsg1)
        {
            // Stopping a running timer first makes a second ShowMsg restart the countdown for the
            // new text instead of keeping the old deadline.
            if ( time_close.Enabled )
            {
                time_close.Stop();
            }
            lb_Msg.Text = sMsg1;
            // The wait is 100 ms per character plus 300 ms, capped at 4000 ms. A 10-character
            // message waits 1300 ms, an empty one 300 ms, and a 40-character one (4300 ms) is cut
            // to 4000 ms.
            time_close.Interval = sMsg1.Length*100+300;
            if ( time_close.Interval > 4000 ) { time_close.Interval = 4000; }
            time_close.Start();
            Opacity = 0.85;
            this.Visible = true;
        }
        /// <summary>
        /// 消息计时，通过透明度慢慢变淡，退出信息窗口。
        /// </summary>
        private void time_close_Tick(object sender, System.EventArgs e)
        {
            // The fade runs synchronously inside the Tick handler: opacity drops by 0.05 every 70
            // ms, and DoEvents lets the window repaint between steps. Starting from 0.85, that is
            // about 17 steps, roughly 1.2 seconds.
            for (int iy = 0; iy < 100; iy ++ )
            {
                double db1 = this.Opacity - 0.05;
                if (db1 < 0) { db1 = 0; }
                Opacity = db1;
                if ( this.Opacity <= 0 )
                {
                    break;
                }
                System.Threading.Thread.Sleep(70);
                System.Windows.Forms.Application.DoEvents();
            }
            // Stopping the timer prevents another fade. The label is cleared and repainted before
            // hiding so a reused window does not flash the old text.
            time_close.Stop();
            lb_Msg.Text = "";
            this.Refresh();
            this.Hide();
        }
        private void FrmD_CommonDialog_Click(object sender, System.EventArgs e)
        {            
            time_close.Stop();
            lb_Msg.Text = "";
            this.Refresh();
            this.Hide();
        }
        private void FrmD_CommonDialog_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {
            // Draws a one-pixel silver frame, since FormBorderStyle is None and the form has no
            // border of its own.
            e.Graphics.DrawRectangle(System.Drawing.Pens.Silver, 0, 0, this.Width - 1, this.Height - 1);
        }
        #endregion
    }
}
