/*
 * Helpers for the report engine: a licence registration driven by the program's appSettings, and a
 * routine that copies a DataTable into a report's detail recordset by matching names.
 */
using System;
using System.Configuration;
using System.Data;

namespace Common
{
    /// <summary>
    /// 打印方式
    /// </summary>
    public enum printType
    {
        /// <summary>
        /// 只预览，确定时不打印
        /// </summary>
        prType_预览_不打印,
        /// <summary>
        /// 预览，确定时打印
        /// </summary>
        prType_预览_打印
    }

    /// <summary>
    /// Grid++Report 报表的公用函数
    /// </summary>
    public static class Utility
    {
        /// <summary>
        /// 注册 Grid++Report 正版许可（注册码是程序配置 appSettings 的 GridppReport注册码，没有时不注册）
        /// </summary>
        public static void GridppReport_正版注册()
        {
            string str_注册码 = ConfigurationManager.AppSettings["GridppReport注册码"];
            if (!string.IsNullOrEmpty(str_注册码))
            {
                new grproLib.GridppReport().Register(str_注册码);
            }
        }

        /// <summary>
        /// 把 DataTable 的行加到报表明细记录集：列名与报表字段名相同（不区分大小写）的列赋值
        /// </summary>
        public static void FillRecordToReport(grproLib.GridppReport report, DataTable dt)
        {
            grproLib.IGRRecordset rs = report.DetailGrid.Recordset;
            System.Collections.Generic.List<grproLib.IGRField> fields = new System.Collections.Generic.List<grproLib.IGRField>();
            System.Collections.Generic.List<int> columns = new System.Collections.Generic.List<int>();
            // Columns are paired with fields once per table: each column takes the first field
            // whose name equals it ignoring case. For example, columns Name and qty against fields
            // NAME, Qty and Price give pairs (NAME,0) and (Qty,1), and Price is never set.
            for (int i = 0; i < dt.Columns.Count; i++)
            {
                foreach (grproLib.IGRField fld in rs.Fields)
                {
                    if (string.Compare(fld.Name, dt.Columns[i].ColumnName, true) == 0)
                    {
                        fields.Add(fld);
                        columns.Add(i);
                        break;
                    }
                }
            }
            // One record is appended and posted per row; a DBNull cell leaves that field
            // unassigned, and an empty table adds nothing.
            foreach (DataRow dr in dt.Rows)
            {
                rs.Append();
                for (int i = 0; i < fields.Count; i++)
                {
                    if (!dr.IsNull(columns[i]))
                    {
                        fields[i].Value = dr[columns[i]];
                    }
                }
                rs.Post();
            }
        }
    }
}
