/*
 * Collects the SQL text written to Writer during one call and appends it to a log file named after
 * the calling client's address and the current month. SaveInfo splits the collected text into
 * statements at each '-- Context:' line and drops plain SELECTs. SqlLogLine then puts each
 * parameter value back into its statement. WriteSqlLog and WriteLog write given text straight to
 * the same file. File naming reads the WCF OperationContext, so these methods need a current
 * service call.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.IO;
using System.Windows.Forms;
using Parameters.公共函数;

namespace Parameters.数据处理层
{
    public class AppLog
    {
        public bool IsException = false;

        public StringWriter Writer { get; set; }

        private string FunctionName { get; set; }
        private DateTime StartTime { get; set; }

        private StringBuilder SqlLines = new StringBuilder();

        public AppLog(DateTime startTime, string functionName)
        {
            this.StartTime = startTime;
            this.FunctionName = functionName;
            // Writer writes into the SqlLines buffer, so text written through Writer is exactly
            // what SaveInfo later parses.
            this.Writer = new StringWriter(SqlLines);
        }

        public void SaveInfo()
        {
            if (IsException) //错误日志已经记录了在此不记录
            {
                return;
            }

            try
            {
                var logFile = GetLogFileName();

                var sqlLines = getSqlLogLines(this.SqlLines.ToString());

                // If every statement was a dropped SELECT, nothing is written, not even the
                // header.
                if (sqlLines.Count == 0)
                {
                    return;
                }
                var content = new StringBuilder();


                // The extra CRLF leaves a blank line between the header and the statements.
                content.AppendLine(this.GetSaveInfoHeader() + "\r\n");

                foreach (var line in getSqlLogLines(this.SqlLines.ToString()))
                {
                    content.AppendLine(line.GetSql());
                }

                //把日志写入文件
                File.AppendAllText(logFile, content.ToString(), Encoding.UTF8);
            }
            catch
            {


            }
        }

        public string GetSaveInfoHeader()
        {
            // The start time prints with both date and time, while the end shows only the time of
            // day.
            return this.FunctionName + "\t " + this.StartTime + " " + DateTime.Now.ToLongTimeString();
        }

        public static string GetLogFileName()
        {
            var endpoint = getIpAddress();

            return getLogFile(endpoint);
        }

        private static string getLogFile(RemoteEndpointMessageProperty endpoint)
        {
            // Mono's net.tcp gives no RemoteEndpointMessageProperty; the number then falls back to 127.0.0.1.
            var ipv4 = Common.IPToNumber(endpoint == null ? null : endpoint.Address);
            // DateTime.Month has no zero padding, so March gives a name ending in .3.log, and each
            // client gets a new file every month.
            var fileName = ipv4.ToString();

            string logFile = fileName + "." + DateTime.Now.Year + "." + DateTime.Now.Month + ".log";

            string path = S_global_Set.save_log_Path;

            //判断文件夹是否存在
            if (Directory.Exists(path) == false)
            {
                //不存在则创建文件夹
                Directory.CreateDirectory(path);
            }

            // The path is joined by plain concatenation, so save_log_Path must end with a
            // directory separator for the file to land inside that folder.
            var logFilePath = path + logFile;
            return logFilePath;
        }

        private static RemoteEndpointMessageProperty getIpAddress()
        {
            // OperationContext.Current is null outside a WCF call, and the next line then throws.
            OperationContext current = OperationContext.Current;
            MessageProperties properties = current.IncomingMessageProperties;
            // The as cast yields null when the property is absent; getLogFile accepts that null.
            RemoteEndpointMessageProperty endpoint =
                properties[RemoteEndpointMessageProperty.Name] as RemoteEndpointMessageProperty;
            return endpoint;
        }

        /// <summary>
        /// Ordinary lines go into the current statement's text, '-- @' lines become parameters, and
        /// a '-- Context:' line closes the statement. Statements containing SELECT but not INSERT
        /// are dropped, so an INSERT ... SELECT is kept. Text after the last '-- Context:' line
        /// never reaches the result.
        /// </summary>
        private List<SqlLogLine> getSqlLogLines(string log)
        {
            List<SqlLogLine> lines = new List<SqlLogLine>();

            string line = null;

            var reader = new StringReader(log);

            SqlLogLine lastLine = null;

            while ((line = reader.ReadLine()) != null)
            {
                if (string.IsNullOrWhiteSpace(line))
                {
                    continue;
                }

                // A fresh SqlLogLine starts on the first non-blank line after each closed
                // statement.
                if (lastLine == null)
                {
                    lastLine = new SqlLogLine();
                }

                if (line.StartsWith("-- Context:", StringComparison.OrdinalIgnoreCase))
                {
                    var content = lastLine.Content.ToString();
                    if (content.IndexOf("SELECT", StringComparison.CurrentCultureIgnoreCase) >= 0 &&
                        content.IndexOf("INSERT", StringComparison.CurrentCultureIgnoreCase) < 0)
                    {
                        lastLine = null;
                    }
                    else
                    {
                        lines.Add(lastLine);
                        lastLine = null;
                    }

                }
                else if (line.Contains("-- @")) //sql参数
                {
                    // Any line that contains '-- @' anywhere is read as a parameter, not as SQL
                    // text.
                    lastLine.AddSqlParam(line);
                }
                else
                {
                    //保存Sql语句
                    lastLine.Content.AppendLine(line);
                }
            }

            return lines;
        }

        public static void WriteSqlLog(string sql, DateTime StartTime, string FunctionName)
        {
            try
            {
                var endpoint = getIpAddress();
                var logFilePath = getLogFile(endpoint);

                var content = new StringBuilder();

                // A null endpoint makes this line throw; the empty catch swallows that, so nothing
                // is logged.
                content.AppendLine("当前用户:" + endpoint.Address + ":" + endpoint.Port + "\r\n开始时间:" + StartTime + "\t结束时间:" + DateTime.Now + "\r\n" + FunctionName + "\r\n");
                content.AppendLine(sql);

                //把日志写入文件
                File.AppendAllText(logFilePath, content.ToString(), Encoding.UTF8);
            }
            catch
            {


            }
        }

        /// <summary>
        /// Unlike WriteSqlLog, this method lets exceptions reach the caller and adds no header or
        /// newline.
        /// </summary>
        public static void WriteLog(string log)
        {
            var logFile = GetLogFileName();

            File.AppendAllText(logFile, log, Encoding.UTF8);
        }

    }

    public class SqlLogLine
    {
        /// <summary>
        /// Public so that getSqlLogLines can append SQL text to it directly.
        /// </summary>
        public StringBuilder Content = new StringBuilder();

        /// <summary>
        /// key: @p1
        /// 值为 "草莓"
        /// </summary>
        private Dictionary<string, string> sqlParams = new Dictionary<string, string>();

        public void AddSqlParam(string line)
        {
            var parts = line.Split(new char[] { ' ' });
            string key = parts[1].Substring(0, parts[1].Length - 1);

            var type = parts[3].ToUpper();

            var valueStart = line.IndexOf('[');
            var valueEnd = line.LastIndexOf(']');

            string value = line.Substring(valueStart + 1, valueEnd - valueStart - 1);

            if (type == "CHAR" || type == "VARCHAR" || type == "NCHAR" || type == "NVARCHAR" || type == "DATETIME")
            {
                // Text and DATETIME values become N'...' literals, while numbers stay bare.
                value = "N'" + value + "'";
            }

            // Dictionary.Add throws if the same key appears twice.
            sqlParams.Add(key, value);
        }

        public string GetSql()
        {
            // content is the same StringBuilder as Content, and Replace changes it in place, so
            // afterwards Content itself holds the substituted text.
            var content = Content;
            // Longest keys go first: with @p1 and @p10 present, replacing @p1 first would turn
            // @p10 into the value of @p1 followed by a stray 0.
            foreach (var key in sqlParams.Keys.OrderByDescending(k => k.Length))
            {
                content = content.Replace(key, sqlParams[key]);
            }

            return content.ToString();
        }
    }
}
