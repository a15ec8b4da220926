/*
 * View model behind UC_查询日期, in which each setter stores its value and raises a change
 * notification through ModelBase so the bindings refresh. Load sets the day range to the current
 * month so far and builds the list of selectable months. SearchMonth represents one entry of that
 * list as a year and a month.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace C_MainExe.WpfControl
{
    public class UC_查询日期_Model : ModelBase
    {
        DateTime _起始日期;
        public DateTime 起始日期
        {
            get { return _起始日期; }
            set
            {
                _起始日期 = value;
                this.RaisePropertyChange("起始日期");
            }
        }
        DateTime _结束日期;
        public DateTime 结束日期
        {
            get { return _结束日期; }
            set
            {
                _结束日期 = value;
                this.RaisePropertyChange("结束日期");
            }
        }

        List<SearchMonth> list_月份;
        public List<SearchMonth> List_月份
        {
            get { return list_月份; }
            set
            {
                list_月份 = value;
                this.RaisePropertyChange("List_月份");
            }
        }

        SearchMonth _选中起始月份;
        public SearchMonth 选中起始月份
        {
            get { return _选中起始月份; }
            set
            {
                _选中起始月份 = value;
                this.RaisePropertyChange("选中起始月份");
            }
        }

        SearchMonth _选中结束月份;
        public SearchMonth 选中结束月份
        {
            get { return _选中结束月份; }
            set
            {
                _选中结束月份 = value;
                this.RaisePropertyChange("选中结束月份");
            }
        }

        public void Load(DateTime _最早业务时间)
        {
            结束日期 = DateTime.Now;
            // 结束日期 keeps the current time of day, while 起始日期 is midnight on the first of the
            // current month.
            起始日期 = new DateTime(结束日期.Year, 结束日期.Month, 1);

            #region 月份选项
            DateTime stratMonth =  _最早业务时间;
            List_月份 = new List<SearchMonth>();
            // One entry per month, from the month of the earliest business time up to the current
            // month (at least the current month).
            DateTime dt = new DateTime(stratMonth.Year, stratMonth.Month, 1);
            DateTime 本月 = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            // An earliest time later than the current month is clamped, which leaves only the
            // current month; if the value was never set, DateTime's default makes the list start
            // at month 1 of year 1.
            if (dt > 本月) dt = 本月;
            for (; dt <= 本月; dt = dt.AddMonths(1))
            {
                List_月份.Add(new SearchMonth(dt));
            }

            // Both selections start on the last entry.
            选中起始月份 = List_月份.LastOrDefault();
            选中结束月份 = List_月份.LastOrDefault();

            #endregion
        }
    }
    public class SearchMonth
    {
        public SearchMonth(DateTime dt)
        {
            this.Year = dt.Year;
            this.Month = dt.Month;
        }
        public int Year { get; set; }

        public int Month { get; set; }

        public override string ToString()
        {
            // Month is not zero-padded, so month 3 shows as the year followed by ".3".
            return Year + "." + Month;
        }

        public DateTime Get_Month_StartTime()
        {
            return new DateTime(Year, Month, 1);
        }

        public DateTime Get_Month_EndTime()
        {
            // AddMonths rolls December over to January of the next year, so the result is the
            // exclusive start of the following month.
            return new DateTime(Year, Month, 1).AddMonths(1);
        }
    }
}
