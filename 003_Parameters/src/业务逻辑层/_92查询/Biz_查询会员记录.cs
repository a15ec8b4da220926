/*
 * Read-only member and sales queries. Each method opens its own context from
 * DBConnect.GetDbContext and materializes its results with ToList before the context is disposed.
 * Date filters include both ends of the range. The bill queries share query_Base, which limits
 * bills to the shops of the current WcfContext company and left-joins the member. query_消费单 runs
 * that filtered query, then runs query_明细 over the same filtered query and attaches each bill's
 * detail lines in memory.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using System.Linq.Expressions;
using Parameters.数据处理层;
using Parameters.Wcf接口;
namespace Parameters.业务逻辑层._92查询
{
    public class Biz_查询会员记录
    {
        /// <summary>
        /// 充值记录
        /// </summary>
        /// <param name="_会员ID"></param>
        /// <param name="start"></param>
        /// <param name="end"></param>
        /// <returns></returns>
        public List<Rec_充值记录> Query_会员充值记录(System.Int64 _会员ID, DateTime start, DateTime end)
        {
            // Returns from inside the using block. ToList runs the query before the context is
            // disposed, which a deferred IQueryable would need.
            using (RenvoTia db = DBConnect.GetDbContext())
            {
                return db.Rec_充值记录.Where(r => r.会员ID == _会员ID && r.日期 >= start && r.日期 <= end).ToList();
            }
        }
        /// <summary>
        /// 充次记录
        /// </summary>
        /// <param name="_会员ID"></param>
        /// <param name="start"></param>
        /// <param name="end"></param>
        /// <returns></returns>
        public List<View.View_会员充次记录> Query_会员充次记录(System.Int64 _会员ID, DateTime start, DateTime end)
        {
            List<View.View_会员充次记录> List;
            using (RenvoTia db = DBConnect.GetDbContext())
            {
                // Inner join, so charge rows whose 服务项ID has no Doc_服务项 are left out.
                var v = db.Rec_充次记录.Join(db.Doc_服务项, rec => rec.服务项ID, doc => doc.服务项ID, (rec, doc) => new { rec, doc }).Where(r => r.rec.会员ID == _会员ID && r.rec.日期 >= start && r.rec.日期 <= end).Select(r => new View.View_会员充次记录 { Doc_服务项 = r.doc, Rec_充次记录 = r.rec });
                List = v.ToList();
            }
            return List;
        }
        /// <summary>
        /// 积分变动记录
        /// </summary>
        /// <param name="_会员ID"></param>
        /// <param name="start"></param>
        /// <param name="end"></param>
        /// <returns></returns>
        public List<Rec_积分变化记录> Query_会员积分变化记录(System.Int64 _会员ID, DateTime start, DateTime end)
        {
            using (RenvoTia db = DBConnect.GetDbContext())
            {
                return db.Rec_积分变化记录.Where(r => r.会员ID == _会员ID && r.日期 >= start && r.日期 <= end).ToList();
            }
        }

        /// <summary>
        /// 会员的消费单（已收款），含明细
        /// </summary>
        public List<View.View_消费单> Query_会员消费记录(System.Int64 _会员ID, DateTime start, DateTime end)
        {
            using (RenvoTia db = DBConnect.GetDbContext())
            {
                // Only bills with 是否审核 true are returned.
                return query_消费单(db, query_Base(db).Where(v => v.Rec_消费单.会员ID == _会员ID && v.Rec_消费单.是否审核 == true
                                                            && v.Rec_消费单.日期 >= start && v.Rec_消费单.日期 <= end));
            }
        }
        /// <summary>
        /// 按日期和票号（包含，空为全部）查消费单（已收款），不限会员
        /// </summary>
        public List<View.View_消费单> Query_消费记录查询(DateTime start, DateTime end, string str_票号)
        {
            using (RenvoTia db = DBConnect.GetDbContext())
            {
                var query = query_Base(db).Where(v => v.Rec_消费单.是否审核 == true && v.Rec_消费单.日期 >= start && v.Rec_消费单.日期 <= end);
                // A null or empty ticket means no ticket filter. Otherwise any bill whose 票号
                // contains the text matches.
                if (!string.IsNullOrEmpty(str_票号))
                    query = query.Where(v => v.Rec_消费单.票号.Contains(str_票号));
                return query_消费单(db, query);
            }
        }
        public View.View_消费单 Query_消费单ByID(long 消费单ID)
        {
            using (RenvoTia db = DBConnect.GetDbContext())
            {
                // Returns null when no bill has this ID or when the bill's shop belongs to another
                // company. The details are loaded by query_消费单 before the first bill is taken.
                return query_消费单(db, query_Base(db).Where(v => v.Rec_消费单.消费单ID == 消费单ID)).FirstOrDefault();
            }
        }
        public List<View.View_消费明细> Query_消费明细By销售单ID(long 消费单ID)
        {
            using (RenvoTia db = DBConnect.GetDbContext())
            {
                // Unlike the list queries, this one applies no 是否审核 filter.
                return query_明细(db, query_Base(db).Where(v => v.Rec_消费单.消费单ID == 消费单ID)).ToList();
            }
        }
        /// <summary>
        /// 消费单 ⨝ 门店（本公司），左连接会员（散客为0）
        /// </summary>
        private IQueryable<View.View_消费单> query_Base(RenvoTia db)
        {
            // The company is read from a fresh WcfContext and compared inside the query.
            WcfContext context = new WcfContext();
            // DefaultIfEmpty turns the member join into a left join: a bill without a matching
            // Doc_会员 still appears, with doc_会员 null.
            return from d in db.Rec_消费单
                   join m in db.Doc_门店 on d.门店ID equals m.门店ID
                   join h in db.Doc_会员 on d.会员ID equals h.会员ID into hs
                   from h in hs.DefaultIfEmpty()
                   where m.公司ID == context.CompanyID
                   select new View.View_消费单 { Rec_消费单 = d, doc_门店 = m, doc_会员 = h };
        }
        private IQueryable<View.View_消费明细> query_明细(RenvoTia db, IQueryable<View.View_消费单> query)
        {
            // Joining to the passed bill query carries all of its filters into the detail query.
            // The inner join to Doc_服务项 drops lines that have no matching service item.
            return from mx in db.Rec_消费明细
                   join v in query on mx.消费单ID equals v.Rec_消费单.消费单ID
                   join s in db.Doc_服务项 on mx.服务项ID equals s.服务项ID
                   orderby mx.消费明细ID
                   select new View.View_消费明细 { Rec_消费明细 = mx, Doc_服务项 = s };
        }
        /// <summary>
        /// 读出消费单，再一次读出它们的明细并挂到各单上
        /// </summary>
        private List<View.View_消费单> query_消费单(RenvoTia db, IQueryable<View.View_消费单> query)
        {
            // Bills are sorted by 时间.
            List<View.View_消费单> list = query.OrderBy(v => v.Rec_消费单.时间).ToList();
            // A single second query fetches the details for all bills at once, rather than one
            // query per bill.
            var list_明细 = query_明细(db, query).ToList();
            foreach (View.View_消费单 v in list)
            {
                // A bill with no detail lines gets an empty list, not null.
                v.List_View_消费明细 = list_明细.Where(m => m.Rec_消费明细.消费单ID == v.Rec_消费单.消费单ID).ToList();
            }
            return list;
        }
    }
}
