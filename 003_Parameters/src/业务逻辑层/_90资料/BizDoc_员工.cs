/*
 * Handles employee records: adding, editing, enabling or disabling, and querying, with each public
 * method opening its own context from DBConnect.GetDbContext and disposing it on exit. Add_员工 and
 * Modify_员工 run the private duplicate check on the same context they then write through. A
 * duplicate or a missing record raises an Exception instead of returning false, so the true result
 * only signals that nothing was thrown. The list queries call ToList inside the using block, so
 * their results exist before the context is disposed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Parameters.数据处理层;
using Parameters.业务逻辑层._90资料.View;
using Parameters.公共函数;

namespace Parameters.业务逻辑层._90资料
{
    public partial class BizDoc_员工
    {
        /// <summary>
        /// 添加员工
        /// </summary>
        public bool Add_员工(Doc_员工 doc)
        {
            using (RenvoTia content = DBConnect.GetDbContext())
            {
                // The check runs before the insert is queued, so a duplicate throws and nothing is
                // written.
                if (is_员工重复(doc, content))
                {
                    throw new Exception("员工信息重复");
                }
                content.Doc_员工.InsertOnSubmit(doc);
                // InsertOnSubmit only queues the new row; SubmitChanges is the step that writes it
                // to the database.
                content.SubmitChanges();
            }
            return true;
        }
        /// <summary>
        /// 判断员工是否重复
        /// </summary>
        /// <param name="doc"></param>
        /// <returns></returns>
        public bool is_员工重复(Doc_员工 doc)
        {
            using (RenvoTia content = DBConnect.GetDbContext())
            {
                return is_员工重复(doc, content);
            }
        }
        /// <summary>
        /// 判断员工是否重复
        /// </summary>
        /// <param name="content"></param>
        /// <param name="doc"></param>
        /// <returns></returns>
        private bool is_员工重复(Doc_员工 doc, RenvoTia content)
        {
            // A duplicate is another record with the same store, position and name that is not
            // disabled, so disabled records never block a new one.
            var query = from d in content.Doc_员工
                        where d.门店ID == doc.门店ID
                        && d.职务ID == doc.职务ID
                        && d.姓名 == doc.姓名
                        && d.是否停用==false
                        select d;
            // An ID of 0 marks a record not yet saved; a saved record is excluded from its own
            // check. Example: editing employee 7 without renaming it leaves record 7 out, the
            // count is 0, and no duplicate is reported.
            if (doc.员工ID!=0)
            {
                query = query.Where(o => o.员工ID != doc.员工ID);
            }
            // Any matching row at all, even one, counts as a duplicate.
            if (query.Count()!=0)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// 修改员工信息
        /// </summary>
        /// <param name="doc"></param>
        /// <returns></returns>
        public bool Modify_员工(Doc_员工 doc)
        {
            using (RenvoTia content = DBConnect.GetDbContext())
            {
                if (is_员工重复(doc, content))
                {
                    throw new Exception("员工信息重复");
                }
                // The lookup runs only after the duplicate check passes, and matches by ID alone.
                Doc_员工 existDoc = content.Doc_员工.FirstOrDefault(o => o.员工ID == doc.员工ID);
                if (existDoc==null)
                {
                    throw new Exception("获取员工信息失败");
                }
                // existDoc is the instance this context loaded and tracks, and SubmitChanges
                // writes the changes made to that instance.
                existDoc=doc.CopyProperty(existDoc);
                content.SubmitChanges();
            }
            return true;
        }
        /// <summary>
        /// 修改是否停用
        /// </summary>
        /// <param name="doc"></param>
        /// <returns></returns>
        public bool Modify_是否停用_员工(Doc_员工 doc)
        {
            using (RenvoTia content = DBConnect.GetDbContext())
            {
                // No duplicate check runs here; only the disabled flag of the found record is
                // changed.
                Doc_员工 existDoc = content.Doc_员工.FirstOrDefault(o => o.员工ID == doc.员工ID);
                if (existDoc==null)
                {
                    throw new Exception("获取员工信息失败");
                }
                existDoc.是否停用 = doc.是否停用;
                content.SubmitChanges();
            }
            return true;
        }
        /// <summary>
        /// 查询员工信息
        /// </summary>
        /// <param name="doc"></param>
        /// <returns></returns>
        public List<View.View_Doc_员工职务>  Query_员工(View_Doc_员工职务 doc)
        {
            using (RenvoTia content = DBConnect.GetDbContext())
            {
                // Both joins are inner joins, so an employee whose position or store has no
                // matching row is left out of the results.
                var v_员工职务 = (from 员工 in content.Doc_员工
                               join 员工职务 in content.Doc_员工职务 on 员工.职务ID equals 员工职务.职务ID
                               select new { 员工, 员工职务 });
                var query = from a in v_员工职务
                            join 门店 in content.Doc_门店 on a.员工.门店ID equals 门店.门店ID
                            select new View.View_Doc_员工职务
                            {
                                Doc_员工=a.员工,
                                Doc_员工职务=a.员工职务,
                                Doc_门店=门店
                            };
                // With a null doc no filter is applied and every joined row is returned, highest
                // employee ID first.
                if (doc !=null)
                {
                    // When doc is given, the company and disabled-flag filters always apply; the
                    // filters below are added only for fields that are filled in.
                    query = query.Where(o => o.Doc_门店.公司ID == doc.Doc_门店.公司ID
                                                        && o.Doc_员工.是否停用==doc.Doc_员工.是否停用);
                    if (doc.Doc_员工!=null)
                    {
                        // A store ID of 0 means any store; a position ID that is null or 0 means
                        // any position.
                        if (doc.Doc_员工.门店ID != 0)
                        {
                            query = query.Where(o => o.Doc_员工.门店ID == doc.Doc_员工.门店ID);
                        }
                        if (doc.Doc_员工.职务ID!=null && doc.Doc_员工.职务ID!=0)
                        {
                            query = query.Where(o => o.Doc_员工.职务ID == doc.Doc_员工.职务ID);
                        }
                        // Name, number and input code match by substring through Contains; null or
                        // empty strings skip the filter.
                        if (doc.Doc_员工.姓名!=null&& doc.Doc_员工.姓名!="")
                        {
                            query = query.Where(o => o.Doc_员工.姓名.Contains(doc.Doc_员工.姓名)==true);
                        }
                        if (doc.Doc_员工.编号 != null && doc.Doc_员工.编号 != "")
                        {
                            query = query.Where(o => o.Doc_员工.编号.Contains(doc.Doc_员工.编号) == true);
                        }
                        if (doc.Doc_员工.输入码 != null && doc.Doc_员工.输入码 != "")
                        {
                            query = query.Where(o => o.Doc_员工.输入码.Contains(doc.Doc_员工.输入码) == true);
                        }
                    }
                }
                // Rows come back with the highest employee ID first.
                query=query.OrderByDescending(o=>o.Doc_员工.员工ID);
                return query.ToList();
            }
        }
        /// <summary>
        /// 根据ID查询员工信息
        /// </summary>
        /// <param name="员工ID"></param>
        /// <returns></returns>
        public Doc_员工 Query_员工_ByID(long 员工ID)
        {
            using (RenvoTia content = DBConnect.GetDbContext())
            {
                // Returns null when no employee has the given ID.
                return content.Doc_员工.FirstOrDefault(o => o.员工ID == 员工ID);
            }
        }
        /// <summary>
        /// 根据门店ID查询员工列表
        /// </summary>
        /// <param name="_门店ID"></param>
        /// <returns></returns>
        public IEnumerable<View_Doc_员工职务> Query_员工by门店ID(long _门店ID)
        {
            using (RenvoTia content=DBConnect.GetDbContext())
            {
                var query = query_Base(content);
                // A store ID of 0 or below returns the base query unfiltered, disabled employees
                // included; a positive ID keeps only that store's employees that are not disabled.
                if (_门店ID>0)
                {
                    query = query.Where(v => v.Doc_门店.门店ID == _门店ID && v.Doc_员工.是否停用 == false);
                }
                return query.ToList();
            }
        }
    }
}
