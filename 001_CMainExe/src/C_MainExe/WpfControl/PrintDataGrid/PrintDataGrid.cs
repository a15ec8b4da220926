/*
 * Fills the flow document of a new DataGridDocumentWindow from a TableStyleData, then sends it to
 * a printer, returns the window for on-screen preview, or writes it to an XPS file shown in a
 * preview dialog. Each entry point builds its own window and calls ReplaceFlowDocument before
 * paginating.
 */
using System;
using System.IO;
using System.Printing;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Threading;
using System.Windows.Xps;
using System.Windows.Xps.Packaging;

namespace C_MainExe.WpfControl.PrintDataGrid
{
    public class PrintDataGrid
    {
        public static void Print(TableStyleData tsd) {
            var doc = new DataGridDocumentWindow();
            tsd.ReplaceFlowDocument(doc.doc);
            PrintDialog pdlg = new PrintDialog();

            bool? dlgFlag = pdlg.ShowDialog();
            // Printing happens only when the dialog returned true; false or null means the user
            // cancelled.
            if (dlgFlag == true && dlgFlag.HasValue == true) {
                // Queued at ApplicationIdle so it runs after higher-priority dispatcher work such
                // as layout and rendering.
                doc.Dispatcher.BeginInvoke(
                    new DoPrintMethod(DoPrint), DispatcherPriority.ApplicationIdle,
                    new object[] { pdlg, ((IDocumentPaginatorSource)doc.doc).DocumentPaginator, tsd.Title });
            }
        }

        /// <summary>
        /// 获得打印预览窗口
        /// </summary>
        public static Window GetPrintViewWindow(TableStyleData tsd) {
            var doc = new DataGridDocumentWindow();
            tsd.ReplaceFlowDocument(doc.doc);
            return doc;
        }

        /// <summary>
        /// The object array passed to BeginInvoke must match this parameter order.
        /// </summary>
        delegate void DoPrintMethod(PrintDialog pd, DocumentPaginator paginator, String title);

        static void DoPrint(PrintDialog pdlg, DocumentPaginator paginator, String title) {
            pdlg.PrintDocument(paginator, title);
        }

        public static void PrintView(TableStyleData tsd)
        {
            var doc = new DataGridDocumentWindow();
            tsd.ReplaceFlowDocument(doc.doc);
            // The XPS file has a fixed name in the application base directory and is deleted so
            // each preview writes a fresh package.
            if (File.Exists(AppDomain.CurrentDomain.BaseDirectory + "test.xps"))
            {
                File.Delete(AppDomain.CurrentDomain.BaseDirectory + "test.xps");
            }

            XpsDocument xpsDoc = new XpsDocument(AppDomain.CurrentDomain.BaseDirectory + "test.xps", System.IO.FileAccess.ReadWrite);
            XpsDocumentWriter xpsDocWriter;
            xpsDocWriter = XpsDocument.CreateXpsDocumentWriter(xpsDoc);

            DocumentPaginator document = ((IDocumentPaginatorSource)doc.doc).DocumentPaginator;
            xpsDocWriter.Write(document);

            FrmD_打印预览 frm = new FrmD_打印预览();
            // The package stays open while the preview shows it, because the viewer reads its pages
            // on demand.
            frm.documentViewer.Document = xpsDoc.GetFixedDocumentSequence();
            frm.ShowDialog();
            // Runs only after the modal preview closes, releasing the file.
            xpsDoc.Close();


        }
    }
}
