/*
 * Data access for counted-recharge rules: single-row add, edit, soft delete and lookup, each in
 * its own data context, plus list queries that share one joined base query filtered to the
 * caller's company and to rules not stopped.
 */
namespace Parameters.业务逻辑层._90资料
{
    using Parameters.公共函数;
    using Parameters.数据处理层;
    using Parameters.Wcf接口;
    using Parameters.业务逻辑层._90资料.View;
    using System;
    using System.Collections.Generic;
    using System.Linq;

    public class Biz_规则充次
    {
        public long Add_规则充次设置(Set_规则充次设置 set_规则充次设置)
        {
            using (RenvoTia manage = DBConnect.GetDbContext())
            {
                manage.Set_规则充次设置.InsertOnSubmit(set_规则充次设置);
                manage.SubmitChanges();
                // The ID is read from the entity after SubmitChanges, so it is the value the
                // entity holds once the insert has run.
                return set_规则充次设置.规则充次ID;
            }
        }

        public void Modi_规则充次设置(Set_规则充次设置 set_规则充次设置)
        {
            using (RenvoTia manage = DBConnect.GetDbContext())
            {
                // Loads the tracked row so the property copy below becomes an update on submit; a
                // missing row means it was removed since the caller read it.
                Set_规则充次设置 set_规则充次设置2 = manage.Set_规则充次设置.FirstOrDefault(b => b.规则充次ID == set_规则充次设置.规则充次ID);
                if (set_规则充次设置2 == null)
                {
                    throw new Exception("当前记录已经被别人删除!");
                }
                // Every writable property, key included, is overwritten from the incoming object,
                // so fields the caller left at default are written as such.
                ExpandMethod.CopyProperty<Set_规则充次设置>(set_规则充次设置, set_规则充次设置2);
                manage.SubmitChanges();
            }
        }

        public void Delete_规则充次设置(long _规则充次设置ID)
        {
            using (RenvoTia manage = DBConnect.GetDbContext())
            {
                Set_规则充次设置 set_规则充次设置 = manage.Set_规则充次设置.FirstOrDefault(b => b.规则充次ID == _规则充次设置ID);
                if (set_规则充次设置 != null)
                {
                    // Soft delete: the row stays but query_Base excludes it; an unknown ID does
                    // nothing.
                    set_规则充次设置.是否停用 = true;
                    manage.SubmitChanges();
                }
            }
        }

        public Set_规则充次设置 Query_规则充次设置byID(long _规则充次设置ID)
        {
            using (RenvoTia manage = DBConnect.GetDbContext())
            {
                return manage.Set_规则充次设置.FirstOrDefault(b => b.规则充次ID == _规则充次设置ID);
            }
        }

        /// <summary>
        /// 本公司所有未停用的规则充次设置，带服务项和服务类型
        /// </summary>
        public IEnumerable<View_规则充次设置> Query_规则充次设置()
        {
            WcfContext context = new WcfContext();
            using (RenvoTia manage = DBConnect.GetDbContext())
            {
                // ToList runs the deferred query while the context is still open; returning the
                // IQueryable would fail once manage is disposed.
                return query_Base(manage, context).ToList();
            }
        }

        /// <summary>
        /// 根据门店ID，以及其它门店设置允许共享者（门店ID为0）
        /// </summary>
        public IEnumerable<View_规则充次设置> Query_规则充次设置By门店ID(long _门店ID)
        {
            WcfContext context = new WcfContext();
            using (RenvoTia manage = DBConnect.GetDbContext())
            {
                // 门店ID 0 marks a rule shared by all shops, so a shop sees its own rules plus the
                // shared ones.
                return query_Base(manage, context).Where(v => v.规则充次设置.门店ID == _门店ID || v.规则充次设置.门店ID == 0).ToList();
            }
        }

        /// <summary>
        /// Inner joins drop rules whose service item or its service type is missing.
        /// </summary>
        private IQueryable<View_规则充次设置> query_Base(RenvoTia manage, WcfContext context)
        {
            return from b in manage.Set_规则充次设置
                   join s in manage.Doc_服务项 on b.服务项ID equals s.服务项ID
                   join l in manage.Doc_服务类型 on s.服务类型ID equals l.服务类型ID
                   where b.公司ID == context.CompanyID && b.是否停用 == false
                   select new View_规则充次设置 { 规则充次设置 = b, 服务项 = s, 服务类型 = l };
        }
    }
}
