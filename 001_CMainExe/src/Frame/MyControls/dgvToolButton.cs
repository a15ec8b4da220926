/*
 * Turns a button into a pop-up menu of tools for the DataGridView held in dgv_Using: save and
 * restore column width, order, visibility and sort, hide columns, group statistics, Excel export,
 * print preview and print settings. Layout values go through CommonX.SaveReg and LoadReg, one
 * value per column. Each value is filed under a key made of the host form's type name, the grid
 * name and GetTag(), plus a section name for each kind of setting. SaveSetting, ReadSetting and
 * RefreshSort_dgv must all build the same key to find each other's values. Printing depends on
 * SetupThePrinting building MyDataGridViewPrinter before the BeginPrint and PrintPage handlers use
 * it.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using DevComponents.DotNetBar;
using System.Drawing;
using System.Drawing.Printing;

namespace Frame.MyControls
{
    public partial class dgvToolButton : ButtonX
    {
        /// <summary>
        /// Grid that every menu action works on. When it is null, saving returns false, restoring
        /// layout and sort returns early, and Excel export is skipped.
        /// </summary>
        private DataGridView _dgv_Using;
        /// <summary>
        /// Built again by SetupThePrinting on each print request and used by BeginPrint and
        /// PrintPage, so it stays null until the first print setup succeeds.
        /// </summary>
        private DataGridViewPrinter MyDataGridViewPrinter;
        private bool _isToExcelAndPrint;
        /// <summary>
        /// Set to true by ReadSetting only when a nonzero saved row-header width is found, so it
        /// marks that a saved layout was applied. This class never sets it back to false.
        /// </summary>
        public bool is_保存 = false;
        public bool isToExcelAndPrint
        {
            get { return _isToExcelAndPrint; }
            set
            {
                _isToExcelAndPrint = value;
                // Enables or disables export, print and print settings together. Items already
                // removed by set_精简模式 are still toggled, since they remain fields.
                this.MenuItem_ToExcel.Enabled = this.MenuItem_PrintSet.Enabled = this.MenuItem_Print.Enabled = this._isToExcelAndPrint;
            }
        }
        public DataGridView dgv_Using
        {
            get { return _dgv_Using; }
            set { _dgv_Using = value; }
        }
        /// <summary>
        /// Passed as the caption argument to dgvToExcel.writeExcelFile when exporting.
        /// </summary>
        public string ExcelCaption
        {
            get { return _Caption; }
            set { _Caption = value; }
        }
        string _Caption = "";
        [Category("自定义操作")]
        [Description("表格前文字")]
        public string TheHeaderText
        {
            get { return _TheHeaderText; }
            set { _TheHeaderText = value; }
        }
        [Category("自定义操作")]
        [Description("表格后文字")]
        public string TheEndText
        {
            get { return _TheEndText; }
            set { _TheEndText = value; }
        }
        /// <summary>
        /// With Default the menu opens above the button. Any other value is passed to
        /// ContextMenuStrip.Show as the drop-down direction from the button's top-left corner.
        /// </summary>
        [Description("菜单位置")]
        [Category("杂项")]
        public ToolStripDropDownDirection menuLocation
        {
            get { return _menuLocation; }
            set { _menuLocation = value; } 
        }
        ToolStripDropDownDirection _menuLocation = ToolStripDropDownDirection.Default;
        string _NoShowColumns = "";
        /// <summary>
        /// Handed to the hide-column dialog as its _NoShowColumns; this class does not read it
        /// otherwise.
        /// </summary>
        public string NoShowColumns
        {
            get { return _NoShowColumns; }
            set { _NoShowColumns = value; }
        }
        string _TheTitleText = "";
        string _TheHeaderText = "";
        string _TheEndText = "";
        /// <summary>
        /// Print options: auto column width on, table font size 9 and title font size 14 until the
        /// print settings dialog changes them. They are kept only in memory and are not written
        /// with the layout.
        /// </summary>
        bool _is自动调整整列宽 = true;
        int _int_表格字号 = 9;
        int _int_标题字号 = 14;
        public dgvToolButton()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Only this constructor subscribes to HandleCreated, so only here is the saved layout
        /// restored automatically. With the parameterless constructor, call Read_RegSetting after
        /// dgv_Using is set.
        /// </summary>
        public dgvToolButton(IContainer container)
        {
            container.Add(this);
            InitializeComponent();
            this.HandleCreated += this.HandleCreated_Event;
        }



        #region 对外方法
        /// <summary>
        /// Leaves only save layout and hide columns in the menu. The removed items still exist but
        /// are no longer shown.
        /// </summary>
        public void set_精简模式()
        {
            this.MenuMain.Items.Remove(this.MenuItem_统计);
            this.MenuMain.Items.Remove(this.toolStripSeparator1);
            this.MenuMain.Items.Remove(this.MenuItem_ToExcel);
            this.MenuMain.Items.Remove(this.MenuItem_Print);
            this.MenuMain.Items.Remove(this.MenuItem_PrintSet);
        }

        /// <summary>
        /// Saves column and row-header widths only. Returns false if dgv_Using is null or any write
        /// fails.
        /// </summary>
        public bool SaveSetting_用户自定义列宽度()
        {
            return this.SaveSetting("宽度", this._dgv_Using,GetTag());
        }

        /// <summary>
        /// Runs the same restore as the HandleCreated handler. The key needs the host form, so call
        /// it after the button is on a form and dgv_Using is set.
        /// </summary>
        public void Read_RegSetting()
        {
            this.HandleCreated_Event(null, EventArgs.Empty);
        }
        /// <summary>
        /// Reads the "排序" value of each column, defaulting to 0, and sorts by the first nonzero
        /// one: 1 means ascending, any other nonzero value descending. For example, stored values
        /// 0, -1, 0 sort the second column descending. SaveSetting writes 0 for every column but
        /// the sorted one, so normally at most one value is nonzero.
        /// </summary>
        public void RefreshSort_dgv()
        {
            if (dgv_Using == null)
                return;
            // Same key as SaveSetting: form type name, grid name and GetTag().
            string rootName = this.FindForm().GetType().FullName;
            rootName += "." + dgv_Using.Name + GetTag();
            string[] colNames = new string[dgv_Using.Columns.Count];
            for (int j = 0; j < dgv_Using.Columns.Count; j++)
            {
                colNames[j] = dgv_Using.Columns[j].Name;
                int int_sortOrder = CommonX.LoadReg(rootName, "排序", colNames[j], 0);
                if (int_sortOrder != 0)
                {
                    DataGridViewColumn colOnSort = dgv_Using.Columns[colNames[j]];
                    System.ComponentModel.ListSortDirection sortType = int_sortOrder == 1 ? System.ComponentModel.ListSortDirection.Ascending : System.ComponentModel.ListSortDirection.Descending;
                    this.dgv_Using.Sort(colOnSort, sortType);
                    // A DataGridView sorts by one column at a time, so the search stops at the
                    // first match.
                    break;
                }
            }
        }
        #endregion

        /// <summary>
        /// Reads InParameters.FunctionName from the host form cast to FrmBaseFrame. Any exception,
        /// such as no form or a form of another type, gives "". Because the tag is part of the key,
        /// one form class opened with different function names keeps separate layouts.
        /// </summary>
        string GetTag()
        {
            string strTag;
            try
            {
                strTag = ((FrmBaseFrame)this.FindForm()).InParameters.FunctionName;
            }
            catch (Exception)
            {
                strTag = "";
                return strTag;
            }
            return strTag;
        }
        private void dgvToolButton_Click(object sender, EventArgs e)
        {
            if (this.menuLocation == ToolStripDropDownDirection.Default)
            {
                // A y offset of minus the menu height places the menu's bottom edge at the
                // button's top.
                MenuMain.Show(this, 0, -MenuMain.Height);
            }
            else
            {
                MenuMain.Show(this, new Point(), this.menuLocation);
            }
        }

        /// <summary>
        /// Each branch compares ClickedItem with one menu item. The tag is computed once for all
        /// saves, and the menu is hidden before any dialog opens.
        /// </summary>
        private void MenuMain_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            string tag = GetTag();
            MenuMain.Hide();
            if (e.ClickedItem == MenuItem_Save)
            {
                // Width is saved before position. If the width save fails, the position save is
                // still attempted.
                bool wResult = SaveSetting("宽度", this._dgv_Using,tag);//列宽度
                bool lResult = SaveSetting("位置", this._dgv_Using, tag);//列位置
                // The sort save result is ignored. Only width and position decide which message is
                // shown.
                SaveSetting("排序", this._dgv_Using, tag);
                if (!wResult || !lResult)
                {
                    System.Windows.Forms.MessageBox.Show("保存出错");
                }
                if (wResult == true && lResult == true)
                {
                    System.Windows.Forms.MessageBox.Show("保存成功");
                }
            }
            if (e.ClickedItem == MenuItem_ToExcel && this._dgv_Using != null)
            {
                // Cancelling the file dialog ends the handler with no message. The chosen path is
                // read from the dialog by toExcel.
                if (this.dialog_SaveExcel.ShowDialog() == DialogResult.Cancel)
                    return;
                if (!this.toExcel())
                {
                    System.Windows.Forms.MessageBox.Show("导出 Excel 文件出错。");
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("导出成功");
                }
            }
            if (e.ClickedItem == MenuItem_Print)//打印
            {
                // If building the printer fails, the error has already been shown and no preview
                // opens.
                if (!this.SetupThePrinting())
                    return;
                PrintPreviewDialog MyPrintPreviewDialog = new PrintPreviewDialog();
                MyPrintPreviewDialog.Document = this.MyPrintDocument;
                MyPrintPreviewDialog.Width = 800;
                MyPrintPreviewDialog.Height = 600;
                
                MyPrintPreviewDialog.MouseWheel += new MouseEventHandler(MyPrintPreviewDialog_MouseWheel);
                // The preview control's form is the preview dialog itself, so this centres the
                // dialog before ShowDialog.
                MyPrintPreviewDialog.PrintPreviewControl.FindForm().StartPosition = FormStartPosition.CenterScreen;
                MyPrintPreviewDialog.PrintPreviewControl.Zoom = 1;
                MyPrintPreviewDialog.ShowDialog();
            }
            if (e.ClickedItem == MenuItem_PrintSet)
            {
                FrmD_打印设置 frm = new FrmD_打印设置();
                
                // A blank stored title is shown to the user as the host form's text. The same
                // default is applied again after OK.
                frm.TheTitleText = _TheTitleText.Trim() == "" ? this.FindForm().Text : _TheTitleText;
                frm.TheHeaderText = _TheHeaderText;
                frm.TheEndText = _TheEndText;
                frm.cb_自动调整列宽.Checked = _is自动调整整列宽;
                frm.int_表格字号 = _int_表格字号;
                frm.int_标题字号 = _int_标题字号;
                // On cancel every print option keeps its old value.
                if (frm.ShowDialog() != DialogResult.OK)
                {
                    return;
                }
                _TheTitleText = frm.TheTitleText.Trim() == "" ? this.FindForm().Text : frm.TheTitleText;
                _TheHeaderText = frm.TheHeaderText;
                _TheEndText = frm.TheEndText;
                _int_表格字号 = frm.int_表格字号;
                _int_标题字号 = frm.int_标题字号;
                _is自动调整整列宽 = frm.cb_自动调整列宽.Checked;
            }
            if (e.ClickedItem == MenuItem_HideCol)
            {
                Frm_dgvHideCol frm = new Frm_dgvHideCol();
                frm.TopLevel = true;
                frm.TopMost = true;
                frm.dgv_Main = _dgv_Using;
                frm._NoShowColumns = _NoShowColumns;
                // Cancelling leaves visibility and the saved values unchanged.
                if (frm.ShowDialog() == DialogResult.Cancel)
                    return;
                // The dialog lists column names, and a checked name means that column is hidden.
                // The new visibility is written at once under "显示".
                for (int i = 0; i < frm.clst_columns.Items.Count; i++)
                {
                    string strColName = frm.clst_columns.Items[i].ToString();
                    bool isVisible = !frm.clst_columns.CheckedItems.Contains(strColName);
                    _dgv_Using.Columns[strColName].Visible = isVisible;
                }
                if(!this.SaveSetting("显示", this._dgv_Using,tag))
                {
                    System.Windows.Forms.MessageBox.Show("保存出错");
                }
            }
            if (e.ClickedItem == MenuItem_统计)
            {
                Frm_统计 frm = new Frm_统计();
                frm.dgv_Main = _dgv_Using;
                frm.ShowDialog();
            }
        }
        /// <summary>
        /// Each wheel step up adds 0.25 to the zoom. Steps down subtract 0.25 only while zoom is
        /// above 0.25: from 1.0, three steps give 0.25 and further steps do nothing.
        /// </summary>
        void MyPrintPreviewDialog_MouseWheel(object sender, MouseEventArgs e)
        {
            if (e.Delta > 0)
            {
                ((PrintPreviewDialog)sender).PrintPreviewControl.Zoom += 0.25;
            }
            else
            {
                if (((PrintPreviewDialog)sender).PrintPreviewControl.Zoom > 0.25)
                    ((PrintPreviewDialog)sender).PrintPreviewControl.Zoom -= 0.25;
            }
        }
        /// <summary>
        /// The PrintDialog is never shown; only its default PrinterSettings and page settings are
        /// copied to the document. Margins are 40 hundredths of an inch on each side. A blank title
        /// is replaced with the host form's text. Returns false, after showing the message, when
        /// building the printer throws.
        /// </summary>
        private bool SetupThePrinting()//设置打印
        {
            PrintDialog MyPrintDialog = new PrintDialog();
            MyPrintDialog.AllowCurrentPage = false; 
            MyPrintDialog.AllowPrintToFile = false; 
            MyPrintDialog.AllowSelection = false; 
            MyPrintDialog.AllowSomePages = false; 
            MyPrintDialog.PrintToFile = false; 
            MyPrintDialog.ShowHelp = false;
            MyPrintDialog.ShowNetwork = false; 
            MyPrintDocument.DocumentName = "报表打印"; 
            MyPrintDocument.PrinterSettings = MyPrintDialog.PrinterSettings; 
            MyPrintDocument.DefaultPageSettings = MyPrintDialog.PrinterSettings.DefaultPageSettings; 
            MyPrintDocument.DefaultPageSettings.Margins = new Margins(40, 40, 40, 40);
            if (_TheTitleText.Trim() == "")
            {
                _TheTitleText = this.FindForm().Text;
            }
            try
            {
                // The title font uses the grid's font family and style with the title size from
                // the print settings.
                Font titlefont = new Font(_dgv_Using.Font.FontFamily, _int_标题字号, _dgv_Using.Font.Style);
                this.MyDataGridViewPrinter = new DataGridViewPrinter(_dgv_Using, MyPrintDocument, true, true, _TheTitleText, _TheHeaderText, _TheEndText, titlefont, Color.Black, true, _is自动调整整列宽, _int_表格字号);
            }
            catch (Exception exc)
            {
                System.Windows.Forms.MessageBox.Show(exc.Message);
                return false;
            }
            return true;
        }
        /// <summary>
        /// Returns a clone of the first column whose DisplayIndex equals index, or null if none
        /// matches. Changes to the clone do not affect the grid.
        /// </summary>
        private DataGridViewColumn getDataGridViewColumnByDisplayIndex(int index, DataGridView dgv)
        {
            DataGridViewColumn item_dgv = null;
            foreach (DataGridViewColumn item in dgv.Columns)
            {
                if (item.DisplayIndex == index)
                {
                    item_dgv = (DataGridViewColumn)item.Clone();
                    break;
                }
            }
            return item_dgv;
        }
        
        /// <summary>
        /// DrawDataGridView returns true while rows remain. Setting HasMorePages makes the document
        /// raise PrintPage again for the next page.
        /// </summary>
        private void MyPrintDocument_PrintPage(object sender, PrintPageEventArgs e) //打印
        {
            bool bContinue = MyDataGridViewPrinter.DrawDataGridView(e.Graphics); 
            if (bContinue) 
                e.HasMorePages = true;
        }
        /// <summary>
        /// Uses the file name picked in dialog_SaveExcel just before, and returns the writer's
        /// success flag.
        /// </summary>
        private bool toExcel()
        {
            string Name = this.dialog_SaveExcel.FileName;
            return dgvToExcel.writeExcelFile(this._dgv_Using, Name,_Caption,"");
        }
        private void HandleCreated_Event(object sender, EventArgs e)
        {
            string tag = GetTag();
            this.ReadSetting(this._dgv_Using,tag);
        }
        /// <summary>
        /// functionName selects the section. "显示" writes 1 for visible and 0 for hidden. "宽度"
        /// writes the row-header width under "行表头" plus each column width. "位置" writes each
        /// DisplayIndex. "排序" writes 1, -1 or 0. An unknown name writes nothing and returns true.
        /// The first failed write returns false, and values already written stay stored.
        /// </summary>
        private bool SaveSetting(string functionName , DataGridView dgv_Using,string strTag)
        {
            if (dgv_Using == null)
            {
                return false;
            }
            string rootName = this.FindForm().GetType().FullName;
            rootName += "." + dgv_Using.Name + strTag;
            string[] colNames = new string[dgv_Using.Columns.Count];
            if (functionName == "显示")
            {
                for (int i = 0; i < dgv_Using.Columns.Count; i++)
                {
                    colNames[i] = dgv_Using.Columns[i].Name;
                    if (dgv_Using.Columns[i].Visible)
                    {
                        if (!CommonX.SaveReg(rootName, functionName, colNames[i], 1))
                        {
                            return false;
                        }
                    }
                    else
                    {
                        if (!CommonX.SaveReg(rootName, functionName, colNames[i], 0))
                        {
                            return false;
                        }
                    }
                }
            }
            if (functionName == "宽度")
            {
                if (!CommonX.SaveReg(rootName, functionName, "行表头", dgv_Using.RowHeadersWidth))
                {
                    return false;
                }
                for (int i = 0; i < dgv_Using.Columns.Count; i++)
                {
                    colNames[i] = dgv_Using.Columns[i].Name;
                    if (!CommonX.SaveReg(rootName, functionName, colNames[i], dgv_Using.Columns[colNames[i]].Width))
                    {
                        return false;
                    }
                }
            }
            if (functionName == "位置")
            {
                for (int i = 0; i < dgv_Using.Columns.Count; i++)
                {
                    colNames[i] = dgv_Using.Columns[i].Name;
                    if (!CommonX.SaveReg(rootName, functionName, colNames[i], dgv_Using.Columns[colNames[i]].DisplayIndex))
                    {
                        return false;
                    }
                }
            }
            if (functionName == "排序")
            {
                for (int i = 0; i < dgv_Using.Columns.Count; i++)
                {
                    colNames[i] = dgv_Using.Columns[i].Name;
                    // Only the grid's current sorted column gets a nonzero value, so
                    // RefreshSort_dgv finds at most one.
                    int int_sortOrder = 0/*升序=1，降序=-1，按value=0*/;
                    if (dgv_Using.SortedColumn != null && dgv_Using.SortedColumn.Equals(dgv_Using.Columns[i]))
                    {
                        int_sortOrder = dgv_Using.SortOrder == SortOrder.Ascending ? 1 : -1;
                    }
                    if (!CommonX.SaveReg(rootName, functionName, colNames[i], int_sortOrder))
                    {
                        return false;
                    }
                }
            }
            return true;
        }
        /// <summary>
        /// Restores visibility, widths and column order. It returns quietly when the grid is null
        /// or the host form cannot be read.
        /// </summary>
        private void ReadSetting(DataGridView dgv_Using, string strTag)
        {
            if (dgv_Using == null)
            {
                return;
            }
            string rootName = "";
            try
            {
                rootName = this.FindForm().GetType().FullName;
            }
            catch (Exception)
            {
                return;
            }
            rootName += "." + dgv_Using.Name + strTag;

            string[] colNames = new string[dgv_Using.Columns.Count];

            // A stored width of 0, also the default when nothing is saved, leaves the row-header
            // width unchanged.
            int col_row_width = CommonX.LoadReg(rootName, "宽度", "行表头", 0);//读取行表头宽度
            if (col_row_width != 0)
            {
                dgv_Using.RowHeadersWidth = col_row_width;
                is_保存 = true;
            }
            string[] dispIndexs = new string[dgv_Using.Columns.Count];//按DisplayIndex排序
            for (int i = 0; i < dgv_Using.Columns.Count; i++)
            {
                colNames[i] = dgv_Using.Columns[i].Name;
                // -1 means nothing is stored. 1 shows the column and any other stored value hides
                // it.
                col_row_width = CommonX.LoadReg(rootName,"显示", colNames[i], -1);
                if (col_row_width != -1)
                {
                    if (col_row_width == 1)
                    {
                        dgv_Using.Columns[colNames[i]].Visible = true;
                    }
                    else
                    {
                        dgv_Using.Columns[colNames[i]].Visible = false;
                    }
                }
                col_row_width = CommonX.LoadReg(rootName,"宽度", colNames[i], -1);
                if (col_row_width != -1)
                {
                    dgv_Using.Columns[colNames[i]].Width = col_row_width;
                }
                // Saved positions are collected by target index. Values outside 0 to column count
                // minus 1 are ignored, and a later column with the same index replaces an earlier
                // one. For example, columns A, B, C saved at 2, 0, 1 give the order B, C, A.
                col_row_width = CommonX.LoadReg(rootName, "位置", colNames[i], -1);
                if (col_row_width >= 0 && col_row_width < dispIndexs.Length)
                {
                    dispIndexs[col_row_width] = colNames[i];
                }
                
            }
            try
            {
                // Columns are placed from index 0 upward, so each assignment fills the next slot.
                // A column with no saved position keeps whatever place results.
                for (int i = 0; i < dgv_Using.Columns.Count; i++)
                {
                    string strName = dispIndexs[i];
                    if (!string.IsNullOrEmpty(strName))
                    {
                        dgv_Using.Columns[strName].DisplayIndex = i;
                    }
                }
            }
            catch { }
        }
        /// <summary>
        /// Calls Initialize_PageNumber on the printer built by SetupThePrinting at the start of
        /// each print run, preview renderings included.
        /// </summary>
        private void MyPrintDocument_BeginPrint(object sender, PrintEventArgs e)
        {
            MyDataGridViewPrinter.Initialize_PageNumber();
        }
        
    }
}
