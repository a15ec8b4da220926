/*
 * Serves member lookups and edits for the current company, taken from WcfContext.CompanyID. Most
 * reads start from query_Base, which joins each member to its member type and keeps rows whose
 * type belongs to the company; query_View adds left-joined store and referrer, and query_条件
 * narrows by a filter member. Each public method opens its own context and runs ToList or
 * FirstOrDefault inside the using block, because the IQueryable it builds is deferred. Edits check
 * card duplicates first, then load the company's row, change it and submit; failures are thrown as
 * exceptions with message text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using System.Data.Linq;
using Parameters.数据处理层;
using Parameters.Wcf接口;
using Parameters.公共函数;
using Parameters.业务逻辑层._90资料.View;
using Parameters.业务逻辑层._40产品销售;
using Parameters.业务逻辑层;
using Parameters.业务逻辑层._10系统.BLL;
using Parameters.业务逻辑层._91主业务;

namespace Parameters.业务逻辑层._90资料
{
    public class Biz_会员
    {
        /// <summary>
        /// Matches value against name, phone, card number or input code as substrings. Stopped
        /// members are left out unless IsShow停用会员 is true. At most 100 rows come back, in no set
        /// order.
        /// </summary>
        public IEnumerable<View_会员> Query_会员(string value, bool IsShow停用会员)
        {
            using (RenvoTia Db = DBConnect.GetDbContext())
            {
                var query = query_Base(Db);
                var 查询 = query.Where(v => v.会员.会员名称.Contains(value.Trim()) ||
                                       v.会员.手机.Contains(value.Trim()) ||
                                       v.会员.卡号.Contains(value.Trim()) ||
                                       v.会员.输入码.Contains(value.Trim()))
                                       .Where(v => IsShow停用会员 == false ? v.会员.是否停用 == false : v.会员.是否停用 == false || v.会员.是否停用 == true);

                return 查询.Take(100).ToList();
            }
        }
        public IEnumerable<View_会员> Query_会员_包含停用会员(string value)
        {
            WcfContext context = new WcfContext();
            using (RenvoTia Db = DBConnect.GetDbContext())
            {
                // Unlike query_Base, both the member and its type must belong to the company. No
                // stopped-member filter and no row cap are applied here.
                var query = from hy in Db.Doc_会员
                            join lx in Db.Doc_会员类型 on hy.会员类型ID equals lx.会员类型ID
                            select new { hy, lx};
                var 查询 = from h in query.Where(v => v.lx.公司ID == context.CompanyID && v.hy.公司ID == context.CompanyID && (v.hy.会员名称.Contains(value.Trim()) ||
                                                       v.hy.手机.Contains(value.Trim()) ||
                                                       v.hy.卡号.Contains(value.Trim()) ||
                                                       v.hy.输入码.Contains(value.Trim())))
                           select new View_会员 {会员 = h.hy, 会员类型 = h.lx };
                return 查询.ToList();
            }
        }
        private IQueryable<View_会员> query_Base(RenvoTia db)
        {
            WcfContext context = new WcfContext();
            var query = from hy in db.Doc_会员
                        join lx in db.Doc_会员类型 on hy.会员类型ID equals lx.会员类型ID
                        select new { hy, lx};
            // Only the member type's company is tested here; callers add any member-level
            // conditions.
            var query1 = from h in query.Where(v => v.lx.公司ID == context.CompanyID)
                         select new View_会员 { 会员 = h.hy, 会员类型 = h.lx };
            return query1;
        }
        public List<View_会员> Query_会员刷卡(Doc_会员 doc)
        {
            using (RenvoTia Db = DBConnect.GetDbContext())
            {
                var query = query_Base(Db);
                // Exact card-number match on members that are not stopped; the list is empty when
                // no card matches.
                var 查询 = query.Where(v => v.会员.卡号 == doc.卡号 && v.会员.是否停用 == false);
                return 查询.ToList();
            }
        }
        public Doc_会员 Query_会员ByID(long 会员ID)
        {
            WcfContext context = new WcfContext();
            using (RenvoTia Db = DBConnect.GetDbContext())
            {
                // Returns null both when the ID is unknown and when the member belongs to another
                // company.
                return Db.Doc_会员.FirstOrDefault(o => o.会员ID == 会员ID && o.公司ID == context.CompanyID);
            }
        }
        public IEnumerable<View_会员剩余项目次数> Query_会员服务库存记录By会员ID(long _会员ID)
        {
            WcfContext context = new WcfContext();
            using (RenvoTia Db = DBConnect.GetDbContext())
            {
                var query = from hy in Db.Doc_会员计次卡次数
                            join s in Db.Doc_服务项 on hy.服务项ID equals s.服务项ID
                            select new { hy, s };
                // The Any subquery checks that the member belongs to the company, so another
                // company's member ID yields an empty list rather than its counts.
                var 查询 = from h in query.Where(v => v.hy.会员ID == _会员ID &&
                                                       Db.Doc_会员.Any(m => m.会员ID == _会员ID && m.公司ID == context.CompanyID))
                           select new View_会员剩余项目次数 { Doc_服务项 = h.s, Doc_会员计次卡次数 =  h.hy };
                return 查询.ToList();
            }
        }
        /// <summary>
        /// Looks at the whole Doc_会员 table, with no company filter. A new member (ID 0) counts
        /// every row with the same card; an existing member skips its own row, so member 5 keeping
        /// its card "A" gives false unless another row also has "A".
        /// </summary>
        public bool is_卡号重复(Doc_会员 会员, RenvoTia content)
        {
            IQueryable<Doc_会员> query = content.Doc_会员.Where(hy => hy.卡号 == 会员.卡号);
            if (会员.会员ID != 0)
                query = query.Where(o => o.会员ID != 会员.会员ID);
            if (query.ToList().Count > 0)
                return true;
            return false;
        }
        public bool Modify_会员(Doc_会员 会员)
        {
            WcfContext context = new WcfContext();
            using (RenvoTia Db = DBConnect.GetDbContext())
            {
                // The duplicate check runs before loading, so a clash throws and nothing is saved.
                if (is_卡号重复(会员, Db))
                    throw new Exception("卡号重复");
                Doc_会员 doc = Db.Doc_会员.FirstOrDefault(o => o.会员ID == 会员.会员ID && o.公司ID == context.CompanyID);
                if (doc == null)
                    throw new Exception("获取会员信息失败");
                // Copies the incoming values onto the tracked row; SubmitChanges then writes
                // whatever fields CopyProperty changed.
                doc = 会员.CopyProperty<Doc_会员>(doc);
                Db.SubmitChanges();
            }
            return true;
        }
        public bool Modify_会员密码(Doc_会员 会员)
        {
            WcfContext context = new WcfContext();
            using (RenvoTia Db = DBConnect.GetDbContext())
            {
                // Only the password is written below, yet the incoming card number is still
                // checked for duplicates, so a stale card value can block a password change.
                if (is_卡号重复(会员, Db))
                    throw new Exception("卡号重复");
                Doc_会员 doc = Db.Doc_会员.FirstOrDefault(o => o.会员ID == 会员.会员ID && o.公司ID == context.CompanyID);
                if (doc == null)
                    throw new Exception("获取会员信息失败");
                doc.顾客密码 = 会员.顾客密码;
                
                Db.SubmitChanges();
            }
            return true;
        }
        public String check_会员_会员类型(Doc_会员 doc_会员)
        {
            // Same checks with the stopped flag tested.
            return check_会员_会员类型(doc_会员, true);
        }
        /// <summary>
        /// Returns "" when the member passes, otherwise the first failing rule's message, checked
        /// in this order: null, stopped (only if is_检测停用), expiry date, missing type, month limit.
        /// </summary>
        public String check_会员_会员类型(Doc_会员 doc_会员, bool is_检测停用)
        {
            if (doc_会员 == null)
                return "会员对象为空";
            
            if (doc_会员.是否停用 == true)
                if (is_检测停用 == true)
                    return "该会员已停用";
            if (doc_会员.有效期截止 != null)
            {
                // Dates are compared without time, so an expiry date equal to today still passes.
                if (((DateTime)doc_会员.有效期截止).Date < DateTime.Now.Date)
                    return "该会员已超出有效期截止日期";
            }
            using (var Db = DBConnect.GetDbContext())
            {
                Doc_会员类型 doc_会员类型 = Db.Doc_会员类型.FirstOrDefault(r => r.会员类型ID == doc_会员.会员类型ID);
                if (doc_会员类型 == null)
                    return "会员类型对象为空";
                // A null 限时月数 is read as 0, which means no month limit.
                int int_true = (doc_会员类型.限时月数 == null) ? 0 : doc_会员类型.限时月数.Value;

                if (int_true != 0)
                {
                    if (doc_会员.登记日期 != null)
                    {
                        DateTime dt_登记日 = ((DateTime)doc_会员.登记日期).Date;
                        // With 限时月数 = 3 and registration on day D, the member passes until D plus
                        // 3 months and fails from the next day. A null 登记日期 skips this test.
                        if (dt_登记日.AddMonths(int_true) < DateTime.Now.Date)
                            return "该会员的会员类型超出限制月数";
                    }
                }
            }
            return "";
        }

        public byte[] Query_照片(long _会员ID)
        {
            WcfContext context = new WcfContext();
            using (RenvoTia Db = DBConnect.GetDbContext())
            {
                var  当前会员 = Db.Doc_会员.FirstOrDefault(f => f.会员ID == _会员ID && f.公司ID == context.CompanyID);
                if (当前会员 == null || 当前会员.照片 == null)
                {
                    return null;
                }
                // Returns null when the member is missing, in another company, or has no photo.
                return 当前会员.照片.ToArray();
            }
        }

        #region 会员管理、提醒
        /// <summary>
        /// 会员连同登记门店、推荐会员，公司范围同 query_Base
        /// </summary>
        private IQueryable<View_会员> query_View(RenvoTia db)
        {
            // Both joins are left joins, so a member without a registering store or referrer keeps
            // its row with 门店 or 推荐会员 set to null.
            return from v in query_Base(db)
                   join md in db.Doc_门店 on v.会员.登记门店ID equals md.门店ID into mds
                   from md in mds.DefaultIfEmpty()
                   join tj in db.Doc_会员 on v.会员.推荐会员ID equals (long?)tj.会员ID into tjs
                   from tj in tjs.DefaultIfEmpty()
                   select new View_会员 { 会员 = v.会员, 会员类型 = v.会员类型, 门店 = md, 推荐会员 = tj };
        }
        /// <summary>
        /// 按条件会员中不为空的字段过滤：名称、卡号、手机、输入码包含，会员类型、登记门店相等（0为全部）
        /// </summary>
        private IQueryable<View_会员> query_条件(IQueryable<View_会员> query, Doc_会员 会员)
        {
            if (会员 == null)
                return query;
            // Values are copied into locals so the query captures plain values rather than the
            // member object.
            string str_名称 = 会员.会员名称, str_卡号 = 会员.卡号, str_手机 = 会员.手机, str_输入码 = 会员.输入码;
            long long_会员类型ID = 会员.会员类型ID, long_门店ID = 会员.登记门店ID;
            if (!string.IsNullOrEmpty(str_名称))
                query = query.Where(v => v.会员.会员名称.Contains(str_名称));
            if (!string.IsNullOrEmpty(str_卡号))
                query = query.Where(v => v.会员.卡号.Contains(str_卡号));
            if (!string.IsNullOrEmpty(str_手机))
                query = query.Where(v => v.会员.手机.Contains(str_手机));
            if (!string.IsNullOrEmpty(str_输入码))
                query = query.Where(v => v.会员.输入码.Contains(str_输入码));
            if (long_会员类型ID != 0)
                query = query.Where(v => v.会员.会员类型ID == long_会员类型ID);
            if (long_门店ID != 0)
                query = query.Where(v => v.会员.登记门店ID == long_门店ID);
            return query;
        }
        /// <summary>
        /// 一个会员，带会员类型、推荐会员、开卡提成员工、登记门店和最近一张消费单
        /// </summary>
        public View_会员 Query_会员ID(long 会员ID)
        {
            using (RenvoTia Db = DBConnect.GetDbContext())
            {
                View_会员 view = query_View(Db).FirstOrDefault(v => v.会员.会员ID == 会员ID);
                if (view == null)
                    return null;
                // The latest 开卡-status record is the one with the highest ID; its commission
                // employee is attached only when set.
                string str_开卡 = Enum_开卡记录状态.开卡.ToString();
                Rec_开卡记录 rec_开卡 = Db.Rec_开卡记录.Where(r => r.会员ID == 会员ID && r.状态 == str_开卡).OrderByDescending(r => r.开卡记录ID).FirstOrDefault();
                if (rec_开卡 != null && rec_开卡.提成员工ID != null)
                    view.员工 = Db.Doc_员工.FirstOrDefault(y => y.员工ID == rec_开卡.提成员工ID);
                // Latest audited consumption order by 时间; stays null when the member has none.
                view.最近消费单 = Db.Rec_消费单.Where(d => d.会员ID == 会员ID && d.是否审核 == true).OrderByDescending(d => d.时间).FirstOrDefault();
                return view;
            }
        }
        public List<View_会员> Query_会员管理(Doc_会员 会员, int 显示多少条, string str_显示启用or停用or全部)
        {
            using (RenvoTia Db = DBConnect.GetDbContext())
            {
                var query = query_条件(query_View(Db), 会员);
                // Any value other than "启用" or "停用" shows all members.
                if (str_显示启用or停用or全部 == "启用")
                    query = query.Where(v => v.会员.是否停用 == false);
                else if (str_显示启用or停用or全部 == "停用")
                    query = query.Where(v => v.会员.是否停用 == true);
                // Newest IDs first, so a positive 显示多少条 keeps the most recently created members; 0
                // or less returns all matches.
                query = query.OrderByDescending(v => v.会员.会员ID);
                if (显示多少条 > 0)
                    query = query.Take(显示多少条);
                return query.ToList();
            }
        }
        /// <summary>
        /// 今天起 int_天数 天内过生日（公历生日或阴历生日的月、日）的启用会员
        /// </summary>
        public List<View_会员> Query_近期生日会员(Doc_会员 会员, int int_天数)
        {
            HashSet<string> 公历 = new HashSet<string>();
            HashSet<string> 阴历 = new HashSet<string>();
            // Today through today plus int_天数 is inclusive: 0 gives one day, 7 gives eight. A
            // negative count leaves both sets empty, so no one matches.
            for (DateTime dt = DateTime.Now.Date; dt <= DateTime.Now.Date.AddDays(int_天数); dt = dt.AddDays(1))
            {
                公历.Add(dt.Month + "-" + dt.Day);
                阴历.Add(_阴历月日(dt));
            }
            using (RenvoTia Db = DBConnect.GetDbContext())
            {
                // Members are fetched first and matched in memory, because the "month-day" keys
                // are built from DateTime parts in C#.
                var list = query_条件(query_View(Db), 会员)
                    .Where(v => v.会员.是否停用 == false && (v.会员.生日 != null || v.会员.阴历生日 != null)).ToList();
                // 阴历生日 stores the lunar month and day in a DateTime.
                return list.Where(v => (v.会员.生日 != null && 公历.Contains(v.会员.生日.Value.Month + "-" + v.会员.生日.Value.Day))
                                    || (v.会员.阴历生日 != null && 阴历.Contains(v.会员.阴历生日.Value.Month + "-" + v.会员.阴历生日.Value.Day))).ToList();
            }
        }
        /// <summary>
        /// Turns a solar date into a lunar "month-day" key in the same form as the stored 阴历生日.
        /// </summary>
        private static string _阴历月日(DateTime dt)
        {
            System.Globalization.ChineseLunisolarCalendar chinese = new System.Globalization.ChineseLunisolarCalendar();
            int month = chinese.GetMonth(dt);
            // GetLeapMonth returns the leap month's position in the year, or 0. If it returns 5,
            // the leap month and every later month drop by one, so the leap month shares number 4
            // with the month before it.
            int leapmonth = chinese.GetLeapMonth(chinese.GetYear(dt));
            // Same month numbering as S_DataType.get_阴历日期: months from the leap month on shift down.
            if (leapmonth > 0 && month >= leapmonth)
                month--;
            return month + "-" + chinese.GetDayOfMonth(dt);
        }
        /// <summary>
        /// 储值卡类型的启用会员中，储值额低于 dec_最低储值额 的
        /// </summary>
        public List<View_会员> Query_会员储值提醒(Doc_会员 会员, decimal dec_最低储值额)
        {
            using (RenvoTia Db = DBConnect.GetDbContext())
            {
                return query_条件(query_View(Db), 会员)
                    .Where(v => v.会员.是否停用 == false && v.会员类型.是否储值卡 == true && (v.会员.储值额 ?? 0) < dec_最低储值额)
                    .ToList();
            }
        }
        /// <summary>
        /// 最近一次消费（无消费时为登记日期）在 int_天数 天以前的启用会员，并带出最近消费单
        /// </summary>
        public List<View_会员> Query_长久未消费会员(Doc_会员 会员, int int_天数)
        {
            WcfContext context = new WcfContext();
            // Cut-off date: with int_天数 = 30 it is 30 days before today.
            DateTime dt_起 = DateTime.Now.Date.AddDays(-int_天数);
            using (RenvoTia Db = DBConnect.GetDbContext())
            {
                var list = query_条件(query_View(Db), 会员).Where(v => v.会员.是否停用 == false).ToList();
                // Latest audited order time per member, limited to members of the current company.
                var 最近 = from d in Db.Rec_消费单
                         join h in Db.Doc_会员 on d.会员ID equals h.会员ID
                         where d.是否审核 == true && h.公司ID == context.CompanyID
                         group d by d.会员ID into g
                         select new { 会员ID = g.Key, 时间 = g.Max(r => r.时间) };
                Dictionary<long, Rec_消费单> dic_最近消费单 = new Dictionary<long, Rec_消费单>();
                // Joins back on member and time to get full order rows; if two orders share the
                // latest time, the one enumerated last stays in the dictionary.
                foreach (Rec_消费单 d in from x in Db.Rec_消费单
                                      join m in 最近 on new { x.会员ID, x.时间 } equals new { m.会员ID, m.时间 }
                                      where x.是否审核 == true
                                      select x)
                    dic_最近消费单[d.会员ID] = d;
                List<View_会员> list_结果 = new List<View_会员>();
                foreach (View_会员 v in list)
                {
                    if (dic_最近消费单.ContainsKey(v.会员.会员ID))
                    {
                        v.最近消费单 = dic_最近消费单[v.会员.会员ID];
                        // Members with orders are judged by the order's 日期: with a 30-day cut-off,
                        // an order 31 days old qualifies and one exactly 30 days old does not.
                        if (v.最近消费单.日期 < dt_起)
                            list_结果.Add(v);
                    }
                    else if (v.会员.登记日期 == null || v.会员.登记日期 < dt_起)
                        list_结果.Add(v);
                }
                return list_结果;
            }
        }
        /// <summary>
        /// 短信群发选会员：按名称、输入码、会员类型（0为全部）过滤的启用会员
        /// </summary>
        public List<View_会员> Query_会员短信(View_会员 view)
        {
            using (RenvoTia Db = DBConnect.GetDbContext())
            {
                // A null view applies no condition filter; otherwise every field query_条件 reads
                // from view.会员 applies, including card, phone and store when set.
                return query_条件(query_View(Db), view == null ? null : view.会员)
                    .Where(v => v.会员.是否停用 == false).ToList();
            }
        }
        #endregion
    }
}
