/*
 * Manages Set_积分兑现设置 rows. Insert takes the object as given, while edit, soft delete and single
 * lookup are limited to the WcfContext company. The list queries also require 是否停用 false. Each
 * method uses a fresh context that is disposed before it returns.
 */
namespace Parameters.业务逻辑层._90资料
{
    using Parameters.公共函数;
    using Parameters.数据处理层;
    using Parameters.Wcf接口;
    using System;
    using System.Collections.Generic;
    using System.Data.Linq;
    using System.Linq;

    public class Biz_积分兑现设置
    {
        /// <summary>
        /// Inserts the object without duplicate or company checks, so 公司ID and 门店ID are whatever
        /// the caller set; the ID is read after SubmitChanges.
        /// </summary>
        public long Add_积分兑现设置(Set_积分兑现设置 set_积分兑现设置)
        {
            using (RenvoTia manage = DBConnect.GetDbContext())
            {
                manage.Set_积分兑现设置.InsertOnSubmit(set_积分兑现设置);
                manage.SubmitChanges();
                return set_积分兑现设置.积分兑现设置ID;
            }
        }

        public void Modi_积分兑现设置(Set_积分兑现设置 set_积分兑现设置)
        {
            WcfContext context = new WcfContext();
            RenvoTia manage = DBConnect.GetDbContext();
            try
            {
                // Matching on both ID and company means a row of another company is treated the
                // same as a missing one.
                Set_积分兑现设置 set_积分兑现设置2 = (
                    from b in manage.Set_积分兑现设置
                    where (b.积分兑现设置ID == set_积分兑现设置.积分兑现设置ID) && (b.公司ID == context.CompanyID)
                    select b).FirstOrDefault<Set_积分兑现设置>();
                if (set_积分兑现设置2 == null)
                {
                    throw new Exception("当前记录已经被别人删除!");
                }
                // The loaded row is the one the context tracks, so changes must land on it for
                // SubmitChanges to write them.
                ExpandMethod.CopyProperty<Set_积分兑现设置>(set_积分兑现设置, set_积分兑现设置2);
                manage.SubmitChanges();
            }
            finally
            {
                if (manage != null)
                {
                    manage.Dispose();
                }
            }
        }

        public void Delete_积分兑现设置(long _积分兑现设置ID)
        {
            WcfContext context = new WcfContext();
            RenvoTia manage = DBConnect.GetDbContext();
            try
            {
                Set_积分兑现设置 set_积分兑现设置 = (
                    from b in manage.Set_积分兑现设置
                    where (b.积分兑现设置ID == _积分兑现设置ID) && (b.公司ID == context.CompanyID)
                    select b).FirstOrDefault<Set_积分兑现设置>();
                // An ID not found in the current company is ignored; a found row is only flagged
                // as stopped.
                if (set_积分兑现设置 != null)
                {
                    set_积分兑现设置.是否停用 = true;
                    manage.SubmitChanges();
                }
            }
            finally
            {
                if (manage != null)
                {
                    manage.Dispose();
                }
            }
        }

        public Set_积分兑现设置 Query_积分兑现设置(long _积分兑现设置ID)
        {
            WcfContext context = new WcfContext();
            RenvoTia manage = DBConnect.GetDbContext();
            try
            {
                // Returns null both for a missing ID and for a row of another company.
                return (
                    from b in manage.Set_积分兑现设置
                    where (b.积分兑现设置ID == _积分兑现设置ID) && (b.公司ID == context.CompanyID)
                    select b).FirstOrDefault<Set_积分兑现设置>();
            }
            finally
            {
                if (manage != null)
                {
                    manage.Dispose();
                }
            }
        }

        public IEnumerable<Set_积分兑现设置> Query_所有可访问积分兑现设置()
        {
            WcfContext context = new WcfContext();
            RenvoTia manage = DBConnect.GetDbContext();
            try
            {
                // Company and store both come from WcfContext, so this takes no arguments; rows
                // with 是否停用 true are left out.
                return (
                    from b in manage.Set_积分兑现设置
                    where ((b.公司ID == context.CompanyID) && (b.门店ID == context.ShopID)) && (b.是否停用 == false)
                    select b).ToList<Set_积分兑现设置>();
            }
            finally
            {
                if (manage != null)
                {
                    manage.Dispose();
                }
            }
        }

        public IEnumerable<Set_积分兑现设置> Query_积分兑现设置by门店ID(long _门店ID)
        {
            WcfContext context = new WcfContext();
            RenvoTia manage = DBConnect.GetDbContext();
            try
            {
                // The store comes from the argument but the company still comes from WcfContext,
                // so a store of another company yields an empty list.
                return (
                    from b in manage.Set_积分兑现设置
                    where ((b.公司ID == context.CompanyID) && (b.门店ID == _门店ID)) && (b.是否停用 == false)
                    select b).ToList<Set_积分兑现设置>();
            }
            finally
            {
                if (manage != null)
                {
                    manage.Dispose();
                }
            }
        }
    }
}
