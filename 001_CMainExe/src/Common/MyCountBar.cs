/*
 * Displays a horizontal bar split into coloured label segments, each sized as a share of MaxValue,
 * with a filler label taking whatever width is left at the right end. The segments sit in a
 * one-row TableLayoutPanel whose last column always holds the filler. _lst_Items keeps the
 * segments in column order, so a segment's list index is also its column index. One label at a
 * time is current: it is drawn bold, red and bordered, while the others are plain black. Most
 * changes of the current label come from AddItem, a click, RemoveItem or the two arrow buttons,
 * which then call SetBtnsEnable and raise SelectedItemChanged; when Lb_RemainEnable is set, the
 * filler itself can be selected and reached with the arrows.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Common
{
    public partial class MyCountBar : UserControl
    {
        #region 属性
        /// <summary>
        /// Divisor for segment widths in AddItem: a segment of Value takes Value / MaxValue of the
        /// bar. Changing it does not resize segments already added, and a zero value makes AddItem
        /// throw DivideByZeroException from the decimal division.
        /// </summary>
        decimal _maxValue = 100;
        [Description("项目条的总值")]
        [Category("自定义属性")]
        [DefaultValue("")]
        public decimal MaxValue
        {
            get { return _maxValue; }
            set { _maxValue = value; }
        }

        string _remainText = "RemainText";
        [Description("项目条中默认填充项显示的文本")]
        [Category("自定义属性")]
        [DefaultValue("")]
        public string RemainText
        {
            get { return _remainText; }
            // Writes straight through to the filler label, so the new text shows at once, even
            // after segments have been added.
            set { 
                _remainText = value;
                lb_Remain.Text = _remainText;
            }
        }

        Color _remainColor = Color.White;
        [Description("项目条中默认填充项的背景颜色")]
        [Category("自定义属性")]
        [DefaultValue("")]
        public Color RemainColor
        {
            get { return _remainColor; }
            // Like RemainText, this applies to the filler label immediately rather than waiting
            // for a reload.
            set { 
                _remainColor = value;
                lb_Remain.BackColor = _remainColor;
            }
        }

        /// <summary>
        /// The current label: a segment, the filler when Lb_RemainEnable is set, or null when
        /// nothing is selected. Only methods of this class replace it.
        /// </summary>
        Label _lb_Cur = null;
        [Description("当前选择的项")]
        [Category("自定义属性")]
        [DefaultValue("")]
        public Label Lb_Cur
        {
            get { return _lb_Cur; }
        }

        /// <summary>
        /// Makes the filler selectable. MyCountBar_Load reads it once to wire the filler's
        /// handlers, so it must be set before the control loads; RemoveItem, RemoveAllItem,
        /// SetBtnsEnable and btn_Right_Click read it again on each call.
        /// </summary>
        bool _lb_RemainEnable = false;
        [Description("是否启用保留项事件")]
        [Category("自定义属性")]
        [DefaultValue("")]
        public bool Lb_RemainEnable
        {
            get { return _lb_RemainEnable; }
            set { _lb_RemainEnable = value; }
        }
        #endregion

        /// <summary>
        /// Segments in left-to-right order, never including the filler. Index i matches column i of
        /// panel_Main, and RemoveItem restores this after a removal.
        /// </summary>
        List<Label> _lst_Items = new List<Label>();

        public MyCountBar()
        {
            InitializeComponent();
        }

        #region 控件加载
        private void MyCountBar_Load(object sender, EventArgs e)
        {
            // With the filler selectable it starts out as the current label, styled as selected
            // and wired to the same click and hover handlers as the segments.
            if (_lb_RemainEnable)
            {
                _lb_Cur = lb_Remain;
                lb_Remain.BorderStyle = BorderStyle.FixedSingle;
                lb_Remain.ForeColor = System.Drawing.Color.Red;
                lb_Remain.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
                lb_Remain.Cursor = System.Windows.Forms.Cursors.Hand;
                lb_Remain.Click += new EventHandler(this.ItemsClick);
                lb_Remain.MouseEnter += new EventHandler(lb_MouseEnter);
                lb_Remain.MouseLeave += new EventHandler(lb_MouseLeave);
            }
        }
        #endregion

        #region 事件
        public delegate void ItemClickHandler(Label lb);
        public event ItemClickHandler SelectedItemChanged;//项选择改变时触发
        /// <summary>
        /// Raises SelectedItemChanged with the newly current label; for a segment, handlers can
        /// read its Tag to get the int passed to AddItem.
        /// </summary>
        private void SelectedItemChangedImp(Label lb)
        {
            if (SelectedItemChanged != null)
            {
                SelectedItemChanged(lb);
            }
        }

        public delegate void ItemMouseEnterHandler(Label lb);
        public event ItemMouseEnterHandler ItemMouseEnter;//项鼠标进入时触发
        private void ItemMouseEnterImp(Label lb)
        {
            if (ItemMouseEnter != null)
            {
                ItemMouseEnter(lb);
            }
        }

        public delegate void ItemMouseLeaveHandler(Label lb);
        public event ItemMouseLeaveHandler ItemMouseLeave;//项鼠标离开时触发
        private void ItemMouseLeaveImp(Label lb)
        {
            if (ItemMouseLeave != null)
            {
                ItemMouseLeave(lb);
            }
        }
        #endregion

        #region 项操作

        #region 添加项
        /// <summary>
        /// Appends a segment just left of the filler and makes it current. The new column takes
        /// Value / MaxValue of the width, and the filler gets what is left, clamped at zero. With
        /// MaxValue 100, adding 25 gives 0.25 and a filler of 0.75; adding 80 next gives 0.8, the
        /// sum becomes 1.05, and the filler drops to 0 while the segments keep their shares.
        /// </summary>
        public void AddItem(Color BackColor, string Text, decimal Value, int tag)
        {
            // The style is inserted at the filler's position before ColumnCount grows, so the new
            // style lands just before the filler's style, which stays last.
            panel_Main.ColumnStyles.Insert(panel_Main.ColumnCount - 1, new ColumnStyle(SizeType.Percent, (float)(Value / _maxValue)));
            panel_Main.ColumnCount += 1;
            // GetSumWidth already sees the increased ColumnCount, so it sums every segment
            // including the new one, leaving out only the filler.
            float width = 1 - GetSumWidth();
            if (width >= 0)
            {
                panel_Main.ColumnStyles[panel_Main.ColumnCount - 1].Width = width;
            }
            else
            {
                panel_Main.ColumnStyles[panel_Main.ColumnCount - 1].Width = 0;
            }
            Label lb = new Label();
            lb.Cursor = System.Windows.Forms.Cursors.Hand;
            lb.BackColor = BackColor;
            lb.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lb.Name = "lb_" + Text;
            lb.Text = Text;
            // Tag carries the caller's int, which event handlers can read back from the label they
            // receive.
            lb.Tag = tag;
            lb.Dock = System.Windows.Forms.DockStyle.Fill;
            lb.Location = new System.Drawing.Point(0, 0);
            lb.Margin = new System.Windows.Forms.Padding(0);
            lb.BorderStyle = BorderStyle.FixedSingle;
            lb.ForeColor = System.Drawing.Color.Red;
            lb.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lb.Click += new EventHandler(this.ItemsClick);
            lb.MouseEnter += new EventHandler(lb_MouseEnter);
            lb.MouseLeave += new EventHandler(lb_MouseLeave);
            // The filler moves to the new last column first, which frees the cell it held for the
            // new label. The label's column, ColumnCount - 2, equals its index once it is appended
            // to _lst_Items.
            panel_Main.Controls.Add(lb_Remain, panel_Main.ColumnCount - 1, 0);
            lb_Remain.Refresh();
            panel_Main.Controls.Add(lb, panel_Main.ColumnCount - 2, 0);
            lb.Refresh();
            // The previous current label, whether a segment or the filler, goes back to the plain
            // style before the new label takes its place.
            if (_lb_Cur != null)
            {
                _lb_Cur.BorderStyle = BorderStyle.None;
                _lb_Cur.ForeColor = System.Drawing.Color.Black;
                _lb_Cur.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
                _lb_Cur.Refresh();
            }
            _lb_Cur = lb;
            _lst_Items.Add(lb);
            _lb_Cur.Refresh();
            SetBtnsEnable();
            SelectedItemChangedImp(_lb_Cur);

        }

        /// <summary>
        /// Hover handlers shared by all segments and the selectable filler; each forwards the label
        /// under the mouse to ItemMouseLeave or ItemMouseEnter.
        /// </summary>
        private void lb_MouseLeave(object sender, EventArgs e)
        {
            Label lb = (Label)sender;
            ItemMouseLeaveImp(lb);
        }

        private void lb_MouseEnter(object sender, EventArgs e)
        {
            Label lb = (Label)sender;
            ItemMouseEnterImp(lb);
        }

        /// <summary>
        /// Shared click handler for segments and the selectable filler. It expects _lb_Cur to be
        /// set, which holds once a segment has been added or the filler was made current on load.
        /// Clicking the label that is already current restyles it and raises SelectedItemChanged
        /// again.
        /// </summary>
        private void ItemsClick(object sender, EventArgs e)
        {
            _lb_Cur.BorderStyle = BorderStyle.None;
            _lb_Cur.ForeColor = System.Drawing.Color.Black;
            _lb_Cur.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            _lb_Cur.Refresh();
            Label lb = (Label)sender;
            lb.BorderStyle = BorderStyle.FixedSingle;
            lb.ForeColor = System.Drawing.Color.Red;
            lb.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            lb.Refresh();
            _lb_Cur = lb;
            SetBtnsEnable();
            SelectedItemChangedImp(_lb_Cur);
        }
        #endregion

        #region 删除项
        /// <summary>
        /// 删除当前项
        /// </summary>
        public void RemoveItem()
        {
            if (_lb_Cur == null)
            {
                return;
            }
            // IndexOf returns -1 when the filler is current, because the filler is never in
            // _lst_Items, so RemoveItem removes only segments.
            int index = _lst_Items.IndexOf(_lb_Cur);
            if (index == -1)
            {
                return;
            }
            _lst_Items.Remove(_lb_Cur);
            panel_Main.Controls.Remove(_lb_Cur);
            // Column styles line up with list indices, so the removed segment's style sits at the
            // same index. The filler's style, now at ColumnCount - 1, is then regrown into the
            // freed width: with segments 0.2, 0.3 and 0.1 and a filler of 0.4, removing the 0.3
            // segment leaves 0.2 and 0.1 and sets the filler to 0.7.
            panel_Main.ColumnStyles.RemoveAt(index);
            panel_Main.ColumnCount -= 1;
            panel_Main.ColumnStyles[panel_Main.ColumnCount - 1].Width = Math.Max(0, 1 - GetSumWidth());
            #region 项位置调整
            // Segments to the right of the removed one are placed one column further left, so each
            // list index again equals its column.
            for (int i = index; i < _lst_Items.Count; i++)
            {
                panel_Main.Controls.Add(_lst_Items[i], i, 0);
            }
            #endregion
            // Selection falls back to the previous segment. When the first segment was removed, it
            // falls back to the filler if the filler is selectable, otherwise to the new first
            // segment, or to nothing when no segments remain.
            if (index - 1 >= 0)
            {
                _lst_Items[index - 1].BorderStyle = BorderStyle.FixedSingle;
                _lst_Items[index - 1].ForeColor = System.Drawing.Color.Red;
                _lst_Items[index - 1].Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
                _lst_Items[index - 1].Refresh();
                _lb_Cur = _lst_Items[index - 1];
                SelectedItemChangedImp(_lb_Cur);
            }
            else if (_lb_RemainEnable)
            {
                lb_Remain.BorderStyle = BorderStyle.FixedSingle;
                lb_Remain.ForeColor = System.Drawing.Color.Red;
                lb_Remain.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
                lb_Remain.Refresh();
                _lb_Cur = lb_Remain;
                SelectedItemChangedImp(_lb_Cur);
            }
            else if (_lst_Items.Count > 0)
            {
                _lst_Items[0].BorderStyle = BorderStyle.FixedSingle;
                _lst_Items[0].ForeColor = System.Drawing.Color.Red;
                _lst_Items[0].Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
                _lst_Items[0].Refresh();
                _lb_Cur = _lst_Items[0];
                SelectedItemChangedImp(_lb_Cur);
            }
            else
            {
                _lb_Cur = null;
            }
            // Runs in every branch, including the one that leaves no current label, so the arrows
            // match the new state.
            SetBtnsEnable();

        }
        /// <summary>
        /// 删除所有项
        /// </summary>
        public void RemoveAllItem()
        {
            // Rebuilds the designer's starting layout: one 100% column holding only the filler.
            // SelectedItemChanged is not raised here.
            panel_Main.Controls.Clear();
            _lst_Items.Clear();
            _lb_Cur = null;
            panel_Main.ColumnStyles.Clear();
            panel_Main.ColumnCount = 1;
            panel_Main.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
            panel_Main.Controls.Add(lb_Remain, 0, 0);
            lb_Remain.Refresh();
            // The filler becomes current and the arrows are recomputed only when it is selectable;
            // otherwise the current label stays null.
            if (_lb_RemainEnable)
            {
                _lb_Cur = lb_Remain;
                lb_Remain.BorderStyle = BorderStyle.FixedSingle;
                lb_Remain.ForeColor = System.Drawing.Color.Red;
                lb_Remain.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
                SetBtnsEnable();
            }
            panel_Main.RowCount = 1;
            panel_Main.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
        }
        #endregion

        /// <summary>
        /// Sums the percent widths of every column except the last one, which is the filler; with
        /// no segments it returns 0. AddItem and RemoveItem set the filler to 1 minus this sum, and
        /// SetBtnsEnable compares it with 1 to tell whether the filler has any width left.
        /// </summary>
        private float GetSumWidth()
        {
            float width = 0;
            for (int i = 0; i < panel_Main.ColumnCount - 1; i++)
            {
                width += panel_Main.ColumnStyles[i].Width;
            }
            return width;
        }

        #region 按钮控制
        private void SetBtnsEnable()
        {
            // index is -1 when the filler is current or when nothing is.
            int index = _lst_Items.IndexOf(_lb_Cur);
            //按钮状态初始化
            if (!_lb_RemainEnable)
            {
                // Without a selectable filler, the arrows only bound the segment list: left is off
                // on the first segment, and right is off on the last.
                if (index > 0)
                {
                    this.btn_Left.Enabled = true;
                }
                else
                {
                    this.btn_Left.Enabled = false;
                }
                if (index < _lst_Items.Count - 1)
                {
                    this.btn_Right.Enabled = true;
                }
                else
                {
                    this.btn_Right.Enabled = false;
                }
            }
            else
            {
                // Left also works from the filler, because btn_Left_Click jumps from it to the
                // last segment, as long as at least one segment exists.
                if (index > 0 || (_lb_Cur == lb_Remain && _lst_Items.Count > 0))
                {
                    this.btn_Left.Enabled = true;
                }
                else
                {
                    this.btn_Left.Enabled = false;
                }
                if (_lb_Cur == lb_Remain)
                {
                    this.btn_Right.Enabled = false;
                }
                else
                {
                    // From the last segment, right leads to the filler, except when the segments
                    // fill the whole bar (sum exactly 1, filler width 0). For example, with
                    // segments 0.4 and 0.6 and the 0.6 segment current, right is disabled.
                    if (index == _lst_Items.Count - 1 && GetSumWidth() == 1)
                    {
                        this.btn_Right.Enabled = false;
                    }
                    else
                    {
                        this.btn_Right.Enabled = true;
                    }
                }
            }
        }

        /// <summary>
        /// Moves the selection one segment left. The filler counts as lying right of the last
        /// segment, so from the filler the last segment becomes current and the filler is restyled
        /// plain.
        /// </summary>
        private void btn_Left_Click(object sender, EventArgs e)
        {
            int index = _lst_Items.IndexOf(_lb_Cur);
            // Already on the first segment: nothing changes and no event fires.
            if (index == 0)
            {
                return;
            }
            else if (index == -1 && _lst_Items.Count > 0)
            {
                _lst_Items[_lst_Items.Count - 1].BorderStyle = BorderStyle.FixedSingle;
                _lst_Items[_lst_Items.Count - 1].ForeColor = System.Drawing.Color.Red;
                _lst_Items[_lst_Items.Count - 1].Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
                _lst_Items[_lst_Items.Count - 1].Refresh();
                _lb_Cur = _lst_Items[_lst_Items.Count - 1];
                lb_Remain.BorderStyle = BorderStyle.None;
                lb_Remain.ForeColor = System.Drawing.Color.Black;
                lb_Remain.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
                lb_Remain.Refresh();
                SetBtnsEnable();
                SelectedItemChangedImp(_lb_Cur);
                return;
            }
            else if (index == -1 && _lst_Items.Count == 0)
            {
                return;
            }
            _lst_Items[index].BorderStyle = BorderStyle.None;
            _lst_Items[index].ForeColor = System.Drawing.Color.Black;
            _lst_Items[index].Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            _lst_Items[index].Refresh();
            _lst_Items[index - 1].BorderStyle = BorderStyle.FixedSingle;
            _lst_Items[index - 1].ForeColor = System.Drawing.Color.Red;
            _lst_Items[index - 1].Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            _lst_Items[index - 1].Refresh();
            _lb_Cur = _lst_Items[index - 1];
            SetBtnsEnable();
            SelectedItemChangedImp(_lb_Cur);
        }

        /// <summary>
        /// Moves the selection one segment right, and from the last segment onto the filler only
        /// when the filler is selectable. SetBtnsEnable keeps this button disabled while the filler
        /// is current.
        /// </summary>
        private void btn_Right_Click(object sender, EventArgs e)
        {
            int index = _lst_Items.IndexOf(_lb_Cur);
            if (index == _lst_Items.Count - 1)
            {
                if (!_lb_RemainEnable)
                {
                    return;
                }
                _lb_Cur.BorderStyle = BorderStyle.None;
                _lb_Cur.ForeColor = System.Drawing.Color.Black;
                _lb_Cur.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
                _lb_Cur.Refresh();
                lb_Remain.BorderStyle = BorderStyle.FixedSingle;
                lb_Remain.ForeColor = System.Drawing.Color.Red;
                lb_Remain.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
                lb_Remain.Refresh();
                _lb_Cur = lb_Remain;
                SetBtnsEnable();
                SelectedItemChangedImp(_lb_Cur);
                return;
            }
            // Otherwise the current segment and its right neighbour swap styles, and the neighbour
            // becomes current.
            _lst_Items[index].BorderStyle = BorderStyle.None;
            _lst_Items[index].ForeColor = System.Drawing.Color.Black;
            _lst_Items[index].Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            _lst_Items[index].Refresh();
            _lst_Items[index + 1].BorderStyle = BorderStyle.FixedSingle;
            _lst_Items[index + 1].ForeColor = System.Drawing.Color.Red;
            _lst_Items[index + 1].Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            _lst_Items[index + 1].Refresh();
            _lb_Cur = _lst_Items[index + 1];
            SetBtnsEnable();
            SelectedItemChangedImp(_lb_Cur);
        }
        #endregion
        #endregion
    }
}
