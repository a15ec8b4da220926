using System.Text;

namespace Frame
{
    /// <summary>
    /// 数据转换：汉字拼音首字母（输入码），全角转半角
    /// </summary>
    public class My_数据转换
    {
        /// <summary>
        /// GB2312 一级汉字各拼音首字母 A-Z 的起始区位码
        /// </summary>
        private static int[] areacode = { 45217, 45253, 45761, 46318, 46826, 47010, 47297, 47614, 48119, 48119, 49062, 49324, 49896, 50371, 50614, 50622, 50906, 51387, 51446, 52218, 52698, 52698, 52698, 52980, 53689, 54481 };

        /// <summary>
        /// 取得字符串的输入码（汉字取拼音首字母，其它字符不变）
        /// </summary>
        public static string ShuRuMa(string str)
        {
            StringBuilder sb = new StringBuilder();
            foreach (char c in str)
            {
                sb.Append(getCharSpellCode(c));
            }
            return sb.ToString();
        }

        private static string getCharSpellCode(char c)
        {
            // Only CJK Unified Ideographs U+4E00–U+9FA5 are looked up; letters, digits and
            // punctuation are returned unchanged.
            if (c < 0x4E00 || c > 0x9FA5)
            {
                return c.ToString();
            }
            byte[] b = Encoding.GetEncoding("gb2312").GetBytes(c.ToString());
            // A character with no GB2312 code does not encode to two bytes, so it is also returned
            // unchanged.
            if (b.Length < 2)
            {
                return c.ToString();
            }
            // The big-endian two-byte value is compared against areacode, e.g. bytes 0xB0 0xA1
            // give 176*256+161 = 45217, which maps to 'A'.
            int code = b[0] * 256 + b[1];
            for (int i = 0; i < 26; i++)
            {
                // Each letter's range runs up to the next start, and 55290 closes the last range.
                // Equal neighbouring starts make an empty range, so that letter is never returned.
                int max = (i == 25) ? 55290 : areacode[i + 1];
                if (areacode[i] <= code && code < max)
                {
                    return ((char)('A' + i)).ToString();
                }
            }
            // A code outside every range drops the character, so the result can be shorter than
            // the input.
            return "";
        }

        /// <summary>
        /// 全角字符转换为半角
        /// </summary>
        public static string str_转换全角为半角(string str)
        {
            char[] c = str.ToCharArray();
            for (int i = 0; i < c.Length; i++)
            {
                // The ideographic space becomes an ASCII space.
                if (c[i] == 12288)
                {
                    c[i] = (char)32;
                }
                else if (c[i] > 65280 && c[i] < 65375)
                {
                    // Full-width U+FF01–U+FF5E shift down to ASCII 33–126, e.g. 'Ａ' 65313 - 65248
                    // = 65 'A'.
                    c[i] = (char)(c[i] - 65248);
                }
            }
            return new string(c);
        }
    }
}
