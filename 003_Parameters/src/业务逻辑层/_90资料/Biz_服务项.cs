/*
 * Reads and maintains service categories (Doc_服务类型) and service items (Doc_服务项) through a RenvoTia
 * context that each public method opens and disposes itself. Reads are scoped by the CompanyID and
 * ShopID of a new WcfContext, and a type whose 门店ID is 0 is treated as shared across shops. Rows
 * whose 是否停用 is true are skipped, and deletes never remove rows; they only set that flag. Writes
 * first run a same-name check against live siblings, then insert or load the stored row, change it
 * and call SubmitChanges once. Several item lists are joined with their type into View_服务项 and
 * have 图片 blanked, so images are fetched one item at a time through Query_取服务项图片.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Parameters.数据处理层;
using Parameters.业务逻辑层._90资料.View;
using Parameters.Wcf接口;
using Parameters.公共函数;

namespace Parameters.业务逻辑层._90资料
{
    public class Biz_服务项
    {
        /// <summary>
        /// 根据权限查询服务类型
        /// </summary>
        /// <returns></returns>
        public List<Doc_服务类型> Query_可访问服务类型()
        {
            WcfContext wcfContext = new WcfContext();
            using (RenvoTia db = DBConnect.GetDbContext())
            {
                // A row qualifies when it belongs to the current company, is for the current shop
                // or is shared (门店ID 0), and is live; a null 是否停用 counts as live. For example, for
                // shop 5, types with 门店ID 5 and 0 come back sorted by 序号, and types of shop 6 do
                // not.
                var list = db.Doc_服务类型.Where(d => d.公司ID == wcfContext.CompanyID 
                                                   && (d.门店ID == wcfContext.ShopID || d.门店ID == 0)
                                                   && (d.是否停用 == false || d.是否停用 == null)).OrderBy(d => d.序号).ToList();
                return list;
            }
        }

        #region 增删改
        private bool _检查服务分类名称是否重名(RenvoTia db, Doc_服务类型 doc_服务类型)
        {
            // Looks for another live category under the same 上级ID whose name matches after
            // trimming and lower-casing, so " Wash " clashes with "wash". Excluding the row's own
            // 服务类型ID lets Modi_服务分类 save a category with its unchanged name without tripping the
            // check.
            var doc_服务类型_r = db.Doc_服务类型.FirstOrDefault(s =>
                                                   object.Equals(s.上级ID, doc_服务类型.上级ID) &&
                                                   s.服务类型名称.Trim().ToLower() == doc_服务类型.服务类型名称.Trim().ToLower() &&
                                                   s.服务类型ID != doc_服务类型.服务类型ID &&
                                                   (s.是否停用 == false || s.是否停用 == null));
            return doc_服务类型_r == null ? false : true;
        }
        public long Add_服务分类(Doc_服务类型 doc_服务类型)
        {
            using (RenvoTia db = DBConnect.GetDbContext())
            {
                if (_检查服务分类名称是否重名(db, doc_服务类型))
                {
                    throw new Exception("在同级分类下，服务分类名称不能重复!");
                }
                // The check and the insert share one context. The ID is read after SubmitChanges,
                // so a key the database fills in on insert is what the caller gets back.
                db.Doc_服务类型.InsertOnSubmit(doc_服务类型);
                db.SubmitChanges();
                return doc_服务类型.服务类型ID;
            }
        }
        public void Modi_服务分类(Doc_服务类型 doc_服务类型)
        {
            RenvoTia db = DBConnect.GetDbContext();
            // This try/finally with Dispose does the same as the using blocks elsewhere: the
            // context is released even when a check throws.
            try
            {
                if (_检查服务分类名称是否重名(db, doc_服务类型))
                {
                    throw new Exception("在同级分类下，服务分类名称不能重复!");
                }
                WcfContext wcfContext = new WcfContext();
                // The stored row must match both the ID and the current company, so a row of
                // another company is reported the same way as a deleted one.
                var doc_服务类型_r = db.Doc_服务类型.FirstOrDefault(d => d.服务类型ID == doc_服务类型.服务类型ID && d.公司ID == wcfContext.CompanyID);
                if (doc_服务类型_r == null)
                {
                    throw new Exception("此服务类型已经被别人删除!");
                }
                // CopyProperty is handed the incoming object and the tracked row. SubmitChanges
                // only sees changes on the tracked row, because the incoming object is not
                // attached to this context.
                ExpandMethod.CopyProperty(doc_服务类型, doc_服务类型_r);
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
        public void Delete_服务分类(long _服务分类ID)
        {
            RenvoTia db = DBConnect.GetDbContext();
            try
            {
                // Deletion is refused while any live child category or live item still points at
                // this ID; stopped children do not block it.
                if (db.Doc_服务类型.FirstOrDefault(s => s.上级ID == _服务分类ID && (s.是否停用 == false || s.是否停用 == null)) != null)
                {
                    throw new Exception("此分类下有子分类,不允许删除!");
                }
                if (db.Doc_服务项.FirstOrDefault(s => s.服务类型ID == _服务分类ID && (s.是否停用 == false || s.是否停用 == null)) != null)
                {
                    throw new Exception("此服务分类下有服务项，不允许删除!");
                }
                // This is a soft delete: the row stays and 是否停用 becomes true, which the list
                // queries and duplicate checks leave out. An ID with no row does nothing and
                // raises no error.
                var doc_服务类型 = db.Doc_服务类型.FirstOrDefault(d => d.服务类型ID == _服务分类ID);
                if (doc_服务类型 != null)
                {
                    doc_服务类型.是否停用 = true;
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

        public void Biz_交换服务项序号(Doc_服务类型 doc_服务类型1, Doc_服务类型 doc_服务类型2)
        {
            RenvoTia db = DBConnect.GetDbContext();
            try
            {
                // Both rows are reloaded only to confirm that they still exist.
                var doc_服务类型_r = db.Doc_服务类型.FirstOrDefault(d => d.服务类型ID == doc_服务类型1.服务类型ID);
                var doc_服务类型_s = db.Doc_服务类型.FirstOrDefault(d => d.服务类型ID == doc_服务类型2.服务类型ID);
                if (doc_服务类型_r == null || doc_服务类型_s == null)
                {
                    throw new Exception("服务类型已经被其他人删除，请重新加载数据!");
                }
                // The new 序号 values come from the objects passed in, swapped crosswise. For
                // example, if the objects carry 3 and 7, the first row is saved with 7 and the
                // second with 3, in one SubmitChanges.
                doc_服务类型_r.序号 = doc_服务类型2.序号;
                doc_服务类型_s.序号 = doc_服务类型1.序号;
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

        #endregion

        /// <summary>
        /// 根据服务分类ID查询服务分类
        /// </summary>
        /// <param name="_服务分类ID"></param>
        /// <returns></returns>
        public Doc_服务类型 Query_服务类型ByID(long _服务分类ID)
        {
            RenvoTia db = DBConnect.GetDbContext();
            try
            {
                // Returns the row whether or not it is stopped, or null when the ID is absent.
                var temp = db.Doc_服务类型.Where(u => u.服务类型ID == _服务分类ID);
                return temp.FirstOrDefault();
            }
            finally
            {
                if (db != null)
                {
                    db.Dispose();
                }
            }
        }

        /// <summary>
        /// 根据权限查询服务项及相关数据
        /// </summary>
        /// <returns></returns>
        public List<View_服务项> Query_可访问服务项(bool _是否公司共享)
        {
            WcfContext wcfContext = new WcfContext();
            RenvoTia db = DBConnect.GetDbContext();
            try
            {
                // The inner join drops items whose 服务类型ID has no type row. Only the item's 是否停用 is
                // tested here, not the type's.
                var temp = from s in db.Doc_服务项
                           join t in db.Doc_服务类型 on s.服务类型ID equals t.服务类型ID
                           where (s.是否停用 == false || s.是否停用 == null)
                           && t.公司ID == wcfContext.CompanyID
                           select new { s, t };

                IQueryable<View_服务项> temp2 = from h in temp
                                               select new View_服务项
                                               {
                                                   服务项 = h.s,
                                                   服务类型 = h.t
                                               };

                // _是否公司共享 picks exactly one scope: true keeps items under shared types (门店ID 0),
                // and false keeps only the current shop's items. For example, for shop 5 with
                // false, items under shared types are left out, whereas query_All returns both.
                if (_是否公司共享)
                {
                    temp2 = temp2.Where(s => s.服务类型.门店ID == 0);
                }
                else
                {
                    temp2 = temp2.Where(s=> s.服务类型.门店ID == wcfContext.ShopID);
                }


                // Up to ToList everything is a composed query, so it runs as one database call
                // here, before the finally block disposes the context.
                var list = temp2.ToList();
                _清除图片字段(list);
                return list;
            }
            finally
            {
                if (db != null)
                {
                    db.Dispose();
                }
            }
        }

        /// <summary>
        /// 根据服务分类查服务项
        /// </summary>
        /// <param name="_服务分类ID"></param>
        /// <returns></returns>
        public List<View_服务项> Query_服务项By分类ID(long _服务分类ID)
        {
            RenvoTia db = DBConnect.GetDbContext();
            try
            {
                var temp = from s in db.Doc_服务项
                           join t in db.Doc_服务类型 on s.服务类型ID equals t.服务类型ID
                           where t.服务类型ID == _服务分类ID && (s.是否停用 == false || s.是否停用 == null)
                           select new { s, t };

                var temp2 = from h in temp
                            select new View_服务项
                            {
                                服务项 = h.s,
                                服务类型 = h.t
                            };

                var list = temp2.ToList();
                _清除图片字段(list);
                return list;

            }
            finally
            {
                if (db != null)
                {
                    db.Dispose();
                }
            }
        }




        public List<View_服务项> Query_服务项By分类ID集合(List<long> _服务分类ID集合)
        {
            RenvoTia db = DBConnect.GetDbContext();
            try
            {
                // Contains on the in-memory list is turned into a set test inside the query, so an
                // empty list yields an empty result.
                var temp = from s in db.Doc_服务项
                           join t in db.Doc_服务类型 on s.服务类型ID equals t.服务类型ID
                           where _服务分类ID集合.Contains(t.服务类型ID) && (s.是否停用 == false || s.是否停用 == null)
                           select new { s, t };

                var temp2 = from h in temp
                            select new View_服务项
                            {
                                服务项 = h.s,
                                服务类型 = h.t
                            };

                var list = temp2.ToList();
                _清除图片字段(list);
                return list;

            }
            finally
            {
                if (db != null)
                {
                    db.Dispose();
                }
            }
        }

        /// <summary>
        /// Blanks 图片 on the loaded entities so that lists do not carry image bytes. No
        /// SubmitChanges follows, so the stored images stay intact and can be read later through
        /// Query_取服务项图片.
        /// </summary>
        private void _清除图片字段(List<View_服务项> list)
        {
            foreach (var s in list)
            {
                s.服务项.图片 = null;
            }
        }

        /// <summary>
        /// 根据服务项查 服务项的图片
        /// </summary>
        /// <param name="_服务项ID"></param>
        /// <returns></returns>
        public byte[] Query_取服务项图片(long _服务项ID)
        {
            RenvoTia db = DBConnect.GetDbContext();
            try
            {
                // Returns null both for an unknown ID and for an item with no image. ToArray turns
                // the value into a plain byte array before the context is disposed.
                var Doc_服务项 = db.Doc_服务项.FirstOrDefault(f => f.服务项ID == _服务项ID);
                if (Doc_服务项 == null || Doc_服务项.图片 == null)
                {
                    return null;
                }
                return Doc_服务项.图片.ToArray();
            }
            finally
            {
                if (db != null)
                {
                    db.Dispose();
                }
            }
        }

        /// <summary>
        /// 提取所有服务项
        /// </summary>
        /// <param name="db"></param>
        /// <returns></returns>
        private IQueryable<View_服务项> query_All(RenvoTia db)
        {
            // Builds, but does not run, the item query with the same scope as Query_可访问服务类型:
            // current company, current shop or shared types, and live items. The result is tied to
            // the passed context, so callers must materialize it before db is disposed, as the two
            // searches below do inside their using blocks.
            WcfContext context = new WcfContext();
            var temp = from s in db.Doc_服务项
                       join t in db.Doc_服务类型 on s.服务类型ID equals t.服务类型ID
                       where (s.是否停用 == false || s.是否停用 == null)
                       && t.公司ID == context.CompanyID && (t.门店ID == context.ShopID || t.门店ID == 0)
                       select new { s, t };
            var temp2 = from s in temp
                        select new View_服务项
                       {
                           服务项 = s.s,
                           服务类型 = s.t
                       };
            return temp2;
        }

        /// <summary>
        /// 根据编码模糊查服务项
        /// </summary>
        /// <param name="_编号"></param>
        /// <returns></returns>
        public List<View_服务项> Query_服务项By编号(string _编号)
        {
            using (RenvoTia db = DBConnect.GetDbContext())
            {
                // This is a substring match on 编号; items with no 编号 are excluded before Contains
                // is applied. These results keep their 图片 values, unlike the lists that call
                // _清除图片字段.
                var temp = query_All(db).Where(s => s.服务项.编号 != null && s.服务项.编号.Contains(_编号)).ToList();
                return temp;
            }
        }

        /// <summary>
        /// 根据输入码模糊查服务项
        /// </summary>
        /// <param name="_输入码"></param>
        /// <returns></returns>
        public List<View_服务项> Query_服务项By输入码(string _输入码)
        {
            using (RenvoTia db = DBConnect.GetDbContext())
            {
                // Same substring search as Query_服务项By编号, but on 输入码.
                var temp = query_All(db).Where(s => s.服务项.输入码 != null && s.服务项.输入码.Contains(_输入码)).ToList();
                return temp;
            }
        }


        #region 增删改查
        private bool _检查服务项名称是否重名(RenvoTia db, Doc_服务项 doc_服务项)
        {
            // Same rule as the category check, except that siblings are items sharing 服务类型ID.
            // Names are compared trimmed and lower-cased, only live rows count, and the item
            // itself is excluded.
            var doc_服务项_r = db.Doc_服务项.FirstOrDefault(s => s.服务类型ID == doc_服务项.服务类型ID
                                                             && s.服务名称.Trim().ToLower() == doc_服务项.服务名称.Trim().ToLower()
                                                             && s.服务项ID != doc_服务项.服务项ID
                                                             && (s.是否停用 == false || s.是否停用 == null));
            return doc_服务项_r == null ? false : true;
        }
        public long Add_服务项(Doc_服务项 doc_服务项)
        {
            using (RenvoTia db = DBConnect.GetDbContext())
            {
                if (_检查服务项名称是否重名(db, doc_服务项))
                {
                    throw new Exception("相同服务分类下，服务项不能重名!");
                }
                // The insert happens only after the name check passes in the same context, and the
                // new 服务项ID is read back after SubmitChanges.
                db.Doc_服务项.InsertOnSubmit(doc_服务项);
                db.SubmitChanges();
                return doc_服务项.服务项ID;
            }
        }
        public void Modi_服务项(Doc_服务项 doc_服务项)
        {
            RenvoTia db = DBConnect.GetDbContext();
            try
            {
                if (_检查服务项名称是否重名(db, doc_服务项))
                {
                    throw new Exception("相同服务分类下，服务项不能重名!");
                }

                WcfContext wcfContext = new WcfContext();
                // The Any subquery limits updates to items whose type belongs to the current
                // company, so a missing row and another company's row both end in the same
                // exception.
                var doc_服务项_r = db.Doc_服务项.FirstOrDefault(d => d.服务项ID == doc_服务项.服务项ID
                                                             && db.Doc_服务类型.Any(t => t.服务类型ID == d.服务类型ID && t.公司ID == wcfContext.CompanyID));
                if (doc_服务项_r == null)
                {
                    throw new Exception("此服务项已被别人删除!");
                }
                // Same copy-then-submit step as Modi_服务分类: values go onto the tracked row, then
                // one SubmitChanges saves them.
                ExpandMethod.CopyProperty(doc_服务项, doc_服务项_r);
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
        public void Delete_服务项(long _服务项ID)
        {
            RenvoTia db = DBConnect.GetDbContext();
            try
            {
                // Items are soft-deleted like categories, and an unknown ID is ignored.
                var doc_服务项 = db.Doc_服务项.FirstOrDefault(d => d.服务项ID == _服务项ID);
                
                if (doc_服务项 != null)
                {
                    // Once stopped, the item no longer blocks Delete_服务分类 of its category, and its
                    // name can be reused within that category.
                    doc_服务项.是否停用 = true;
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

        #endregion
    }
}
