/*
 * Maintains one commission setting per employee. Add_员工提成设置 inserts or updates by 员工ID, Delete
 * removes a row by its key, and the two queries read joined view rows built by query_Base. Each
 * method opens its own data context and disposes it before returning.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using Parameters.公共函数;
using Parameters.数据处理层;
using Parameters.业务逻辑层._90资料.View;

namespace Parameters.业务逻辑层._90资料
{
    public partial class Biz_员工提成设置
    {
        /// <summary>
        /// 添加员工提成设置。如果已存在当前员工的提成设置记录，则修改记录。
        /// </summary>
        /// <param name="set_员工提成设置"></param>
        public long Add_员工提成设置(Set_员工提成设置 set_员工提成设置)
        {
            using (RenvoTia db = DBConnect.GetDbContext())
            {
                // Matching is on 员工ID, not on the row key, so a second call for the same employee
                // updates the existing row instead of adding another.
                Set_员工提成设置 o_set_员工提成设置 = db.Set_员工提成设置.FirstOrDefault(b => b.员工ID == set_员工提成设置.员工ID);
                bool 是否新增 = o_set_员工提成设置 == null;
                if (o_set_员工提成设置 == null)
                {
                    o_set_员工提成设置 = new Set_员工提成设置();
                    db.Set_员工提成设置.InsertOnSubmit(o_set_员工提成设置);

                }
                // All properties are copied onto the tracked entity, including the key. For a new
                // row, the caller's 员工提成ID is what gets inserted; an existing row keeps its own key.
                long 原员工提成ID = o_set_员工提成设置.员工提成ID;
                set_员工提成设置.CopyProperty<Set_员工提成设置>(o_set_员工提成设置);
                if (!是否新增)
                {
                    o_set_员工提成设置.员工提成ID = 原员工提成ID;
                }
                db.SubmitChanges();
                return o_set_员工提成设置.员工提成ID;
            }
        }

        public void Modi_员工提成设置(Set_员工提成设置 set_员工提成设置)
        {
            throw new Exception("已停用此方法，添加和修改，都是用Add_员工提成设置()方法");
        }

        public void Delete_员工提成设置(long _员工提成设置ID)
        {
            using (RenvoTia db = DBConnect.GetDbContext())
            {
                Set_员工提成设置 o_set_员工提成设置 = db.Set_员工提成设置.FirstOrDefault(b => b.员工提成ID == _员工提成设置ID);
                // An unknown ID is ignored without error, and nothing is submitted.
                if (o_set_员工提成设置 != null)
                {
                    db.Set_员工提成设置.DeleteOnSubmit(o_set_员工提成设置);
                    db.SubmitChanges();
                }
            }
        } 

        public View_员工提成设置 Query_员工提成设置(long _员工ID)
        {
            using (RenvoTia db = DBConnect.GetDbContext())
            {
                var query = query_Base(db);
                // Returns null when no view row belongs to that employee.
                return query.FirstOrDefault(v => v.员工.员工ID == _员工ID);
            }
        }

        public IEnumerable<View_员工提成设置> Query_员工提成设置By分店ID(long _门店ID)
        {
            using (RenvoTia db = DBConnect.GetDbContext())
            {
                var query = query_Base(db);
                // A store ID of zero or less skips this filter, so rows for every store, including
                // deactivated employees, are returned.
                if (_门店ID > 0)
                {
                    query = query.Where(v => v.员工.门店ID == _门店ID && v.员工.是否停用 == false); 
                }
                // The results are materialised inside the using block because the context is
                // disposed on return. The null-store filter and the sort, by store name and then
                // by job title, then run in memory.
                var lst = query.ToList();
                return lst.Where(s => s.门店 != null).OrderBy(s => s.门店.门店名称).ThenBy(s => s.员工职务.职务名称).ToList();
            }
        }
    }

    
}
