/*
 * Code-behind for the print preview window, which only loads its layout.
 */
using System.Windows;

namespace C_MainExe.WpfControl.PrintDataGrid
{
    /// <summary>
    /// FrmD_打印预览.xaml 的交互逻辑
    /// </summary>
    public partial class FrmD_打印预览 : Window
    {
        public FrmD_打印预览()
        {
            InitializeComponent();
        }
    }
}
