using System;
using System.Collections;
using System.IO;

namespace Frame
{
    /// <summary>
    /// 客户端日志：程序日志写到 global_Set.save_log_Path 下的 App.log；调试信息窗口(Frm_调试信息)读取 SQL 跟踪列表
    /// </summary>
    public static class SaveLog
    {
        #region SQL跟踪（三个列表一一对应）
        public static ArrayList listSql = new ArrayList();
        public static ArrayList listTime = new ArrayList();
        public static ArrayList listStack = new ArrayList();
        #endregion

        /// <summary>
        /// 调试信息
        /// </summary>
        public static string _debugMsg = "";

        /// <summary>
        /// 写程序日志
        /// </summary>
        /// <param name="str_信息"></param>
        /// <param name="is_错误"></param>
        public static void Write_App(string str_信息, bool is_错误)
        {
            string line = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + (is_错误 ? " [错误] " : " ") + str_信息;
            // The line goes into _debugMsg before the file write, so it is kept even when writing
            // fails.
            _debugMsg += line + "\r\n";
            try
            {
                string path = _Config.global_Set.save_log_Path;
                Directory.CreateDirectory(path);
                // The path is concatenated directly, so save_log_Path must end with a directory
                // separator. Any IO failure is swallowed so that logging never throws to the
                // caller.
                File.AppendAllText(path + "App.log", line + "\r\n");
            }
            catch
            {
            }
        }
    }
}
