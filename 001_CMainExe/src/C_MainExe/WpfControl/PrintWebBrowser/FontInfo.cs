/*
 * Plain holders for how printed text and columns look. FontInfo starts as black, normal text in
 * the system message font at size 12. ColumnInfo holds the alignment and width for one column.
 */
using System.Windows;
using System.Windows.Media;

namespace C_MainExe.WpfControl.PrintWebBrowser
{
    /// <summary>
    /// 打印时一段文字的字体
    /// </summary>
    public class FontInfo
    {
        public Brush FontColor { get; set; }
        public FontFamily FontFamily { get; set; }
        public double FontSize { get; set; }
        public FontStretch FontStretch { get; set; }
        public FontStyle FontStyle { get; set; }
        public FontWeight FontWeight { get; set; }

        public FontInfo()
        {
            FontColor = Brushes.Black;
            FontFamily = SystemFonts.MessageFontFamily;
            FontSize = 12;
            FontStretch = FontStretches.Normal;
            FontStyle = FontStyles.Normal;
            FontWeight = FontWeights.Normal;
        }
    }

    /// <summary>
    /// 打印时一列的对齐方式和宽度
    /// </summary>
    public class ColumnInfo
    {
        /// <summary>
        /// ColumnInfo has no constructor, so each property keeps its type's default until it is
        /// set.
        /// </summary>
        public TextAlignment HeaderAlignment { get; set; }
        public TextAlignment CellAlignment { get; set; }
        public GridLength Width { get; set; }
    }
}
