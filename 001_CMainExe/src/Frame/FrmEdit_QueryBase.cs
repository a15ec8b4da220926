/*
 * Provides a base WinForms form for browsing and editing records: a read-only grid, an edit panel
 * on the left, a button bar for add, edit, delete, save and cancel, and a text search. Derived
 * forms supply the data through the virtual hooks: Biz_QueryAll loads the rows and sets
 * itemCount_base, ShowTexts fills the editors for a row, and SaveAll, Delete, GetItem,
 * Load_AllFieldTo and SumInfo do the rest. iNowPoint_base is the shared current row, kept in step
 * by grid events, search and reloads. SetButtonEdit switches the whole form between browsing and
 * editing, and strNowOperate tells Save which mode it is finishing.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Reflection;
using System.Data;


namespace Frame
{
	/// <summary>
	/// 模板：编辑、维护数据库的的窗体的基类。
	/// </summary>
	public class FrmEdit_QueryBase : FrmBaseFrame, ICommand
	{
		#region 界面变量
		/// <summary>
		/// Zero-based current row; grid clicks, double-clicks, search hits and Load_AllData all
		/// update it, and Save, Delete and Cancel rely on it.
		/// </summary>
		protected int iNowPoint_base=0;	// 当前记录
		/// <summary>
		/// Only the Biz_QueryAll override sets this; every guard below treats a value under 1 as
		/// "no records".
		/// </summary>
		protected int itemCount_base=0;	// 记录总数
		/// <summary>
		/// Set to "AddNew" or "Edit" when editing starts. SaveAll receives it, and it decides where
		/// the selection lands after a save.
		/// </summary>
		private string strNowOperate="";	// 当前正在操作:AddNew/Edit
		protected Label lb_State;
		protected DevComponents.DotNetBar.ButtonX btn_Cancel;
		protected DevComponents.DotNetBar.ButtonX btn_Delete;
		protected DevComponents.DotNetBar.ButtonX btn_Edit;
		protected DevComponents.DotNetBar.ButtonX btn_Save;
		protected DevComponents.DotNetBar.ButtonX btn_AddNew;
		protected Panel panel_Button;
		protected System.Windows.Forms.DataGrid dg_Main;
		protected Panel panel_Edit;
		private Panel panel_Sum;
		private Label lb_Sum;
		protected DevComponents.DotNetBar.Controls.TextBoxX txt_Sum;
		private Panel panel_Back;
        protected Panel panel_Grid;
		protected Label label1;
		protected DevComponents.DotNetBar.Controls.ComboBoxEx cb_Find;
		protected DevComponents.DotNetBar.Controls.TextBoxX txt_Find;
		protected Label label2;
		protected DevComponents.DotNetBar.ButtonX btn_Seek;
		private ToolTip toolTip1;
		protected string str_Tag = "";	// 作为接口来保存数据。
		protected Panel panel_Function;
		private System.ComponentModel.IContainer components;
		#endregion
		public FrmEdit_QueryBase()		
		{
			InitializeComponent();
		}
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);		
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.panel_Button = new System.Windows.Forms.Panel();
			this.btn_Seek = new DevComponents.DotNetBar.ButtonX();
			this.txt_Find = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.cb_Find = new DevComponents.DotNetBar.Controls.ComboBoxEx();
			this.label1 = new System.Windows.Forms.Label();
			this.btn_Cancel = new DevComponents.DotNetBar.ButtonX();
			this.btn_Delete = new DevComponents.DotNetBar.ButtonX();
			this.btn_Edit = new DevComponents.DotNetBar.ButtonX();
			this.btn_Save = new DevComponents.DotNetBar.ButtonX();
			this.btn_AddNew = new DevComponents.DotNetBar.ButtonX();
			this.label2 = new System.Windows.Forms.Label();
			this.lb_State = new System.Windows.Forms.Label();
			this.dg_Main = new System.Windows.Forms.DataGrid();
			this.panel_Edit = new System.Windows.Forms.Panel();
            this.panel_Function = new System.Windows.Forms.Panel();
            this.panel_Grid = new System.Windows.Forms.Panel();
			this.panel_Sum = new System.Windows.Forms.Panel();
			this.txt_Sum = new DevComponents.DotNetBar.Controls.TextBoxX();
			this.lb_Sum = new System.Windows.Forms.Label();
			this.panel_Back = new System.Windows.Forms.Panel();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.panel_Top.SuspendLayout();
			this.panel_Main.SuspendLayout();
			this.panel_Button.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.dg_Main)).BeginInit();
			this.panel_Edit.SuspendLayout();
            this.panel_Function.SuspendLayout();
			this.panel_Grid.SuspendLayout();
			this.panel_Sum.SuspendLayout();
			this.panel_Back.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel_Top
			// 
			this.panel_Top.Size = new System.Drawing.Size(776, 40);
			this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
			this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
			this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
			this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.MenuItemText;
			this.panel_Top.Style.GradientAngle = 90;
			// 
			// panel_Close
			// 
			this.panel_Close.Location = new System.Drawing.Point(658, 0);
			this.panel_Close.Size = new System.Drawing.Size(118, 40);
			this.panel_Close.TabIndex = 10;
			// 
			// lb_Caption
			// 
			this.lb_Caption.Size = new System.Drawing.Size(776, 40);
			this.lb_Caption.TabIndex = 10;
			// 
			// panel_Main
			// 
            this.panel_Main.Controls.Add(this.panel_Grid);
			this.panel_Main.Controls.Add(this.panel_Sum);
			this.panel_Main.Location = new System.Drawing.Point(153, 0);
			this.panel_Main.Size = new System.Drawing.Size(623, 352);
			this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
			this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemBackground;
			this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemBackground2;
			this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarDockedBorder;
			this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.MenuItemText;
			this.panel_Main.Style.GradientAngle = 90;
			this.panel_Main.TabIndex = 10;
			// 
			// panel_Button
			// 
			this.panel_Button.BackColor = System.Drawing.Color.Transparent;
			this.panel_Button.Controls.Add(this.btn_Seek);
			this.panel_Button.Controls.Add(this.txt_Find);
			this.panel_Button.Controls.Add(this.cb_Find);
			this.panel_Button.Controls.Add(this.label1);
			this.panel_Button.Controls.Add(this.btn_Cancel);
			this.panel_Button.Controls.Add(this.btn_Delete);
			this.panel_Button.Controls.Add(this.btn_Edit);
			this.panel_Button.Controls.Add(this.btn_Save);
			this.panel_Button.Controls.Add(this.btn_AddNew);
			this.panel_Button.Controls.Add(this.label2);
			this.panel_Button.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel_Button.Location = new System.Drawing.Point(0, 392);
			this.panel_Button.Name = "panel_Button";
			this.panel_Button.Size = new System.Drawing.Size(776, 45);
			this.panel_Button.TabIndex = 2;
			// 
			// btn_Seek
			// 
			this.btn_Seek.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btn_Seek.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.btn_Seek.Location = new System.Drawing.Point(739, 9);
			this.btn_Seek.Name = "btn_Seek";
			this.btn_Seek.Size = new System.Drawing.Size(37, 25);
			this.btn_Seek.TabIndex = 7;
			this.btn_Seek.Text = "搜";
			this.toolTip1.SetToolTip(this.btn_Seek, "回车搜索下一个(Ctrl+回车：搜索第一个)");
			this.btn_Seek.Click += new System.EventHandler(this.btn_Seek_Click);
			// 
			// txt_Find
			// 
			this.txt_Find.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			// 
			// 
			// 
			this.txt_Find.Border.Class = "TextBoxBorder";
			this.txt_Find.Location = new System.Drawing.Point(627, 9);
			this.txt_Find.Name = "txt_Find";
			this.txt_Find.Size = new System.Drawing.Size(112, 23);
			this.txt_Find.TabIndex = 6;
			this.toolTip1.SetToolTip(this.txt_Find, "输入包含的文字，回车搜索");
			this.txt_Find.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_Find_KeyDown);
			// 
			// cb_Find
			// 
			this.cb_Find.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.cb_Find.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
			this.cb_Find.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cb_Find.Location = new System.Drawing.Point(440, 9);
			this.cb_Find.Name = "cb_Find";
			this.cb_Find.Size = new System.Drawing.Size(150, 24);
			this.cb_Find.TabIndex = 5;
			this.toolTip1.SetToolTip(this.cb_Find, "所有可搜索字段");
			// 
			// label1
			// 
			this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(394, 14);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(49, 14);
			this.label1.TabIndex = 7;
			this.label1.Text = "搜索：";
			// 
			// btn_Cancel
			// 
			this.btn_Cancel.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btn_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btn_Cancel.Location = new System.Drawing.Point(401, 9);
			this.btn_Cancel.Name = "btn_Cancel";
			this.btn_Cancel.Size = new System.Drawing.Size(75, 28);
			this.btn_Cancel.TabIndex = 4;
			this.btn_Cancel.Text = "取消 &C";
			this.btn_Cancel.Visible = false;
			this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
			// 
			// btn_Delete
			// 
			this.btn_Delete.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btn_Delete.Location = new System.Drawing.Point(215, 9);
			this.btn_Delete.Name = "btn_Delete";
			this.btn_Delete.Size = new System.Drawing.Size(93, 28);
			this.btn_Delete.TabIndex = 2;
			this.btn_Delete.Text = "删除 &D";
			this.btn_Delete.Click += new System.EventHandler(this.btn_Delete_Click);
			// 
			// btn_Edit
			// 
			this.btn_Edit.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btn_Edit.Location = new System.Drawing.Point(112, 9);
			this.btn_Edit.Name = "btn_Edit";
			this.btn_Edit.Size = new System.Drawing.Size(93, 28);
			this.btn_Edit.TabIndex = 1;
			this.btn_Edit.Text = "修改 &E";
			this.btn_Edit.Click += new System.EventHandler(this.btn_Edit_Click);
			// 
			// btn_Save
			// 
			this.btn_Save.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btn_Save.Location = new System.Drawing.Point(314, 9);
			this.btn_Save.Name = "btn_Save";
			this.btn_Save.Size = new System.Drawing.Size(75, 28);
			this.btn_Save.TabIndex = 3;
			this.btn_Save.Text = "保存 &S";
			this.btn_Save.Visible = false;
			this.btn_Save.Click += new System.EventHandler(this.btn_Save_Click);
			// 
			// btn_AddNew
			// 
			this.btn_AddNew.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
			this.btn_AddNew.Location = new System.Drawing.Point(9, 9);
			this.btn_AddNew.Name = "btn_AddNew";
			this.btn_AddNew.Size = new System.Drawing.Size(94, 28);
			this.btn_AddNew.TabIndex = 0;
			this.btn_AddNew.Text = "新增 &A";
			this.btn_AddNew.Click += new System.EventHandler(this.btn_AddNew_Click);
			// 
			// label2
			// 
			this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(592, 14);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(35, 14);
			this.label2.TabIndex = 10;
			this.label2.Text = "包含";
			// 
			// lb_State
			// 
            this.lb_State.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.lb_State.AutoSize = true;
			this.lb_State.ForeColor = System.Drawing.Color.Blue;
			this.lb_State.Location = new System.Drawing.Point(7, 144);
			this.lb_State.Name = "lb_State";
			this.lb_State.Size = new System.Drawing.Size(56, 14);
			this.lb_State.TabIndex = 6;
			this.lb_State.Text = "就绪...";
			// 
			// dg_Main
			// 
			this.dg_Main.CaptionVisible = false;
			this.dg_Main.DataMember = "";
			this.dg_Main.Dock = System.Windows.Forms.DockStyle.Fill;
			this.dg_Main.HeaderForeColor = System.Drawing.SystemColors.ControlText;
			this.dg_Main.Location = new System.Drawing.Point(0, 0);
			this.dg_Main.Name = "dg_Main";
			this.dg_Main.ReadOnly = true;
			this.dg_Main.Size = new System.Drawing.Size(623, 315);
			this.dg_Main.TabIndex = 0;
			this.dg_Main.CurrentCellChanged += new System.EventHandler(this.dg_Main_CurrentCellChanged);
			this.dg_Main.DoubleClick += new System.EventHandler(this.dg_Main_DoubleClick);
			// 
			// panel_Edit
			// 
            this.panel_Edit.Controls.Add(this.panel_Function);
			this.panel_Edit.Dock = System.Windows.Forms.DockStyle.Left;
			this.panel_Edit.Location = new System.Drawing.Point(0, 0);
			this.panel_Edit.Name = "panel_Edit";
			this.panel_Edit.Size = new System.Drawing.Size(153, 352);
			this.panel_Edit.TabIndex = 0;
            // 
            // panel_Function
            // 
            this.panel_Function.Controls.Add(this.lb_State);
            this.panel_Function.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel_Function.Location = new System.Drawing.Point(0, 187);
            this.panel_Function.Name = "panel_Function";
            this.panel_Function.Size = new System.Drawing.Size(153, 165);
            this.panel_Function.TabIndex = 7;
			// 
			// panel_Grid
			// 
			this.panel_Grid.Controls.Add(this.dg_Main);
			this.panel_Grid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel_Grid.Location = new System.Drawing.Point(0, 0);
			this.panel_Grid.Name = "panel_Grid";
			this.panel_Grid.Size = new System.Drawing.Size(623, 315);
			this.panel_Grid.TabIndex = 8;
			// 
			// panel_Sum
			// 
			this.panel_Sum.Controls.Add(this.txt_Sum);
			this.panel_Sum.Controls.Add(this.lb_Sum);
			this.panel_Sum.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel_Sum.Location = new System.Drawing.Point(0, 315);
			this.panel_Sum.Name = "panel_Sum";
			this.panel_Sum.Size = new System.Drawing.Size(623, 37);
			this.panel_Sum.TabIndex = 1;
			// 
			// txt_Sum
			// 
			this.txt_Sum.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.txt_Sum.BackColor = System.Drawing.SystemColors.Window;
			// 
			// 
			// 
			this.txt_Sum.Border.Class = "TextBoxBorder";
			this.txt_Sum.Location = new System.Drawing.Point(56, 6);
			this.txt_Sum.Name = "txt_Sum";
			this.txt_Sum.ReadOnly = true;
			this.txt_Sum.Size = new System.Drawing.Size(405, 23);
			this.txt_Sum.TabIndex = 8;
			this.txt_Sum.TabStop = false;
			// 
			// lb_Sum
			// 
			this.lb_Sum.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.lb_Sum.AutoSize = true;
			this.lb_Sum.Location = new System.Drawing.Point(9, 11);
			this.lb_Sum.Name = "lb_Sum";
			this.lb_Sum.Size = new System.Drawing.Size(49, 14);
			this.lb_Sum.TabIndex = 0;
			this.lb_Sum.Text = "合计：";
			// 
			// panel_Back
			// 
			this.panel_Back.Controls.Add(this.panel_Main);
			this.panel_Back.Controls.Add(this.panel_Edit);
			this.panel_Back.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel_Back.Location = new System.Drawing.Point(0, 40);
			this.panel_Back.Name = "panel_Back";
			this.panel_Back.Size = new System.Drawing.Size(776, 352);
			this.panel_Back.TabIndex = 0;
			this.panel_Back.Controls.SetChildIndex(this.panel_Edit, 0);
			this.panel_Back.Controls.SetChildIndex(this.panel_Main, 0);
			// 
			// FrmEdit_QueryBase
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(7, 16);
			this.CancelButton = this.btn_Cancel;
			this.ClientSize = new System.Drawing.Size(776, 437);
			this.Controls.Add(this.panel_Back);
			this.Controls.Add(this.panel_Button);
			this.KeyPreview = true;
			this.Name = "FrmEdit_QueryBase";
			this.Text = "FrmEdit_QueryBase";
			this.Load += new System.EventHandler(this.FrmEdit_QueryBase_Load);
			this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrmEdit_QueryBase_KeyDown);
			this.Controls.SetChildIndex(this.panel_Top, 0);
			this.Controls.SetChildIndex(this.panel_Button, 0);
			this.Controls.SetChildIndex(this.panel_Back, 0);
			this.panel_Top.ResumeLayout(false);
			this.panel_Main.ResumeLayout(false);
			this.panel_Button.ResumeLayout(false);
			this.panel_Button.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.dg_Main)).EndInit();
			this.panel_Edit.ResumeLayout(false);
            this.panel_Function.ResumeLayout(false);
            this.panel_Function.PerformLayout();
			this.panel_Grid.ResumeLayout(false);
			this.panel_Sum.ResumeLayout(false);
			this.panel_Sum.PerformLayout();
			this.panel_Back.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
		
		#region 界面过程
		/// <summary>
		/// The form is put into browse mode before data loads, so the editors start read-only. The
		/// search field list is filled last.
		/// </summary>
		private void FrmEdit_QueryBase_Load(object sender, EventArgs e)
		{
			SetButtonEdit(false);
			Load_AllData(0);
			Load_AllFieldTo(cb_Find);
		}
		/// <summary>
		/// 读取所有数据，
		/// 记录到this.itemCount_base变量中。
		/// 根据格式要求显示底下合计框的字符串
		/// </summary>
		protected void Load_AllData(int iPoint)
		{
			// This must refresh itemCount_base before the checks below. The base version does
			// nothing, so the count keeps its previous value.
			Biz_QueryAll();

			// With no records, only the total is shown. iNowPoint_base is not changed and no row
			// is selected.
			if(this.itemCount_base<1)
			{
				txt_Sum.Text=" 共有 "+0 +" 条记录.";
				SumInfo();
				return;
			}
			// Clamps the requested row. With 5 records, -1 or 7 becomes 4, -3 becomes 0, and 2
			// stays 2.
			if(iPoint==-1 || iPoint>=this.itemCount_base)	// 说明是新追加记录的，推到最后。
				this.iNowPoint_base=this.itemCount_base-1;
			else if(iPoint<-1)
				this.iNowPoint_base=0;	
			else 
				this.iNowPoint_base=iPoint;

			// The grid selection is set before ShowTexts so the editors show the highlighted row.
			dg_Main.CurrentRowIndex=this.iNowPoint_base;
			dg_Main.Select(this.iNowPoint_base);
			ShowTexts(this.iNowPoint_base);

			txt_Sum.Text=" 共有 "+this.itemCount_base.ToString() +" 条记录.";
			SumInfo();
		}
		/// <summary>
		/// 设置编辑按钮。
		/// </summary>
		/// <param name="isInEdit"></param>
		private void SetButtonEdit(bool isInEdit)
		{
			// Save and Cancel appear only while editing. Navigation, search and the grid are
			// disabled so the current row cannot change mid-edit.
			btn_Save.Visible=isInEdit;
			btn_Cancel.Visible=isInEdit;

			btn_AddNew.Enabled=!isInEdit;
			btn_Edit.Enabled=!isInEdit;
			btn_Delete.Enabled=!isInEdit;
			panel_Main.Enabled=!isInEdit;
			cb_Find.Enabled=!isInEdit;
			txt_Find.Enabled=!isInEdit;
			btn_Seek.Enabled=!isInEdit;
            panel_Function.Enabled = !isInEdit;
			// 设置输入区的只读和Enabled属性
			CommonX.SetContainerAllProperty(this.panel_Edit,"ReadOnly",!isInEdit);
			foreach(Control c in panel_Edit.Controls)
			{
				// Types are matched by exact name, so these text and label types stay enabled and
				// rely on ReadOnly alone. Every other direct child of panel_Edit except panel_Function
				// is enabled only while editing.
				if(c.GetType().Name!="TextBox" && c.GetType().Name!="MyTextBox" && c.GetType().Name!="MyDateBox" &&
					c.GetType().Name!="TextNumBox" && c!=panel_Function
					&& c.GetType().Name!="Label"
					)
				{
					c.Enabled=isInEdit;
				}
			}
			//将状态标志颜色反一下，进行反色显示。
			panel_Edit.BorderStyle = (isInEdit) ? BorderStyle.FixedSingle: BorderStyle.None;
			// The edit area is focused, and its border and background change to mark edit mode.
			this.panel_Edit.Focus();
			if(isInEdit)
				panel_Edit.BackColor =Color.FromArgb(166, 202, 240);
			else
				panel_Edit.BackColor=SystemColors.Control ;		
		}
		#endregion
		/// <summary>
		/// 新增按钮事件。
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btn_AddNew_Click(object sender, EventArgs e)
		{
			this.SetButtonEdit(true);
			lb_State.Text="正在新增...";
			strNowOperate="AddNew";
		}
		/// <summary>
		/// 编辑修改按钮事件；
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btn_Edit_Click(object sender, EventArgs e)
		{
			// Edit does nothing when there are no records. AddNew has no such guard.
			if(itemCount_base<1) return ;
			SetButtonEdit(true);
			lb_State.Text="正在修改...";
			strNowOperate="Edit";
		}
		/// <summary>
		/// 删除；
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btn_Delete_Click(object sender, EventArgs e)
		{
			// After a confirmed delete succeeds, data reloads at the same index, which
			// Load_AllData clamps. For example, deleting row 4 of 5 reloads 4 records and selects
			// row 3.
			if(itemCount_base<1) return ;
			string strTip="确认删除当前记录吗？";
			DialogResult MyDialogResult=MessageBox.Show(
				strTip,
				"提示",
				MessageBoxButtons.OKCancel,
				MessageBoxIcon.Question);
			if(MyDialogResult.Equals(DialogResult.Cancel)) return;

			if(! Delete() )
			{
				MessageBox.Show("删除出错");
				return;
			}
			else 
				Load_AllData(iNowPoint_base);
		}
		/// <summary>
		/// 保存按钮；
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btn_Save_Click(object sender, EventArgs e)
		{
			// If the save fails, the form stays in edit mode and keeps the typed values so the
			// user can correct them.
			if(! SaveAll(strNowOperate))
			{
				MessageBox.Show("保存出错！");
				panel_Edit.Focus();
				return;
			}
			else
			{
				this.SetButtonEdit(false);
				lb_State.Text="保存完成";
				// After Edit the same row stays selected. After AddNew, -1 moves the selection to
				// the last row.
				if(this.strNowOperate=="Edit") Load_AllData(this.iNowPoint_base);
				else Load_AllData(-1);
			}
		}
		/// <summary>
		/// 取消按钮。
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btn_Cancel_Click(object sender, EventArgs e)
		{
			// Cancel discards typed values by re-running ShowTexts for the current row before
			// leaving edit mode.
			ShowTexts(iNowPoint_base);
			SetButtonEdit(false);
			lb_State.Text="取消保存";
		}
		/// <summary>
		/// 关闭按钮。
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btn_Close_Click(object sender, EventArgs e)
		{
			this.Close();
		}
		#region 数据层
		/// <summary>
		/// 虚类。
		/// 查找所有数据到成员变量itemCount_base中。
		/// </summary>
		protected virtual void Biz_QueryAll()
		{
		}
		/// <summary>
		/// 执行保存过程，实现类型要写出这个代码。
		/// </summary>
		/// <param name="strOperate"></param>
		/// <returns></returns>
		protected virtual bool SaveAll(string strOperate)
		{
			// The base reports success, so without an override Save simply leaves edit mode and
			// reloads.
			return true;
		}
		/// <summary>
		/// 执行删除过程。
		/// </summary>
		/// <returns></returns>
		protected virtual bool Delete()
		{
			return true;
		}
		/// <summary>
		/// 虚类。实现类型要写出如何输出各控件值的过程。输出到编辑区域。
		/// 包括类型转换。
		/// </summary>
		/// <param name="iPoint"></param>
		protected virtual void ShowTexts(int iPoint)
		{
		}
		/// <summary>
		/// Overrides list the searchable fields. SeekIt adds "_" to the chosen text to find a field
		/// on the row object.
		/// </summary>
		protected virtual void Load_AllFieldTo(ComboBox cb_Find)
		{
		}
		/// <summary>
		/// Overrides return the object for a row. SeekIt reads that object's fields by reflection.
		/// </summary>
		protected virtual object GetItem(int iPoint)
		{
			return null;
		}

		/// <summary>
		/// 虚类，用于将总数显示到底下面显示框。
		/// </summary>
		protected virtual void SumInfo()
		{
		}
		#endregion
		/// <summary>
		/// 原界面数据表格底下的当前单元格变化事件，
		/// 用来显示单条记录情况。
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void dg_Main_CurrentCellChanged(object sender, EventArgs e)
		{
            // Keeps the shared index in step with the grid, highlights the whole row and refreshes
            // the editors.
            iNowPoint_base = dg_Main.CurrentRowIndex;
            dg_Main.Select(dg_Main.CurrentRowIndex);
            ShowTexts(dg_Main.CurrentRowIndex);
		}
		private void dg_Main_DoubleClick(object sender, EventArgs e)
		{
            this.iNowPoint_base = dg_Main.CurrentRowIndex;
            ShowTexts(dg_Main.CurrentRowIndex);

			// Goes through btn_Edit_Click, so its empty-data guard still applies.
			btn_Edit.PerformClick();
		}
		private void FrmEdit_QueryBase_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{// 按键事件。
			// 先判断当前激活的界面是不是在这个界面上，如果是，才执行。
			Control cActive=this.ActiveControl;
			// Contains checks direct children only, so focus inside a nested container is ignored.
			if(! this.panel_Edit.Controls.Contains(cActive) ) return;

			if(e.KeyCode==Keys.Up)
			{
				// Up moves backward through the tab order, wrapping around. Text boxes get their
				// contents selected so typing replaces them.
				panel_Edit.SelectNextControl(cActive,false,true,false,false);
				string sType=this.ActiveControl.GetType().Name;
				if(sType=="TextBox") ((TextBox)this.ActiveControl).SelectAll();
				if(sType=="MyTextBox") ((MyTextBox)this.ActiveControl).SelectAll();
			}
			if(e.KeyCode==Keys.Down || e.KeyCode==Keys.Return)
			{
				// Down and Return move forward the same way, so Return acts like Tab in the edit
				// panel.
				panel_Edit.SelectNextControl(cActive,true,true,false,false);
				string sType=this.ActiveControl.GetType().Name;
				if(sType=="TextBox") ((TextBox)this.ActiveControl).SelectAll();
				if(sType=="MyTextBox") ((MyTextBox)this.ActiveControl).SelectAll();
			}
		}
        #region 搜索功能
        /// <summary>
		/// 搜索功能函数。
		/// </summary>
		/// <param name="iPoint"></param>
		private void SeekIt(int iPoint)
		{
			// Searches forward from iPoint for a row whose chosen field contains the text as a
			// case-sensitive substring. Going past the end offers to wrap to row 0. For example,
			// with 3 records and a start of 3, the prompt appears at once.
			if(txt_Find.Text.Trim().Length<1) return;
			if(this.itemCount_base<1) return;
			int i=0;
			do
			{
				if(iPoint>=this.itemCount_base)
				{
					string strTip="已经搜索到最后，需要从第一个重新搜索吗？";
					DialogResult MyDialogResult=MessageBox.Show(
						strTip,
						"提示",
						MessageBoxButtons.OKCancel,
						MessageBoxIcon.Question);
					if(MyDialogResult.Equals(DialogResult.Cancel)) return;
					else iPoint=0;
				}
				// If the combo shows "Name", the field read is "_Name".
				string s=GetItString(GetItem(iPoint), "_"+cb_Find.Text);
				if(s!=null && s.IndexOf(txt_Find.Text)>=0)
				{
					dg_Main.CurrentRowIndex=iPoint;
					dg_Main.Select(iPoint);
					this.iNowPoint_base=iPoint;
					this.ShowTexts(iPoint);
					return;
				}
				iPoint++;
				i++;
			}while(i<10000);
			MessageBox.Show("数据搜索太多，请重新开始。");
		}
		/// <summary>
		/// 根据变量名取出包含变量的值。
		/// </summary>
		/// <param name="ClassInstance"></param>
		/// <param name="ControlName"></param>
		/// <returns></returns>
		private string GetItString(object ClassInstance,string ControlName)
		{
			// Looks up both public and non-public instance fields. It returns null when the field
			// is missing or when reading it or calling ToString throws, such as on a null value.
			System.Type t = ClassInstance.GetType(); 
			FieldInfo field = t.GetField(ControlName, BindingFlags.NonPublic|BindingFlags.Instance | BindingFlags.Public); 
			if (field != null)  
			{ 
				try{return (field.GetValue(ClassInstance).ToString());}
				catch{}
			}
			return null;
		}

		private void txt_Find_KeyDown(object sender, KeyEventArgs e)
		{
			if(e.KeyCode==Keys.Return)
			{
				int i=this.iNowPoint_base+1;	// 默认从当前指针开始搜索。
				if(e.Control)	i=0;			// 如果按了Ctrl，就真从头搜索。
				this.SeekIt(i);	
			}
		}

		private void btn_Seek_Click(object sender, EventArgs e)
		{
			// The button always searches from the row after the current one and ignores Ctrl.
			this.SeekIt(this.iNowPoint_base+1);
		}
        #endregion
	}
	/// <summary>
	/// 修改界面格式之用的参数，其中包括是否模式窗口信息和标题等。
	/// </summary>
	public class ControlParameters
	{
		/// <summary>
		/// The defaults describe a non-modal MDI window with an empty caption, function name and
		/// WPF control type.
		/// </summary>
		public bool isModalWindow=false;
		public string Caption="";
		public string FunctionName="";
		public bool isMdiWindow=true;
		public string WpfCustomControlType="";
	}
}
