/*
 * Copies a WPF DataGrid's visible columns, header texts, widths and displayed cell text into plain
 * lists, then writes them, together with title, header and footer text, into a FlowDocument
 * template that has named elements. The constructor does all the reading: it picks and orders the
 * columns, records fonts from the first column and first cell, then fills TableData column by
 * column with one string per item. ReplaceFlowDocument later looks up four elements by name and
 * rebuilds them from the stored data. The template must therefore contain Paragraphs for the
 * title, header and footer and a Table under those names. The grid itself is not kept; after
 * construction only copied strings and font settings remain.
 */
using C_MainExe.WpfControl.PrintWebBrowser;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;

namespace C_MainExe.WpfControl.PrintDataGrid
{
    /// <summary>
    /// 表格打印时使用的类
    /// </summary>
    public class TableStyleData
    {
        #region ========标题属性========
        /// <summary>
        /// 标题
        /// </summary>
        public string Title { get; set; }
        /// <summary>
        /// 标题字体信息
        /// </summary>
        public FontInfo TitleFont { get; set; }
        /// <summary>
        /// 表头
        /// </summary>
        public string Header { get; set; }
        /// <summary>
        /// 表格头字体信息
        /// </summary>
        public FontInfo HeaderFont { get; set; }
        /// <summary>
        /// 表尾
        /// </summary>
        public string Foot { get; set; }
        /// <summary>
        /// 表格尾字体信息
        /// </summary>
        public FontInfo FootFont { get; set; }
        /// <summary>
        /// 列标题的字体信息
        /// </summary>
        public FontInfo ColumnHeadFontInfo { get; set; }
        /// <summary>
        /// 单元格的字体信息
        /// </summary>
        public FontInfo RowCellFontInfo { get; set; }
        /// <summary>
        /// 列信息集合
        /// </summary>
        public List<ColumnInfo> ColumnInfoList { get; set; }
        /// <summary>
        /// 需要打印的列头集合
        /// </summary>
        public List<string> HeaderDataList { get; set; }
        /// <summary>
        /// 表格体数据集合
        /// </summary>
        public List<List<string>> TableData { get; set; }
        #endregion
        #region ========构造函数========
        /// <summary>
        /// 默认构造方法，传入数据之后自动从datagrid中获取各项数据
        /// </summary>

