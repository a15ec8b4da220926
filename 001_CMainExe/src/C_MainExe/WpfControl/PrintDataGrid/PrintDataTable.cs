/*
 * Fills a named table inside a FlowDocument from a DataTable, and paginates a FlowDocument into a
 * fixed XPS document held in memory. Fill the table before calling 生成打印文档, because the paginator
 * lays out whatever content the document holds when Write runs. Both XPS helpers build the same
 * chain: a MemoryStream backs a Package, the Package is registered in PackageStore under a pack
 * URI, an XpsDocument is opened on that URI, and an XpsDocumentWriter writes into it. The
 * FixedDocumentSequence is then read back from the XpsDocument and returned.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Documents;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Xps;
using System.IO;
using System.IO.Packaging;
using System.Windows.Xps.Packaging;

namespace C_MainExe.WpfControl.PrintDataGrid
{
    public class PrintDataTable
    {
        /// <summary>
        /// 替换流文档中表格的内容及样式
        /// </summary>
        /// <param name="doc">流文档</param>
        /// <param name="tableName">想要替换的表格在xaml中的Name</param>
        /// <param name="columnStyle">列样式</param>
        /// <param name="cellStyle">内容样式</param>
        /// <param name="dataTable">想要替换的表格数据内容</param>
        /// <param name="dic_ColumnWidth">每列的宽度</param>
        public static void 替换流文档内表格(FlowDocument doc, string tableName, Style columnStyle, Style cellStyle, DataTable dataTable, Dictionary<string, double> dic_ColumnWidth)
        {

            #region 清空原有数据
            // The table is looked up by its x:Name in the document's name scope; if no Table has
            // that name, the as-cast yields null and the Clear call throws NullReferenceException.
            var table1 = doc.FindName(tableName) as Table;
            table1.Columns.Clear();
            table1.RowGroups.Clear();
            #endregion

            #region 新建数据
            // 初始化表格
            TableRowGroup table1RowGroup = new TableRowGroup();
            table1.RowGroups.Add(table1RowGroup);

            // 初始化表头列
            TableRow column = new TableRow();
            for (int i = 0; i < dataTable.Columns.Count; i++)
            {
                DataColumn col = dataTable.Columns[i];
                // The column Caption is both the header text and the key into dic_ColumnWidth, so
                // every caption must be present there or the indexer throws KeyNotFoundException;
                // the width is a fixed pixel value.
                double width = dic_ColumnWidth[col.Caption];
                string text = col.Caption;

                TableColumn tableColumn = new TableColumn();
                tableColumn.Width = new GridLength(width);
                table1.Columns.Add(tableColumn);

                // Only header cells are centred; data cells take their alignment from cellStyle or
                // the defaults.
                TableCell tableCell = new TableCell(new Paragraph(new Run(text)) { TextAlignment = TextAlignment.Center });
                tableCell.Style = columnStyle;
                column.Cells.Add(tableCell);
            }
            // Header and data rows share one row group, with the header first: 3 columns and 2
            // rows produce 3 TableColumns and 3 TableRows.
            table1RowGroup.Rows.Add(column);

            // 添加数据行
            for (int i = 0; i < dataTable.Rows.Count; i++)
            {
                TableRow tableRow = new TableRow();
                for (int j = 0; j < dataTable.Columns.Count; j++)
                {
                    // Cell text comes from ToString, so DBNull becomes an empty string and numbers
                    // use the current culture's format.
                    string strContent = dataTable.Rows[i][j].ToString();
                    Paragraph p = new Paragraph(new Run(strContent));
                    TableCell cell = new TableCell(p);
                    cell.Style = cellStyle;
                    tableRow.Cells.Add(cell);
                }
                table1RowGroup.Rows.Add(tableRow);
            }
            #endregion
        }

        public static FixedDocumentSequence 生成打印文档(FlowDocument doc, double pageWidth = 0, double pageHight = 0)
        {
            #region 打印
            //Create a backing store package to save XPS document
            //base on Package
            Uri packageUri = new Uri("pack://" + DateTime.Now.Ticks + ".xps");
            MemoryStream ms = new MemoryStream();
            Package package = Package.Open(ms, FileMode.Create, FileAccess.ReadWrite);
            // The pack URI is built from Ticks, so repeated calls register separate packages in
            // PackageStore rather than reusing one name.
            PackageStore.AddPackage(packageUri, package);
            XpsDocument xpsDocument = new XpsDocument(package, CompressionOption.NotCompressed, packageUri.AbsoluteUri);
            XpsDocumentWriter wr = XpsDocument.CreateXpsDocumentWriter(xpsDocument);

            //Get DocumentPaginator instance
            DocumentPaginator dp = ((IDocumentPaginatorSource)doc).DocumentPaginator;
            //Set the PageSize of DocumentPaginator
            if (pageWidth > 0 && pageHight > 0)
            {
                // The page size is applied only when both values are positive; otherwise the
                // paginator keeps the document's existing size.
                dp.PageSize = new System.Windows.Size(pageWidth, pageHight);
            }
            wr.Write(dp);
            #endregion

            return xpsDocument.GetFixedDocumentSequence();
        }

        /// <summary>
        /// Writes an already fixed document through the same in-memory XPS chain, under a fixed
        /// pack URI, and returns the sequence read back from it.
        /// </summary>
        private static FixedDocumentSequence BuildFixedDocumentSequence(FixedDocument fixedDocument)
        {
            MemoryStream documentStream = new MemoryStream();
            Uri tmpUri = new Uri("pack://mytest.xps");
            Package package = System.IO.Packaging.Package.Open(documentStream, FileMode.Create, FileAccess.ReadWrite);
            System.IO.Packaging.PackageStore.AddPackage(tmpUri, package);
            XpsDocument xpsDocument = new XpsDocument(
               package, System.IO.Packaging.CompressionOption.NotCompressed, tmpUri.AbsoluteUri);
            XpsDocumentWriter sequentialWriter = XpsDocument.CreateXpsDocumentWriter(xpsDocument);
            sequentialWriter.Write(fixedDocument);
            FixedDocumentSequence documentSequenceToPrint = xpsDocument.GetFixedDocumentSequence();

            if (documentSequenceToPrint == null) return null;
            return documentSequenceToPrint;
        }
    }
}
