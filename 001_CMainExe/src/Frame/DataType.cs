using System;
using System.Windows.Forms;
using Frame;
using C_MainExe.WcfService;
namespace Frame
{
    /// <summary>
    /// 数据类型转换
    /// </summary>
    public static class DataType
    {
        /// <summary>
        /// object转decimal
        /// </summary>
        /// <param name="obj1"></param>
        /// <returns></returns>
        public static decimal decimal_from_obj(this object obj1)
        {
            if (obj1 == null) return new decimal(0);
            // DBNull is detected by comparing the full type name as a string and maps to 0.
            string s1 = obj1.GetType().ToString();
            if (s1 == "System.DBNull") return new decimal(0);
            try
            {
                // Parsing goes through text: a double 1.5 becomes "1.5" and then 1.5m, while "abc"
                // throws and becomes 0.
                decimal d = decimal.Parse(obj1.ToString());
                return d;
            }
            catch { return new decimal(0); }
        }
        /// <summary>
        /// object转int
        /// </summary>
        /// <param name="obj1"></param>
        /// <returns></returns>
        public static int int_from_obj(this object obj1)
        {
            if (obj1 == null) return 0;
            string s1 = obj1.GetType().ToString();
            if (s1 == "System.DBNull") return 0;
            try
            {
                // Text with a fraction fails int.Parse, so "12.5" gives 0, not 12.
                if (obj1.ToString() == "") return 0;
                int i = int.Parse(obj1.ToString());
                return i;
            }
            catch { return 0; }
        }
        /// <summary>
        /// object转long
        /// </summary>
        /// <param name="obj1"></param>
        /// <returns></returns>
        public static long long_from_obj(object obj1)
        {
            if (obj1 == null) return 0;
            string s1 = obj1.GetType().ToString();
            if (s1 == "System.DBNull") return 0;
            try
            {
                if (obj1.ToString() == "") return 0;
                // Values outside the long range, such as "9223372036854775808", throw
                // OverflowException inside the try and give 0.
                long i = long.Parse(obj1.ToString());
                return i;
            }
            catch { return 0; }
        }
        /// <summary>
        /// object转string
        /// </summary>
        /// <param name="obj1"></param>
        /// <returns></returns>
        public static string string_from_obj(object obj1)
        {
            if (obj1 == null) return "";
            try
            {
                // DBNull.ToString returns an empty string, so DBNull also yields "".
                return obj1.ToString();
            }
            catch { return ""; }
        }

        /// <summary>
        /// 数字格式化
        /// </summary>
        /// <param name="obj1"></param>
        /// <param name="strFormat"></param>
        /// <returns></returns>
        public static string decimal_format(object obj1, string strFormat)
        {
            if (obj1 == null) return "";
            try
            {
                // Example: 3.14159 with format "0.00" gives "3.14". Non-numeric input gives "".
                decimal d = decimal.Parse(obj1.ToString());
                return d.ToString(strFormat);
            }
            catch { return ""; }
        }

        #region  string类型转其他类型
        /// <summary>
        /// 字符串转double
        /// </summary>
        /// <param name="strSource"></param>
        /// <returns></returns>
        public static double strToDouble(string strSource)
        {
            // Null is not caught by this test, but double.Parse(null) throws inside the try, so
            // null also gives 0.
            if (strSource == "")
                return 0;
            else
            {
                double readValue = 0;
                try
                {
                    readValue = double.Parse(strSource);
                }
                catch { }
                return readValue;
            }
        }
        /// <summary>
        /// 字符串转int
        /// </summary>
        /// <param name="strSource"></param>
        /// <returns></returns>
        public static int strToInt(this string strSource)
        {
            // Overflow such as "2147483648" and whitespace-only text both throw inside the try and
            // leave 0.
            if (strSource == "")
                return 0;
            else
            {
                int readValue = 0;
                try
                {
                    readValue = int.Parse(strSource);
                }
                catch { }
                return readValue;
            }
        }
        /// <summary>
        /// 字符串转Long
        /// </summary>
        /// <param name="strSource"></param>
        /// <returns></returns>
        public static long strToLong(string strSource)
        {
            if (strSource == "")
                return 0;
            else
            {
                long readValue = 0;
                try
                {
                    readValue = long.Parse(strSource);
                }
                catch { }
                return readValue;
            }
        }
        /// <summary>
        /// 字符串转decimal
        /// </summary>
        /// <param name="strSource"></param>
        /// <returns></returns>
        public static decimal strToDecimal(this string strSource)
        {
            if (strSource == "")
                return new decimal(0);
            else
            {
                decimal ret = new decimal(0);
                try
                {
                    // Any parse failure leaves ret at zero, so invalid text and "0" return the
                    // same value.
                    ret = decimal.Parse(strSource);
                }
                catch { }
                return ret;
            }
        }
        /// <summary>
        /// 指定小数位数
        /// </summary>
        /// <param name="sDecimal"></param>
        /// <param name="sFormat"></param>
        /// <returns></returns>
        public static string decimalFormat(string sDecimal,string sFormat)
        {           
            // Unlike strToDecimal, invalid input yields "" rather than a formatted zero. Example:
            // "2.3" with "0.00" gives "2.30".
            if (sDecimal == "") return "";
            decimal ret = new decimal(0);
            try
            {
                ret = decimal.Parse(sDecimal);
            }
            catch { return ""; }

            return ret.ToString(sFormat);
        }
        
