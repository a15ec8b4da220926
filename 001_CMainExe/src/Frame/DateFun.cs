/*
 * Date helpers that work with the year, month and day, either as DateTime values or as numbers
 * whose digits spell yyyyMMdd, optionally followed by hhmmss. The numeric helpers go through a
 * digit string: month boundaries are formatted as "yyyyMMdd" and parsed into a double, and
 * doubleToDate slices such a number's digits back into date parts, with doubleToString formatting
 * its result. The class also computes a whole-year age and asks the user to confirm a chosen date
 * that is not today.
 */
using System;

namespace Frame
{
    ///<summary>
    ///日期函数库
    ///</summary>
    public class DateFun
    {
        ///<summary>
        ///取得系统今天日期[yyyy-MM-dd]
        ///</summary>
        public static string getNowDate()
        {
            return System.DateTime.Now.ToString("yyyy-MM-dd");
        }

        ///<summary>
        ///返回某一个日期所在月的最后一天
        ///</summary>
        public static DateTime getLastDate(DateTime dtTmp)
        {
            // December is handled separately because Month + 1 would be 13, which the DateTime
            // constructor rejects.
            if (dtTmp.Month == 12)
            {
                return new DateTime(dtTmp.Year, 12, 31, 0, 0, 0, 0);
            }
            else
            {
                // Takes the first of the next month and steps back one day, so month length and
                // leap years come out right; for a leap-year February, the first of March minus
                // one day gives the 29th.
                DateTime dt2 = new DateTime(dtTmp.Year, dtTmp.Month + 1, 1, 0, 0, 0, 0);
                dt2 = dt2.AddDays(-1);
                return dt2;
            }
        }

        ///<summary>
        ///返回某一个月的第一天
        ///</summary>
        public static DateTime getFirstDate(DateTime dtTmp)
        {
            return new DateTime(dtTmp.Year, dtTmp.Month, 1, 0, 0, 0, 0);
        }

        ///<summary>
        ///取得某一个日期所在月的最后一天(返回double)
        ///</summary>
        public static double doubleLastDate(DateTime dtTmp)
        {
            // Uses the same month-end rule as getLastDate, but returns the date's digits as a
            // number, so the result has the yyyyMMdd shape that doubleToDate reads.
            if (dtTmp.Month == 12)
            {
                DateTime newDate = new DateTime(dtTmp.Year, 12, 31, 0, 0, 0, 0);
                return double.Parse(newDate.ToString("yyyyMMdd"));
            }
            else
            {
                DateTime dt2 = new DateTime(dtTmp.Year, dtTmp.Month + 1, 1, 0, 0, 0, 0);
                dt2 = dt2.AddDays(-1);
                return double.Parse(dt2.ToString("yyyyMMdd"));
            }
        }

        ///<summary>
        ///返回某一个月的第一天(返回double)
        ///</summary>
        public static double doubleFirstDate(DateTime dtTmp)
        {
            DateTime newDate = new DateTime(dtTmp.Year, dtTmp.Month, 1, 0, 0, 0, 0);
            return double.Parse(newDate.ToString("yyyyMMdd"));
        }

