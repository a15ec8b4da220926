/*
 * Reads and saves the company-wide parameter rows stored in Set_公司全局参数, keyed by parameter name. A
 * row belongs to a company and a store, and store ID 0 marks a row shared by every store.
 * Add_公司全局参数 first loads the existing rows through Query_公司全局参数. It sorts each incoming row into
 * insert, update or delete-and-reinsert, then applies all changes in one SubmitChanges on a new
 * context.
 */
using System;
using System.Collections.Generic;
using Parameters.数据处理层;
using System.Linq;
using Parameters.公共函数;

namespace Parameters.业务逻辑层._90资料
{
    public class Biz_公司全局参数
    {
        public List<Set_公司全局参数> Query_公司全局参数(Set_公司全局参数 set, bool is_只加载本门店)
        {
            using (RenvoTia db = DBConnect.GetDbContext())
            {
                // The store-only branch filters by store ID alone, without checking the company
                // ID.
                if (is_只加载本门店)
                {
                    var q = from s in db.Set_公司全局参数
                            where s.门店ID == set.门店ID
                            select s;
                    return q.ToList();
                }

                // Returns this store's rows together with the shared rows, so one name can match
                // both a store row and a shared row.
                var _q = from s in db.Set_公司全局参数
                         where s.公司ID == set.公司ID && (s.门店ID == set.门店ID || s.门店ID == 0)
                         select s;
                return _q.ToList();

            }
        }
        public bool Add_公司全局参数(List<Set_公司全局参数> list, Set_公司全局参数 set)
        {
            List<Set_公司全局参数> list_原来所有 = Query_公司全局参数(set, false);
            List<Set_公司全局参数> list_新增 = new List<Set_公司全局参数>();
            List<Set_公司全局参数> list_更新 = new List<Set_公司全局参数>();
            List<Set_公司全局参数> list_删除 = new List<Set_公司全局参数>();

            foreach (Set_公司全局参数 setItem in list)
            {
                var q = from s in list_原来所有
                        where s.参数名称 == setItem.参数名称
                        select s;

                List<Set_公司全局参数> l1 = q.ToList();
                if (l1.Count() == 0)
                    list_新增.Add(setItem);
                if (l1.Count() == 1)
                    list_更新.Add(setItem);
                // For example, a store row and a shared row both named X give two matches: both
                // are deleted and the incoming X is inserted once.
                if (l1.Count > 1)
                {
                    list_删除.AddRange(l1);
                    list_新增.Add(setItem);
                }
            }

            using (RenvoTia db = DBConnect.GetDbContext())
            {
                foreach(Set_公司全局参数 set2 in list_删除)
                	db.Set_公司全局参数.DeleteOnSubmit(db.Set_公司全局参数.First(o => o.AutoID == set2.AutoID));

                foreach(Set_公司全局参数 set2 in list_新增)
                	db.Set_公司全局参数.InsertOnSubmit(set2);

                foreach (Set_公司全局参数 s in list_更新)
                {
                    Set_公司全局参数 set_new = db.Set_公司全局参数.FirstOrDefault(o => o.参数名称 == s.参数名称
                        && o.公司ID == set.公司ID && (o.门店ID == set.门店ID || o.门店ID == 0));
                    if (set_new == null)
                        throw new Exception("更新" + s.参数名称 + "错误");

                    // The existing key is copied onto the incoming item before its properties are
                    // copied onto the tracked row.
                    s.AutoID = set_new.AutoID;
                    set_new = ExpandMethod.CopyProperty(s, set_new);
                }
                db.SubmitChanges();
            }

            // Returns true whenever it completes; every failure surfaces as an exception.
            return true;
        }
    }
}
