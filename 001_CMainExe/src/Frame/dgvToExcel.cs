/*
 * Exports the visible columns and all rows of a DataGridView to a file in the Excel 2003 XML
 * Spreadsheet format. writeExcelFile builds the workbook as a series of text chunks and hands each
 * one to WriteIntoFile, which runs it through ConvertHTMLToExcelXML and writes it to the static
 * writer sw. The chunks are, in order: header, worksheet options, table opening, optional caption,
 * column-header row, one chunk per grid row, and closing tags. The writer is opened at the start
 * of writeExcelFile and closed only by the last chunk, so one export must finish before another
 * begins on the same field. Caption and header rows use <tr>/<td> shorthand that the converter
 * rewrites into Row/Cell/Data elements, while data rows are built directly in spreadsheet markup.
 */
namespace Frame
{
    using System;
    using System.IO;
    using System.Text;
    using System.Windows.Forms;

    public class dgvToExcel
    {
        /// <summary>
        /// Created by writeExcelFile and used by every WriteIntoFile call of that export; the call
        /// with willClose true closes it.
        /// </summary>
        private static StreamWriter sw;
        /// <summary>
        /// Returns false as soon as any chunk fails to write, after WriteIntoFile has shown the
        /// error. number_cols lists column Names in square brackets, for example "[Qty][Price]",
        /// and those columns get ss:Type Number.
        /// </summary>
        public static bool writeExcelFile(DataGridView dgv_Main, string fileName, string caption,string number_cols)
        {
            // Deleting first matters because the writer below opens in append mode; without it a
            // new export would be added after the previous file's content. File.Delete does
            // nothing when the file is absent.
            File.Delete(fileName);
            // Encoding.Unicode writes UTF-16 with a byte-order mark, which lets an XML reader
            // detect the encoding though the declaration names none.
            sw = new StreamWriter(fileName, true, Encoding.Unicode);
            string strExccelXml = string.Empty;
            int iColumns = dgv_Main.Columns.Count;
            int iRows = dgv_Main.RowCount;
            strExccelXml = ExcelHeader();
            strExccelXml += ExcelWorkSheetOptions();
            strExccelXml += "<Worksheet ss:Name=\"WorkSheet1\">\r\n";
            strExccelXml += "<Table>\r\n";

            // A caption that is null, empty or only spaces is left out; otherwise it sits between
            // two empty rows, so the column headers start on the fourth row.
            if (caption != null && caption.Trim() != "")
            {
                strExccelXml += "<tr><td></td></tr>";
                // Escaping happens before ConvertHTMLToExcelXML runs, so a caption containing text
                // like <td> becomes &lt;td&gt; and is not rewritten into cell markup.
                strExccelXml += "<tr><td>"+System.Security.SecurityElement.Escape(caption)+"</td></tr>";
                strExccelXml += "<tr><td></td></tr>";
            }
            if (WriteIntoFile(strExccelXml, false) == false)
            {
                return false;
            }
            // The header row covers only visible columns, taken in collection index order; the
            // data loop below applies the same Visible test, so each header stays above its own
            // values.
            strExccelXml = "<tr>";

            //写出DATAGRIDVIEW的列名称
            for (int i = 0; i < iColumns; i++)
            {
                if (dgv_Main.Columns[i].Visible)
                {
                    strExccelXml += "<td>";
                    strExccelXml += System.Security.SecurityElement.Escape(dgv_Main.Columns[i].HeaderText);
                    strExccelXml += "</td>";
                }
            }
            strExccelXml += "</tr>";
            if (WriteIntoFile(strExccelXml, false) == false)
            {
                return false;
            }
            //写出DATAGRIDVIEW的内容
            for (int i = 0; i < iRows; i++)
            {
                // Data rows are built directly as Row/Cell markup; the converter still runs over
                // them but finds nothing to replace, because cell text is escaped.
                strExccelXml = "<Row ss:AutoFitHeight=\"1\">\r\n";
                for (int y = 0; y < iColumns; y++)
                {
                    if (dgv_Main.Columns[y].Visible)
                    {
                        // The type is decided per column by the bracketed Name lookup: with
                        // number_cols "[Qty]", column Qty gets Number, while a column named Q does
                        // not match because "[Q]" is not found. The match uses Name, not
                        // HeaderText.
                        string str单元格 = "<Cell>";
                        str单元格 += "<Data ss:Type=\"";
                        //dgv行单元格
                        if (number_cols.IndexOf("[" + dgv_Main.Columns[y].Name + "]") >= 0)
                            str单元格 += "Number";
                        else
                            str单元格 +="String";
                        str单元格 += "\">";
                        // A null cell Value leaves the Data element empty but keeps the Cell, so
                        // later cells in the row do not shift left.
                        if (dgv_Main.Rows[i].Cells[y].Value != null)
                        {
                            string xmlstring = dgv_Main.Rows[i].Cells[y].Value.ToString();
                            // A value whose runtime type is exactly int or decimal is written as
                            // Number even if its column is not listed; the Replace has no effect
                            // when the tag already says Number. Other numeric types such as double
                            // stay String unless listed.
                            if (dgv_Main.Rows[i].Cells[y].Value.GetType() == typeof(int)
                                || dgv_Main.Rows[i].Cells[y].Value.GetType() == typeof(Decimal))
                                str单元格 = str单元格.Replace("ss:Type=\"String\"", "ss:Type=\"Number\"");
                            // Cell text is written XML-escaped (& < > " ').
                            xmlstring = System.Security.SecurityElement.Escape(xmlstring);
                            str单元格 += xmlstring;
                        }

                        str单元格 += "</Data>";
                        str单元格 += "</Cell>\r\n";
                        strExccelXml += str单元格;
                    }
                }
                strExccelXml += "</Row>\r\n";
                if (WriteIntoFile(strExccelXml, false) == false)
                {
                    return false;
                }
            }
            strExccelXml = "</Table>\r\n";
            strExccelXml += "</Worksheet>\r\n";
            strExccelXml += "</Workbook>\r\n";
            // Passing true closes the writer after the closing tags, which flushes the buffered
            // text to the file.
            return WriteIntoFile(strExccelXml, true);
        }
        //写入文件
        private static bool WriteIntoFile(string strExcelXml, bool willClose)
        {
            // Any exception from the conversion, the write or the close is shown to the user in a
            // message box and reported as false rather than thrown.
            try
            {
                sw.Write(ConvertHTMLToExcelXML(strExcelXml));
                if (willClose)
                {
                    sw.Close();
                }
                return true;
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
                return false;
            }
        }

