/*
 * Provides a totals bar with print, print preview and print settings buttons for a WPF DataGrid. A
 * host calls Btn_工具_初始化 once with a Btn_工具_Model. From then on, each print or preview asks that
 * model for data built from its 打印设置 at the moment of the click. The settings button hands the
 * same 打印设置 to FrmD_打印设置.
 */
using System.Windows;
using System.Windows.Controls;
using C_MainExe.WpfControl.PrintDataGrid;

namespace C_MainExe.WpfControl
{
    /// <summary>
    /// 表格下方的合计栏：合计文字，打印、打印预览、打印设置
    /// </summary>
    public partial class UC_合计 : UserControl
    {
        /// <summary>
        /// Registered under the name 合计 so XAML can bind the displayed total text.
        /// </summary>
        public static readonly DependencyProperty 合计Property =
            DependencyProperty.Register("合计", typeof(string), typeof(UC_合计));

        /// <summary>
        /// 显示的合计文字
        /// </summary>
        public string 合计
        {
            get { return (string)GetValue(合计Property); }
            set { SetValue(合计Property, value); }
        }

        /// <summary>
        /// Stays null until Btn_工具_初始化 is called. All three button handlers use it without a check,
        /// so initialization must happen before any click.
        /// </summary>
        private Btn_工具_Model model;

        public UC_合计()
        {
            InitializeComponent();
        }

        public void Btn_工具_初始化(Btn_工具_Model model)
        {
            this.model = model;
        }

        private void btn_打印_Click(object sender, RoutedEventArgs e)
        {
            PrintDataGrid.PrintDataGrid.Print(model.Get_打印数据());
        }

        private void btn_打印预览_Click(object sender, RoutedEventArgs e)
        {
            PrintDataGrid.PrintDataGrid.PrintView(model.Get_打印数据());
        }

        private void btn_打印设置_Click(object sender, RoutedEventArgs e)
        {
            FrmD_打印设置 frm = new FrmD_打印设置();
            frm.in_C_打印设置 = model.打印设置;
            frm.ShowDialog();
        }
    }

    /// <summary>
    /// UC_合计 的数据：打印标题、要打印的表、打印设置
    /// </summary>
    public class Btn_工具_Model
    {
        public string 标题 { get; set; }
        public DataGrid 表 { get; set; }
        /// <summary>
        /// 同一界面的另一张表（可为空）
        /// </summary>
        public DataGrid 第二表 { get; set; }
        public C_打印设置 打印设置 { get; set; }

        public Btn_工具_Model(string 标题, DataGrid 表, DataGrid 第二表)
        {
            this.标题 = 标题;
            this.表 = 表;
            this.第二表 = 第二表;
            this.打印设置 = new C_打印设置() { 窗口标题 = 标题 };
        }

        /// <summary>
        /// 按打印设置取得表的打印数据
        /// </summary>
        public TableStyleData Get_打印数据()
        {
            // Builds the print data from 表 only and titles it with the settings' window title.
            // Header, footer and font sizes come from the same settings. One 表格字号 value sets both
            // the column header and the cell font size.
            TableStyleData tsd = new TableStyleData(打印设置.窗口标题, 表);
            tsd.Header = 打印设置.表格前文字;
            tsd.Foot = 打印设置.表格后文字;
            tsd.TitleFont.FontSize = 打印设置.标题字号;
            tsd.ColumnHeadFontInfo.FontSize = tsd.RowCellFontInfo.FontSize = 打印设置.表格字号;
            return tsd;
        }
    }
}
