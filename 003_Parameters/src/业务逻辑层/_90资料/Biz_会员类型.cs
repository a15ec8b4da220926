/*
 * Keeps 会员类型 rows for the company taken from WcfContext. Add and modify first reject a duplicate
 * name, and add stamps 公司ID from the context. Delete flags the row as stopped once no active
 * member uses it. Each public method opens its own context and disposes it before returning, so
 * results are materialized first.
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

    public class Biz_会员类型
    {
        /// <summary>
        /// A duplicate is a different 会员类型ID with the same 类型名称 after trim and lower-casing and
        /// 是否停用 false or null. Its 公司ID must equal the WcfContext company, not the document's own
        /// 公司ID.
        /// </summary>
        private bool _会员是否重名(RenvoTia db, Doc_会员类型 doc_会员类型)
        {
            WcfContext content = new WcfContext();
            return (db.Doc_会员类型.FirstOrDefault<Doc_会员类型>(b =>
                (((b.会员类型ID != doc_会员类型.会员类型ID) && (b.类型名称.Trim().ToLower() == doc_会员类型.类型名称.Trim().ToLower())) && ((b.是否停用 == false) || (b.是否停用 == null))) && (b.公司ID == content.CompanyID)) != null);
        }

        public long Add_会员类型(Doc_会员类型 doc)
        {
            WcfContext context = new WcfContext();
            using (RenvoTia manage = DBConnect.GetDbContext())
            {
                // The duplicate check runs before CompanyID is validated, so its company filter
                // uses whatever WcfContext yields, including 0.
                if (this._会员是否重名(manage, doc))
                {
                    throw new Exception("会员类型名称不能重名");
                }
                if (context.CompanyID == 0L)
                {
                    throw new Exception("获取公司信息失败");
                }
                // Any 公司ID the caller set is overwritten with the context company.
                doc.公司ID = context.CompanyID;
                manage.Doc_会员类型.InsertOnSubmit(doc);
                manage.SubmitChanges();
                return doc.会员类型ID;
            }
        }

        public void Modify_会员类型(Doc_会员类型 doc)
        {
            RenvoTia db = DBConnect.GetDbContext();
            try
            {
                if (this._会员是否重名(db, doc))
                {
                    throw new Exception("会员类型名称不能重名");
                }
                Doc_会员类型 doc_会员类型 = (
                    from d in db.Doc_会员类型
                    where d.会员类型ID == doc.会员类型ID
                    select d).FirstOrDefault<Doc_会员类型>();
                // A missing row is an error here, so CopyProperty never receives null as its
                // target.
                if (doc_会员类型 == null)
                {
                    throw new Exception("查询数据库会员类型失败");
                }
                doc_会员类型 = ExpandMethod.CopyProperty<Doc_会员类型>(doc, doc_会员类型);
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

        public void Delete_会员类型(long _会员类型ID)
        {
            RenvoTia db = DBConnect.GetDbContext();
            try
            {
                Doc_会员类型 doc_会员类型 = (
                    from d in db.Doc_会员类型
                    where d.会员类型ID == _会员类型ID
                    select d).FirstOrDefault<Doc_会员类型>();
                if (doc_会员类型 == null)
                {
                    throw new Exception("查询数据库会员类型失败");
                }
                // Only members with 是否停用 false block the delete; stopped members do not.
                if ((from h in db.Doc_会员
                    where (h.会员类型ID == _会员类型ID) && (h.是否停用 == false)
                    select h).FirstOrDefault<Doc_会员>() != null)
                {
                    throw new Exception("当前还有会员正在使用此会员类型，所以不能删除!");
                }
                // Soft delete: the type stays in the table with 是否停用 true, so the by-company and
                // by-store queries stop returning it.
                doc_会员类型.是否停用 = true;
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

        public List<Doc_会员类型> Query_会员类型_by公司ID(long long_公司ID)
        {
            WcfContext context = new WcfContext();
            RenvoTia manage = DBConnect.GetDbContext();
            try
            {
                // Lists only rows with 是否停用 exactly false, taking the company from the argument
                // rather than WcfContext; ToList runs before the context is disposed.
                return (
                    from r in manage.Doc_会员类型
                    where (r.公司ID == long_公司ID) && (r.是否停用 == false)
                    select r).ToList<Doc_会员类型>();
            }
            finally
            {
                if (manage != null)
                {
                    manage.Dispose();
                }
            }
        }

        public List<Doc_会员类型> Query_会员类型_by门店ID(long long_门店ID)
        {
            WcfContext context = new WcfContext();
            RenvoTia manage = DBConnect.GetDbContext();
            try
            {
                // Returns the given store's types plus those with 门店ID 0, limited to the
                // WcfContext company; e.g. for store 5, rows with 门店ID 5 or 0 match and store 6
                // rows do not.
                return (
                    from r in manage.Doc_会员类型
                    where ((((r.门店ID == long_门店ID) || (r.门店ID == 0L)) && (r.是否停用 == false)) && (r.公司ID == context.CompanyID))
                    select r).ToList<Doc_会员类型>();
            }
            finally
            {
                if (manage != null)
                {
                    manage.Dispose();
                }
            }
        }

        public Doc_会员类型 Query_会员类型_ByID(long long_会员类型ID)
        {
            WcfContext context = new WcfContext();
            RenvoTia manage = DBConnect.GetDbContext();
            try
            {
                // Looks up by ID alone with no company filter; null when no row matches.
                return (
                    from r in manage.Doc_会员类型
                    where r.会员类型ID == long_会员类型ID
                    select r).FirstOrDefault<Doc_会员类型>();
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
