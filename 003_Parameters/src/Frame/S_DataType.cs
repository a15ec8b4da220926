using System;
using System.Windows.Forms;

namespace Frame
{
    public class S_DataType
    {
        public static decimal decimal_from_obj(object obj1)
        {
            if (obj1 == null)
                return 0;

            // DBNull is recognised by comparing the runtime type's full name, so database nulls
            // give 0 rather than reaching Parse.
            string str1 = obj1.GetType().ToString();
            if (str1 == "System.DBNull")
                return 0;

            try
            {
                // Parsing uses the current culture; any failure returns 0, including overflow. An
                // empty string also ends here, because it fails to parse.
                return decimal.Parse(obj1.ToString());
            }
            catch
            {
                return 0;
            }
        }
        public static int int_from_obj(object obj1)
        {
            if (obj1 == null)
                return 0;

            string str1 = obj1.GetType().ToString();
            if (str1 == "System.DBNull")
                return 0;

            try
            {
                // Values such as "12.5" or "3000000000" fail int.Parse and fall into the catch,
                // returning 0; long_from_obj accepts the second one.
                if(obj1.ToString()=="")
                    return 0;

                return int.Parse(obj1.ToString());
            }
            catch
            {
                return 0;
            }
        }
        public static Int64 long_from_obj(object obj1)
        {
            if (obj1 == null)
                return 0;

            string str1 = obj1.GetType().ToString();
            if (str1 == "System.DBNull")
                return 0;

            try
            {
                if (obj1.ToString() == "")
                    return 0;

                return long.Parse(obj1.ToString());
            }
            catch
            {
                return 0;
            }
        }
        public static string string_from_obj(object obj1)
        {
            if (obj1 == null)
                return "";

            try
            {
                // DBNull is not special-cased here; its ToString gives an empty string.
                return obj1.ToString();
            }
            catch
            {
                return ""; ;
            }
        }
        public static string decimal_format(object obj1, string strFormat)
        {
            if (obj1 == null)
                return "";
            try
            {
                // Both the parse and the formatting sit inside the try, so a bad value or a bad
                // format string each yield "".
                return decimal.Parse(obj1.ToString()).ToString(strFormat);
            }
            catch
            {
                return "";
            }
        }

        public static Double strToDouble(string strSource)
        {
            // Only the empty string is checked; a null fails inside Double.Parse and is caught, so
            // it also returns 0.
            if (strSource == "")
                return 0;

            Double result = 0;

            try
            {
                result = Double.Parse(strSource);
            }
            catch
            {
            }

            return result;
        }
        public static int strToInt(string strSource)
        {
            if (strSource == "")
                return 0;

            int result = 0;

            try
            {
                result = Int32.Parse(strSource);
            }
            catch
            {
            }

            return result;
        }
        public static Int64 strToLong(string strSource)
        {
            if (strSource == "")
                return 0;

            Int64 result = 0;

            try
            {
                result = Int64.Parse(strSource);
            }
            catch
            {
            }

            return result;
        }
        public static Decimal strToDecimal(string strSource)
        {
            if (strSource == "")
                return 0;

            decimal result = 0;

            try
            {
                result = decimal.Parse(strSource);
            }
            catch
            {
            }

            return result;
        }
        public static string decimalFormat(string sDecimal, string sFormat)
        {
            if (sDecimal == "")
                return "";

            decimal sValue = 0;
            try
            {
                sValue = decimal.Parse(sDecimal);
            }
            catch
            {
                return "";
            }
            // Formatting sits outside the try, so an invalid sFormat throws, unlike in
            // decimal_format.
            return sValue.ToString(sFormat);

        }
        public static double ToDouble(object obj1, string dateFormat)
        {
            if (obj1 == null)
                return 0;

            // Dispatch compares the exact runtime type name, so a control subclass with any other
            // name falls to the final branch and yields 0.
            string txtType = obj1.GetType().Name.ToString();
            if (txtType == "TextBox")
            {
                return strToDouble(((TextBox)obj1).Text.Trim());
            }
            else if (txtType == "ComboBox" || txtType=="MyComboBox")
            {
                try
                {
                    // A null SelectedValue throws on ToString and is caught, giving 0 when nothing
                    // is selected.
                    return strToDouble(((ComboBox)obj1).SelectedValue.ToString());
                }
                catch
                {
                    return 0;
                }
            }
            else if (txtType == "DateTimePicker")
            {
                // With the default "yyyyMMdd", a date becomes an eight-digit number of the form
                // year, month, day; a format that produces non-numeric text makes the result 0.
                return strToDouble(((DateTimePicker)obj1).Value.ToString(dateFormat));
            }
            else
                return 0;
        }
        public static double ToDouble(object obj1)
        {
            if (obj1 == null)
                return 0;

            return ToDouble(obj1, "yyyyMMdd");
        }
        public static int ToInt(object obj1, string dateFormat)
        {
            if (obj1 == null)
                return 0;

            string txtType = obj1.GetType().Name.ToString();
            if (txtType == "TextBox")
            {
                return strToInt(((TextBox)obj1).Text.Trim());
            }
            else if (txtType == "ComboBox" || txtType=="MyComboBox")
            {
                try
                {
                    return strToInt(((ComboBox)obj1).SelectedValue.ToString());
                }
                catch
                {
                    return 0;
                }
            }
            else if (txtType == "DateTimePicker")
            {
                // An eight-digit yyyyMMdd value always fits in an int, so the default format never
                // overflows here.
                return strToInt(((DateTimePicker)obj1).Value.ToString(dateFormat));
            }
            else
                return 0;
        }
        public static int ToInt(object obj1)
        {
            if (obj1 == null)
                return 0;

            return ToInt(obj1, "yyyyMMdd");
        }
        public static string ToStr(object obj1)
        {
            if (obj1 == null)
                return "";

            return obj1.ToString();
        }
        public static DateTime ToDateTime(string str_DateTime)
        {
            try
            {
                // A null or unparsable string returns DateTime.MinValue, so callers test against
                // MinValue to mean no date.
                return DateTime.Parse(str_DateTime);
            }
            catch
            {
                return DateTime.MinValue;
            }
        }
        public static DateTime ToDateTime(DateTime? dt_原)
        {
            if (dt_原 == null)
                return DateTime.MinValue;

            return dt_原.Value;
        }
        public static DateTime get_阴历日期(DateTime date)
        {
            // ChineseLunisolarCalendar throws for dates outside its supported range, and this
            // method does not catch that.
            System.Globalization.ChineseLunisolarCalendar chinese = new System.Globalization.ChineseLunisolarCalendar();
            int year = chinese.GetYear(date);
            int month = chinese.GetMonth(date);
            int day = chinese.GetDayOfMonth(date);

            // In a leap year GetMonth counts 13 months. If GetLeapMonth returns 5, the leap month
            // is a repeat of month 4, so months 5 to 13 are lowered by one and the leap month
            // reads as 4.
            int leapmonth = chinese.GetLeapMonth(year);
            if (leapmonth > 0)
            {
                if (month == leapmonth || month > leapmonth)
                    month--;
            }

            // The lunar year, month and day are packed into a DateTime only as a container; this
            // is not the Gregorian date.
            // A day the Gregorian month lacks (such as lunar day 30 of month 2) is capped at that month's last day.
            return new DateTime(year, month, Math.Min(day, DateTime.DaysInMonth(year, month)));
        }
    }
}