        public TableStyleData(string title, DataGrid dg, List<string> showColumns = null)
        {

            // Virtualized rows that are out of view have no generated cell content, so
            // GetCellContent would give null for them and their values would be read as empty
            // strings.
            if (dg.EnableRowVirtualization == true)
            {
                throw new Exception("必须在Datagrid的空间上加上EnableRowVirtualization=false属性，打印功能才能正常使用!");
            }

            #region ====初始化====
            // Title, header and footer fonts start as new FontInfo and the header and footer as
            // empty text; all have public setters and can be changed before ReplaceFlowDocument is
            // called.
            this.Title = title;
            this.TitleFont = new FontInfo();
            this.Header = "";
            this.HeaderFont = new FontInfo();
            this.Foot = "";
            this.FootFont = new FontInfo();
            // Runs while ColumnHeadFontInfo and RowCellFontInfo are still null, so both are
            // created here and are non-null afterwards, even for a grid with no columns.
            saveDataGridFont(dg);
            this.HeaderDataList = new List<string>();
            this.TableData=new List<List<string>>();
            this.ColumnInfoList = new List<ColumnInfo>();
            #endregion

            #region ====获取DataGrid中的数据、包头、列宽以及显示的顺序等====
            // This order fixes the shared index: HeaderDataList[i], TableData[i] and
            // ColumnInfoList[i] all describe columns[i].
            List<DataGridColumn> columns = _取得可显示顺序的列(dg, showColumns);
            foreach (var item in columns)
            {
                string headerStr = "";//列标头
                // The column filter already drops null or blank headers, so this branch always
                // runs. The text is trimmed, so " Name " is stored as "Name".
                if (item.Header != null)
                    headerStr = item.Header.ToString().Trim();
                this.HeaderDataList.Add(headerStr);
                // One list per column makes TableData column-major: TableData[c][r] is the text of
                // row r in column c.
                this.TableData.Add(new List<string>());
                //说明了单元格中的值应该横向放左边还是右边
                ColumnInfo colInfo = new ColumnInfo();
                // replaceTable centres column headings itself and reads only CellAlignment, so
                // HeaderAlignment does not affect the printed table.
                colInfo.HeaderAlignment = getHorizontalContentAlignment(item.HeaderStyle, "HorizontalContentAlignment");
                colInfo.CellAlignment = TextAlignment.Left;
                DataGridLength dgLength = item.Width;
                // Each DataGrid width unit maps to the GridUnitType of the same name and keeps its
                // value. For example, 2* becomes GridLength(2, Star) and 120 pixels stays 120
                // pixels. SizeToCells and SizeToHeader fall through to the exception.
                if (dgLength.UnitType == DataGridLengthUnitType.Auto)
                {
                    colInfo.Width = new GridLength(dgLength.Value, GridUnitType.Auto);
                }
                else if (dgLength.UnitType == DataGridLengthUnitType.Pixel)
                {
                    colInfo.Width = new GridLength(dgLength.Value, GridUnitType.Pixel);
                }
                else if (dgLength.UnitType == DataGridLengthUnitType.Star)
                {
                    colInfo.Width = new GridLength(dgLength.Value, GridUnitType.Star);
                }
                else { throw new Exception("当前打印程序不支持DataGrid的列设置方式:" + dgLength.UnitType.ToString() + "!"); }

                this.ColumnInfoList.Add(colInfo);
            }
            #endregion

            #region ===从DataGrid中取出数据===
            // Each item walks the columns in the same order as the lists were created, so
            // columnIndex lines up with TableData. Every column list gains exactly one string per
            // item and all lists end with dg.Items.Count entries.
            for (int i = 0; i < dg.Items.Count; i++)
            {
                var row = dg.Items[i];
                int columnIndex = 0;
                foreach (var item in columns)
                {
                    List<string> st = this.TableData[columnIndex];//列
                    // A direct TextBlock is used and trimmed. Otherwise the visual tree is
                    // searched for a TextBlock first and then a TextBox, whose text is taken
                    // untrimmed. If neither is found, or the content is null, the cell becomes "".
                    FrameworkElement val = item.GetCellContent(row);//从单元格中获取的值
                    string valueStr = "";
                    if (val is TextBlock)
                    {
                        valueStr = ((TextBlock)val).Text.Trim();
                    }
                    else if (val != null)
                    {
                        TextBlock tb = FindFirstVisualChild<TextBlock>(val);
                        if (tb != null)
                        {
                            valueStr = tb.Text;
                        }
                        else
                        {
                            TextBox txtBox = FindFirstVisualChild<TextBox>(val);
                            if (txtBox != null)
                            {
                                valueStr = txtBox.Text;
                            }
                        }
                    }
                    st.Add(valueStr);
                    columnIndex++;
                }
            }
            #endregion



        }
        /// <summary>
        /// 保存列标题和单元格的字体
        /// </summary>
        ///  <param name="dg"></param>
        private void saveDataGridFont(DataGrid dg)
        {
            // Fills only when null; called from the constructor, both are null at this point.
            if (this.ColumnHeadFontInfo == null)
            { this.ColumnHeadFontInfo = new FontInfo(); }
            if (this.RowCellFontInfo == null)
            { this.RowCellFontInfo = new FontInfo(); }
            // Heading fonts come only from the first column, and cell fonts only from the first
            // row's cell in that column; colour is fixed to black. A grid without columns or
            // without items keeps the defaults of new FontInfo.
            if (dg.Columns.Count > 0)
            {
                this.ColumnHeadFontInfo.FontColor = Brushes.Black;
                this.ColumnHeadFontInfo.FontFamily = (FontFamily)dg.Columns[0].GetValue(Control.FontFamilyProperty);
                this.ColumnHeadFontInfo.FontSize = (double)dg.Columns[0].GetValue(Control.FontSizeProperty);
                this.ColumnHeadFontInfo.FontStretch = (FontStretch)dg.Columns[0].GetValue(Control.FontStretchProperty);
                this.ColumnHeadFontInfo.FontStyle = (FontStyle)dg.Columns[0].GetValue(Control.FontStyleProperty);
                this.ColumnHeadFontInfo.FontWeight = (FontWeight)dg.Columns[0].GetValue(Control.FontWeightProperty);
                if (dg.Items.Count > 0)
                {
                    // GetCellContent gives null when that cell has no generated element;
                    // RowCellFontInfo is then reset to a fresh FontInfo.
                    FrameworkElement fe = dg.Columns[0].GetCellContent(dg.Items[0]);
                    if (fe != null)
                    {
                        this.RowCellFontInfo.FontColor = Brushes.Black;
                        this.RowCellFontInfo.FontFamily = (FontFamily)fe.GetValue(Control.FontFamilyProperty);
                        this.RowCellFontInfo.FontSize = (double)fe.GetValue(Control.FontSizeProperty);
                        this.RowCellFontInfo.FontStretch = (FontStretch)fe.GetValue(Control.FontStretchProperty);
                        this.RowCellFontInfo.FontStyle = (FontStyle)fe.GetValue(Control.FontStyleProperty);
                        this.RowCellFontInfo.FontWeight = (FontWeight)fe.GetValue(Control.FontWeightProperty);
                    }
                    else
                    {
                        this.RowCellFontInfo = new FontInfo();
                    }
                }
            }

        }

