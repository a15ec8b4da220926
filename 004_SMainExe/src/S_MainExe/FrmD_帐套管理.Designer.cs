namespace S_MainExe
{
    partial class FrmD_帐套管理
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

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tp_帐套管理 = new System.Windows.Forms.TabPage();
            this.label1 = new System.Windows.Forms.Label();
            this.btn_还原帐套 = new System.Windows.Forms.Button();
            this.btn_备份帐套 = new System.Windows.Forms.Button();
            this.btn_版本升级 = new System.Windows.Forms.Button();
            this.btn_设置当前帐套 = new System.Windows.Forms.Button();
            this.btn_删除帐套 = new System.Windows.Forms.Button();
            this.btn_新建帐套 = new System.Windows.Forms.Button();
            this.dgv_帐套_服务器 = new System.Windows.Forms.DataGridView();
            this.帐套名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.创建日期 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.文件 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.当前帐套 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabControl1.SuspendLayout();
            this.tp_帐套管理.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_帐套_服务器)).BeginInit();
            this.SuspendLayout();
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tp_帐套管理);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(579, 354);
            this.tabControl1.TabIndex = 1;
            // 
            // tp_帐套管理
            // 
            this.tp_帐套管理.Controls.Add(this.label1);
            this.tp_帐套管理.Controls.Add(this.btn_还原帐套);
            this.tp_帐套管理.Controls.Add(this.btn_备份帐套);
            this.tp_帐套管理.Controls.Add(this.btn_版本升级);
            this.tp_帐套管理.Controls.Add(this.btn_设置当前帐套);
            this.tp_帐套管理.Controls.Add(this.btn_删除帐套);
            this.tp_帐套管理.Controls.Add(this.btn_新建帐套);
            this.tp_帐套管理.Controls.Add(this.dgv_帐套_服务器);
            this.tp_帐套管理.Location = new System.Drawing.Point(4, 24);
            this.tp_帐套管理.Name = "tp_帐套管理";
            this.tp_帐套管理.Padding = new System.Windows.Forms.Padding(3);
            this.tp_帐套管理.Size = new System.Drawing.Size(571, 326);
            this.tp_帐套管理.TabIndex = 2;
            this.tp_帐套管理.Text = "帐套管理";
            this.tp_帐套管理.UseVisualStyleBackColor = true;
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("宋体", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.label1.Location = new System.Drawing.Point(235, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(94, 21);
            this.label1.TabIndex = 8;
            this.label1.Text = "帐套管理";
            // 
            // btn_还原帐套
            // 
            this.btn_还原帐套.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_还原帐套.Location = new System.Drawing.Point(462, 286);
            this.btn_还原帐套.Name = "btn_还原帐套";
            this.btn_还原帐套.Size = new System.Drawing.Size(106, 23);
            this.btn_还原帐套.TabIndex = 1;
            this.btn_还原帐套.Text = "还原帐套";
            this.btn_还原帐套.UseVisualStyleBackColor = true;
            this.btn_还原帐套.Click += new System.EventHandler(this.btn_还原帐套_Click);
            // 
            // btn_备份帐套
            // 
            this.btn_备份帐套.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_备份帐套.Location = new System.Drawing.Point(462, 257);
            this.btn_备份帐套.Name = "btn_备份帐套";
            this.btn_备份帐套.Size = new System.Drawing.Size(106, 23);
            this.btn_备份帐套.TabIndex = 1;
            this.btn_备份帐套.Text = "备份帐套";
            this.btn_备份帐套.UseVisualStyleBackColor = true;
            this.btn_备份帐套.Click += new System.EventHandler(this.btn_备份帐套_Click);
            // 
            // btn_版本升级
            // 
            this.btn_版本升级.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_版本升级.Location = new System.Drawing.Point(462, 126);
            this.btn_版本升级.Name = "btn_版本升级";
            this.btn_版本升级.Size = new System.Drawing.Size(106, 23);
            this.btn_版本升级.TabIndex = 1;
            this.btn_版本升级.Text = "版本升级";
            this.btn_版本升级.UseVisualStyleBackColor = true;
            this.btn_版本升级.Click += new System.EventHandler(this.btn_版本升级_Click);
            // 
            // btn_设置当前帐套
            // 
            this.btn_设置当前帐套.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_设置当前帐套.Location = new System.Drawing.Point(462, 97);
            this.btn_设置当前帐套.Name = "btn_设置当前帐套";
            this.btn_设置当前帐套.Size = new System.Drawing.Size(106, 23);
            this.btn_设置当前帐套.TabIndex = 1;
            this.btn_设置当前帐套.Text = "设为当前帐套";
            this.btn_设置当前帐套.UseVisualStyleBackColor = true;
            this.btn_设置当前帐套.Click += new System.EventHandler(this.btn_设置当前帐套_Click);
            // 
            // btn_删除帐套
            // 
            this.btn_删除帐套.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_删除帐套.Location = new System.Drawing.Point(462, 68);
            this.btn_删除帐套.Name = "btn_删除帐套";
            this.btn_删除帐套.Size = new System.Drawing.Size(106, 23);
            this.btn_删除帐套.TabIndex = 1;
            this.btn_删除帐套.Text = "删除帐套";
            this.btn_删除帐套.UseVisualStyleBackColor = true;
            this.btn_删除帐套.Click += new System.EventHandler(this.btn_删除帐套_Click);
            // 
            // btn_新建帐套
            // 
            this.btn_新建帐套.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_新建帐套.Location = new System.Drawing.Point(462, 39);
            this.btn_新建帐套.Name = "btn_新建帐套";
            this.btn_新建帐套.Size = new System.Drawing.Size(106, 23);
            this.btn_新建帐套.TabIndex = 1;
            this.btn_新建帐套.Text = "新建帐套";
            this.btn_新建帐套.UseVisualStyleBackColor = true;
            this.btn_新建帐套.Click += new System.EventHandler(this.btn_新建帐套_Click);
            // 
            // dgv_帐套_服务器
            // 
            this.dgv_帐套_服务器.AllowUserToAddRows = false;
            this.dgv_帐套_服务器.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgv_帐套_服务器.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_帐套_服务器.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.帐套名称,
            this.创建日期,
            this.文件,
            this.当前帐套});
            this.dgv_帐套_服务器.Location = new System.Drawing.Point(0, 39);
            this.dgv_帐套_服务器.Name = "dgv_帐套_服务器";
            this.dgv_帐套_服务器.ReadOnly = true;
            this.dgv_帐套_服务器.RowHeadersWidth = 25;
            this.dgv_帐套_服务器.RowTemplate.Height = 23;
            this.dgv_帐套_服务器.Size = new System.Drawing.Size(456, 287);
            this.dgv_帐套_服务器.TabIndex = 0;
            // 
            // 帐套名称
            // 
            this.帐套名称.DataPropertyName = "name";
            this.帐套名称.HeaderText = "帐套名称";
            this.帐套名称.Name = "帐套名称";
            this.帐套名称.ReadOnly = true;
            // 
            // 创建日期
            // 
            this.创建日期.DataPropertyName = "crdate";
            dataGridViewCellStyle2.Format = "yyyy-MM-dd";
            this.创建日期.DefaultCellStyle = dataGridViewCellStyle2;
            this.创建日期.HeaderText = "创建日期";
            this.创建日期.Name = "创建日期";
            this.创建日期.ReadOnly = true;
            // 
            // 文件
            // 
            this.文件.DataPropertyName = "filename";
            this.文件.HeaderText = "文件";
            this.文件.Name = "文件";
            this.文件.ReadOnly = true;
            // 
            // 当前帐套
            // 
            this.当前帐套.HeaderText = "当前帐套";
            this.当前帐套.Name = "当前帐套";
            this.当前帐套.ReadOnly = true;
            this.当前帐套.Width = 90;
            // 
            // FrmD_帐套管理
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(579, 354);
            this.Controls.Add(this.tabControl1);
            this.Font = new System.Drawing.Font("宋体", 10.5F);
            this.Name = "FrmD_帐套管理";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "服务端设置";
            this.Load += new System.EventHandler(this.FrmD_帐套管理_Load);
            this.tabControl1.ResumeLayout(false);
            this.tp_帐套管理.ResumeLayout(false);
            this.tp_帐套管理.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_帐套_服务器)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tp_帐套管理;
        private System.Windows.Forms.DataGridView dgv_帐套_服务器;
        private System.Windows.Forms.Button btn_还原帐套;
        private System.Windows.Forms.Button btn_备份帐套;
        private System.Windows.Forms.Button btn_版本升级;
        private System.Windows.Forms.Button btn_设置当前帐套;
        private System.Windows.Forms.Button btn_删除帐套;
        private System.Windows.Forms.Button btn_新建帐套;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridViewTextBoxColumn 帐套名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn 创建日期;
        private System.Windows.Forms.DataGridViewTextBoxColumn 文件;
        private System.Windows.Forms.DataGridViewTextBoxColumn 当前帐套;
    }
}