        /// <summary>
        /// Builds a fixed demonstration sheet: rows placed by ss:Index at 2, 4, 6, 8 and 10, a cell
        /// merged across two columns, cells with style IDs s24 to s27, a link to Worksheet1!A1 and
        /// a row height of 30. ExpandedColumnCount 2 and ExpandedRowCount 10 match the widest row
        /// (one cell plus MergeAcross 1) and the last index, 10.
        /// </summary>
        private  string WriteFirstWorkSheet() //写出第一张工作表
        {
            string strFirstWorkSheet = string.Empty;
            StringBuilder sb = new StringBuilder();
            string NewLine = "\r\n";
            strFirstWorkSheet = strFirstWorkSheet + "<Worksheet ss:Name=\"Sheet1\">" + NewLine;
            strFirstWorkSheet = strFirstWorkSheet + "<Table ss:ExpandedColumnCount=\"2\" ss:ExpandedRowCount=\"10\" x:FullColumns=\"1\"   x:FullRows=\"1\">" + NewLine;
            strFirstWorkSheet = strFirstWorkSheet + "<Column ss:AutoFitWidth=\"0\" ss:Width=\"79.5\"/>" + NewLine;
            strFirstWorkSheet = strFirstWorkSheet + "<Row ss:Index=\"2\">" + NewLine;

            strFirstWorkSheet = strFirstWorkSheet + "<Cell ss:MergeAcross=\"1\" ss:StyleID=\"s26\"><Data ss:Type=\"String\">Column Merged</Data></Cell>" + NewLine;

            strFirstWorkSheet = strFirstWorkSheet + "</Row>" + NewLine;

            strFirstWorkSheet = strFirstWorkSheet + "<Row ss:Index=\"4\">" + NewLine;

            strFirstWorkSheet = strFirstWorkSheet + "<Cell ss:StyleID=\"s24\"><Data ss:Type=\"String\">Bold</Data></Cell>" + NewLine;

            strFirstWorkSheet = strFirstWorkSheet + "</Row>" + NewLine;

            strFirstWorkSheet = strFirstWorkSheet + "<Row ss:Index=\"6\">" + NewLine;

            strFirstWorkSheet = strFirstWorkSheet + "<Cell ss:StyleID=\"s25\"><Data ss:Type=\"String\">Italics</Data></Cell>" + NewLine;

            strFirstWorkSheet = strFirstWorkSheet + "</Row>" + NewLine;

            strFirstWorkSheet = strFirstWorkSheet + "<Row ss:Index=\"8\">" + NewLine;

            strFirstWorkSheet = strFirstWorkSheet + "<Cell ss:StyleID=\"s27\" ss:HRef=\"#Worksheet1!A1\" ><Data ss:Type=\"String\">Hyperlink</Data></Cell>" + NewLine;

            strFirstWorkSheet = strFirstWorkSheet + "</Row>" + NewLine;

            strFirstWorkSheet = strFirstWorkSheet + "<Row ss:Index=\"10\" ss:AutoFitHeight=\"0\" ss:Height=\"30\">" + NewLine;

            strFirstWorkSheet = strFirstWorkSheet + "<Cell><Data ss:Type=\"String\">Row Height</Data></Cell>" + NewLine;

            strFirstWorkSheet = strFirstWorkSheet + "</Row>" + NewLine;

            strFirstWorkSheet = strFirstWorkSheet + "</Table>" + NewLine;

            strFirstWorkSheet = strFirstWorkSheet + "</Worksheet>" + NewLine;

            return strFirstWorkSheet;
        }
        /// <summary>
        /// Plain text replacement of the exact lowercase tags &lt;tr&gt;, &lt;/tr&gt;, &lt;td&gt;
        /// and &lt;/td&gt;, in which every &lt;td&gt; becomes a String cell. For example,
        /// &lt;tr&gt;&lt;td&gt;A&lt;/td&gt;&lt;/tr&gt; becomes a Row with one String cell holding
        /// A.
        /// </summary>
        static string ConvertHTMLToExcelXML(string strHtml) //将Html转化成Excel标记
        {
            strHtml = strHtml.Replace("<tr>", "<Row ss:AutoFitHeight=\"1\">\r\n");
            strHtml = strHtml.Replace("</tr>", "</Row>\r\n");
            strHtml = strHtml.Replace("<td>", "<Cell><Data ss:Type=\"String\">");
            strHtml = strHtml.Replace("</td>", "</Data></Cell>\r\n");
            return strHtml;
        }
        /// <summary>
        /// Leaves the Workbook element open; writeExcelFile closes it with its last chunk. The
        /// mso-application processing instruction marks the file for Excel, and the ss prefix
        /// declared here is the one every Row, Cell and Data attribute relies on.
        /// </summary>
        static string ExcelHeader() //Excell表格头
        {
            StringBuilder Excelheader = new StringBuilder();
            Excelheader.Append("<?xml version=\"1.0\"?>\r\n");
            Excelheader.Append("<?mso-application progid=\"Excel.Sheet\"?>\r\n");
            Excelheader.Append("<Workbook xmlns=\"urn:schemas-microsoft-com:office:spreadsheet\" ");
            Excelheader.Append("xmlns:o=\"urn:schemas-microsoft-com:office:office\" ");
            Excelheader.Append("xmlns:x=\"urn:schemas-microsoft-com:office:excel\" ");
            Excelheader.Append("xmlns:ss=\"urn:schemas-microsoft-com:office:spreadsheet\" ");
            Excelheader.Append("xmlns:html=\"http://www.w3.org/TR/REC-html40\">\r\n");
            Excelheader.Append("<DocumentProperties xmlns=\"urn:schemas-microsoft-com:office:office\">");
            Excelheader.Append("<Author>exporter@mail.example</Author>");
            Excelheader.Append("</DocumentProperties>");
            Excelheader.Append("<ExcelWorkbook xmlns=\"urn:schemas-microsoft-com:office:excel\">\r\n");
            Excelheader.Append("<ProtectStructure>False</ProtectStructure>\r\n");
            Excelheader.Append("<ProtectWindows>False</ProtectWindows>\r\n");
            Excelheader.Append("</ExcelWorkbook>\r\n");
            return Excelheader.ToString();
        }
        /// <summary>
        /// Reads the whole file line by line. The first line is stored with no line break after it,
        /// each later line gets "\r\n", and the final null read appends one more "\r\n".
        /// </summary>
        private  string ExcelStyles(string filename) //读取Excel的xml格式文件中的样式
        {
            StreamReader sr;
            string line;
            string strStyls = string.Empty;
            sr = File.OpenText(filename);
            line = sr.ReadLine();
            strStyls = line;
            while (line != null)
            {
                line = sr.ReadLine();
                strStyls = strStyls + line + "\r\n";
            }
            sr.Close();
            return strStyls;
        }
        /// <summary>
        /// Returns a WorksheetOptions block in the excel namespace that contains only the Selected
        /// flag.
        /// </summary>
        private static string ExcelWorkSheetOptions() //表格的选项
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("\r\n<WorksheetOptions xmlns=\"urn:schemas-microsoft-com:office:excel\">\r\n<Selected/>\r\n </WorksheetOptions>\r\n");
            return sb.ToString();
        }
    }
}