        ///<summary>
        ///double(yyyyMMddhhmmss)转换成DateTime
        ///如果double值为 2005 返回2005-01-01 0:0:0
        ///       double值为 200512 返回2005-12-01 0:0:0
        ///       double值为 20051202 返回2005-12-02 0:0:0
        ///       double值为 20051202184523 返回2005-12-02 18:45:23
        ///</summary>
        public static DateTime doubleToDate(double doubleDate)
        {
            string Listr = doubleDate.ToString();
            // Any fractional part after a "." is dropped, so only the integer digits are sliced
            // into date parts.
            if (Listr.IndexOf(".") > 0)
            {
                Listr = Listr.Substring(0, Listr.IndexOf("."));
            }
            // These defaults fill every part the digit string is too short to supply; fewer than
            // four digits leaves year 1800.
            int intyy = 1800;
            int intmm = 1;
            int intdd = 1;
            int inthu = 0;
            int intmu = 0;
            int intss = 0;
            DateTime MinDate = DateTime.MinValue;
            try
            {
                // Fields are read by length in fixed two-digit steps after the four-digit year: a
                // six-digit value gives year and month with day 1 at 00:00:00, and fourteen digits
                // fill every part down to seconds.
                if (Listr.Length >= 4)
                {
                    intyy = int.Parse(Listr.Substring(0, 4));
                }
                if (Listr.Length >= 6)
                {
                    intmm = int.Parse(Listr.Substring(4, 2));
                }
                if (Listr.Length >= 8)
                {
                    intdd = int.Parse(Listr.Substring(6, 2));
                }
                if (Listr.Length >= 10)
                {
                    inthu = int.Parse(Listr.Substring(8, 2));
                }
                if (Listr.Length >= 12)
                {
                    intmu = int.Parse(Listr.Substring(10, 2));
                }
                if (Listr.Length >= 14)
                {
                    intss = int.Parse(Listr.Substring(12, 2));
                }
                MinDate = new System.DateTime(intyy, intmm, intdd, inthu, intmu, intss, 0);
            }
            catch
            {
                // Any bad part, such as month 13 or a non-digit character, lands here, and callers
                // get DateTime.MinValue instead of an exception.
                MinDate = DateTime.MinValue;
            }
            return MinDate;
        }

        ///<summary>
        ///double(yyyyMMddhhmmss)转换成DateTime[得到字符]
        ///如果double值为 2005 返回2005-01-01
        ///               200512 返回2005-12-01
        ///               20051202 返回2005-12-02
        ///               20051202184523 返回2005-12-02
        ///</summary>
        public static string doubleToString(double doubleDate, string strFormat)
        {
            // A number that cannot be parsed is formatted as DateTime.MinValue, so callers get a
            // string rather than an exception.
            return doubleToDate(doubleDate).ToString(strFormat);
        }

        ///<summary>
        ///double(yyyyMMddhhmmss)转换成DateTime[得到字符]
        ///如果double值为 2005 返回2005-01-01
        ///               200512 返回2005-12-01
        ///               20051202 返回2005-12-02
        ///               20051202184523 返回2005-12-02 转换结果为字符串(2005-12-02)
        ///</summary>
        public static string doubleToString(double doubleDate)
        {
            return doubleToString(doubleDate, "yyyy-MM-dd");
        }

        /// <summary>
        /// 计算出现在的生日年龄
        /// </summary>
        /// <param name="birthday">生日</param>
        /// <returns>现在的生日年龄</returns>
        public static int getAge(DateTime birthday)
        {
            int age = DateTime.Today.Year - birthday.Year;
            // Subtracting only the years over-counts when this year's birthday is still ahead;
            // moving today back by that many years and finding it before the birth date shows the
            // birthday has not yet come, so one is taken off.
            if (birthday.Date > DateTime.Today.AddYears(-age))
            {
                age--;
            }
            return age;
        }

        /// <summary>
        /// 选择日期是否正确(默认是今天)
        /// </summary>
        /// <param name="newDate">票据日期</param>
        public static bool continue_DateError(DateTime newDate)
        {
            // Only the date is compared, so any time of day on today's date passes without a
            // prompt.
            if (newDate.Date == DateTime.Today)
            {
                return true;
            }
            // Shows a modal OK/Cancel prompt and waits for the user; only OK lets the caller go on
            // with a date that is not today.
            if (System.Windows.Forms.MessageBox.Show("票据日期 " + newDate.ToString("yyyy年M月d日") + " 不是今天，确认继续吗？", "", System.Windows.Forms.MessageBoxButtons.OKCancel) == System.Windows.Forms.DialogResult.OK)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
    }
}
