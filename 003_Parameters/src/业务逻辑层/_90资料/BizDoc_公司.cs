/*
 * Reads and saves company records through a data context that each method opens and disposes
 * itself.
 */
using System;
using System.Linq;
using Parameters.Wcf接口;
using Parameters.公共函数;
using Parameters.数据处理层;

namespace Parameters.业务逻辑层._90资料
{
    public class BizDoc_公司
    {
        /// <summary>
        /// -1获取第一个对象
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        public Doc_公司 GetDoc_CompanyByID(long id)
        {
            using (RenvoTia db = DBConnect.GetDbContext())
            {
                // An id of -1 returns whichever company row the query yields first, with no
                // ordering. Any other id returns null when no row has that ID.
                if (id == -1)
                {
                    return db.Doc_公司.FirstOrDefault();
                }
                var c = new WcfContext();
                return db.Doc_公司.FirstOrDefault(d => d.公司ID == id);
            }
        }

        /// <summary>
        /// 修改Doc_Company
        /// </summary>
        /// <param name="company"></param>
        public long ModifyDoc_Company(Doc_公司 company)
        {
            using (RenvoTia db = DBConnect.GetDbContext())
            {
                Doc_公司 doc_company = db.Doc_公司.FirstOrDefault(d => d.公司ID == company.公司ID);
                if (doc_company == null)
                {
                    // When no row is found, the caller's object itself is inserted with whatever
                    // values it carries.
                    doc_company = company;
                    db.Doc_公司.InsertOnSubmit(company);
                }
                else
                {
                    // The stored creation date is saved before the copy and put back afterwards,
                    // so an update never changes it.
                    DateTime dt = doc_company.创建日期;
                    company.CopyProperty<Doc_公司>(doc_company);
                    doc_company.创建日期 = dt;
                }

                db.SubmitChanges();
                return doc_company.公司ID;
            }
        }


    }
}
