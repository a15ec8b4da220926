/*
 * Decides whether the program counts as registered, and supplies a current time that is never
 * earlier than a system reference time. dai_ma_right accepts the "local_net" registration type
 * outright; otherwise it compares two decrypted strings and falls back to the hardware key check
 * in gou_cuo_wu.
 */
using System;
using System.Management;

namespace Common
{
    public static class testSomething
    {
        public static bool dai_ma_right()
        {
            if (_Config.global_Set.reg_type == "local_net") return true;

            try
            {
                Frame.SymmetryCrypt y = new Frame.SymmetryCrypt("test");
                string date1, date2;
                // uuu and rrr must be set before this call; empty or malformed values throw, and
                // the catch falls back to the key check.
                date1 = y.DecryptString(uuu);
                date2 = y.DecryptString(rrr);
                string[] y2 = date1.Split('-');
                string[] y3 = date2.Split('-');
                int gg;
                // Both decrypted strings need at least three dash-separated fields, or indexing
                // throws.
                gg = Convert.ToInt32(y2[2]) ^ 667981;
                gg = gg + Frame.safeSetting.xor_add;

                Random rd = new Random(gg);
                // A Random with a fixed seed repeats its sequence, so the expected five-digit
                // value depends only on gg.
                bool bb = y3[2] == rd.Next(10000, 99999).ToString();

                if (bb) return true;
                return !gou_cuo_wu();
            }
            catch
            {
                return !gou_cuo_wu();
            }
        }

        /// <summary>
        /// Returns true on failure, so callers negate it; any failing step or exception means not
        /// valid.
        /// </summary>
        static bool gou_cuo_wu()
        {
            try
            {
                if (Frame.DogFunction.FindDog() < 1) return true;
                if (!Frame.DogFunction.OpenDog()) return true;
                if (!Frame.DogFunction.Check_UserPin())
                {
                    Frame.DogFunction.CloseDog();

                    return true;
                }
                string y1 = Frame.DogFunction.Hard_MD5(1, "abcdefg");
                string y2 = Frame.DogFunction.Soft_MD5("abcdefg", "dialogClose");
                Frame.DogFunction.CloseDog();

                // The key's hash and the software hash of the same input must match.
                if (y1 != y2) return true;

                return false;
            }
            catch
            {
                return true;
            }
        }





        public static DateTime getNow_RRQQ()
        {
            DateTime x = getXXTT_RRQQ();
            if (x > DateTime.Now)
            {
                return x;
            }
            else
            {
                return DateTime.Now;
            }
        }
        /// <summary>
        /// Uses the system folder's creation time; otherwise reads InstallDate as seconds after
        /// 1970-01-01 08:00, and results before 2000, such as val 0, give the current time.
        /// </summary>
        private static DateTime getXXTT_RRQQ()
        {
            string filedir = Environment.GetFolderPath(Environment.SpecialFolder.System);
            if (filedir.Length < 3)
            {
                filedir = Environment.SystemDirectory;
            }
            if (filedir.Length < 3)
            {
                filedir = "C:\\Windows";
            }
            if (System.IO.Directory.Exists(filedir))
            {
                System.IO.DirectoryInfo dirInfo = new System.IO.DirectoryInfo(filedir);
                return dirInfo.CreationTime;
            }
            else
            {
                int val = Frame.CommonX.LoadRegInt("InstallDate");
                DateTime dt, dt2, dt3;
                dt = DateTime.Parse("1970-1-1 8:0:0");
                dt2 = dt.AddSeconds(val);
                if (dt2.Year < 2000) dt3 = DateTime.Now;
                else dt3 = dt2;
                return dt3;
            }
        }

        public static string uuu = "";
        public static string rrr = "";
        public static bool _testHenHao = true;
        public static bool _tested = false;
    }
}
