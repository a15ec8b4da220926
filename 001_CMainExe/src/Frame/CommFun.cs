/*
 * Sums one named column of a DataGridView.
 */
using System;
using System.Windows.Forms;

namespace Frame
{
    /// <summary>
    /// 常用函数
    /// </summary>
    public static class CommFun
    {
        /// <summary>
        /// 表格某列的合计（不是数字的单元格不计）
        /// </summary>
        public static decimal GetSumFrom_Dgv(DataGridView dgv, string str_列名)
        {
            decimal sum = 0;
            foreach (DataGridViewRow row in dgv.Rows)
            {
                // The placeholder row for new input is skipped; an unknown column name makes the
                // Cells indexer throw.
                if (row.IsNewRow) continue;
                sum += DataType.decimal_from_obj(row.Cells[str_列名].Value);
            }
            return sum;
        }
    }
}
