/*
 * Reads and writes rows of Sys_Global_Set and builds a usage limit on top of them. Add_首次安装系统日期
 * stores the current time, encoded through Add_Pass, under 系统设置/登录密码9, but only when that row is
 * absent. Get_软件使用剩余天数 later reads the row back through Dec_Pass and counts the days left in a
 * 3650-day span. The first call must therefore have run before the second, or the lookup finds no
 * row. The two save methods upsert one setting by group and name, and IsOk_软件标识 compares the
 * stored 软件标识 with the program name.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.ServiceModel;
using Parameters;
using Parameters.数据处理层;
using Parameters.公共函数;
using System.Linq.Expressions;

namespace Parameters.业务逻辑层._99系统
{
    public class Biz_系统
    {
        /// <summary>
        /// Add_Pass and Dec_Pass both hand this key to SymmetryCrypt, so the stored date decodes
        /// only while the key stays the same.
        /// </summary>
        string pword = "ENCRYPTION_KEY_PLACEHOLDER";

        /// <summary>
        /// Returns true both when the row already exists and after inserting it, so repeated calls
        /// keep the first stored time. Any exception, including a failed insert, gives false.
        /// </summary>
        public bool Add_首次安装系统日期()
        {
            try
            {

                var ds = DBConnect.GetDataSet("select * from sys_Global_Set where 设置组名='系统设置' and 变量名='登录密码9'");

                if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
                {
                    return true;
                }
                else
                {
                    // DateTime.Now.ToString() uses the current culture's format, and
                    // DateTime.Parse in Get_软件使用剩余天数 reads it back under whatever culture is
                    // current at that time.
                    string sVal = Add_Pass(DateTime.Now.ToString());

                    // Single quotes are doubled so that the encoded value stays a valid SQL string
                    // literal.
                    string sql = "insert into Sys_Global_Set (设置组名,变量名,文字值) values('系统设置','登录密码9','" + sVal.Replace("'", "''") + "')";

                    DBConnect.ExcuteSql(sql);
                }


                return true;

            }
            catch (Exception)
            {
                return false;
            }
        }

        public int Get_软件使用剩余天数()
        {
            try
            {
                using (RenvoTia db = DBConnect.GetDbContext())
                {
                    // 限制200条
                    if (db.Rec_消费单.Count()>200)
                    {
                        // More than 200 Rec_消费单 rows gives zero days before the stored date is
                        // even read.
                        return 0;
                    }


                    Sys_Global_Set set = db.Sys_Global_Set.FirstOrDefault(r => r.变量名 == "登录密码9" && r.设置组名 == "系统设置");

                    // If no row matched, set is null and this line throws; the catch turns that
                    // into a FaultException.
                    var sVal = Dec_Pass(set.文字值);

                    DateTime oDt = DateTime.Parse(sVal);

                    oDt = new DateTime(oDt.Year, oDt.Month, oDt.Day); //日期必须去掉时间

                    // Take a stored day D: the result is D plus 3650 days minus now. With half a
                    // day left, ts.Days is 0, so the last partial day already returns 0.
                    TimeSpan ts = oDt.AddDays(3650) - DateTime.Now;
                    if (ts.Days > 0)
                    {
                        return ts.Days;
                    }
                    else
                    {
                        return 0;
                    }

                }
            }
            catch (Exception ex)
            {
                // Errors reach the caller only as a FaultException that carries the original
                // message.
                throw new FaultException(ex.Message);
            }
        }

        /// <summary>
        /// Makes the cipher text storable as plain text. '+', '/' and '=' become _J, _P and _D, and
        /// an 'A' is put in front. Dec_Pass removes the prefix and restores the three characters
        /// before decrypting.
        /// </summary>
        private string Add_Pass(string strNoMM)
        {
            SymmetryCrypt sc = new SymmetryCrypt(pword);
            string sVal = sc.EncryptString(strNoMM);
            sVal = sVal.Replace("+", "_J");
            sVal = sVal.Replace("/", "_P");
            sVal = sVal.Replace("=", "_D");
            sVal = "A" + sVal;//特殊字符开始
            return sVal;
        }

        private string Dec_Pass(string strMM)
        {
            string sMM = strMM;
            // Removes the one-character prefix that Add_Pass added.
            sMM = sMM.Substring(1);
            sMM = sMM.Replace("_J", "+");
            sMM = sMM.Replace("_P", "/");
            sMM = sMM.Replace("_D", "=");
            SymmetryCrypt sc = new SymmetryCrypt(pword);
            return sc.DecryptString(sMM);
        }

        public List<Sys_Global_Set> SelectAll_GlobalSet()
        {
            try
            {
                using (RenvoTia db = DBConnect.GetDbContext())
                {

                    // ToList runs the query before the using block disposes the context, so the
                    // returned list no longer needs it.
                    return db.Sys_Global_Set.ToList();
                }

            }
            catch (Exception ex)
            {
                throw new FaultException(ex.Message);
            }
        }

        /// <summary>
        /// Upserts by group and name. The first matching row gets the new 文字值; otherwise a new row
        /// is inserted. Only 文字值 is written, so an existing 数字值 is left as it was.
        /// </summary>
        public void SaveGlobalSet_string(string sGroup, string sName, string sVal)
        {
            RenvoTia db = null;
            Sys_Global_Set edit;
            try
            {
                db = DBConnect.GetDbContext();

                edit = db.Sys_Global_Set.FirstOrDefault(r => r.设置组名 == sGroup && r.变量名 == sName);
                if (edit == null)
                {
                    Sys_Global_Set ad = new Sys_Global_Set();
                    ad.设置组名 = sGroup;
                    ad.变量名 = sName;
                    ad.文字值 = sVal;
                    db.Sys_Global_Set.InsertOnSubmit(ad);
                }
                else
                {
                    edit.文字值 = sVal;
                }

                db.SubmitChanges();
            }
            catch (Exception ex)
            {
                throw new FaultException(ex.Message);
            }
            finally
            {
                // db is still null if GetDbContext threw, which is why it is checked before
                // Dispose.
                if (db != null)
                {
                    db.Dispose();
                }
            }
        }

        /// <summary>
        /// Same upsert as SaveGlobalSet_string, but it writes 数字值 and leaves 文字值 untouched.
        /// </summary>
        public void SaveGlobalSet_decimal(string sGroup, string sName, decimal sVal)
        {
            RenvoTia db = null;
            Sys_Global_Set edit;
            try
            {
                db = DBConnect.GetDbContext();

                edit = db.Sys_Global_Set.FirstOrDefault(r => r.设置组名 == sGroup && r.变量名 == sName);
                if (edit == null)
                {
                    Sys_Global_Set ad = new Sys_Global_Set();
                    ad.设置组名 = sGroup;
                    ad.变量名 = sName;
                    ad.数字值 = sVal;
                    db.Sys_Global_Set.InsertOnSubmit(ad);
                }
                else
                {
                    edit.数字值 = sVal;
                }

                db.SubmitChanges();
            }
            catch (Exception ex)
            {
                throw new FaultException(ex.Message);
            }
            finally
            {
                if (db != null)
                {
                    db.Dispose();
                }
            }
        }

        public bool IsOk_软件标识()
        {
            string sSel = "Select 文字值 From sys_Global_Set Where 设置组名='数据库设置' and 变量名='软件标识'";
            string sSoft = DBConnect.ExecuteScalar(sSel).ToString();

            // Upper-casing both sides makes the comparison ignore letter case.
            if (sSoft.ToUpper() == S_global_Set.S_程序名称.ToUpper())
            {
                return true;
            }

            return false;
        }
    }


}
