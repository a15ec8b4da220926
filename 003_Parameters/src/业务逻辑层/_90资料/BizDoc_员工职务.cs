/*
 * Handles employee positions within a company: adding, editing, enabling or disabling, and
 * listing. Every public method opens and disposes its own context. Add_员工职务 and Modify_员工职务 run
 * the private duplicate check on the same context they write through, and both a duplicate and a
 * missing record raise an Exception.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Parameters.数据处理层;
using Parameters.公共函数;

namespace Parameters.业务逻辑层._90资料
{
    public class BizDoc_员工职务
    {
        /// <summary>
        /// 添加员工职务信息
        /// </summary>
        /// <param name="doc"></param>
        /// <returns></returns>
        public bool Add_员工职务(Doc_员工职务 doc)
        {
            // A company ID of 0 is rejected before any database context is opened.
            if (doc.公司ID == 0)
            {
                throw new Exception("公司ID不能为空");
            }
            using (RenvoTia content = DBConnect.GetDbContext())
            {
                if (is_员工职务重复(doc, content))
                {
                    throw new Exception("员工职务重复");
                }
                content.Doc_员工职务.InsertOnSubmit(doc);
                content.SubmitChanges();
            }
            return true;
        }
        /// <summary>
        /// 判断员工职务是否重复
        /// </summary>
        /// <param name="doc"></param>
        /// <returns></returns>
        public bool is_员工职务重复(Doc_员工职务 doc)
        {
            using (RenvoTia content = DBConnect.GetDbContext())
            {
                return is_员工职务重复(doc, content);
            }
        }
        /// <summary>
        /// 判断员工职务是否重复
        /// </summary>
        /// <param name="content"></param>
        /// <param name="doc"></param>
        /// <returns></returns>
        private bool is_员工职务重复(Doc_员工职务 doc, RenvoTia content)
        {
            // A duplicate needs the same name, company and disabled flag. Example: a disabled
            // position and an active one in the same company may share a name, because their flags
            // differ.
            var query = from d in content.Doc_员工职务
                        where d.职务名称 == doc.职务名称
                        && d.是否停用==doc.是否停用
                        && d.公司ID==doc.公司ID
                        select d;
            // An ID of 0 marks a new position; a saved one is left out of its own check, so saving
            // it without renaming does not conflict with itself.
            if (doc.职务ID!=0)
            {
                query = query.Where(o => o.职务ID != doc.职务ID);
            }
            if (query.Count()!=0)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// 修改员工职务信息
        /// </summary>
        /// <param name="doc"></param>
        /// <returns></returns>
        public bool Modify_员工职务(Doc_员工职务 doc)
        {
            using (RenvoTia content = DBConnect.GetDbContext())
            {
                if (is_员工职务重复(doc, content))
                {
                    throw new Exception("员工职务重复");
                }
                Doc_员工职务 existDoc = content.Doc_员工职务.FirstOrDefault(o => o.职务ID == doc.职务ID);
                if (existDoc==null)
                {
                    throw new Exception("获取职务信息失败");
                }
                // The changes go onto existDoc, the instance this context tracks, so SubmitChanges
                // writes them.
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
        public bool Modify_是否停用_员工职务(Doc_员工职务 doc)
        {
            using (RenvoTia content = DBConnect.GetDbContext())
            {
                // Only the disabled flag is set here, so no duplicate check is run.
                Doc_员工职务 existDoc = content.Doc_员工职务.FirstOrDefault(d => d.职务ID == doc.职务ID);
                if (existDoc==null)
                {
                    throw new Exception("获取职务信息失败");
                }
                existDoc.是否停用 = doc.是否停用;
                content.SubmitChanges();
            }
            return true;
        }
        /// <summary>
        /// 查询员工职务信息
        /// </summary>
        /// <param name="doc"></param>
        /// <returns></returns>
        public List<Doc_员工职务> Query_员工职务(Doc_员工职务 doc)
        {
            using (RenvoTia content = DBConnect.GetDbContext())
            {
                // doc is read without a null check, so it must be non-null; both company and
                // disabled flag must match, highest position ID first.
                var query = from d in content.Doc_员工职务
                            where d.公司ID == doc.公司ID
                            && d.是否停用 == doc.是否停用
                            orderby d.职务ID descending
                            select d;
                return query.ToList();
            }
        }
        /// <summary>
        /// 根据ID查询员工职务信息
        /// </summary>
        /// <param name="职务ID"></param>
        /// <returns></returns>
        public Doc_员工职务 Query_员工职务_ByID(long 职务ID)
        {
            using (RenvoTia content = DBConnect.GetDbContext())
            {
                // Returns null when no position has the given ID.
                return content.Doc_员工职务.FirstOrDefault(o => o.职务ID == 职务ID);
            }
        }
    }
}
