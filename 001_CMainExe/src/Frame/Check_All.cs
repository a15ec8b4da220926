/*
 * A check box that acts as a "check all" header for one column of a DataGridView. Assigning
 * dgv_Using hooks the box's click and the grid's mouse-down, data-source, scroll and width events,
 * and dgv_ColumnName must name the column before those handlers run. Clicking the box writes 1 or
 * 0 into that column for every row. Clicking a cell in the column toggles it between 0 and 1 and
 * recounts, so the box shows checked only when every row holds 1. Scrolling and width changes
 * recentre the box over the column.
 */
using System;
using System.Windows.Forms;

namespace Frame
{
    public partial class Check_All : CheckBox
    {
        DataGridView _dgv_Using;
        public DataGridView dgv_Using
        {
            get { return _dgv_Using; }
            set
            {
                _dgv_Using = value;
                if (_dgv_Using != null)
                {
                    this.Click += checkBox1_Click;
                    _dgv_Using.CellMouseDown += DataGridView_cellClick;
                    _dgv_Using.DataSourceChanged += _dgvUing_DataSourceChanged;
                    _dgv_Using.Scroll += dgv_Scoll;
                    _dgv_Using.ColumnWidthChanged += dgv_columnwidthChang;
                    _dgv_Using.RowHeadersWidthChanged += dgv_RowHeadersWidthChanged;
                }
            }
        }

        string _ColumnName = "";
        public string dgv_ColumnName
        {
            get { return _ColumnName; }
            set { _ColumnName = value; }
        }


        /// <summary>
        /// Number of rows holding 1, compared with RowCount to decide the box's state.
        /// </summary>
        int _checkedCount = 0;

       /// <summary>
       /// チェックボックスを貼付け
       /// </summary>
        public Check_All()
        {
            InitializeComponent();
        }

        public Check_All(System.ComponentModel.IContainer container)
        {
            container.Add(this);
            InitializeComponent();
        }

        /// <summary>
        /// 表示位置
        /// </summary>
        private void ReSet_position()
        {
            if (_dgv_Using.Columns[_ColumnName] != null)
            {
                // Centres the box within the column's width after the row headers and horizontal
                // scroll. For example, grid Left 10, row headers 40, column 100, box 20 and no
                // scroll give 10 + 40 + 40 = 90.
                this.Left = _dgv_Using.Left + _dgv_Using.RowHeadersWidth +
                    (_dgv_Using.Columns[_ColumnName].Width - this.Width) / 2 - _dgv_Using.HorizontalScrollingOffset;
            }

            // Once scrolling pushes the box left of the row headers it is hidden rather than drawn
            // over them.
            if (this.Left < _dgv_Using.Left + _dgv_Using.RowHeadersWidth)
            {
                this.Visible = false;
            }
            else
            {
                this.Visible = true;
            }
        }

        /// <summary>
        /// 一括チェック
        /// </summary>
        private void checkBox1_Click(object sender, EventArgs e)
        {
            // With no rows nothing is written and the count is left as it was.
            if(_dgv_Using.RowCount < 1) return;
            _checkedCount = 0;
            for (int i = 0; i < _dgv_Using.RowCount; i++)
            {
                if (this.Checked)
                {
                    _dgv_Using.Rows[i].Cells[_ColumnName].Value = 1;
                    _checkedCount++;
                }
                else
                {
                    _dgv_Using.Rows[i].Cells[_ColumnName].Value = 0;
                    // Unchecking leaves no row checked, so the count stays at zero.
                    _checkedCount = 0;
                }
            }
        }

        /// <summary>
        /// グリッドビュー一項目にチェック
        /// </summary>
        private void DataGridView_cellClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            _checkedCount = 0;
            // Only mouse-downs on data cells of the tracked column toggle a value. Header clicks
            // and other columns return here.
            if (e.RowIndex < 0 || e.ColumnIndex < 0 || _dgv_Using.Columns[e.ColumnIndex].Name != _ColumnName) return;

            if (_dgv_Using != null)
            {
                for (int i = 0; i < _dgv_Using.Rows.Count; i++)
                {
                    // This count is taken before the toggle below, so it is corrected afterwards.
                    if (DataType.int_from_obj(_dgv_Using.Rows[i].Cells[_ColumnName].Value) == 1)
                    {
                        _checkedCount++;
                    }
                }
            }

            int d1 = 0;
            if (_dgv_Using.Rows[e.RowIndex].Cells[_ColumnName].Value != null)
            {
                d1 = DataType.strToInt(_dgv_Using.Rows[e.RowIndex].Cells[_ColumnName].Value.ToString());
            }

            // 1 - d1 flips 0 to 1 and 1 to 0.
            _dgv_Using.Rows[e.RowIndex].Cells[_ColumnName].Value = 1 - d1;

            // With three rows, two of them 1, clicking a 0 cell counts 2, then 3, which equals
            // RowCount and checks the box.
            if (1 - d1 == 0)
            {
                _checkedCount--;
            }
            else
            {
                _checkedCount++;
            }

            Set_chkState();
        }

        /// <summary>
        /// 位置リセット
        /// </summary>
        private void dgv_Scoll(object sender, ScrollEventArgs e)
        {
            ReSet_position();
        }

        private void dgv_columnwidthChang(object sender, DataGridViewColumnEventArgs e)
        {
            if (_ColumnName != e.Column.Name) return;
            ReSet_position();
        }

        private void dgv_RowHeadersWidthChanged(object sender, EventArgs e)
        {
            ReSet_position();
        }

        /// <summary>
        /// データセット変換
        /// </summary>
        private void _dgvUing_DataSourceChanged(object sender, EventArgs e)
        {
            // New data clears the header box and the count.
            this.Checked = false;
            _checkedCount = 0;
        }

        private void Set_chkState()
        {
            // A count equal to RowCount checks the box, and a smaller count unchecks it.
            if (_checkedCount == _dgv_Using.RowCount) this.Checked = true;
            if (_checkedCount < _dgv_Using.RowCount) this.Checked = false;
        }
    }
}
