/*
 * Converts loosely typed values (database cells, arbitrary objects and strings) into decimal, int,
 * long, string, double or DateTime without throwing. Null, DBNull, empty and unparsable input
 * become 0, an empty string or DateTime.MinValue. Every method is static and stands alone. Parsing
 * goes through ToString() and the culture-sensitive Parse methods, so decimal and group separators
 * follow the current culture.
 */
using System;

namespace PublicFunction
{
    public class DataType
    {

        //从OBJ获取DECIMAL
        public static decimal decimal_from_obj(object obj1)
        {
            if (obj1 == null)
            {
                return 0;
            }

            // DBNull.Value from a data row is caught by its type name and returns 0 at once; its
            // ToString() is empty, so parsing it would also end in the catch with the same 0.
            string txt = obj1.GetType().ToString();
            if (txt == "System.DBNull")
            {
                return 0;
            }


            try
            {
                // Parse uses the default number style, which allows no exponent, so "12.50" gives
                // 12.50 but "1e3" or "abc" lands in the catch and returns 0.
                decimal d1 = decimal.Parse(obj1.ToString());
                return d1;
            }
            catch
            {

                return 0;
            }
        }
        //从OBJ获取INT
        public static int int_from_obj(object obj1)
        {
            if (obj1 == null)
            {
                return 0;
            }

            string txt = obj1.GetType().ToString();
            if (txt == "System.DBNull")
            {
                return 0;
            }


            try
            {
                // A blank string returns 0 without raising an exception. "12.5" or "3000000000"
                // still fail int.Parse (no decimal point allowed, out of Int32 range) and return 0
                // from the catch.
                if (obj1.ToString()=="")
                {
                    return 0;
                }
                int d1 = int.Parse(obj1.ToString());
                return d1;
            }
            catch
            {

                return 0;
            }
        }
        //从OBJ获取LONG
        public static long long_from_obj(object obj1)
        {
            if (obj1 == null)
            {
                return 0;
            }

            string txt = obj1.GetType().ToString();
            if (txt == "System.DBNull")
            {
                return 0;
            }

            try
            {
                if (obj1.ToString()=="")
	{
                    return 0;
	}
                // As with the int version, text with a decimal point or beyond Int64 range returns
                // 0.
                long d1 = long.Parse(obj1.ToString());
                return d1;
            }
            catch
            {

                return 0;
            }
        }






        //从OBJ获取STRING
        public static string string_from_obj(object obj1)
        {
            if (obj1 == null)
            {
                return "";
            }
            try
            {
                // DBNull is not special-cased here, because its ToString() already yields an empty
                // string.
                return obj1.ToString();
            }
            catch
            {

                return "";
            }
        }





        //从OBJ获取 格式化的DECIMAL
        public static string decimal_format(object obj1, string strFormat)
        {
            // There is no DBNull check, but its empty ToString() fails decimal.Parse and returns
            // "". An invalid format string also throws inside the try and gives "". Example:
            // 3.14159 with "0.00" returns "3.14".
            if (obj1 == null)
            {
                return "";
            }


            try
            {
                decimal d1 = decimal.Parse(obj1.ToString());
                return d1.ToString(strFormat);
            }
            catch
            {

                return "";
            }
        }




        #region==从string取XXX型==


        public static double strToDouble(string strSource)
        {
            // Only the empty string is tested; null reaches Double.Parse, throws and is swallowed,
            // so the result stays 0.
            if (strSource == "")
            {
                return 0.0;
            }
            double nRtn = 0;
            try
            {
                nRtn = Double.Parse(strSource);
            }
            catch { }
            return nRtn;
        }


        public static int strToInt(string strSource)
        {
            if (strSource =="")
            {
                return 0;
            }
            int nRtn = 0;
            try
            {
                // "42" gives 42, while "4.2", " " or "99999999999" throw and leave nRtn at its
                // initial 0.
                nRtn = Int32.Parse(strSource);
            }
            catch { }
            return nRtn;
        }
        public static long strToLong(string strSource)
        {
            if (strSource=="")
            {
                return 0;
            }
            long nRtn = 0;
            try
            {
                nRtn = long.Parse(strSource);
            }
            catch { }
            return nRtn;
        }



        public static decimal strToDecimal(string strSource)
        {
            if (strSource=="")
            {
                return 0;
            }
            decimal nRtn = 0;
            try
            {
                nRtn = decimal.Parse(strSource);
            }
            catch { }
            return nRtn;
        }
        /// <summary>
        /// Unlike decimal_format, the ToString(sFormat) call sits outside the try, so a bad format
        /// string throws to the caller rather than returning "".
        /// </summary>
        public static string decimalFormat(string sDecimal, string sFormat)
        {
            if (sDecimal=="")
            {
                return "";
            }
            decimal nRtn = 0;
            try
            {
                nRtn = decimal.Parse(sDecimal);
            }
            catch
            {
                return "";
            }
            return nRtn.ToString(sFormat);
        }






        #endregion



        #region==from OBJ==
        /// <summary>
        /// Unlike string_from_obj, there is no try, so an exception thrown by the object's
        /// ToString() reaches the caller.
        /// </summary>
        public static string ToStr(object obj1)
        {
            if (obj1 == null)
            {
                return "";
            }
            else
            {
                return obj1.ToString();
            }
        }

        #endregion




        #region==转换 DateTime==
        /// <summary>
        /// Callers must test the result against DateTime.MinValue to tell a failed parse (including
        /// null input) from a real date.
        /// </summary>
        public static System.DateTime ToDateTime(String str_DateTime)
        {
            try
            {
                System.DateTime dt = System.DateTime.Parse(str_DateTime);
                return dt;
            }
            catch
            {
                return System.DateTime.MinValue;
            }
        }

        /// <summary>
        /// The value round-trips through its default string form, so a null argument becomes "" and
        /// yields MinValue, and sub-second precision is dropped by that format.
        /// </summary>
        public static System.DateTime ToDateTime(System.DateTime? dt_原)
        {
            try
            {
                System.DateTime dt = System.DateTime.Parse(dt_原.ToString());
                return dt;
            }
            catch
            {
                return System.DateTime.MinValue;
            }
        }


        #endregion














    }//end class DataType




}
