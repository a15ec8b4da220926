/*
 * A WPF window that builds its layout from the paired XAML in its constructor; its Loaded handler
 * has an empty body.
 */
using System.Windows;
using System.Windows.Controls;

namespace C_MainExe.WpfControl.PrintDataGrid {
    /// <summary>
    /// DataGridDocumentWindow.xaml 的交互逻辑
    /// </summary>
    public partial class DataGridDocumentWindow : Window {
        public DataGridDocumentWindow() {
            InitializeComponent();
        }

        private void Window_Loaded(object sender, RoutedEventArgs e) {

        }

    }
}
