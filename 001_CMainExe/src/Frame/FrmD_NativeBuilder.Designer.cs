namespace Frame
{
    partial class FrmD_NativeBuilder
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 设计器生成的代码

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panel1 = new System.Windows.Forms.Panel();
            this.dgv_step = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.btn_menu编辑 = new DevComponents.DotNetBar.ButtonX();
            this.panel5 = new System.Windows.Forms.Panel();
            this.cb_menu = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.label11 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lb_统计 = new System.Windows.Forms.Label();
            this.btn_del = new DevComponents.DotNetBar.ButtonX();
            this.btn_update = new DevComponents.DotNetBar.ButtonX();
            this.btn_add = new DevComponents.DotNetBar.ButtonX();
            this.步聚类型 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.窗口标题 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.控件名称 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.显示信息 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.显示时长 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.赋值属性 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.赋值 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.事件类型 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.控件类型 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.打开新窗口 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.窗口类名 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.列名 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel_Close.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Main.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_step)).BeginInit();
            this.panel5.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(390, 0);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(514, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.panel1);
            this.panel_Main.Controls.Add(this.panel2);
            this.panel_Main.Controls.Add(this.panel5);
            this.panel_Main.Size = new System.Drawing.Size(514, 236);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(514, 40);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.dgv_step);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 33);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(514, 170);
            this.panel1.TabIndex = 0;
            // 
            // dgv_step
            // 
            this.dgv_step.AllowUserToAddRows = false;
            this.dgv_step.AllowUserToOrderColumns = true;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dgv_step.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_step.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_step.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_step.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.步聚类型,
            this.窗口标题,
            this.控件名称,
            this.显示信息,
            this.显示时长,
            this.赋值属性,
            this.赋值,
            this.事件类型,
            this.控件类型,
            this.打开新窗口,
            this.窗口类名,
            this.列名});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_step.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgv_step.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_step.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgv_step.HighlightSelectedColumnHeaders = false;
            this.dgv_step.Location = new System.Drawing.Point(0, 0);
            this.dgv_step.MultiSelect = false;
            this.dgv_step.Name = "dgv_step";
            this.dgv_step.ReadOnly = true;
            this.dgv_step.RowHeadersVisible = false;
            this.dgv_step.RowHeadersWidth = 25;
            this.dgv_step.RowTemplate.Height = 23;
            this.dgv_step.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_step.ShowCellToolTips = false;
            this.dgv_step.Size = new System.Drawing.Size(514, 170);
            this.dgv_step.TabIndex = 105;
            this.dgv_step.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_step_CellDoubleClick);
            // 
            // btn_menu编辑
            // 
            this.btn_menu编辑.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_menu编辑.Location = new System.Drawing.Point(248, 4);
            this.btn_menu编辑.Name = "btn_menu编辑";
            this.btn_menu编辑.Size = new System.Drawing.Size(52, 26);
            this.btn_menu编辑.TabIndex = 87;
            this.btn_menu编辑.Text = "编辑";
            this.btn_menu编辑.Click += new System.EventHandler(this.btn_menu编辑_Click);
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.cb_menu);
            this.panel5.Controls.Add(this.label11);
            this.panel5.Controls.Add(this.btn_menu编辑);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel5.Location = new System.Drawing.Point(0, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(514, 33);
            this.panel5.TabIndex = 2;
            // 
            // cb_menu
            // 
            this.cb_menu.DisplayMember = "Text";
            this.cb_menu.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cb_menu.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cb_menu.FormattingEnabled = true;
            this.cb_menu.ItemHeight = 17;
            this.cb_menu.Location = new System.Drawing.Point(63, 6);
            this.cb_menu.Name = "cb_menu";
            this.cb_menu.Size = new System.Drawing.Size(169, 23);
            this.cb_menu.Style = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.cb_menu.TabIndex = 91;
            this.cb_menu.SelectedIndexChanged += new System.EventHandler(this.cb_menu_SelectedIndexChanged);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(12, 10);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(35, 14);
            this.label11.TabIndex = 90;
            this.label11.Text = "菜单";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.lb_统计);
            this.panel2.Controls.Add(this.btn_del);
            this.panel2.Controls.Add(this.btn_update);
            this.panel2.Controls.Add(this.btn_add);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 203);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(514, 33);
            this.panel2.TabIndex = 3;
            // 
            // lb_统计
            // 
            this.lb_统计.AutoSize = true;
            this.lb_统计.Location = new System.Drawing.Point(12, 10);
            this.lb_统计.Name = "lb_统计";
            this.lb_统计.Size = new System.Drawing.Size(56, 14);
            this.lb_统计.TabIndex = 91;
            this.lb_统计.Text = "共有0步";
            // 
            // btn_del
            // 
            this.btn_del.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_del.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_del.Location = new System.Drawing.Point(453, 3);
            this.btn_del.Name = "btn_del";
            this.btn_del.Size = new System.Drawing.Size(52, 26);
            this.btn_del.TabIndex = 90;
            this.btn_del.Text = "删除";
            this.btn_del.Click += new System.EventHandler(this.btn_del_Click);
            // 
            // btn_update
            // 
            this.btn_update.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_update.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_update.Location = new System.Drawing.Point(393, 3);
            this.btn_update.Name = "btn_update";
            this.btn_update.Size = new System.Drawing.Size(52, 26);
            this.btn_update.TabIndex = 89;
            this.btn_update.Text = "修改";
            this.btn_update.Click += new System.EventHandler(this.btn_update_Click);
            // 
            // btn_add
            // 
            this.btn_add.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_add.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_add.Location = new System.Drawing.Point(333, 3);
            this.btn_add.Name = "btn_add";
            this.btn_add.Size = new System.Drawing.Size(52, 26);
            this.btn_add.TabIndex = 88;
            this.btn_add.Text = "添加";
            this.btn_add.Click += new System.EventHandler(this.btn_add_Click);
            // 
            // 步聚类型
            // 
            this.步聚类型.DataPropertyName = "stepType";
            this.步聚类型.HeaderText = "步聚类型";
            this.步聚类型.Name = "步聚类型";
            this.步聚类型.ReadOnly = true;
            // 
            // 窗口标题
            // 
            this.窗口标题.DataPropertyName = "formTitle";
            this.窗口标题.HeaderText = "窗口标题";
            this.窗口标题.Name = "窗口标题";
            this.窗口标题.ReadOnly = true;
            // 
            // 控件名称
            // 
            this.控件名称.DataPropertyName = "contrlName";
            this.控件名称.HeaderText = "控件名称";
            this.控件名称.Name = "控件名称";
            this.控件名称.ReadOnly = true;
            // 
            // 显示信息
            // 
            this.显示信息.DataPropertyName = "description_showMessage";
            this.显示信息.HeaderText = "显示信息";
            this.显示信息.Name = "显示信息";
            this.显示信息.ReadOnly = true;
            this.显示信息.Width = 130;
            // 
            // 显示时长
            // 
            this.显示时长.DataPropertyName = "description_showTime";
            this.显示时长.HeaderText = "显示时长";
            this.显示时长.Name = "显示时长";
            this.显示时长.ReadOnly = true;
            // 
            // 赋值属性
            // 
            this.赋值属性.DataPropertyName = "setValue_property";
            this.赋值属性.HeaderText = "赋值属性";
            this.赋值属性.Name = "赋值属性";
            this.赋值属性.ReadOnly = true;
            // 
            // 赋值
            // 
            this.赋值.DataPropertyName = "setValue_value";
            this.赋值.HeaderText = "赋值";
            this.赋值.Name = "赋值";
            this.赋值.ReadOnly = true;
            // 
            // 事件类型
            // 
            this.事件类型.DataPropertyName = "event_eventType";
            this.事件类型.HeaderText = "事件类型";
            this.事件类型.Name = "事件类型";
            this.事件类型.ReadOnly = true;
            // 
            // 控件类型
            // 
            this.控件类型.DataPropertyName = "contrlType";
            this.控件类型.HeaderText = "控件类型";
            this.控件类型.Name = "控件类型";
            this.控件类型.ReadOnly = true;
            // 
            // 打开新窗口
            // 
            this.打开新窗口.DataPropertyName = "event_isOpenNewFrom";
            this.打开新窗口.HeaderText = "打开新窗口";
            this.打开新窗口.Name = "打开新窗口";
            this.打开新窗口.ReadOnly = true;
            // 
            // 窗口类名
            // 
            this.窗口类名.DataPropertyName = "type";
            this.窗口类名.HeaderText = "窗口类名";
            this.窗口类名.Name = "窗口类名";
            this.窗口类名.ReadOnly = true;
            // 
            // 列名
            // 
            this.列名.DataPropertyName = "colName";
            this.列名.HeaderText = "列名";
            this.列名.Name = "列名";
            this.列名.ReadOnly = true;
            // 
            // FrmD_NativeBuilder
            // 
            this.ClientSize = new System.Drawing.Size(514, 276);
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "FrmD_NativeBuilder";
            this.Text = "导航配置编辑";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmD_NativeBuilder_FormClosed);
            this.Load += new System.EventHandler(this.FrmD_NativeBuilder_Load);
            this.panel_Close.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Top.PerformLayout();
            this.panel_Main.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_step)).EndInit();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_step;
        private DevComponents.DotNetBar.ButtonX btn_menu编辑;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Panel panel2;
        private DevComponents.DotNetBar.ButtonX btn_add;
        private DevComponents.DotNetBar.ButtonX btn_update;
        private DevComponents.DotNetBar.ButtonX btn_del;
        private System.Windows.Forms.Label lb_统计;
        public DevComponents.DotNetBar.Controls.ComboBoxEx cb_menu;
        private System.Windows.Forms.DataGridViewTextBoxColumn 步聚类型;
        private System.Windows.Forms.DataGridViewTextBoxColumn 窗口标题;
        private System.Windows.Forms.DataGridViewTextBoxColumn 控件名称;
        private System.Windows.Forms.DataGridViewTextBoxColumn 显示信息;
        private System.Windows.Forms.DataGridViewTextBoxColumn 显示时长;
        private System.Windows.Forms.DataGridViewTextBoxColumn 赋值属性;
        private System.Windows.Forms.DataGridViewTextBoxColumn 赋值;
        private System.Windows.Forms.DataGridViewTextBoxColumn 事件类型;
        private System.Windows.Forms.DataGridViewTextBoxColumn 控件类型;
        private System.Windows.Forms.DataGridViewTextBoxColumn 打开新窗口;
        private System.Windows.Forms.DataGridViewTextBoxColumn 窗口类名;
        private System.Windows.Forms.DataGridViewTextBoxColumn 列名;
    }
}
