/*
 * A user control for choosing a date range, built from a From picker and a To picker, a menu of
 * preset ranges and a button that opens FrmD_ChooseDays. Presets count back from CurrentDate,
 * which Load resets to the current time and _CurrentDate can replace. The public date getters read
 * the pickers directly, so edits typed into the pickers show up even though the private BeginDate
 * and EndDate fields are only written by the setters and by the preset menu. Each change to either
 * picker raises ValueChanged through Date_ValueChanged. SetHorizontal lays out the child controls
 * and then locks the control to the computed size.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
namespace Common
{
    public partial class DateInterval : UserControl
    {
        /// <summary>
        /// 日期改变触发事件
        /// </summary>
        public delegate void ValueChangeHanlder();
        /// <summary>
        /// Handlers get no arguments, so they read _BeginDate and _EndDate (or the string forms) to
        /// learn the new range.
        /// </summary>
        public event ValueChangeHanlder ValueChanged;
        private void FireValueChanged()
        {
            // The event is null when nothing has subscribed, and invoking it then would throw.
            if (ValueChanged != null)
            {
                ValueChanged();
            }
        }
        /// <summary>
        /// 返回值：开始日期
        /// </summary>
        [Description("返回值：开始日期")]
        public DateTime _BeginDate
        {            
            get
            {
                return this.dtp_From.Value;
            }            
            set
            {
                // Writes the field and the picker together; a change to the picker value also goes
                // through Date_ValueChanged.
                this.dtp_From.Value = BeginDate = value;
            }
        }
        /// <summary>
        /// 返回值：结束日期
        /// </summary>
        [Description("返回值：结束日期")]
        public DateTime _EndDate
        {
            get
            {
                return this.dtp_To.Value;
            }            
            set
            {
                this.dtp_To.Value = EndDate = value;
            }
        }        
        /// <summary>
        /// 可传入参数：当前日期
        /// </summary>
        [Description("可传入参数：当前日期")]
        public DateTime _CurrentDate
        {            
            get { return CurrentDate; }
            // Setting this moves both pickers to the whole day of the given value, not only the
            // stored date.
            set{ SetCurrentDate(value);}
        }
        /// <summary>
        /// 可传入参数：是否为横向排列
        /// </summary>
        [Description("可传入参数：是否为横向排列")]
        public bool _IsHorizontal
        {
            get { return IsHorizontal; }
            set { SetHorizontal(value); }
        }

        DateTime BeginDate=DateTime.Now;
        DateTime EndDate = DateTime.Now;
        DateTime CurrentDate = DateTime.Now;
        /// <summary>
        /// Gap in pixels between neighbouring child controls, used by SetHorizontal.
        /// </summary>
        int iEdge = 5;
        bool IsHorizontal = true;
        #region 构造函数
        /// <summary>
        /// 构造函数
        /// </summary>
        public DateInterval()
        {
            InitializeComponent();
            // Runs after InitializeComponent so the pickers exist; both pickers start at the same
            // moment.
            CurrentDate = BeginDate = EndDate = DateTime.Now;
            dtp_To.Value = dtp_From.Value = DateTime.Now;
        }
        #endregion
        #region DateInterval_Load
        /// <summary>
        /// 窗体加载事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DateInterval_Load(object sender, EventArgs e)
        {
            if (this.DesignMode == true)
            {
                return;
            }
            // A value given to _CurrentDate before Load is replaced here, while the pickers keep
            // the day that value set.
            CurrentDate = DateTime.Now;           
        }
        #endregion
        #region 设置当前时间
        /// <summary>
        /// 设置当前时间
        /// </summary>
        /// <param name="SetValue"></param>
        private void SetCurrentDate(DateTime SetValue)
        {
            this.CurrentDate = SetValue;
            // Formatting to a date string and reparsing drops the time of day, so 14:30 on a day
            // becomes 00:00:00 and 23:59:59 of that day.
            this.dtp_From.Value = Convert.ToDateTime(this.CurrentDate.ToString("yyyy-MM-dd") + " 00:00:00");
            this.dtp_To.Value = Convert.ToDateTime(this.CurrentDate.ToString("yyyy-MM-dd") + " 23:59:59");
        }
        #endregion
        #region 设置排列顺序
        /// <summary>
        /// 设置排列顺序
        /// </summary>
        /// <param name="SetValue">设置类型</param>
        private void SetHorizontal(bool SetValue)
        {
            IsHorizontal = SetValue;
            // The limits are cleared first because Width and Height are clamped to the current
            // Minimum and Maximum sizes, which the designer fixes at 320x23.
            MinimumSize = MaximumSize = new Size(0, 0);
            // Anchors are turned off while the control is resized, so the old anchors do not move
            // children before they are placed explicitly.
            this.dtp_From.Anchor = this.lb_至.Anchor = this.dtp_To.Anchor =
                this.btn_Menu.Anchor =this.btn_日期区间.Anchor= AnchorStyles.None;            
            //向下排列
            if (IsHorizontal == false)
            {
                // Two rows: the From picker and the range button on top; the label, To picker and
                // menu button below. With designer sizes this is 20+120+20+2*5 = 170 wide and 2*23
                // = 46 high.
                Width = lb_至.Width + dtp_From.Width + btn_Menu.Width + 2 * iEdge;
                Height = dtp_From.Height * 2;

                dtp_From.Top = btn_日期区间.Top =0;
                lb_至.Left = 0;
                dtp_From.Left = dtp_To.Left = lb_至.Width + iEdge;
                lb_至.Top = dtp_To.Top = btn_Menu.Top= dtp_From.Top + dtp_From.Height;
                btn_Menu.Left = btn_日期区间.Left = dtp_From.Left + dtp_From.Width + iEdge;

                this.lb_至.Anchor = AnchorStyles.Left;
                this.dtp_To.Anchor = this.dtp_From.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
                this.btn_Menu.Anchor = this.btn_日期区间.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            }
            //向右排列
            else
            {
                //单位宽度：固定时间选择宽度+年至文本宽度+设置按钮+间隙
                Width = dtp_From.Width + dtp_To.Width + lb_至.Width +btn_日期区间.Width+
                    btn_Menu.Width + 4 * iEdge;
                // With designer sizes the width is 120+120+20+20+20+4*5 = 320, the same as the
                // designer's fixed size.
                Height = dtp_From.Height;
                dtp_From.Top = lb_至.Top = dtp_To.Top = btn_Menu.Top =this.btn_日期区间.Top= 0;
                dtp_From.Left = 0;
                lb_至.Left = dtp_From.Width + iEdge;
                dtp_To.Left = lb_至.Left + lb_至.Width + iEdge;

                btn_Menu.Left = dtp_To.Left + dtp_To.Width + iEdge;
                btn_日期区间.Left = btn_Menu.Left + btn_Menu.Width+iEdge;

                this.lb_至.Anchor = AnchorStyles.Left;
                this.dtp_To.Anchor = this.dtp_From.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
                this.btn_Menu.Anchor = this.btn_日期区间.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            }
            // Locks the control to the size just computed, so later resizing cannot stretch it.
            MinimumSize = MaximumSize = new Size(this.Width, this.Height);
        }
        #endregion

        #region 菜单按钮单击事件
        /// <summary>
        /// 菜单按钮单击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_Menu_Click(object sender, EventArgs e)
        {
            // Opens the preset menu just under the button, at its lower-left corner.
            Menu_Main.Show(btn_Menu, new Point(0, btn_Menu.Height));          
        }
        #endregion

        #region 菜单栏单击事件
        /// <summary>
        /// 菜单栏单击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Menu_Main_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // Midnight on the first day of CurrentDate's month, the start for 本月 and the day after
            // the end for 上月.
            DateTime dtMonthFrist = Convert.ToDateTime(this.CurrentDate.ToString("yyyy-MM")+"-01 00:00:00");
            // Matches on the item's display text, so a menu item whose text has no case leaves the
            // pickers unchanged.
            switch (e.ClickedItem.Text)
            {
                case "今天":
                    dtp_From.Value = Convert.ToDateTime(this.CurrentDate.ToString("yyyy-MM-dd")+" 00:00:00");
                    // The end is the system clock, not CurrentDate, while the start counts from
                    // CurrentDate.
                    dtp_To.Value =DateTime.Now;
                    break;
                case "昨天":
                    dtp_From.Value = Convert.ToDateTime(this.CurrentDate.AddDays(-1).ToString("yyyy-MM-dd") + " 00:00:00");
                    dtp_To.Value = Convert.ToDateTime(this.CurrentDate.AddDays(-1).ToString("yyyy-MM-dd") + " 23:59:59");
                    break;
                case "前天":
                    dtp_From.Value = Convert.ToDateTime(this.CurrentDate.AddDays(-2).ToString("yyyy-MM-dd") + " 00:00:00");
                    dtp_To.Value = Convert.ToDateTime(this.CurrentDate.AddDays(-2).ToString("yyyy-MM-dd") + " 23:59:59");
                    break;
                case "最近一周":
                    // Going back 6 days makes seven calendar days including the current one.
                    dtp_From.Value = Convert.ToDateTime(this.CurrentDate.AddDays(-6).ToString("yyyy-MM-dd") + " 00:00:00");
                    dtp_To.Value = Convert.ToDateTime(DateTime.Now);
                    break;
                case "最近一月":
                    // AddMonths clamps the day, so the 31st of March goes back to the last day of
                    // February.
                    dtp_From.Value = Convert.ToDateTime(this.CurrentDate.AddMonths(-1).ToString("yyyy-MM-dd") + " 00:00:00");
                    dtp_To.Value = Convert.ToDateTime(DateTime.Now);
                    break;
                case "本月":
                    dtp_From.Value = dtMonthFrist;
                    dtp_To.Value = Convert.ToDateTime(DateTime.Now);
                    break;
                case "上月":
                    dtp_From.Value = Convert.ToDateTime(this.CurrentDate.AddMonths(-1).ToString("yyyy-MM") + "-01 00:00:00");
                    // The day before the first of this month, at 23:59:59, is the last moment of
                    // the previous month.
                    dtp_To.Value = Convert.ToDateTime(dtMonthFrist.AddDays(-1).ToString("yyyy-MM-dd") + " 23:59:59");
                    break;
            }
            // Brings the private fields back in line with the pickers after a preset.
            this.BeginDate = this.dtp_From.Value;
            this.EndDate = this.dtp_To.Value;
        }
        #endregion

        #region 日期区间控件大小改变事件
        /// <summary>
        /// 日期区间控件大小改变
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DateInterval_SizeChanged(object sender, EventArgs e)
        {
            
        }
        #endregion

        #region 日期区间单击事件
        /// <summary>
        /// 日期区间单击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_日期区间_Click(object sender, EventArgs e)
        {
            FrmD_ChooseDays frm = new FrmD_ChooseDays();

            // The current range is passed to the dialog only if it starts on or after the first
            // day of the month five months back and ends no later than now; otherwise the dialog's
            // own values are left as they are.
            if (dtp_From.Value >= DateTime.Parse(System.DateTime.Now.AddMonths(-5).ToString("yyyy-MM") + "-01")
                && dtp_To.Value <= System.DateTime.Now)
            {
                frm._dtFrom = dtp_From.Value;
                frm._dtTo = dtp_To.Value;            
            }

            // On Cancel the pickers stay as they were.
            if (frm.ShowDialog() == DialogResult.Cancel) { return; }

            dtp_From.Value = frm._dtFrom;
            dtp_To.Value = frm._dtTo;
        }
        #endregion

        /// <summary>
        /// 返回值类型所有的开始时间
        /// </summary>
        public string _strBeginDate
        {
            // Only the date is returned, so a 23:59:59 end time is not included in the string.
            get { return this.dtp_From.Value.ToString("yyyy-MM-dd"); }
        }

        /// <summary>
        /// 返回值类型所有的结束时间
        /// </summary>
        public string _strEndDate
        {
            get { return this.dtp_To.Value.ToString("yyyy-MM-dd"); }
        }

        private void Date_ValueChanged(object sender, EventArgs e)
        {
            // Raised once for each picker that changes, so a preset that moves both pickers can
            // raise ValueChanged twice.
            this.FireValueChanged();
        }

        
    }
}