        /// <summary>
        /// 取得DataGrid中可显示的列并按显示的顺序排好
        /// </summary>
        /// <param name="dg"></param>
        /// <param name="showColumns">需要显示的列的列头，为null时表示显示所有</param>
        /// <returns></returns>
        private List<DataGridColumn> _取得可显示顺序的列(DataGrid dg, List<string> showColumns = null)
        {
            List<DataGridColumn> result = new List<DataGridColumn>();
            foreach (var item in dg.Columns)
            {
                // Hidden and Collapsed columns are both excluded, as are columns whose header text
                // is blank.
                if (item.Visibility == Visibility.Visible && item.Header != null && !string.IsNullOrWhiteSpace(item.Header.ToString()))
                {
                    if (showColumns == null)
                    {
                        result.Add(item);
                    }
                    else if (showColumns.Contains(item.Header.ToString()) == true)
                    {
                        result.Add(item);
                    }
                }
            }

            // Sorting by DisplayIndex makes the printout follow the columns' on-screen order,
            // which can differ from their order in dg.Columns after the user drags columns.
            result.Sort(_对字段排序);
            return result;
        }
        //对列排序
        private int _对字段排序(DataGridColumn a, DataGridColumn b)
        {
            // A negative, zero or positive difference tells List.Sort the order. DisplayIndex 3
            // against 1 gives 2, so a is placed after b.
            return (a.DisplayIndex - b.DisplayIndex);
        }
        /// <summary>
        /// 取得第一个指定类型的子视觉对象
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="obj"></param>
        /// <returns></returns>
        public T FindFirstVisualChild<T>(DependencyObject obj) where T : DependencyObject
        {
            // Depth-first pre-order: each child is tested, then its whole subtree before the next
            // sibling. A match nested under an earlier sibling therefore wins over a shallower one
            // under a later sibling. An element with no children gives null.
            for (int i = 0; i < System.Windows.Media.VisualTreeHelper.GetChildrenCount(obj); i++)
            {
                DependencyObject child = System.Windows.Media.VisualTreeHelper.GetChild(obj, i);
                if (child != null && child is T)
                {
                    return (T)child;
                }
                else
                {
                    T childOfChild = FindFirstVisualChild<T>(child);
                    if (childOfChild != null) { return childOfChild; }
                }
            }
            return null;
        }
        /// <summary>
        /// 在对象预设样式中查找某个属性的设置,目前始终返回左对齐
        /// </summary>
        /// <param name="s"></param>
        /// <param name="propertyName"></param>
        /// <returns></returns>
        private TextAlignment getHorizontalContentAlignment(Style s, string propertyName)
        {
            // Only the style's own Setters are scanned; BasedOn styles and triggers are not looked
            // at.
            if (s != null)
            {
                foreach (var item in s.Setters)
                {
                    if (item is Setter)
                    {
                        Setter s1 = (Setter)item;
                        if (s1.Property.Name == propertyName)
                        {
                            string st = s1.Value.ToString();
                            return TextAlignment.Left;
                        }
                    }
                }
            }
            return TextAlignment.Left; ;
        }


