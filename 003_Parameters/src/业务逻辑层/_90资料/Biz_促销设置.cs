/*
 * Adds, updates, soft-deletes and reads promotion settings, limited to the current company through
 * WcfContext.CompanyID and a join to Doc_门店. Each public method opens its own RenvoTia context and
 * disposes it before returning. The read methods build on query_base, which hides stopped rows and
 * sorts by 序号. Because that query is deferred, callers must run it (ToList or FirstOrDefault)
 * before the context is disposed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Frame;
using Model;
using Parameters.公共函数;
using Parameters.数据处理层;
using Parameters.业务逻辑层._90资料.View;

namespace Parameters.业务逻辑层._90资料
{
    public class Biz_促销设置
    {
        public Int64 Add_促销设置(Set_促销设置 set_促销设置)
        {
            using (RenvoTia c = DBConnect.GetDbContext())
            {
                c.Set_促销设置.InsertOnSubmit(set_促销设置);
                c.SubmitChanges();
                // The generated 促销ID is read only after SubmitChanges has inserted the row.
                return set_促销设置.促销ID;
            }
        }
        public void Modi_促销设置(Set_促销设置 set_促销设置)
        {
            RenvoTia c = DBConnect.GetDbContext(); try
            {
                var context = new Wcf接口.WcfContext();
                Set_促销设置 set_促销设置1 = (from s in c.Set_促销设置
                                         join m in c.Doc_门店 on s.门店ID equals m.门店ID
                                         where s.促销ID == set_促销设置.促销ID && m.公司ID == context.CompanyID
                                         select s).FirstOrDefault();
                // The update runs only if the stored row belongs to this company and the new 门店ID
                // is also one of this company's stores; otherwise nothing happens and no error is
                // raised.
                if (set_促销设置1 != null && c.Doc_门店.Any(m => m.门店ID == set_促销设置.门店ID && m.公司ID == context.CompanyID))
                {
                    set_促销设置.CopyProperty(set_促销设置1);
                    c.SubmitChanges();
                }
            }
            finally { if (c != null) c.Dispose(); }

        }
        public void Delete_促销设置(Int64 _促销设置ID)
        {
            RenvoTia c = DBConnect.GetDbContext(); try
            {
                var context = new Wcf接口.WcfContext();
                Set_促销设置 set_促销设置 = (from s in c.Set_促销设置
                                        join m in c.Doc_门店 on s.门店ID equals m.门店ID
                                        where s.促销ID == _促销设置ID && m.公司ID == context.CompanyID
                                        select s).FirstOrDefault();
                if (set_促销设置 != null)
                {
                    // Deletion only sets 是否停用, so the row stays in the table and query_base stops
                    // returning it.
                    set_促销设置.是否停用 = true;
                    c.SubmitChanges();
                }
            }
            finally { if (c != null) c.Dispose(); }
        }
        public View_促销设置 Query_促销设置byID(Int64 _促销设置ID)
        {
            RenvoTia db = DBConnect.GetDbContext(); try
            {
                var query = query_base(db);
                return query.FirstOrDefault(c => c.促销设置.促销ID == _促销设置ID);
            }
            finally { if (db != null) db.Dispose(); }
        }
        /// <summary>
        /// Returns a deferred query tied to db, so it must be run before db is disposed.
        /// </summary>
        private IQueryable<View_促销设置> query_base(RenvoTia db)
        {

            var context = new Wcf接口.WcfContext();
            var query = from c in db.Set_促销设置
                        join m in db.Doc_门店 on c.门店ID equals m.门店ID
                        where m.公司ID == context.CompanyID && c.是否停用 == false
                        orderby c.序号
                        select new View_促销设置 { 促销设置 = c, 门店 = m };
            return query;
        }
        public IEnumerable<View_促销设置> Query_促销设置(Int64 _门店ID)
        {
            RenvoTia db = DBConnect.GetDbContext(); try
            {
                var query = query_base(db);
                // A 门店ID of zero or less means all of the company's stores.
                if (_门店ID > 0)
                {
                    query = query.Where(c => c.促销设置.门店ID == _门店ID);
                }
                return query.ToList();
            }
            finally { if (db != null) db.Dispose(); }
        }
        public IEnumerable<View_促销设置> Query_促销设置_多条件(Int64 _门店ID, Enum_促销类型 enum_促销类型, Doc_会员 doc_会员)
        {
            RenvoTia db = DBConnect.GetDbContext(); try
            {
                var query = query_base(db);
                if (_门店ID > 0)
                {
                    query = query.Where(c => c.促销设置.门店ID == _门店ID);
                }
                if (enum_促销类型 == Enum_促销类型.充值)
                    query = query.Where(c => c.促销设置.充值或消费 == "充值");
                if (enum_促销类型 == Enum_促销类型.消费)
                    query = query.Where(c => c.促销设置.充值或消费 == "消费");
                int int_星期几 = (int)System.DateTime.Now.DayOfWeek;
                // DayOfWeek gives Sunday as 0, so it is mapped to 7 to give Monday to Sunday as 1
                // to 7.
                if (int_星期几 == 0) int_星期几 = 7;
                int int_每月几号 = DateTime.Now.Day;
                DateTime dt_会员生日 = doc_会员 == null ? DateTime.MinValue : S_DataType.ToDateTime(doc_会员.生日);

                // Weekly rules match if the digit appears after the prefix, e.g. "每周1,3" matches
                // on Wednesday (3).
                var query1 = query.Where(c => c.促销设置.促销时段.Substring(0, 2) == "每周" && c.促销设置.促销时段.Substring(2).Contains(int_星期几.ToString()) == true);
                // Commas are added around both sides so that day 1 does not match "11" or "21".
                // For example, "每月1,15" becomes ",1,15," and contains ",15," on the 15th.
                var query2 = query.Where(c => c.促销设置.促销时段.Substring(0, 2) == "每月" && ("," + c.促销设置.促销时段.Substring(2) + ",").Contains("," + int_每月几号.ToString() + ",") == true);
                // With no member, birthday rules never match.
                var query3 = query.Where(c => c.促销设置.促销时段 == "会员生日当天" && doc_会员 != null && dt_会员生日.Month == DateTime.Now.Month && dt_会员生日.Day == DateTime.Now.Day);

                // Union joins the weekly, monthly and birthday matches and drops duplicate rows.
                query = query1.Union(query2).Union(query3);

                return query.ToList();
            }
            finally { if (db != null) db.Dispose(); }
        }

    }
}
