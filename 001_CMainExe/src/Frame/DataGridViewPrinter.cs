/*
 * Prints a DataGridView across pages: DrawDataGridView draws one page per call and returns true
 * while more remain, as a PrintPage handler's HasMorePages expects. PageNumber, CurrentRow and the
 * end-text flag carry progress between calls, so Initialize_PageNumber must run before each new
 * print with the same instance. The first page gets the title and the text before the table, and
 * the text after the table follows the last row.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Windows.Forms;

namespace Frame
{
    /// <summary>
    /// 分页打印 DataGridView：标题、表前文字、表后文字、页码、自动列宽、表格字号
    /// </summary>
    public class DataGridViewPrinter
    {
        #region 字段
        private DataGridView TheDataGridView;
        private PrintDocument ThePrintDocument;
        private bool IsCenterOnPage;
        private bool IsWithTitle;
        private string TheTitleText;
        private string TheHeaderText;
        private string TheEndText;
        private Font TheTitleFont;
        private Color TheTitleColor;
        private bool IsWithPaging;
        private bool Is自动调整列宽;
        private int TheTableFontSize;

        private int PageNumber;
        private int CurrentRow;
        private bool Is表后文字已打印;
        #endregion

        public DataGridViewPrinter(DataGridView aDataGridView, PrintDocument aPrintDocument, bool CenterOnPage, bool WithTitle, string aTitleText, string aHeaderText, string aEndText, Font aTitleFont, Color aTitleColor, bool WithPaging, bool 自动调整列宽, int 表格字号)
        {
            TheDataGridView = aDataGridView;
            ThePrintDocument = aPrintDocument;
            IsCenterOnPage = CenterOnPage;
            IsWithTitle = WithTitle;
            TheTitleText = aTitleText ?? "";
            TheHeaderText = aHeaderText ?? "";
            TheEndText = aEndText ?? "";
            TheTitleFont = aTitleFont;
            TheTitleColor = aTitleColor;
            IsWithPaging = WithPaging;
            Is自动调整列宽 = 自动调整列宽;
            // Null texts are now empty strings and a size of 0 or less becomes 9, so later code
            // only compares with "".
            TheTableFontSize = 表格字号 > 0 ? 表格字号 : 9;
            Initialize_PageNumber();
        }

        /// <summary>
        /// 开始打印前从第一页、第一行开始
        /// </summary>
        public void Initialize_PageNumber()
        {
            PageNumber = 0;
            CurrentRow = 0;
            Is表后文字已打印 = false;
        }

        /// <summary>
        /// 打印一页，还有下一页时返回 true
        /// </summary>
        public bool DrawDataGridView(Graphics g)
        {
            Rectangle page = ThePrintDocument.DefaultPageSettings.Bounds;
            Margins m = ThePrintDocument.DefaultPageSettings.Margins;
            // The printable area is the page bounds less the margins: for example, a width of 827
            // with margins of 100 on each side gives a pageWidth of 627.
            float left = m.Left, top = m.Top, right = page.Width - m.Right, bottom = page.Height - m.Bottom;
            float pageWidth = right - left;

            using (Font font = new Font(TheDataGridView.Font.FontFamily, TheTableFontSize))
            {
                List<DataGridViewColumn> cols = new List<DataGridViewColumn>();
                foreach (DataGridViewColumn c in TheDataGridView.Columns)
                    if (c.Visible) cols.Add(c);
                // Only visible columns are printed, sorted by DisplayIndex so the order matches
                // the screen even after columns were moved.
                cols.Sort((a, b) => a.DisplayIndex.CompareTo(b.DisplayIndex));

                // 列宽：自动调整时按标题和内容的最大宽度，总宽超过纸宽时按比例缩小
                float[] widths = new float[cols.Count];
                float total = 0;
                for (int i = 0; i < cols.Count; i++)
                {
                    float w = cols[i].Width;
                    if (Is自动调整列宽)
                    {
                        // Auto width is the widest of the header and every row's formatted text in
                        // the print font, plus 8, and it is measured again on each page.
                        w = g.MeasureString(cols[i].HeaderText, font).Width;
                        foreach (DataGridViewRow r in TheDataGridView.Rows)
                        {
                            if (r.IsNewRow) continue;
                            w = Math.Max(w, g.MeasureString(Convert.ToString(r.Cells[cols[i].Index].FormattedValue), font).Width);
                        }
                        w += 8;
                    }
                    widths[i] = w;
                    total += w;
                }
                // Widths only shrink: for example, 300 and 500 on a 600-wide area are scaled by
                // 600/800 to 225 and 375, while narrower tables keep their widths.
                if (total > pageWidth)
                {
                    for (int i = 0; i < widths.Length; i++) widths[i] = widths[i] * pageWidth / total;
                    total = pageWidth;
                }
                float x0 = IsCenterOnPage ? left + (pageWidth - total) / 2 : left;
                float rowHeight = font.GetHeight(g) + 6;
                float y = top;

                // PageNumber is incremented before the check, so the title and the text before the
                // table appear only on the first call after Initialize_PageNumber.
                PageNumber++;
                if (PageNumber == 1)
                {
                    if (IsWithTitle && TheTitleText != "")
                    {
                        using (Brush b = new SolidBrush(TheTitleColor))
                        using (StringFormat sf = new StringFormat { Alignment = StringAlignment.Center })
                            g.DrawString(TheTitleText, TheTitleFont, b, new RectangleF(left, y, pageWidth, TheTitleFont.GetHeight(g)), sf);
                        y += TheTitleFont.GetHeight(g) + 10;
                    }
                    if (TheHeaderText != "")
                    {
                        SizeF s = g.MeasureString(TheHeaderText, font, (int)pageWidth);
                        g.DrawString(TheHeaderText, font, Brushes.Black, new RectangleF(left, y, pageWidth, s.Height));
                        y += s.Height + 6;
                    }
                }

                // 表头
                if (CurrentRow < TheDataGridView.Rows.Count)
                {
                    // The column header is drawn only while rows remain, so a page added just for
                    // the end text has none.
                    y = DrawRow(g, font, cols, widths, x0, y, rowHeight, true, null);
                }
                // 数据行
                while (CurrentRow < TheDataGridView.Rows.Count)
                {
                    DataGridViewRow r = TheDataGridView.Rows[CurrentRow];
                    if (r.IsNewRow) { CurrentRow++; continue; }
                    // A row that would cross the bottom margin stays at CurrentRow for the next
                    // page.
                    if (y + rowHeight > bottom) break;
                    y = DrawRow(g, font, cols, widths, x0, y, rowHeight, false, r);
                    CurrentRow++;
                }

                bool more = CurrentRow < TheDataGridView.Rows.Count;
                if (!more && !Is表后文字已打印)
                {
                    SizeF s = TheEndText == "" ? SizeF.Empty : g.MeasureString(TheEndText, font, (int)pageWidth);
                    // The end text needs its 6-unit gap and full wrapped height to fit; otherwise
                    // more is forced true and the text goes on an extra page, where no rows are
                    // left.
                    if (y + 6 + s.Height <= bottom)
                    {
                        if (TheEndText != "")
                            g.DrawString(TheEndText, font, Brushes.Black, new RectangleF(left, y + 6, pageWidth, s.Height));
                        Is表后文字已打印 = true;
                    }
                    else
                    {
                        more = true;
                    }
                }

                if (IsWithPaging)
                {
                    // The page number sits 4 units below the bottom margin line, inside the
                    // margin, centred on the printable width.
                    using (StringFormat sf = new StringFormat { Alignment = StringAlignment.Center })
                        g.DrawString("第 " + PageNumber + " 页", font, Brushes.Black, new RectangleF(left, bottom + 4, pageWidth, rowHeight), sf);
                }
                return more;
            }
        }

        /// <summary>
        /// Draws one row of bordered cells from x and returns y + h, the top of the next row; with
        /// is表头 set it fills the cells grey, uses header texts and does not read r.
        /// </summary>
        private float DrawRow(Graphics g, Font font, List<DataGridViewColumn> cols, float[] widths, float x, float y, float h, bool is表头, DataGridViewRow r)
        {
            // Text is vertically centred, kept on one line and cut with an ellipsis when it is too
            // wide.
            using (StringFormat sf = new StringFormat { LineAlignment = StringAlignment.Center, Trimming = StringTrimming.EllipsisCharacter, FormatFlags = StringFormatFlags.NoWrap })
            {
                for (int i = 0; i < cols.Count; i++)
                {
                    RectangleF cell = new RectangleF(x, y, widths[i], h);
                    if (is表头) g.FillRectangle(Brushes.LightGray, cell);
                    g.DrawRectangle(Pens.Black, cell.X, cell.Y, cell.Width, cell.Height);
                    // Cells are read by cols[i].Index, the column's position in the grid, while
                    // drawing follows the display order in cols.
                    string text = is表头 ? cols[i].HeaderText : Convert.ToString(r.Cells[cols[i].Index].FormattedValue);
                    g.DrawString(text, font, Brushes.Black, new RectangleF(cell.X + 2, cell.Y, cell.Width - 4, cell.Height), sf);
                    x += widths[i];
                }
            }
            return y + h;
        }
    }
}