        #endregion


        //把当前的文档数据替换为文档中指定格式内容
        public void ReplaceFlowDocument(FlowDocument doc)
        {
            // These four names are the ones the template must define when no custom names are
            // passed.
            ReplaceFlowDocument(doc, "myTitle", "myHeader", "myTable", "myFoot");
        }


        /// <summary>
        /// 自定义命名标签 替换文档中的值
        /// </summary>
        /// <param name="doc"></param>
        public void ReplaceFlowDocument(FlowDocument doc,string flowDoc_ReplaceTitleName,string flowDoc_ReplaceHeaderName,string flowDoc_ReplaceTableName,string flowDoc_ReplaceFootName)
        {
            // Overwrites any padding in the template with 40 units left and right and 30 top and
            // bottom. Each of the four replace steps touches only its own named element.
            doc.PagePadding = new Thickness(40, 30, 40, 30); //设置页边距
            replaceTitle(doc, flowDoc_ReplaceTitleName);
            replaceHeader(doc, flowDoc_ReplaceHeaderName);
            replaceTable(doc, flowDoc_ReplaceTableName);
            replaceFoot(doc, flowDoc_ReplaceFootName);
        }

        /// <summary>
        /// 创建标题
        /// </summary>
        /// <param name="doc"></param>
        public void replaceTitle(FlowDocument doc, string flowDoc_ReplaceTitleName)
        {
            // The cast gives null when the name is missing or is not a Paragraph, and the next
            // line dereferences it. Clearing Inlines makes a repeated call replace the text
            // instead of appending to it.
            Paragraph p = doc.FindName(flowDoc_ReplaceTitleName) as Paragraph;
            p.Inlines.Clear();
            if (string.IsNullOrWhiteSpace(Title) == true)
            {
                // A blank title collapses the paragraph by setting its line height to the smallest
                // value WPF allows (0.0034) instead of removing it, so the template keeps its named
                // element for the next call.
                p.LineHeight = 0.0034;//隐藏标题内容
                return;
            }

            // The title is centred, while the header and footer paragraphs are left-aligned.
            Run r = new Run(Title);
            p.Inlines.Add(r);
            p.TextAlignment = TextAlignment.Center;
            p.Foreground = TitleFont.FontColor;
            p.FontFamily = TitleFont.FontFamily;
            p.FontSize = TitleFont.FontSize;
            p.FontStretch = TitleFont.FontStretch;
            p.FontStyle = TitleFont.FontStyle;
            p.FontWeight = TitleFont.FontWeight;
        }

        //表头内容
        public void replaceHeader(FlowDocument doc, string flowDoc_ReplacHeaderName)
        {
            Paragraph p = doc.FindName(flowDoc_ReplacHeaderName) as Paragraph;
            p.Inlines.Clear();
            // Unlike the title, an empty header still adds an empty Run, and the paragraph keeps
            // its normal height.
            Run r = new Run(this.Header);
            p.Inlines.Add(r);
            p.TextAlignment = TextAlignment.Left;
            p.Foreground = HeaderFont.FontColor;
            p.FontFamily = HeaderFont.FontFamily;
            p.FontSize = HeaderFont.FontSize;
            p.FontStretch = HeaderFont.FontStretch;
            p.FontStyle = HeaderFont.FontStyle;
            p.FontWeight = HeaderFont.FontWeight;
        }

        //表尾内容
        public void replaceFoot(FlowDocument doc, string flowDoc_ReplaceFootName)
        {
            Paragraph p = doc.FindName(flowDoc_ReplaceFootName) as Paragraph;
            p.Inlines.Clear();
            // Same steps as replaceHeader, applied to the footer paragraph with FootFont.
            Run r = new Run(this.Foot);
            p.Inlines.Add(r);
            p.TextAlignment = TextAlignment.Left;
            p.Foreground = FootFont.FontColor;
            p.FontFamily = FootFont.FontFamily;
            p.FontSize = FootFont.FontSize;
            p.FontStretch = FootFont.FontStretch;
            p.FontStyle = FootFont.FontStyle;
            p.FontWeight = FootFont.FontWeight;
        }

