/*
 * Copies the rows of a caller-supplied DataGridView into a text-only DataTable when the dialog
 * loads, and lists its visible columns for choice. The user checks the columns to group by and the
 * numeric columns to total. On OK, the checked names and the table go to Frm_统计结果, which is shown
 * modally. The Load handler must fill dt before the OK handler reads it.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Frame.MyControls
{
    /// <summary>
    /// 统计
    /// </summary>
    public partial class Frm_统计 : Frame.FrmBaseDialog
    {
        /// <summary>
        /// Must be set by the caller before the form loads; if it is null, Load returns at once and
        /// both lists and dt stay empty.
        /// </summary>
        public DataGridView dgv_Main;
        /// <summary>
        /// Columns are added by name only, so every column holds strings, numeric ones included.
        /// </summary>
        private DataTable dt = new DataTable();
        public Frm_统计()
        {
            InitializeComponent();
        }

        private void Frm_统计_Load(object sender, EventArgs e)
        {
            if (dgv_Main == null)
            {
                return;
            }

            ///添加统计条件内容
            for (int ii = 0; ii < dgv_Main.Columns.Count; ii++)
            {
                string 列名 = dgv_Main.Columns[ii].HeaderText;
                for (int jj = 0; jj < dgv_Main.Columns.Count; jj++)
                {
                    if (jj != ii)
                    {
                        // A header that is contained in another column's header is swapped for the
                        // column's Name, to tell it apart from the longer header.
                        if (dgv_Main.Columns[jj].HeaderText.Contains(列名))
                        {
                            列名 = dgv_Main.Columns[ii].Name;
                        }
                    }
                }

                //添加统计条件内容
                bool bl = dgv_Main.Columns[ii].Visible;
                if (bl)
                {
                    // Only Decimal and Int32 columns can be totalled; every visible column can be
                    // grouped on.
                    if (dgv_Main.Columns[ii].ValueType == typeof(Decimal)||
                         dgv_Main.Columns[ii].ValueType == typeof(Int32))
                    {
                        clst_统计项目.Items.Add(列名, false);
                    }

                    clst_统计条件.Items.Add(列名, false);
                }

                //添加到输出表
                dt.Columns.Add(列名);
            }

            ///输出表
            for (int ii = 0; ii < dgv_Main.Rows.Count; ii++)
            {
                DataRow myNewRow;
                myNewRow = dt.NewRow();

                for (int jj = 0; jj < dgv_Main.Columns.Count; jj++)
                {
                    try
                    {
                        // Hidden columns were also added to dt, so dt column jj lines up with grid
                        // column jj. A null cell value throws on ToString and is stored as an
                        // empty string.
                        myNewRow[dt.Columns[jj].ColumnName] = dgv_Main.Rows[ii].Cells[dgv_Main.Columns[jj].Name].Value.ToString();
                    }
                    catch
                    {
                        myNewRow[dt.Columns[jj].ColumnName] = "";
                    }
                }

                dt.Rows.Add(myNewRow);
            }
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            if (clst_统计条件.CheckedItems.Count == 0 || clst_统计项目.CheckedItems.Count == 0 )
            {
                // None keeps the dialog open so the items can be chosen.
                this.DialogResult = DialogResult.None;
                MessageBox.Show("请选择统计项");
                return;
            }

            string _strColumn = "";
            string _dec = "";
            for (int ii = 0; ii < clst_统计条件.Items.Count; ii++)
            {
                string colname = clst_统计条件.Items[ii].ToString();
                if (clst_统计条件.CheckedItems.Contains(colname))
                {
                    if (_strColumn == "")
                        _strColumn = _strColumn + colname;
                    else
                        _strColumn = _strColumn + "," + colname;
                }
            }

            for (int ii = 0; ii < clst_统计项目.Items.Count; ii++)
            {
                string colname = clst_统计项目.Items[ii].ToString();
                if (clst_统计项目.CheckedItems.Contains(colname))
                {
                    if (_dec == "")
                        _dec = _dec + colname;
                    else
                        _dec = _dec + "," + colname;
                }
            }


            Frm_统计结果 fr = new Frm_统计结果();
            // Checking "地区" and "月份" builds "地区,月份", which splits back into {"地区", "月份"}.
            string[] tongjijiegou = _dec.Split(new char[] { ',' });
            string[] arr_统计条件 = _strColumn.Split(new char[] { ',' });

            // The same table instance is handed over, not a copy.
            fr._dt_源 = dt;
            fr._str_统计条件 = arr_统计条件;
            fr._str_统计项目 = tongjijiegou;
            fr.ShowDialog();
        }
    }
}
