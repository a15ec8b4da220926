/*
 * Static string helpers: regex checks for numbers, e-mail, IPv4, http(s) URLs, database names and
 * backup paths, plus small utilities that take the right end of a string, strip non-alphanumerics,
 * cut a trailing bracket suffix or measure display width. The methods keep no state and each regex
 * is built per call.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Text.RegularExpressions;
namespace Frame
{
    public class MyString
    {
        /// <summary>
        /// 判断一个字符串是否为合法数字(整数或小数)
        /// </summary>
        public static bool IsNumber(string strNumber)
        {
            Regex notNumberReg = new Regex("[^0-9.-]");
            Regex versionReg = new Regex("[0-9]*[.][0-9]*[.][0-9]*");//去掉字符串中所有的版本号
            Regex dateReg = new Regex("[0-9]*[-][0-9]*[-][0-9]*");//去掉字符串中所有的日期
            string signNumberP = "^([-]|[.]|[-.]|[0-9])[0-9]*[.]*[0-9]+$";//验证浮点数
            string allNumberP = "^([-]|[0-9])[0-9]*$";
            Regex numberReg = new Regex("(" + signNumberP + ")|(" + allNumberP + ")");

            if (!notNumberReg.IsMatch(strNumber)
                && !versionReg.IsMatch(strNumber)
                && !dateReg.IsMatch(strNumber)
                && numberReg.IsMatch(strNumber))
                return true;
            else
                return false;
        }
        /// <summary>
        /// 正则表达式
        /// </summary>
        /// <param name="str_正则表达式"></param>
        /// <param name="str_内容"></param>
        /// <returns></returns>
        public static bool isMatch(string str_正则表达式, string str_内容)
        {
            // The pattern is the first argument and is not anchored, so a match anywhere in the
            // content is enough.
            if (Regex.IsMatch(str_内容, str_正则表达式))
            {
                return true;
            }
            return false;
        }
        public static string Match(string str_正则表达式,string str_内容)
        {
            // Only the first match's text is returned; an empty string stands for no match.
            Regex myRex = new Regex(str_正则表达式);
            Match  mMatch = myRex.Match(str_内容);//要验证的字符串

            if (mMatch.Success)
            {
                return mMatch.Value;
            }
            return "";
        }
        /// <summary>
        /// 获取字符串的长度
        /// </summary>
        /// <param name="inputString"></param>
        /// <returns></returns>
        public static int GetStrLength(string inputString)
        {
            // ASCIIEncoding turns every non-ASCII character into '?' (byte 63), and each 63 counts
            // as 2, so wide characters count double. Example: "ab中" gives bytes 97, 98, 63 and a
            // length of 4; a real '?' also counts 2.
            var ascii = new System.Text.ASCIIEncoding();
            int tempLen = 0;
            byte[] s = ascii.GetBytes(inputString);

            foreach (byte b in s)
            {
                if (b == 63)
                    tempLen += 2;
                else
                    tempLen += 1;
            }
            return tempLen;
        }
        
        public static string RightStr(string strSource, int iRight)
        {
            // Example: ("abcdef", 2) returns "ef"; a count at or above the length returns the
            // whole string.
            if (iRight >= strSource.Length)
            {
                return strSource;
            }
            return strSource.Substring(strSource.Length - iRight);
        }

        /// <summary>
        /// 去掉字符串中的非法字符（只留下字母与数字）,已废用
        /// </summary>
        /// <param name="str1"></param>
        /// <returns></returns>
        public static string GetFormatedStr(string str1)
        {
            string s_str1 = str1;
            // Walks backward so that removing a character does not shift the indexes still to be
            // visited. Example: "a-b!" becomes "ab".
            for (int i = s_str1.Length - 1; i >= 0; i--)
            {
                if (char.IsLetterOrDigit(s_str1[i]) == false)
                    s_str1 = s_str1.Remove(i, 1);
            }
            return s_str1;
        }
        /// <summary>
        /// 去掉字符串末尾括号中的内容
        /// </summary>
        /// <param name="str1"></param>
        /// <returns></returns>
        public static string GetMenuFormatedStr(string str1)
        {
            // Cuts at the first '[' or '(' when the string ends with the matching closer. Example:
            // "保存[S]" becomes "保存".
            if (str1.EndsWith("]"))
            {
                return str1.Substring(0, str1.IndexOf("["));
            }
            else if (str1.EndsWith(")"))
            {
                return str1.Substring(0, str1.IndexOf("("));
            }
            else
            {
                return str1;
            }
        }

        /// <summary>
        /// 判断邮件格式
        /// </summary>
        /// <param name="str_Email"></param>
        /// <returns></returns>
        public static bool IsEmail(string str_Email)
        {
            // Not anchored, so any e-mail-shaped substring makes the whole input pass.
            string strRegex = @"\w+([-+.']\w+)*@\w+([-.]\w+)*\.\w+([-.]\w+)*";
            Regex re = new Regex(strRegex);
            return re.IsMatch(str_Email);
        }
        /// <summary>
        /// 正则表达式验证IP地址
        /// </summary>
        /// <param name="IP"></param>
        /// <returns></returns>
        public static Boolean IsIP(string IP)
        {
            string num = @"(25[0-5]|2[0-4]\d|[0-1]\d{2}|[1-9]?\d)";
            return Regex.IsMatch(IP, @"^" + num + @"\." + num + @"\." + num
                                     + @"\." + num + @"$");
        }
        /// <summary>
        /// 验证URL地址 http(s)://
        /// </summary>
        /// <param name="str_url"></param>
        /// <returns></returns>
        public static bool IsUrl(string str_url)
        {
            // Unanchored: the scheme must be http or https, but other text may surround the URL.
            return Regex.IsMatch(str_url, @"http(s)?://([\w-]+\.)+[\w-]+(/[\w-./?%&=]*)?");
        }
        /// <summary>
        /// 由 字母、数字或＿ 组成的字符串。
        /// </summary>
        /// <param name="str_Value">要测试的 字符串值</param>
        /// <returns>是否符合数据库名称规则</returns>
        public static bool IsOk_数据库名称(string str_Value)
        {
            // Allows only ASCII letters, digits and underscore; an empty string fails because of
            // '+'.
            string pattern = @"^[a-zA-Z0-9_]+$";            
            bool isMatch = Regex.IsMatch(str_Value, pattern);
            return isMatch;
        }
        /// <summary>
        /// 由 冒号 斜杆 字母 数字 汉字组成的字符串。
        /// </summary>
        /// <param name="str_Value">要测试的 字符串值</param>
        /// <returns>是否符合备份路径规则</returns>
        public static bool IsOk_数据库备份路径(string str_Value)
        {
            string pattern = @"^[\:\\a-zA-Z0-9_\.\u4e00-\u9fa5]+$";
            bool isMatch = Regex.IsMatch(str_Value, pattern);
            return isMatch;
        }
    }
}
