/*
 * Reads, adds, edits and deletes Rec_收支记录 rows through the LINQ to SQL context returned by
 * DBConnect.GetDbContext. Each method opens its own context and disposes it before returning, so
 * no tracked entity outlives a call. The query is limited to stores of the company in the current
 * WcfContext. Add assigns the record ID itself, and edit and delete locate rows by that ID.
 */
using System;
using System.Linq;
using Parameters.数据处理层;
using System.Windows.Forms;
using System.Collections.Generic;
using Parameters.Wcf接口;
using Parameters.业务逻辑层._90资料.View;

namespace Parameters.业务逻辑层._90资料
{
    public class Biz_收支记录
    {
        //查询：本公司门店在两个日期之间（含）的收支记录
        public List<View_收支记录> Query_收支记录(DateTime dt_开始, DateTime dt_结束)
        {
            // Supplies CompanyID, which limits the results to this company's stores.
            WcfContext context = new WcfContext();
            using (RenvoTia db = DBConnect.GetDbContext())
            {
                // Inner joins, so a record whose 收支项ID or 门店ID has no matching row is left out.
                // Both date bounds are inclusive and compare full DateTime values.
                var query = from r in db.Rec_收支记录
                            join x in db.Doc_收支项 on r.收支项ID equals x.收支项ID
                            join m in db.Doc_门店 on r.门店ID equals m.门店ID
                            where m.公司ID == context.CompanyID && r.日期 >= dt_开始 && r.日期 <= dt_结束
                            orderby r.日期
                            select new View_收支记录 { rec_收支记录 = r, doc_收支项 = x, doc_门店 = m };
                // ToList runs the query while the context is still open; a deferred query returned
                // after the using block would fail once the context is disposed.
                return query.ToList();
            }
        }

        //新增
        public long Add_收支记录(Rec_收支记录 rec_收支记录)
        {
            //【防止表主键重复错误】
            long long_模拟主键ID = DateTime.Now.Ticks;
            //【开始事务】
            RenvoTia db = DBConnect.GetDbContext();
            try
            {
                // The ID is the current tick count (100-nanosecond units), written onto the
                // caller's object before insert, so the caller's instance also carries the new ID.
                rec_收支记录.收支记录ID = long_模拟主键ID;
                
                //【入表】
                db.Rec_收支记录.InsertOnSubmit(rec_收支记录);

                //【提交】
                db.SubmitChanges();
                // Returns the ID assigned above; if SubmitChanges throws, the finally block still
                // disposes the context and the exception reaches the caller.
                return rec_收支记录.收支记录ID;
            }
            finally
            {
                if (db != null)
                {
                    db.Dispose();
                }
            }
        }

        //修改
        public void Modi_收支记录(Rec_收支记录 rec_收支记录)
        {
            //【开始事务】
            RenvoTia db = DBConnect.GetDbContext();
            try
            {
                //【从库中读出要修改的来源单据】
                Rec_收支记录 rec_收支记录_老单 = db.Rec_收支记录.FirstOrDefault(d => d.收支记录ID == rec_收支记录.收支记录ID);
                // A missing row means another user deleted it; throwing stops the update instead
                // of silently inserting or ignoring it.
                if (rec_收支记录_老单 == null)
                {
                    // The message is shown as-is, so callers can present it directly.
                    throw new Exception("此收支记录已被别人删除!");
                }
                //【覆盖属性】
                公共函数.ExpandMethod.CopyProperty(rec_收支记录, rec_收支记录_老单);

                //【提交】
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

        //删除
        public void Delete_收支记录(long long_收支记录ID)
        {
            //【开始事务】
            RenvoTia db = DBConnect.GetDbContext();
            try
            {
                //【从库中读出要删除的来源单据】
                Rec_收支记录 rec_收支记录 = db.Rec_收支记录.FirstOrDefault(d => d.收支记录ID == long_收支记录ID);
                // Deleting an ID that no longer exists is a silent no-op rather than an error.
                if (rec_收支记录 != null)
                {
                    //【删除】
                    db.Rec_收支记录.DeleteOnSubmit(rec_收支记录);
                    //【数据库提交】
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
    }
}
