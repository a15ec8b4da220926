/*
 * Loads company- and shop-level settings from the BizDoc service once, when the object is built,
 * and keeps the raw records in a list. Four known entries are copied from that list into public
 * fields; each field keeps its initializer value as a default when no matching record exists.
 * Callers edit those fields and call save, which writes all four back as name/value string pairs
 * keyed by the enum member names.
 */
using System.Collections.Generic;
using System.Linq;
using PublicFunction;
using Frame;
using _Config;

namespace C_MainExe
{
    public class Set_公司全局参数Cache
    {
        /// <summary>
        /// Filled once in the constructor and not updated by save.
        /// </summary>
        private List<WcfService.Set_公司全局参数> list公司参数;

        /// <summary>
        /// A default like this survives whenever the fetched list lacks the named record; for
        /// example, 多少钱积一分 stays 10.
        /// </summary>
        public decimal 多少钱积一分 = 10;
        public int 提醒_会员多久未消费 = 30;
        public int 提醒_会员生日天数 = 7;
        public decimal 提醒_会员余额下限 = 500;

        public Set_公司全局参数Cache()
        {
            WcfService.Set_公司全局参数 pa = new WcfService.Set_公司全局参数();
            pa.公司ID = WcfConnect.CompanyID;
            pa.门店ID = WcfConnect.ShopID;

            // The client is disposed after this single query, and load then reads only the cached
            // list without calling the service again.
            using (WcfService.BizDocClient _Svr = WcfConnect.GetBizDoc())
            {
                this.list公司参数 = _Svr.Query_公司全局参数(pa).ToList();
            }
            this.load();
        }

        private void load()
        {
            // Each field is overwritten only when a record is found, and its string value is
            // converted with strToDecimal or strToInt.
            WcfService.Set_公司全局参数 v1 = this.query_By参数名称(WcfService.Enum_公司全局参数.多少钱积一分);
            if (v1 != null)
            {
                this.多少钱积一分 = v1.参数值.strToDecimal();
            }
            WcfService.Set_公司全局参数 v2 = this.query_By参数名称(WcfService.Enum_公司全局参数.提醒_会员多久未消费);
            if (v2 != null)
            {
                this.提醒_会员多久未消费 = v2.参数值.strToInt();
            }
            WcfService.Set_公司全局参数 v3 = this.query_By参数名称(WcfService.Enum_公司全局参数.提醒_会员生日天数);
            if (v3 != null)
            {
                this.提醒_会员生日天数 = v3.参数值.strToInt();
            }
            WcfService.Set_公司全局参数 v4 = this.query_By参数名称(WcfService.Enum_公司全局参数.提醒_会员余额下限);
            if (v4 != null)
            {
                this.提醒_会员余额下限 = v4.参数值.strToDecimal();
            }
        }

        private WcfService.Set_公司全局参数 query_By参数名称(WcfService.Enum_公司全局参数 arg)
        {
            // A record matches only if its 参数名称 equals the enum member's name exactly; if there
            // are duplicates, the first one in list order wins.
            WcfService.Set_公司全局参数 v = this.list公司参数.FirstOrDefault(o => o.参数名称 == arg.ToString());
            return v;
        }

        public void save()
        {
            // All four settings are sent on every save, whether or not they changed.
            List<WcfService.Set_公司全局参数> entitys = new List<WcfService.Set_公司全局参数>();
            entitys.Add(new WcfService.Set_公司全局参数()
            {
                公司ID = WcfConnect.CompanyID,
                门店ID = WcfConnect.ShopID,
                参数名称 = WcfService.Enum_公司全局参数.多少钱积一分.ToString(),
                参数值 = this.多少钱积一分.ToString()
            });
            entitys.Add(new WcfService.Set_公司全局参数()
            {
                公司ID = WcfConnect.CompanyID,
                门店ID = WcfConnect.ShopID,
                参数名称 = WcfService.Enum_公司全局参数.提醒_会员多久未消费.ToString(),
                参数值 = this.提醒_会员多久未消费.ToString()
            });
            entitys.Add(new WcfService.Set_公司全局参数()
            {
                公司ID = WcfConnect.CompanyID,
                门店ID = WcfConnect.ShopID,
                参数名称 = WcfService.Enum_公司全局参数.提醒_会员生日天数.ToString(),
                参数值 = this.提醒_会员生日天数.ToString()
            });
            entitys.Add(new WcfService.Set_公司全局参数()
            {
                公司ID = WcfConnect.CompanyID,
                门店ID = WcfConnect.ShopID,
                参数名称 = WcfService.Enum_公司全局参数.提醒_会员余额下限.ToString(),
                参数值 = this.提醒_会员余额下限.ToString()
            });

            using (WcfService.BizDocClient _Svr = WcfConnect.GetBizDoc())
            {
                // The service call takes an ObservableCollection, so the list is copied into one.
                _Svr.Add_公司全局参数(new System.Collections.ObjectModel.ObservableCollection<WcfService.Set_公司全局参数>(entitys));
            }
        }
    }
}
