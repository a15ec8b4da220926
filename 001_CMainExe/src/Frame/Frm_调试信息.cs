/*
 * Shows a window over the SQL statements held in SaveLog's parallel lists listSql, listTime and
 * listStack, listing the newest first in dgv_Time. On load and on 刷新 the grid is rebuilt. Rows
 * with the same sql text among the leading rows get a shared 重复组 value, rows are banded by time,
 * and the duplicate tags are appended to the shown time. Selecting a row puts its sql and stack
 * text into the two text boxes through refresh_SQL_Text. The hidden columns 序号, 时间, 重复组, sql and
 * 跟踪 hold the data these steps read, so each step relies on addRow having filled them first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Drawing;
namespace Frame
{
    /// <summary>
    /// SQL语句 跟踪
    /// </summary>
    public class Frm_调试信息 : Form
    {
        /// <summary>
        /// Container released by Dispose when disposing is true; it is not assigned in
        /// InitializeComponent.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label1 = new System.Windows.Forms.Label();
            this.btn_Executesql = new System.Windows.Forms.Button();
            this.btn_刷重复 = new System.Windows.Forms.Button();
            this.btn_刷新 = new System.Windows.Forms.Button();
            this.btn_Close = new System.Windows.Forms.Button();
            this.lb_Caption = new System.Windows.Forms.Label();
            this.btn_Copy = new System.Windows.Forms.Button();
            this.dgv_Time = new System.Windows.Forms.DataGridView();
            this.序号 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.时间 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.显示时间 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.重复组 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.表名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.sql = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.跟踪 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.btn_调试信息 = new System.Windows.Forms.Button();
            this.panel3 = new System.Windows.Forms.Panel();
            this.txt_Sql = new System.Windows.Forms.TextBox();
            this.splitter1 = new System.Windows.Forms.Splitter();
            this.tab_执行结果 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.txt_跟踪信息 = new System.Windows.Forms.TextBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.dgv_QueryResult = new System.Windows.Forms.DataGridView();
            this.btn_复制类名 = new System.Windows.Forms.Button();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Time)).BeginInit();
            this.panel2.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel3.SuspendLayout();
            this.tab_执行结果.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_QueryResult)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btn_复制类名);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.btn_Executesql);
            this.panel1.Controls.Add(this.btn_刷重复);
            this.panel1.Controls.Add(this.btn_刷新);
            this.panel1.Controls.Add(this.btn_Close);
            this.panel1.Controls.Add(this.lb_Caption);
            this.panel1.Controls.Add(this.btn_Copy);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(770, 31);
            this.panel1.TabIndex = 4;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(412, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(101, 12);
            this.label1.TabIndex = 9;
            this.label1.Text = "(可选一部分执行)";
            // 
            // btn_Executesql
            // 
            this.btn_Executesql.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Executesql.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Executesql.Location = new System.Drawing.Point(517, 5);
            this.btn_Executesql.Name = "btn_Executesql";
            this.btn_Executesql.Size = new System.Drawing.Size(77, 23);
            this.btn_Executesql.TabIndex = 8;
            this.btn_Executesql.Text = "执行 &SQL";
            this.btn_Executesql.UseVisualStyleBackColor = true;
            this.btn_Executesql.Click += new System.EventHandler(this.btn_Executesql_Click);
            // 
            // btn_刷重复
            // 
            this.btn_刷重复.Location = new System.Drawing.Point(93, 5);
            this.btn_刷重复.Name = "btn_刷重复";
            this.btn_刷重复.Size = new System.Drawing.Size(75, 23);
            this.btn_刷重复.TabIndex = 7;
            this.btn_刷重复.Text = "刷重复";
            this.btn_刷重复.UseVisualStyleBackColor = true;
            this.btn_刷重复.Click += new System.EventHandler(this.btn_刷重复_Click);
            // 
            // btn_刷新
            // 
            this.btn_刷新.Location = new System.Drawing.Point(12, 5);
            this.btn_刷新.Name = "btn_刷新";
            this.btn_刷新.Size = new System.Drawing.Size(75, 23);
            this.btn_刷新.TabIndex = 6;
            this.btn_刷新.Text = "刷新";
            this.btn_刷新.UseVisualStyleBackColor = true;
            this.btn_刷新.Click += new System.EventHandler(this.btn_刷新_Click);
            // 
            // btn_Close
            // 
            this.btn_Close.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Close.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btn_Close.Location = new System.Drawing.Point(681, 5);
            this.btn_Close.Name = "btn_Close";
            this.btn_Close.Size = new System.Drawing.Size(77, 23);
            this.btn_Close.TabIndex = 5;
            this.btn_Close.Text = "关闭 &Q";
            this.btn_Close.UseVisualStyleBackColor = true;
            this.btn_Close.Click += new System.EventHandler(this.btn_Close_Click);
            // 
            // lb_Caption
            // 
            this.lb_Caption.AutoSize = true;
            this.lb_Caption.Location = new System.Drawing.Point(183, 10);
            this.lb_Caption.Name = "lb_Caption";
            this.lb_Caption.Size = new System.Drawing.Size(53, 12);
            this.lb_Caption.TabIndex = 1;
            this.lb_Caption.Text = "标题信息";
            // 
            // btn_Copy
            // 
            this.btn_Copy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_Copy.Location = new System.Drawing.Point(600, 5);
            this.btn_Copy.Name = "btn_Copy";
            this.btn_Copy.Size = new System.Drawing.Size(75, 23);
            this.btn_Copy.TabIndex = 0;
            this.btn_Copy.Text = "复制";
            this.btn_Copy.UseVisualStyleBackColor = true;
            this.btn_Copy.Click += new System.EventHandler(this.btn_Copy_Click);
            // 
            // dgv_Time
            // 
            this.dgv_Time.AllowUserToAddRows = false;
            this.dgv_Time.AllowUserToDeleteRows = false;
            this.dgv_Time.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_Time.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.序号,
            this.时间,
            this.显示时间,
            this.重复组,
            this.表名称,
            this.sql,
            this.跟踪});
            this.dgv_Time.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_Time.Location = new System.Drawing.Point(0, 0);
            this.dgv_Time.MultiSelect = false;
            this.dgv_Time.Name = "dgv_Time";
            this.dgv_Time.ReadOnly = true;
            this.dgv_Time.RowHeadersVisible = false;
            this.dgv_Time.RowHeadersWidth = 4;
            this.dgv_Time.RowTemplate.Height = 23;
            this.dgv_Time.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgv_Time.Size = new System.Drawing.Size(236, 306);
            this.dgv_Time.TabIndex = 6;
            this.dgv_Time.CurrentCellChanged += new System.EventHandler(this.dgv_Time_CurrentCellChanged);
            // 
            // 序号
            // 
            this.序号.DataPropertyName = "序号";
            this.序号.HeaderText = "序号";
            this.序号.Name = "序号";
            this.序号.ReadOnly = true;
            this.序号.Visible = false;
            // 
            // 时间
            // 
            this.时间.DataPropertyName = "时间";
            this.时间.HeaderText = "时间";
            this.时间.Name = "时间";
            this.时间.ReadOnly = true;
            this.时间.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.时间.Visible = false;
            this.时间.Width = 90;
            // 
            // 显示时间
            // 
            this.显示时间.DataPropertyName = "显示时间";
            this.显示时间.HeaderText = "时间";
            this.显示时间.Name = "显示时间";
            this.显示时间.ReadOnly = true;
            this.显示时间.Width = 115;
            // 
            // 重复组
            // 
            this.重复组.DataPropertyName = "重复组";
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopLeft;
            this.重复组.DefaultCellStyle = dataGridViewCellStyle1;
            this.重复组.HeaderText = "时间";
            this.重复组.Name = "重复组";
            this.重复组.ReadOnly = true;
            this.重复组.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.重复组.Visible = false;
            this.重复组.Width = 90;
            // 
            // 表名称
            // 
            this.表名称.DataPropertyName = "表名";
            this.表名称.HeaderText = "表名";
            this.表名称.Name = "表名称";
            this.表名称.ReadOnly = true;
            // 
            // sql
            // 
            this.sql.DataPropertyName = "sql";
            this.sql.HeaderText = "sql";
            this.sql.Name = "sql";
            this.sql.ReadOnly = true;
            this.sql.Visible = false;
            // 
            // 跟踪
            // 
            this.跟踪.DataPropertyName = "跟踪";
            this.跟踪.HeaderText = "跟踪";
            this.跟踪.Name = "跟踪";
            this.跟踪.ReadOnly = true;
            this.跟踪.Visible = false;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.dgv_Time);
            this.panel2.Controls.Add(this.panel4);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel2.Location = new System.Drawing.Point(0, 31);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(236, 338);
            this.panel2.TabIndex = 8;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.btn_调试信息);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel4.Location = new System.Drawing.Point(0, 306);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(236, 32);
            this.panel4.TabIndex = 7;
            // 
            // btn_调试信息
            // 
            this.btn_调试信息.Location = new System.Drawing.Point(12, 5);
            this.btn_调试信息.Name = "btn_调试信息";
            this.btn_调试信息.Size = new System.Drawing.Size(84, 23);
            this.btn_调试信息.TabIndex = 8;
            this.btn_调试信息.Text = "调试信息...";
            this.btn_调试信息.UseVisualStyleBackColor = true;
            this.btn_调试信息.Click += new System.EventHandler(this.btn_调试信息_Click);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.txt_Sql);
            this.panel3.Controls.Add(this.splitter1);
            this.panel3.Controls.Add(this.tab_执行结果);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(236, 31);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(534, 338);
            this.panel3.TabIndex = 9;
            // 
            // txt_Sql
            // 
            this.txt_Sql.AcceptsReturn = true;
            this.txt_Sql.AcceptsTab = true;
            this.txt_Sql.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_Sql.HideSelection = false;
            this.txt_Sql.Location = new System.Drawing.Point(0, 0);
            this.txt_Sql.Multiline = true;
            this.txt_Sql.Name = "txt_Sql";
            this.txt_Sql.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txt_Sql.Size = new System.Drawing.Size(534, 194);
            this.txt_Sql.TabIndex = 8;
            // 
            // splitter1
            // 
            this.splitter1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitter1.Location = new System.Drawing.Point(0, 194);
            this.splitter1.Name = "splitter1";
            this.splitter1.Size = new System.Drawing.Size(534, 10);
            this.splitter1.TabIndex = 3;
            this.splitter1.TabStop = false;
            // 
            // tab_执行结果
            // 
            this.tab_执行结果.Controls.Add(this.tabPage1);
            this.tab_执行结果.Controls.Add(this.tabPage2);
            this.tab_执行结果.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tab_执行结果.Location = new System.Drawing.Point(0, 204);
            this.tab_执行结果.Name = "tab_执行结果";
            this.tab_执行结果.SelectedIndex = 0;
            this.tab_执行结果.Size = new System.Drawing.Size(534, 134);
            this.tab_执行结果.TabIndex = 10;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.txt_跟踪信息);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(526, 108);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "跟踪信息";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // txt_跟踪信息
            // 
            this.txt_跟踪信息.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_跟踪信息.Location = new System.Drawing.Point(3, 3);
            this.txt_跟踪信息.Multiline = true;
            this.txt_跟踪信息.Name = "txt_跟踪信息";
            this.txt_跟踪信息.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txt_跟踪信息.Size = new System.Drawing.Size(520, 102);
            this.txt_跟踪信息.TabIndex = 1;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.dgv_QueryResult);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(526, 108);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "sql结果";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // dgv_QueryResult
            // 
            this.dgv_QueryResult.AllowUserToAddRows = false;
            this.dgv_QueryResult.AllowUserToDeleteRows = false;
            this.dgv_QueryResult.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_QueryResult.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_QueryResult.Location = new System.Drawing.Point(3, 3);
            this.dgv_QueryResult.Name = "dgv_QueryResult";
            this.dgv_QueryResult.ReadOnly = true;
            this.dgv_QueryResult.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dgv_QueryResult.RowTemplate.Height = 23;
            this.dgv_QueryResult.Size = new System.Drawing.Size(520, 102);
            this.dgv_QueryResult.TabIndex = 9;
            // 
            // btn_复制类名
            // 
            this.btn_复制类名.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_复制类名.Location = new System.Drawing.Point(331, 3);
            this.btn_复制类名.Name = "btn_复制类名";
            this.btn_复制类名.Size = new System.Drawing.Size(75, 23);
            this.btn_复制类名.TabIndex = 13;
            this.btn_复制类名.Text = "复制类名";
            this.btn_复制类名.UseVisualStyleBackColor = true;
            this.btn_复制类名.Click += new System.EventHandler(this.btn_复制类名_Click);
            // 
            // Frm_调试信息
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(770, 369);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Name = "Frm_调试信息";
            this.ShowInTaskbar = false;
            this.Text = "Frm_调试信息";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.Frm_调试信息_Load);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_Time)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.tab_执行结果.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_QueryResult)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private Button btn_Copy;
        private Label lb_Caption;
        private Button btn_Close;
        private DataGridView dgv_Time;
        private Panel panel2;
        private Panel panel3;
        private TextBox txt_Sql;
        private Splitter splitter1;
        private TextBox txt_跟踪信息;
        private Button btn_刷新;
        private Button btn_刷重复;
        private Button btn_Executesql;
        private DataGridView dgv_QueryResult;
        private TabControl tab_执行结果;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private DataGridViewTextBoxColumn 序号;
        private DataGridViewTextBoxColumn 时间;
        private DataGridViewTextBoxColumn 显示时间;
        private DataGridViewTextBoxColumn 重复组;
        private DataGridViewTextBoxColumn 表名称;
        private DataGridViewTextBoxColumn sql;
        private DataGridViewTextBoxColumn 跟踪;
        private Label label1;
        private Panel panel4;
        private Button btn_调试信息;
        private Button btn_复制类名;
        /// <summary>
        /// 用于反射获取 窗体名称
        /// </summary>
        /// <param name="caption"></param>
        public Frm_调试信息(string caption)
        {
            // The caption replaces the designer title, and btn_复制类名 later copies the part after
            // its last dot, so a dotted type name passed here yields only the class name.
            InitializeComponent();
            this.Text = caption;
        }

        private void Frm_调试信息_Load(object sender, EventArgs e)
        {
            // SetDgvColor must run before Set_时间, because Set_时间 may replace a 时间 cell's DateTime
            // with a string while SetDgvColor casts that cell to DateTime; find重复(50) only checks
            // the newest 50 rows.
            refresh_Dgv();
            find重复(50);
            SetDgvColor();
            Set_时间();
            refresh_SQL_Text();
        }

        private void btn_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btn_Copy_Click(object sender, EventArgs e)
        {
            // Copies the whole box, including the leading line break that refresh_SQL_Text adds.
            Clipboard.SetText(this.txt_Sql.Text);
        }

        #region 刷新dgv_Time
        /// <summary>
        /// 刷新dgv_Time
        /// </summary>
        private void refresh_Dgv()
        {
            // With an empty log it returns before clearing, so rows already in the grid stay.
            int count = SaveLog.listSql.Count;
            if (count < 1) return;
            this.dgv_Time.Rows.Clear();
            // Walks the lists backwards so the last logged statement is the top row, while 序号
            // keeps the list index; with three entries the rows hold 序号 2, 1, 0.
            for (int i = count - 1; i >= 0; i--)
            {
                addRow(i, (DateTime)SaveLog.listTime[i], SaveLog.listSql[i].ToString(), SaveLog.listStack[i].ToString());
            }//end for
        }

        /// <summary>
        /// 添加行
        /// </summary>
        private void addRow(int i序号, DateTime dt时间, string sql, string stack)
        {
            // The row count before Rows.Add is the index the new row will get.
            int index = this.dgv_Time.Rows.Count;
            // Lowercasing here means both the stored sql and the duplicate comparison in find重复
            // ignore case.
            sql = sql.ToLower();
            string sql_head = "";
            // The head is taken only when the untrimmed text is longer than six characters, so a
            // shorter statement gets no colour and no table name.
            if (sql.Length > 6) sql_head = sql.Trim().Substring(0, 6).ToString();
            this.dgv_Time.Rows.Add();
            this.dgv_Time.Rows[index].Cells["序号"].Value = i序号;
            this.dgv_Time.Rows[index].Cells["时间"].Value = dt时间;
            this.dgv_Time.Rows[index].Cells["显示时间"].Value = dt时间.ToString("HH:mm:ss fff");
            int temp_start = 0, temp_end = 0;
            // For "update t set a=1" the first space after "update" is at 6, so start is 7, and "
            // set " is at 8, so the name is "t"; the guard leaves the name empty when " set " is
            // missing (-1) or lies before start.
            if (sql_head.Contains("update"))
            {
                this.dgv_Time.Rows[index].DefaultCellStyle.ForeColor = Color.Red;
                this.dgv_Time.Rows[index].DefaultCellStyle.SelectionForeColor = Color.Red;
                temp_start = sql.IndexOf(" ", sql.IndexOf("update")) + 1;
                temp_end = sql.IndexOf(" set ", 0);
                if (temp_end >= temp_start)
                    this.dgv_Time.Rows[index].Cells["表名称"].Value = sql.Substring(temp_start, temp_end - temp_start);
            }
            // For "delete from t where id=1" start is 12 (after the space following "from") and
            // "where" is at 14, so the name is "t " with its trailing space.
            if (sql_head.Contains("delete"))
            {
                this.dgv_Time.Rows[index].DefaultCellStyle.ForeColor = Color.Blue;
                this.dgv_Time.Rows[index].DefaultCellStyle.SelectionForeColor = Color.Blue;
                temp_start = sql.IndexOf(" ", sql.IndexOf("from")) + 1;
                temp_end = sql.IndexOf("where");
                if (temp_end >= temp_start)
                    this.dgv_Time.Rows[index].Cells["表名称"].Value = sql.Substring(temp_start, temp_end - temp_start);
            }
            // Starts at the fixed offset 12, the length of "insert into "; for "insert into t (a)
            // values(1)" the next space is at 13, so the name is "t".
            if (sql_head.Contains("insert"))
            {
                this.dgv_Time.Rows[index].DefaultCellStyle.ForeColor = Color.Green;
                this.dgv_Time.Rows[index].DefaultCellStyle.SelectionForeColor = Color.Green;
                temp_start = "insert into ".Length;
                temp_end = sql.IndexOf(" ", temp_start);
                this.dgv_Time.Rows[index].Cells["表名称"].Value = sql.Substring(temp_start, temp_end - temp_start);
            }
            this.dgv_Time.Rows[index].Cells["sql"].Value = sql;
            this.dgv_Time.Rows[index].Cells["跟踪"].Value = stack;
        }
        #endregion
        /// <summary>
        /// 当前行-更改后
        /// </summary>
        private void dgv_Time_CurrentCellChanged(object sender, EventArgs e)
        {
            refresh_SQL_Text();
        }
        #region 刷新SQL文本框

        /// <summary>
        /// 刷新SQL文本框
        /// </summary>
        private void refresh_SQL_Text()
        {
            // Leaves both text boxes unchanged when there is no current row or its hidden sql or
            // 跟踪 cell is empty.
            if (this.dgv_Time.CurrentRow == null) return;
            if (this.dgv_Time.CurrentRow.Cells["sql"].Value == null) return;
            if (this.dgv_Time.CurrentRow.Cells["跟踪"].Value == null) return;
            this.txt_Sql.Text = "\r\n" + this.dgv_Time.CurrentRow.Cells["sql"].Value.ToString();
            this.txt_跟踪信息.Text = "\r\n" + this.dgv_Time.CurrentRow.Cells["跟踪"].Value.ToString();
        }

        #endregion
        /// <summary>
        /// 刷新
        /// </summary>
        private void btn_刷新_Click(object sender, EventArgs e)
        {
            refresh_Dgv();
            find重复(50);
            SetDgvColor();
            Set_时间();
        }
        /// <summary>
        /// 刷重复
        /// </summary>
        private void btn_刷重复_Click(object sender, EventArgs e)
        {
            // The scan runs from row 0 through the current row inclusive, since index is one past
            // it; every 重复组 is blanked first because find重复 only starts a search from rows whose
            // group is empty.
            if (this.dgv_Time.CurrentRow == null) return;
            int index = this.dgv_Time.CurrentRow.Index + 1;
            for (int i = 0; i < this.dgv_Time.Rows.Count; i++)
            {
                this.dgv_Time.Rows[i].Cells["重复组"].Value = "";
            }
            find重复(index);
        }
        /// <summary>
        /// 找重复的SQL语句
        /// </summary>
        /// <param name="stop_index">查询的结束行序号 </param>
        private void find重复(int stop_index)
        {
            int max_index = this.dgv_Time.Rows.Count;
            // Clamps the limit to the row count: 50 with 30 rows scans 30.
            if (stop_index > max_index) stop_index = max_index;
            for (int i = 0; i < stop_index; i++)
            {
                // Each untagged row compares itself with every row in range, and a match tags both
                // rows with this row's 序号. If rows 0, 2 and 5 match and row 0 has 序号 9, all three
                // get "9", and rows 2 and 5 are then skipped as search starts.
                if (this.dgv_Time.Rows[i].Cells["重复组"].Value == null || this.dgv_Time.Rows[i].Cells["重复组"].Value.ToString().Length <= 0)
                {
                    for (int i2 = 0; i2 < stop_index; i2++)
                    {
                        if (i != i2 &&
                            this.dgv_Time.Rows[i].Cells["sql"].Value.ToString() == this.dgv_Time.Rows[i2].Cells["sql"].Value.ToString())
                        {
                            this.dgv_Time.Rows[i].Cells["重复组"].Value = this.dgv_Time.Rows[i].Cells["序号"].Value.ToString();
                            this.dgv_Time.Rows[i2].Cells["重复组"].Value = this.dgv_Time.Rows[i].Cells["序号"].Value.ToString();
                        }
                    }//end for
                }
            }
        }
        /// <summary>
        /// 执行 sql
        /// </summary>
        private void btn_Executesql_Click(object sender, EventArgs e)
        {
            if (this.txt_Sql.Text.Length < 1) return;
            this.txt_Sql.Text.Trim();
            if (this.txt_Sql.SelectedText.Length > 1)
            {
                this.txt_Sql.SelectedText.Trim();
            }
        }
        /// <summary>
        /// 设置dgv_Time的color
        /// </summary>
        private void SetDgvColor()
        {
            #region 设置dgv_Time的color
            // A row stays in the current band while its Second is equal to the band start's
            // Second, since the difference is an integer; otherwise the colour flips between White
            // and Silver and that row starts a new band. Seconds 10, 10, 9, 9 give White, White,
            // Silver, Silver.
            if (dgv_Time.RowCount <= 0) return;
            Color col背景 = Color.White;
            DateTime 上行时间 = (DateTime)dgv_Time.Rows[0].Cells["时间"].Value;
            for (int i行 = 0; i行 <= dgv_Time.RowCount - 1; i行++)
            {
                DateTime 行时间 = (DateTime)dgv_Time.Rows[i行].Cells["时间"].Value;
                if (上行时间.Second - 行时间.Second < 1 && 上行时间.Second - 行时间.Second >= 0)
                {
                    dgv_Time.Rows[i行].DefaultCellStyle.BackColor = col背景;
                }
                else
                {
                    if (col背景 == Color.White)
                        dgv_Time.Rows[i行].DefaultCellStyle.BackColor = Color.Silver;
                    else
                        dgv_Time.Rows[i行].DefaultCellStyle.BackColor = Color.White;

                    上行时间 = (DateTime)dgv_Time.Rows[i行].Cells["时间"].Value;
                    col背景 = dgv_Time.Rows[i行].DefaultCellStyle.BackColor;
                }
            }
            #endregion
        }
        /// <summary>
        /// 重新设置【时间】显示
        /// 将大批量相同的SQL语句的时间显示统一。
        /// </summary>
        private void Set_时间()
        {
            if (dgv_Time.RowCount < 0) return;
            for (int i行 = 0; i行 <= dgv_Time.RowCount - 1; i行++)
            {
                #region 修改 时间格式

                // An untagged row has its hidden 时间 value replaced by the long time string; a
                // tagged row gets its group appended to the shown time, such as "12:00:01 234
                // 9".
                DateTime 行时间 = (DateTime)dgv_Time.Rows[i行].Cells["时间"].Value;
                string str长时间 = 行时间.ToLongTimeString();
                if (dgv_Time.Rows[i行].Cells["重复组"].Value == null)
                {
                    dgv_Time.Rows[i行].Cells["时间"].Value = str长时间;
                }
                else
                {
                    dgv_Time.Rows[i行].Cells["显示时间"].Value = dgv_Time.Rows[i行].Cells["显示时间"].Value.ToString() + "   " + dgv_Time.Rows[i行].Cells["重复组"].Value.ToString();
                    Console.WriteLine(dgv_Time.Rows[i行].Cells["显示时间"].Value.ToString());
                }
                #endregion ********************
            }
        }
        private void btn_调试信息_Click(object sender, EventArgs e)
        {
            // Shows SaveLog._debugMsg in a modal dialog kept on top, passed in through str_msg.
            FrmD_Dialog _Frm = new FrmD_Dialog();
            _Frm.str_msg = SaveLog._debugMsg;
            _Frm.TopMost = true;
            _Frm.ShowDialog();
        }

        private void btn_复制类名_Click(object sender, EventArgs e)
        {

            // With no dot in the title, LastIndexOf returns -1, so the whole title is copied;
            // "Frame.Frm_X" gives "Frm_X".
            var str = this.Text.Substring(this.Text.LastIndexOf(".") + 1);
            Clipboard.SetDataObject(str);
            MessageBox.Show("复制["+str+"]成功");
        }
    }

}
