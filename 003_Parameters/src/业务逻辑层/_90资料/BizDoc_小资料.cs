/*
 * Stores, edits, removes and lists Doc_小资料 rows. Each method gets its own context from
 * DBConnect.GetDbContext and disposes it before returning, so no entity stays attached between
 * calls. The two list queries both filter by company and 类别; they differ only in where the company
 * ID comes from and in sort direction.
 */
namespace Parameters.业务逻辑层._90资料
{
    using Parameters.公共函数;
    using Parameters.数据处理层;
    using Parameters.Wcf接口;
    using System.Collections.Generic;
    using System.Linq;

    public class BizDoc_小资料
    {
        public void Add_小资料(Doc_小资料 doc)
        {
            using (RenvoTia manage = DBConnect.GetDbContext())
            {
                manage.Doc_小资料.InsertOnSubmit(doc);
                manage.SubmitChanges();
            }
        }

        public void Delete_小资料(long long_MainID)
        {
            RenvoTia dbContext = DBConnect.GetDbContext();
            try
            {
                // The row is loaded from this same context because DeleteOnSubmit only accepts
                // entities that the context is tracking.
                Doc_小资料 entity = dbContext.Doc_小资料.FirstOrDefault<Doc_小资料>(r => r.MainID == long_MainID);
                dbContext.Doc_小资料.DeleteOnSubmit(entity);
                dbContext.SubmitChanges();
            }
            finally
            {
                if (dbContext != null)
                {
                    dbContext.Dispose();
                }
            }
        }

        public void Modif_小资料(Doc_小资料 doc)
        {
            RenvoTia dbContext = DBConnect.GetDbContext();
            try
            {
                Doc_小资料 entity = dbContext.Doc_小资料.FirstOrDefault<Doc_小资料>(b => b.MainID == doc.MainID);
                // The caller's doc is never attached. Values reach the database only through the
                // loaded entity, which this context tracks, so SubmitChanges writes whatever
                // CopyProperty leaves on it.
                entity = ExpandMethod.CopyProperty<Doc_小资料>(doc, entity);
                dbContext.SubmitChanges();
            }
            finally
            {
                if (dbContext != null)
                {
                    dbContext.Dispose();
                }
            }
        }

        public List<Doc_小资料> Query_小资料(long long_公司ID, string str_类别)
        {

            using (RenvoTia manage = DBConnect.GetDbContext())
            {
                // Highest 序号 comes first. ToList runs the query inside the using block, before the
                // context is disposed.
                return manage.Doc_小资料.Where(b => (b.公司ID == long_公司ID) && (b.类别 == str_类别)).OrderByDescending<Doc_小资料, int?>(o => o.序号).ToList<Doc_小资料>();
            }
        }

        public List<Doc_小资料> Query_小资料by类别(string str_类别)
        {
            WcfContext context = new WcfContext();

            using (RenvoTia manage = DBConnect.GetDbContext())
            {
                // The company comes from WcfContext instead of a parameter. The filter runs in
                // SQL, then the ascending sort by 序号 runs in memory, where null 序号 values come
                // first.
                return (from b in manage.Doc_小资料 where (b.公司ID == context.CompanyID) && (b.类别 == str_类别) select b).ToList<Doc_小资料>().OrderBy<Doc_小资料, int?>(r => r.序号).ToList<Doc_小资料>();
            }
        }
    }
}
