namespace Frame.MyControls
{
    partial class dgvToolButton
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components;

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
            this.components = new System.ComponentModel.Container();
            this.MenuMain = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.MenuItem_Save = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_HideCol = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_统计 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.MenuItem_ToExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_Print = new System.Windows.Forms.ToolStripMenuItem();
            this.MenuItem_PrintSet = new System.Windows.Forms.ToolStripMenuItem();
            this.dialog_SaveExcel = new System.Windows.Forms.SaveFileDialog();
            this.MyPrintDocument = new System.Drawing.Printing.PrintDocument();
            this.MenuMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // MenuMain
            // 
            this.MenuMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MenuItem_Save,
            this.MenuItem_HideCol,
            this.MenuItem_统计,
            this.toolStripSeparator1,
            this.MenuItem_ToExcel,
            this.MenuItem_Print,
            this.MenuItem_PrintSet});
            this.MenuMain.Name = "contextMenuStrip1";
            this.MenuMain.Size = new System.Drawing.Size(161, 142);
            this.MenuMain.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.MenuMain_ItemClicked);
            // 
            // MenuItem_Save
            // 
            this.MenuItem_Save.Name = "MenuItem_Save";
            this.MenuItem_Save.Size = new System.Drawing.Size(160, 22);
            this.MenuItem_Save.Text = "保存布局 &Save";
            // 
            // MenuItem_HideCol
            // 
            this.MenuItem_HideCol.Name = "MenuItem_HideCol";
            this.MenuItem_HideCol.Size = new System.Drawing.Size(160, 22);
            this.MenuItem_HideCol.Text = "隐藏列 &Hide...";
            // 
            // MenuItem_统计
            // 
            this.MenuItem_统计.Name = "MenuItem_统计";
            this.MenuItem_统计.Size = new System.Drawing.Size(160, 22);
            this.MenuItem_统计.Text = "分组统计...";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(157, 6);
            // 
            // MenuItem_ToExcel
            // 
            this.MenuItem_ToExcel.Name = "MenuItem_ToExcel";
            this.MenuItem_ToExcel.Size = new System.Drawing.Size(160, 22);
            this.MenuItem_ToExcel.Text = "导出 &Excel...";
            // 
            // MenuItem_Print
            // 
            this.MenuItem_Print.Name = "MenuItem_Print";
            this.MenuItem_Print.Size = new System.Drawing.Size(160, 22);
            this.MenuItem_Print.Text = "打印 &Print...";
            // 
            // MenuItem_PrintSet
            // 
            this.MenuItem_PrintSet.Name = "MenuItem_PrintSet";
            this.MenuItem_PrintSet.Size = new System.Drawing.Size(160, 22);
            this.MenuItem_PrintSet.Text = "打印设置 &Set...";
            // 
            // dialog_SaveExcel
            // 
            this.dialog_SaveExcel.DefaultExt = "xls";
            this.dialog_SaveExcel.Filter = "Excel文件|*.xls";
            this.dialog_SaveExcel.Title = "选择Excel文件路径";
            // 
            // MyPrintDocument
            // 
            this.MyPrintDocument.BeginPrint += new System.Drawing.Printing.PrintEventHandler(this.MyPrintDocument_BeginPrint);
            this.MyPrintDocument.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.MyPrintDocument_PrintPage);
            this.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.Text = "工具";
            this.Click += new System.EventHandler(this.dgvToolButton_Click);
            this.MenuMain.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.ContextMenuStrip MenuMain;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_ToExcel;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_Print;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_PrintSet;
        private System.Windows.Forms.SaveFileDialog dialog_SaveExcel;
        private System.Drawing.Printing.PrintDocument MyPrintDocument;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_HideCol;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_Save;
        private System.Windows.Forms.ToolStripMenuItem MenuItem_统计;
    }
}
