/*
 * Read-only queries over card business records: card openings, money top-ups and count top-ups.
 * Each query is limited to the caller's company by joining the record's store and comparing the
 * store's 公司ID with WcfContext.CompanyID. Each method opens and disposes its own data context and
 * filters by a record kind given as an enum and compared by its name. It left-joins member and
 * employee rows so records survive when those are missing, and returns view objects sorted by
 * date, then id. The opening query also adds type names and, for stopped cards, the refund amount.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Parameters.Wcf接口;
using System.Windows;
using System.Runtime.Caching;
using System.Data.Linq;
using Parameters.数据处理层;
using Parameters;
using System.ServiceModel;
using System.ServiceModel.Web;
using Parameters.业务逻辑层._91主业务;
using Parameters.业务逻辑层._92查询.View;


namespace Parameters.业务逻辑层._92查询
{
    public class Biz_卡业务记录
    {
        /// <summary>
        /// 本公司（门店ID为0时所有门店）某状态的开卡记录，带名称；停用记录带当天的退卡退款金额
        /// </summary>
        public List<View_卡业务记录_卡记录> Query_卡业务记录_开卡记录查询(DateTime _起始日期, DateTime _结束日期, Enum_开卡记录状态 enum_开卡记录状态, long _门店ID)
        {
            WcfContext context = new WcfContext();
            // 状态 is compared as text, so the enum is passed by its name.
            string str_状态 = enum_开卡记录状态.ToString();
            using (RenvoTia db = DBConnect.GetDbContext())
            {
                // The store join is inner, so a record whose store row is missing is dropped. The
                // member, referrer and employee joins are left joins and give null names when
                // absent. A 门店ID of 0 keeps every store of the company, and both date bounds are
                // inclusive.
                var list = (from r in db.Rec_开卡记录
                            join md in db.Doc_门店 on r.门店ID equals md.门店ID
                            join h in db.Doc_会员 on r.会员ID equals h.会员ID into hs
                            from h in hs.DefaultIfEmpty()
                            join tj in db.Doc_会员 on r.推荐会员ID equals (long?)tj.会员ID into tjs
                            from tj in tjs.DefaultIfEmpty()
                            join yg in db.Doc_员工 on r.提成员工ID equals (long?)yg.员工ID into ygs
                            from yg in ygs.DefaultIfEmpty()
                            where r.状态 == str_状态 && r.日期 >= _起始日期 && r.日期 <= _结束日期
                            && md.公司ID == context.CompanyID && (_门店ID == 0 || r.门店ID == _门店ID)
                            orderby r.日期, r.开卡记录ID
                            select new { r, 门店 = md.门店名称, 会员名称 = h.会员名称, 会员类型ID = (long?)h.会员类型ID, 推荐会员 = tj.会员名称, 提成员工 = yg.姓名 }).ToList();
                // Type names are loaded once for the company into a dictionary instead of being
                // joined, because the type id used can come from either the record or the member.
                Dictionary<long, string> dic_会员类型 = db.Doc_会员类型.Where(l => l.公司ID == context.CompanyID).ToDictionary(l => l.会员类型ID, l => l.类型名称);
                // Refunds are fetched only for the 停用 state; otherwise list_退款 stays null and the
                // amount is 0. Refunds are matched in memory by member id and the exact same 日期
                // value.
                string str_退卡 = Enum_充值类型.退卡.ToString();
                // A stop record and its refund (a negative 退卡 top-up) share the member and the day.
                var list_退款 = enum_开卡记录状态 != Enum_开卡记录状态.停用 ? null :
                    db.Rec_充值记录.Where(c => c.充值类型 == str_退卡 && c.日期 >= _起始日期 && c.日期 <= _结束日期)
                    .Select(c => new { c.会员ID, c.日期, c.充值金额 }).ToList();
                // Example: a stop record on a day when the member has 退卡 rows of -300 and -200
                // shows 退卡退款金额 500, which is the sum negated. An id missing from the dictionary,
                // including 0, leaves 会员类型 null.
                return list.Select(v =>
                {
                    // Stop records carry no type (0); the member's own type is shown then.
                    long long_会员类型ID = v.r.会员类型ID != 0 ? v.r.会员类型ID : (v.会员类型ID ?? 0);
                    return new View_卡业务记录_卡记录
                    {
                        Rec_开卡记录 = v.r,
                        门店 = v.门店,
                        会员名称 = v.会员名称,
                        会员类型 = dic_会员类型.ContainsKey(long_会员类型ID) ? dic_会员类型[long_会员类型ID] : null,
                        推荐会员 = v.推荐会员,
                        提成员工 = v.提成员工,
                        退卡退款金额 = list_退款 == null ? 0 : -list_退款.Where(c => c.会员ID == v.r.会员ID && c.日期 == v.r.日期).Sum(c => c.充值金额)
                    };
                }).ToList();
            }
        }

        /// <summary>
        /// 本公司某类型的充值记录，按 view.Rec_充值记录 中不为默认值的字段过滤（门店、会员、提成员工、日期当天、操作员）
        /// </summary>
        public List<View_卡业务记录_充值记录> Query_卡业务记录_充值记录查询(View_卡业务记录_充值记录 view, Enum_充值类型 enum_充值类型)
        {
            WcfContext context = new WcfContext();
            string str_类型 = enum_充值类型.ToString();
            // f acts as a filter template. A field left at its default (0, null, empty or
            // DateTime.MinValue) is not filtered on, and a null view or record returns every
            // record of the kind.
            Rec_充值记录 f = view == null || view.Rec_充值记录 == null ? new Rec_充值记录() : view.Rec_充值记录;
            // The day window runs from midnight of f's date up to, but not including, the next
            // midnight, so a 日期 of 14:15 matches the whole day. It is used only when a date is
            // set.
            DateTime dt_日 = f.日期.Date, dt_次日 = f.日期.Date.AddDays(1);
            using (RenvoTia db = DBConnect.GetDbContext())
            {
                // The inner store join limits results to the company. The member and employee
                // joins are left joins, so those view fields can be null.
                var query = from r in db.Rec_充值记录
                            join md in db.Doc_门店 on r.门店ID equals md.门店ID
                            join h in db.Doc_会员 on r.会员ID equals h.会员ID into hs
                            from h in hs.DefaultIfEmpty()
                            join yg in db.Doc_员工 on r.提成员工ID equals (long?)yg.员工ID into ygs
                            from yg in ygs.DefaultIfEmpty()
                            where r.充值类型 == str_类型 && md.公司ID == context.CompanyID
                            select new View_卡业务记录_充值记录 { Rec_充值记录 = r, 会员 = h, 门店 = md, 提成员工 = yg };
                // Each filter is added to the query before it runs, so all of them execute as a
                // single database query at ToList.
                if (f.门店ID != 0)
                    query = query.Where(v => v.Rec_充值记录.门店ID == f.门店ID);
                if (f.会员ID != 0)
                    query = query.Where(v => v.Rec_充值记录.会员ID == f.会员ID);
                // 提成员工ID is nullable, and both null and 0 mean no employee filter.
                if (f.提成员工ID != null && f.提成员工ID != 0)
                    query = query.Where(v => v.Rec_充值记录.提成员工ID == f.提成员工ID);
                if (f.日期 != DateTime.MinValue)
                    query = query.Where(v => v.Rec_充值记录.日期 >= dt_日 && v.Rec_充值记录.日期 < dt_次日);
                if (!string.IsNullOrEmpty(f.操作员))
                    query = query.Where(v => v.Rec_充值记录.操作员 == f.操作员);
                return query.OrderBy(v => v.Rec_充值记录.日期).ThenBy(v => v.Rec_充值记录.充值记录ID).ToList();
            }
        }

        /// <summary>
        /// 本公司某类型的充次记录，按 view.Rec_充次记录 中不为默认值的字段过滤（门店、会员、服务项、提成员工、日期当天、操作员）
        /// </summary>
        public List<View_卡业务记录_充次记录> Query_卡业务记录_充次记录查询(View_卡业务记录_充次记录 view, Enum_充次类型 enum_充次类型)
        {
            WcfContext context = new WcfContext();
            string str_类型 = enum_充次类型.ToString();
            // The filter-template rules are the same as in the top-up query, with 服务项ID added as
            // one more optional filter.
            Rec_充次记录 f = view == null || view.Rec_充次记录 == null ? new Rec_充次记录() : view.Rec_充次记录;
            DateTime dt_日 = f.日期.Date, dt_次日 = f.日期.Date.AddDays(1);
            using (RenvoTia db = DBConnect.GetDbContext())
            {
                // The service item join is inner as well, so a count top-up whose service item row
                // is missing is dropped.
                var query = from r in db.Rec_充次记录
                            join md in db.Doc_门店 on r.门店ID equals md.门店ID
                            join s in db.Doc_服务项 on r.服务项ID equals s.服务项ID
                            join h in db.Doc_会员 on r.会员ID equals h.会员ID into hs
                            from h in hs.DefaultIfEmpty()
                            join yg in db.Doc_员工 on r.提成员工ID equals (long?)yg.员工ID into ygs
                            from yg in ygs.DefaultIfEmpty()
                            where r.充次类型 == str_类型 && md.公司ID == context.CompanyID
                            select new View_卡业务记录_充次记录 { Rec_充次记录 = r, 会员 = h, 门店 = md, 服务项 = s, 提成员工 = yg };
                if (f.门店ID != 0)
                    query = query.Where(v => v.Rec_充次记录.门店ID == f.门店ID);
                if (f.会员ID != 0)
                    query = query.Where(v => v.Rec_充次记录.会员ID == f.会员ID);
                if (f.服务项ID != 0)
                    query = query.Where(v => v.Rec_充次记录.服务项ID == f.服务项ID);
                if (f.提成员工ID != null && f.提成员工ID != 0)
                    query = query.Where(v => v.Rec_充次记录.提成员工ID == f.提成员工ID);
                if (f.日期 != DateTime.MinValue)
                    query = query.Where(v => v.Rec_充次记录.日期 >= dt_日 && v.Rec_充次记录.日期 < dt_次日);
                if (!string.IsNullOrEmpty(f.操作员))
                    query = query.Where(v => v.Rec_充次记录.操作员 == f.操作员);
                return query.OrderBy(v => v.Rec_充次记录.日期).ThenBy(v => v.Rec_充次记录.充次记录ID).ToList();
            }
        }
    }

    #region 卡业务记录View

    /// <summary>
    /// 退卡退款金额 is positive for a refund because the query negates the 退卡 amounts, and it is 0
    /// outside the 停用 query.
    /// </summary>
    public class View_卡业务记录_卡记录
    {
        public Rec_开卡记录 Rec_开卡记录 { get; set; }
        public string 推荐会员 { get; set; }            //查询
        public string 提成员工 { get; set; }            //查询
        public string 门店 { get; set; }                //查询
        public string 会员类型 { get; set; }            //查询
        public string 会员名称 { get; set; }      
        public decimal 退卡退款金额 { get; set; }
    }


    public class View_卡业务记录_充值记录
    {
        public Rec_充值记录 Rec_充值记录 { get; set; }
        public Doc_会员 会员 { get; set; }
        public Doc_门店 门店 { get; set; }
        public Doc_员工 提成员工 { get; set; }
    }

    public class View_卡业务记录_充次记录
    {
        public Rec_充次记录 Rec_充次记录 { get; set; }
        public Doc_会员 会员 { get; set; }
        public Doc_门店 门店 { get; set; }
        public Doc_服务项 服务项 { get; set; }
        public Doc_员工 提成员工 { get; set; }

    }
    #endregion
}
