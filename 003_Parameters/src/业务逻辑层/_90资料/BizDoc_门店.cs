/*
 * Keeps the 门店 table, opening a fresh context for each public call and disposing it before
 * returning. Add and edit first run _检查门店是否重名 on the same context. Edit and delete load the stored
 * row by 门店ID, and delete only flags that row as stopped.
 */
namespace Parameters.业务逻辑层._90资料
{
    using Parameters.公共函数;
    using Parameters.数据处理层;
    using Parameters.Wcf接口;
    using System;
    using System.Collections.Generic;
    using System.Data.Linq;
    using System.Linq;

    public class BizDoc_门店
    {
        /// <summary>
        /// True when a different row (another 门店ID) in the same 公司ID, not stopped (是否停用 false or
        /// null), has the same 门店名称 after both sides are trimmed and lower-cased; e.g. "  East "
        /// clashes with "east". Leaving out the row's own ID lets an edit keep its current name.
        /// </summary>
        private bool _检查门店是否重名(RenvoTia db, Doc_门店 doc_门店)
        {
            return (db.Doc_门店.FirstOrDefault<Doc_门店>(b =>
                (((b.门店ID != doc_门店.门店ID) && (b.门店名称.Trim().ToLower() == doc_门店.门店名称.Trim().ToLower())) && (b.公司ID == doc_门店.公司ID)) && ((b.是否停用 == false) || (b.是否停用 == null))) != null);
        }

        public long Add_门店(Doc_门店 doc_门店)
        {
            using (RenvoTia manage = DBConnect.GetDbContext())
            {
                if (this._检查门店是否重名(manage, doc_门店))
                {
                    throw new Exception("门店名称不能重复");
                }
                manage.Doc_门店.InsertOnSubmit(doc_门店);
                manage.SubmitChanges();
                // The ID is read only after SubmitChanges, which is when a database-generated key
                // would be written onto the inserted object.
                return doc_门店.门店ID;
            }
        }

        public void Modi_分店(Doc_门店 doc_门店)
        {
            RenvoTia db = DBConnect.GetDbContext();
            try
            {
                if (this._检查门店是否重名(db, doc_门店))
                {
                    throw new Exception("门店名称不能重复");
                }
                // The incoming object is not attached to this context; only the row loaded here is
                // tracked, so changes must reach it before SubmitChanges writes them.
                Doc_门店 doc_门店2 = (
                    from b in db.Doc_门店
                    where b.门店ID == doc_门店.门店ID
                    select b).FirstOrDefault<Doc_门店>();
                doc_门店2 = ExpandMethod.CopyProperty<Doc_门店>(doc_门店, doc_门店2);
                db.SubmitChanges();
            }
            finally
            {
                if (db != null)
                {
                    db.Dispose();
                }
            }
        }

        public void Delete_分店(long _门店ID)
        {
            RenvoTia db = DBConnect.GetDbContext();
            try
            {
                WcfContext context = new WcfContext();
                // Counts rows of the WcfContext company (not the store's own 公司ID) with 是否停用
                // false, the target included: with 2 such stores the delete goes on, with 1 it is
                // refused.
                if (db.Doc_门店.Count<Doc_门店>(b => (b.公司ID == context.CompanyID) && (b.是否停用 == false)) <= 1)
                {
                    throw new Exception("不能删除最后一个门店!");
                }
                // Any operator still tied to this store with 是否停用 equal to the string "否" blocks
                // the delete.
                if (db.Sys_Operator.FirstOrDefault<Sys_Operator>(o => (o.门店ID == _门店ID) && (o.是否停用 == "否")) != null)
                {
                    throw new Exception("当前还有操作员属于此门店，所以不能删除此门店.");
                }
                Doc_门店 doc_门店 = (
                    from b in db.Doc_门店
                    where b.门店ID == _门店ID
                    select b).FirstOrDefault<Doc_门店>();
                // An unknown ID passes silently; a found row stays in the table and is only
                // flagged as stopped.
                if (doc_门店 != null)
                {
                    doc_门店.是否停用 = true;
                    db.SubmitChanges();
                }
            }
            finally
            {
                if (db != null)
                {
                    db.Dispose();
                }
            }
        }

        public Doc_门店 Query_分店(long _门店ID)
        {
            RenvoTia manage = DBConnect.GetDbContext();
            try
            {
                return (
                    from b in manage.Doc_门店
                    where b.门店ID == _门店ID
                    select b).FirstOrDefault<Doc_门店>();
            }
            finally
            {
                if (manage != null)
                {
                    manage.Dispose();
                }
            }
        }

        public IEnumerable<Doc_门店> Query_分店_By公司ID(long _公司ID)
        {
            RenvoTia manage = DBConnect.GetDbContext();
            try
            {
                // ToList runs the query before the finally block disposes the context; a deferred
                // query returned from here would fail when enumerated later.
                return (
                    from b in manage.Doc_门店
                    where (b.公司ID == _公司ID) && ((b.是否停用 == false) || (b.是否停用 == null))
                    select b).ToList<Doc_门店>();
            }
            finally
            {
                if (manage != null)
                {
                    manage.Dispose();
                }
            }
        }
    }
}
