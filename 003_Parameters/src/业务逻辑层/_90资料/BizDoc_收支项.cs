/*
 * Adds, changes, deletes and reads Doc_收支项 rows through a RenvoTia context from
 * DBConnect.GetDbContext. Each method opens its own context and disposes it before returning. A
 * delete is refused while any Rec_收支记录 still references the item.
 */
using System;
using System.Linq;
using System.Data.Linq;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using Parameters.数据处理层;
using Parameters.公共函数;

namespace Parameters.业务逻辑层._90资料
{
    public class BizDoc_收支项
    {
        public Int64 Add_收支项(Doc_收支项 doc_收支项)
        {
            using (RenvoTia dbc = DBConnect.GetDbContext())
            {
                dbc.Doc_收支项.InsertOnSubmit(doc_收支项);
                dbc.SubmitChanges();
                // The ID is read from the entity after SubmitChanges, so it reflects whatever
                // value the insert left on it.
                return doc_收支项.收支项ID;
            }
        }

        public void Modi_收支项(Doc_收支项 doc_收支项)
        {
            RenvoTia dbc = DBConnect.GetDbContext();
            try
            {
                Doc_收支项 doc = dbc.Doc_收支项
                    .Where(b => b.收支项ID == doc_收支项.收支项ID)
                    .FirstOrDefault<Doc_收支项>();
                // The stored row and the incoming object are passed to CopyProperty, and its
                // result replaces doc. SubmitChanges then writes whatever changes the context is
                // tracking.
                doc = doc_收支项.CopyProperty<Doc_收支项>(doc);
                dbc.SubmitChanges();
            }
            finally
            {
                if (dbc != null) { dbc.Dispose(); }
            }
        }

        public void Delete_收支项(Int64 long_收支项ID)
        {
            RenvoTia dbc = DBConnect.GetDbContext();
            try
            {
                // A single referencing Rec_收支记录 is enough to abort with an exception before
                // anything is deleted. The finally block still disposes the context.
                Rec_收支记录 rec_收支记录 = dbc.Rec_收支记录.Where(b => b.收支项ID == long_收支项ID)
                    .FirstOrDefault<Rec_收支记录>();
                if (rec_收支记录 != null)
                {
                    throw new Exception("已经生成收支记录，不能删除收支项!");
                }
                Doc_收支项 doc = dbc.Doc_收支项.Where(b => b.收支项ID == long_收支项ID)
                    .FirstOrDefault<Doc_收支项>();

                // An ID with no matching row is a silent no-op, not an error.
                if (doc != null)
                {
                    dbc.Doc_收支项.DeleteOnSubmit(doc);
                    dbc.SubmitChanges();
                }
            }
            finally
            {
                if (dbc != null) { dbc.Dispose(); }
            }
        }

        public Doc_收支项 Query_收支项_ByID(Int64 long_收支项ID)
        {
            RenvoTia dbc = DBConnect.GetDbContext();
            try
            {
                Doc_收支项 doc = dbc.Doc_收支项.Where(b => b.收支项ID == long_收支项ID)
                    .Select(r => r).FirstOrDefault<Doc_收支项>();

                return doc;
            }
            finally
            {
                if (dbc != null) { dbc.Dispose(); }
            }
        }

        public List<Doc_收支项> Query_收支项_By公司ID(Int64 long_公司ID)
        {
            RenvoTia dbc = DBConnect.GetDbContext();
            try
            {
                // ToList runs the query while the context is still open, and the finally block
                // disposes the context only after the list is built.
                return dbc.Doc_收支项.Where(b => b.公司ID == long_公司ID)
                    .ToList<Doc_收支项>();
            }
            finally
            {
                if (dbc != null) { dbc.Dispose(); }
            }
        }
    }
}
