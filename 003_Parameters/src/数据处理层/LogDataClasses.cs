/*
 * Extends the RenvoTia context with logging into an AppLog, and generated SQL goes to its Writer.
 * A failed submit writes the header, the pending change set and the error message through
 * AppLog.WriteLog, then rethrows. Disposing saves the log.
 */
namespace Parameters.数据处理层
{
    using System;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Text;

    public class LogDataClasses : RenvoTia
    {
        private AppLog appLog;

        public LogDataClasses(string connectString, AppLog appLog) : base(connectString)
        {
            this.appLog = appLog;
            this.Log = (System.IO.TextWriter) appLog.Writer;
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
            // SaveInfo runs after the base dispose on every Dispose call, including after a failed
            // submit.
            this.appLog.SaveInfo();
        }

        /// <summary>
        /// DataContext's parameterless SubmitChanges calls this overload, so plain SubmitChanges
        /// calls get this logging too.
        /// </summary>
        public override void SubmitChanges(ConflictMode failureMode)
        {
            try
            {
                base.SubmitChanges(failureMode);
            }
            catch (Exception exception)
            {
                this.appLog.IsException = true;
                StringBuilder builder = new StringBuilder();
                string saveInfoHeader = this.appLog.GetSaveInfoHeader();
                string str2 = this._数据库操作信息(this.appLog);
                builder.AppendLine(saveInfoHeader);
                builder.AppendLine();
                builder.AppendLine(str2);
                builder.AppendLine("异常信息:" + exception.Message);
                builder.AppendLine();
                AppLog.WriteLog(builder.ToString());
                throw exception;
            }
        }

        private string _数据库操作信息(AppLog appLog)
        {
            StringBuilder builder = new StringBuilder();
            ChangeSet changeSet = this.GetChangeSet();
            // The ChangeSet's own text gives the insert, delete and update counts.
            builder.AppendLine(changeSet.ToString());
            // Strips the namespace from each entity's text; when ToString gives the full type
            // name, Parameters.数据处理层.Doc_门店 becomes .Doc_门店.
            string str = "Parameters.数据处理层";
            foreach (object obj3 in changeSet.Inserts)
            {
                builder.AppendLine("Insert:" + obj3.ToString().Replace(str, ""));
            }
            foreach (object obj3 in changeSet.Deletes)
            {
                builder.AppendLine("Delete:" + obj3.ToString().Replace(str, ""));
            }
            foreach (object obj3 in changeSet.Updates)
            {
                builder.AppendLine("Update:" + obj3.ToString().Replace(str, ""));
            }
            return builder.ToString();
        }
    }
}