        #endregion

        #region  控件Value
        /// <summary>
        /// Dispatch compares the exact type Name, so any type not listed here, including the
        /// TextNumBox class in this namespace, returns 0.
        /// </summary>
        public static double ToDouble(object obj1, string dateFormat)
        {
            if (obj1 == null) return 0;
            string s1 = obj1.GetType().Name.ToString();
            if (s1 == "TextBox") return DataType.strToDouble(((TextBox)obj1).Text.Trim());
            if (s1 == "ComboBox" || s1 == "MyComboBox") 
            {
                try
                {
                    // A null SelectedValue throws on ToString and is caught as 0.
                    return DataType.strToDouble(((ComboBox)obj1).SelectedValue.ToString());
                }
                catch
                {
                    return 0;
                }
                
                
            
            }
            // The picker's value is formatted and then parsed as a number. The default "yyyyMMdd"
            // format yields an eight-digit number, and a format with separators fails to parse and
            // gives 0.
            if (s1 == "DateTimePicker") return DataType.strToDouble(((DateTimePicker)obj1).Value.ToString(dateFormat));

            return 0;
        }
        public static double ToDouble(object obj1)
        {
            if (obj1 == null) return 0;
            // yyyyMMdd is the default format when none is given.
            return ToDouble(obj1, "yyyyMMdd");
        }

        public static int ToInt(object obj1, string dateFormat)
        {
            if (obj1 == null) return 0;
            string s1 = obj1.GetType().Name.ToString();
            if (s1 == "TextBox") return DataType.strToInt(((TextBox)obj1).Text.Trim());
            if (s1 == "ComboBox" || s1 == "MyComboBox")
            {
                try
                {
                    return DataType.strToInt(((ComboBox)obj1).SelectedValue.ToString());
                }
                catch
                {
                    return 0;
                }
                   
                
            }
            // An eight-digit yyyyMMdd value stays below int.MaxValue, so it fits into int without
            // overflow.
            if (s1 == "DateTimePicker") return DataType.strToInt(((DateTimePicker)obj1).Value.ToString(dateFormat));

            return 0;
        }
        public static int ToInt(object obj1)
        {
            if (obj1 == null) return 0;
            return ToInt(obj1, "yyyyMMdd");
        }

        public static string ToStr(object obj1)
        {
            if (obj1 == null) return "";

            // Unlike string_from_obj, exceptions from ToString are not caught here.
            return obj1.ToString();
        }
        #endregion


        public static DateTime ToDateTime(string str_DateTime)
        {
            try
            {
                // Null or unparsable text throws inside the try and returns DateTime.MinValue.
                return DateTime.Parse(str_DateTime);
            }
            catch
            {
                return DateTime.MinValue;
            }
        }
        
        public static DateTime ToDateTime(DateTime?  dt_原)
        {
            try
            {
                // The value round-trips through text in the current culture. A nullable without a
                // value formats as "", which fails to parse and gives DateTime.MinValue.
                return DateTime.Parse(dt_原.ToString());
            }
            catch
            {
                return DateTime.MinValue;
            }


 
        }
    }
}
