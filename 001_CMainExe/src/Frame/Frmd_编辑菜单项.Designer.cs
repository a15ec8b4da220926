namespace Frame
{
    partial class Frmd_编辑菜单项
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
            this.lst_菜单 = new System.Windows.Forms.ListBox();
            this.txt_菜单名称 = new System.Windows.Forms.TextBox();
            this.btn_新增 = new System.Windows.Forms.Button();
            this.btn_修改 = new System.Windows.Forms.Button();
            this.btn_删除 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lst_菜单
            // 
            this.lst_菜单.FormattingEnabled = true;
            this.lst_菜单.ItemHeight = 12;
            this.lst_菜单.Location = new System.Drawing.Point(12, 12);
            this.lst_菜单.Name = "lst_菜单";
            this.lst_菜单.Size = new System.Drawing.Size(200, 196);
            this.lst_菜单.TabIndex = 0;
            this.lst_菜单.SelectedIndexChanged += new System.EventHandler(this.lst_菜单_SelectedIndexChanged);
            // 
            // txt_菜单名称
            // 
            this.txt_菜单名称.Location = new System.Drawing.Point(12, 216);
            this.txt_菜单名称.Name = "txt_菜单名称";
            this.txt_菜单名称.Size = new System.Drawing.Size(200, 21);
            this.txt_菜单名称.TabIndex = 1;
            // 
            // btn_新增
            // 
            this.btn_新增.Location = new System.Drawing.Point(222, 12);
            this.btn_新增.Name = "btn_新增";
            this.btn_新增.Size = new System.Drawing.Size(75, 26);
            this.btn_新增.TabIndex = 2;
            this.btn_新增.Text = "新增";
            this.btn_新增.Click += new System.EventHandler(this.btn_新增_Click);
            // 
            // btn_修改
            // 
            this.btn_修改.Location = new System.Drawing.Point(222, 46);
            this.btn_修改.Name = "btn_修改";
            this.btn_修改.Size = new System.Drawing.Size(75, 26);
            this.btn_修改.TabIndex = 3;
            this.btn_修改.Text = "改名";
            this.btn_修改.Click += new System.EventHandler(this.btn_修改_Click);
            // 
            // btn_删除
            // 
            this.btn_删除.Location = new System.Drawing.Point(222, 80);
            this.btn_删除.Name = "btn_删除";
            this.btn_删除.Size = new System.Drawing.Size(75, 26);
            this.btn_删除.TabIndex = 4;
            this.btn_删除.Text = "删除";
            this.btn_删除.Click += new System.EventHandler(this.btn_删除_Click);
            // 
            // Frmd_编辑菜单项
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(310, 250);
            this.Controls.Add(this.lst_菜单);
            this.Controls.Add(this.txt_菜单名称);
            this.Controls.Add(this.btn_新增);
            this.Controls.Add(this.btn_修改);
            this.Controls.Add(this.btn_删除);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frmd_编辑菜单项";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "编辑菜单项";
            this.Load += new System.EventHandler(this.Frmd_编辑菜单项_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ListBox lst_菜单;
        private System.Windows.Forms.TextBox txt_菜单名称;
        private System.Windows.Forms.Button btn_新增;
        private System.Windows.Forms.Button btn_修改;
        private System.Windows.Forms.Button btn_删除;
    }
}