        //表格
        private void replaceTable(FlowDocument doc, string flowDoc_ReplaceTableName)
        {
            //获得表格对象
            Table t = doc.FindName(flowDoc_ReplaceTableName) as Table;
            // Column definitions are rebuilt, so their count always matches ColumnInfoList and the
            // template's own columns are discarded.
            t.Columns.Clear();//清空列信息

            //设置表格的外观
            t.BorderBrush = Brushes.Gray;
            t.BorderThickness = new Thickness(0.2);
            t.Padding = new Thickness(0);
            t.CellSpacing = 0;

            #region ===表格数据===

            //因为只有一个行区域，表格初始化时默认自动创建，所以必须先删除行区域
            t.RowGroups.Clear();

            // All output goes into one row group: one heading row followed by one row per stored
            // item.
            TableRowGroup trg = new TableRowGroup();
            t.RowGroups.Add(trg);

            #region ==添加表头数据==
            //创建表头数据行
            TableRow titleRow = new TableRow();
            // HeaderDataList and ColumnInfoList were filled in the same loop in the constructor,
            // so index i gives both the width and the heading of the same column.
            for (int i = 0; i < this.ColumnInfoList.Count; i++)
            {
                ColumnInfo col = this.ColumnInfoList[i];
                //添加列的宽度至表格的列定义中
                TableColumn tc = new TableColumn();
                tc.Width = col.Width;
                t.Columns.Add(tc);

                //添加列标题信息单元格  
                string headStr = this.HeaderDataList[i];
                Run r1 = new Run(headStr);
                Paragraph p1 = new Paragraph(r1);
                p1.TextAlignment = TextAlignment.Center;
                TableCell titleCell = new TableCell(p1);
                titleCell.Foreground = ColumnHeadFontInfo.FontColor;
                titleCell.FontFamily = ColumnHeadFontInfo.FontFamily;
                titleCell.FontSize = ColumnHeadFontInfo.FontSize;
                titleCell.FontStretch = ColumnHeadFontInfo.FontStretch;
                titleCell.FontStyle = ColumnHeadFontInfo.FontStyle;
                titleCell.FontWeight = ColumnHeadFontInfo.FontWeight;
                titleCell.BorderBrush = Brushes.LightGray;
                titleCell.BorderThickness = new Thickness(.2);
                // Heading cells get 10 units of padding against 6 for data cells, so the heading
                // row stands out from the body.
                titleCell.Padding = new Thickness(10);
                titleRow.Cells.Add(titleCell);
            }
            trg.Rows.Add(titleRow);
            #endregion
            #region ==表体数据==
            // TableData[0].Count is the row count because every column list has the same length;
            // this needs at least one column. The loops turn column-major data into rows. For
            // example, [[a,b,c],[x,y,z]] prints the rows a|x, b|y and c|z.
            for (int i = 0; i < this.TableData[0].Count; i++)//行
            {
                //表体数据行
                TableRow dataRow = new TableRow();
                for (int j = 0; j < this.TableData.Count; j++)//列
                {
                    string valueStr = this.TableData[j][i];
                    //设置单元格数据的对齐，若当前的列已经定义了打印时的对齐方式则取定义的对齐方式，若没有定义则默认为左对齐
                    Paragraph p = new Paragraph(new Run(valueStr));
                    // CellAlignment is Left as set in the constructor unless ColumnInfoList is
                    // changed before this call.
                    p.TextAlignment = this.ColumnInfoList[j].CellAlignment;
                    TableCell dataCell = new TableCell(p);
                    // Data cells take colour, family, size, stretch and style from
                    // RowCellFontInfo, which holds the first cell's values or defaults.
                    dataCell.Foreground = this.RowCellFontInfo.FontColor;
                    dataCell.FontFamily = this.RowCellFontInfo.FontFamily;
                    dataCell.FontSize = this.RowCellFontInfo.FontSize;
                    dataCell.FontStretch = this.RowCellFontInfo.FontStretch;
                    dataCell.FontStyle = this.RowCellFontInfo.FontStyle;
                    dataCell.BorderBrush = Brushes.LightGray;
                    dataCell.BorderThickness = new Thickness(.2);
                    dataCell.Padding = new Thickness(6);
                    dataRow.Cells.Add(dataCell);
                }
                trg.Rows.Add(dataRow);
            }
            #endregion
            #endregion
        }


    }
}
