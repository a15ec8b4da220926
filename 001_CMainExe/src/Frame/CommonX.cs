/*
 * Static helpers for per-user settings kept as strings in the current user's registry, for the
 * Windows Run entry that starts the program at logon, and for calling a method or setting a
 * property by name through reflection. The registry readers never throw: a missing key, a missing
 * value or any exception yields the caller's default, 0 or an empty dictionary, while SaveReg and
 * DeleteReg report failure as false.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;

namespace Frame
{
    /// <summary>
    /// 常用函数：个性化设置保存在注册表 HKEY_CURRENT_USER\Software\MibeRix\组\子项 下；开机启动；反射调用
    /// </summary>
    public static class CommonX
    {
        /// <summary>
        /// Every settings path is this root followed by the group, a backslash and the subkey,
        /// under HKEY_CURRENT_USER.
        /// </summary>
        const string sRegRoot = @"Software\MibeRix\";

        #region 注册表
        /// <summary>
        /// 读取整数，没有或不是整数时返回默认值
        /// </summary>
        public static int LoadReg(string str_组, string str_子项, string str_名称, int i_默认值)
        {
            int i;
            // The default goes through the string overload as text and is parsed back: a stored 42
            // gives 42, while a stored abc or a missing value gives the default.
            return int.TryParse(LoadReg(str_组, str_子项, str_名称, i_默认值.ToString()), out i) ? i : i_默认值;
        }

        /// <summary>
        /// 读取字符串，没有时返回默认值
        /// </summary>
        public static string LoadReg(string str_组, string str_子项, string str_名称, string str_默认值)
        {
            try
            {
                using (RegistryKey key = Registry.CurrentUser.OpenSubKey(sRegRoot + str_组 + "\\" + str_子项))
                {
                    object o = key == null ? null : key.GetValue(str_名称);
                    return o == null ? str_默认值 : o.ToString();
                }
            }
            catch
            {
                return str_默认值;
            }
        }

        /// <summary>
        /// 保存一个值，失败返回false
        /// </summary>
        public static bool SaveReg(string str_组, string str_子项, string str_名称, object o_值)
        {
            try
            {
                using (RegistryKey key = Registry.CurrentUser.CreateSubKey(sRegRoot + str_组 + "\\" + str_子项))
                {
                    // Every value is written as a string via ToString, which is why the integer
                    // reader parses; a null value throws inside the try and returns false.
                    key.SetValue(str_名称, o_值.ToString());
                }
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// 删除一个值，失败返回false
        /// </summary>
        public static bool DeleteReg(string str_组, string str_子项, string str_名称)
        {
            try
            {
                using (RegistryKey key = Registry.CurrentUser.OpenSubKey(sRegRoot + str_组 + "\\" + str_子项, true))
                {
                    if (key == null) return false;
                    // A missing value is not an error and still returns true; only a missing key
                    // or a failure returns false.
                    key.DeleteValue(str_名称, false);
                }
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// 读取子项下所有的 名称-值（没有时返回空字典）
        /// </summary>
        public static Dictionary<string, string> LoadRegDictionary(string str_组, string str_子项)
        {
            Dictionary<string, string> dic = new Dictionary<string, string>();
            try
            {
                using (RegistryKey key = Registry.CurrentUser.OpenSubKey(sRegRoot + str_组 + "\\" + str_子项))
                {
                    if (key == null) return dic;
                    foreach (string name in key.GetValueNames())
                    {
                        // Null data becomes an empty string; if an error occurs during the loop,
                        // the entries read so far are returned.
                        dic[name] = (key.GetValue(name) ?? "").ToString();
                    }
                }
            }
            catch
            {
            }
            return dic;
        }

        /// <summary>
        /// 读取 Windows 的整数信息（如 InstallDate），没有时返回0
        /// </summary>
        public static int LoadRegInt(string str_名称)
        {
            try
            {
                using (RegistryKey key = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Windows NT\CurrentVersion"))
                {
                    // This reads HKEY_LOCAL_MACHINE, not the settings root; data that
                    // Convert.ToInt32 cannot convert lands in the catch and gives 0.
                    return key == null ? 0 : Convert.ToInt32(key.GetValue(str_名称, 0));
                }
            }
            catch
            {
                return 0;
            }
        }
        #endregion

        /// <summary>
        /// 设置开机启动（HKEY_CURRENT_USER 的 Run 项）；is_提示 为真（用户点了选项）时告诉用户结果
        /// </summary>
        public static void SetAutoRun(string str_文件名, bool is_自动启动, bool is_提示)
        {
            try
            {
                using (RegistryKey key = Registry.CurrentUser.CreateSubKey(@"Software\Microsoft\Windows\CurrentVersion\Run"))
                {
                    if (is_自动启动)
                        key.SetValue(System.IO.Path.GetFileNameWithoutExtension(str_文件名), "\"" + str_文件名 + "\"");
                    else
                        key.DeleteValue(System.IO.Path.GetFileNameWithoutExtension(str_文件名), false);
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show("设定程序开机启动失败(" + exc.Message + ")\r\n但不影响程序的正常运行.");
                // Returning here skips the confirmation message, so the user sees only the
                // failure.
                return;
            }
            if (is_提示)
            {
                MessageBox.Show(is_自动启动 ? "已设置为开机自动启动" : "已取消开机自动启动");
            }
        }

        #region 反射
        /// <summary>
        /// 对象有此无参方法时调用它（如 SelectAll）
        /// </summary>
        public static void RunMethod(object obj, string str_方法名)
        {
            // Only a public method with no parameters is found; if none exists, the call does
            // nothing.
            MethodInfo mi = obj.GetType().GetMethod(str_方法名, Type.EmptyTypes);
            if (mi != null)
            {
                mi.Invoke(obj, null);
            }
        }

        /// <summary>
        /// 给容器内所有具有此属性的控件（含下级）设置属性值
        /// </summary>
        public static void SetContainerAllProperty(Control c_容器, string str_属性名, object o_值)
        {
            foreach (Control c in c_容器.Controls)
            {
                PropertyInfo pi = c.GetType().GetProperty(str_属性名);
                if (pi != null && pi.CanWrite)
                {
                    // The value must be assignable to the property type, or SetValue throws.
                    pi.SetValue(c, o_值, null);
                }
                // The recursion runs for every child whether or not it had the property, so
                // controls inside nested panels are reached.
                SetContainerAllProperty(c, str_属性名, o_值);
            }
        }
        #endregion
    }
}
