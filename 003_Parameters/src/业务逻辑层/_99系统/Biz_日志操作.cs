/*
 * Lists, reads and deletes the .log files kept directly in the configured log directory, and
 * exposes each file's details through LogFile. Every public method rethrows any failure as a WCF
 * FaultException that carries only the message. Reads and deletes go through Get_日志文件完整路径, which
 * rejects any path outside that directory.
 */
using System;
using System.IO;
using Parameters.公共函数;
using Parameters.数据处理层;
using System.Security.Cryptography;
using System.Collections.Generic;
using System.ServiceModel;

namespace Parameters.业务逻辑层._99系统
{
    public class Biz_日志操作
    {
        public List<LogFile> Query_所有日志文件()
        {
            try
            {
                DirectoryInfo di = new DirectoryInfo(S_global_Set.save_log_Path);
                // A missing directory is created, so the first listing returns an empty list
                // instead of failing.
                if (!di.Exists)
                    di.Create();
                List<LogFile> list = new List<LogFile>();
                FileInfo[] files = di.GetFiles("*.log", SearchOption.TopDirectoryOnly);
                foreach (FileInfo fi in files)
                {
                    try
                    {
                        LogFile logFile = new LogFile();
                        logFile.FileName = fi.FullName;
                        logFile.Length = fi.Length;
                        // Names are expected as number.year.month.log. The first part is an
                        // integer passed to Common.NumberToIP, and any file that fails to parse is
                        // silently left out.
                        string[] fileNames = fi.Name.Split('.');
                        logFile.IpAddress = Common.NumberToIP(int.Parse(fileNames[0]));
                        logFile.Year = int.Parse(fileNames[1]);
                        logFile.Month = int.Parse(fileNames[2]);
                        list.Add(logFile);
                    }
                    catch { }
                }
                return list;
            }
            catch(Exception ex)
            {
                throw new FaultException(ex.Message);
            }
        }

        private static string Get_日志文件完整路径(string fileName)
        {
            string logDir = S_global_Set.save_log_Path;
            char[] separators = new char[] { Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar };
            // An empty configured path means the current directory. Trailing separators are
            // trimmed on both sides so the two directory strings compare equal.
            string baseDir = Path.GetFullPath(string.IsNullOrEmpty(logDir) ? "." : logDir).TrimEnd(separators);
            // A relative fileName resolves against the process's current directory, not the log
            // directory. For example, "a.log" is accepted only when those two directories are the
            // same.
            string fullName = Path.GetFullPath(fileName);
            string dir = Path.GetDirectoryName(fullName);
            // Only the exact log directory matches, case-insensitively; a file in a subdirectory
            // is rejected as well.
            if (dir == null || !string.Equals(dir.TrimEnd(separators), baseDir, StringComparison.OrdinalIgnoreCase))
                throw new UnauthorizedAccessException("文件不在日志目录中");
            return fullName;
        }

        public byte[] Get_取得日志文件内容(string fileName)
        {
            try
            {
                return File.ReadAllBytes(Get_日志文件完整路径(fileName));
            }
            catch(Exception ex)
            {
                throw new FaultException(ex.Message);
            }
        }
        public void Delete_删除日志文件(string fileName)
        {
            try
            {
                // File.Delete does not throw when the file is already absent, so deleting a
                // missing log succeeds silently.
                File.Delete(Get_日志文件完整路径(fileName));
            }
            catch (Exception ex)
            {
                throw new FaultException(ex.Message);
            }
        }
    }
    /// <summary>
    /// FileName holds the full path, which can be passed back unchanged to the read and delete
    /// methods.
    /// </summary>
    public class LogFile
    {
        public int Year { get; set; }
        public int Month { get; set; }
        public string IpAddress { get; set; }
        public string FileName { get; set; }
        public long Length { get; set; }
    }
}
