/*
 * Builds report rows for the calling company's stores over an inclusive date range. The
 * card-business query runs three grouped queries against one database context and appends their
 * rows to a single list. The fee and workload queries delegate to other statistics classes with a
 * monthly period. The workload query then folds those rows into one row per employee.
 */
using Parameters.Wcf接口;
using Parameters.数据处理层;
using Parameters.业务逻辑层._91主业务;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Parameters.业务逻辑层._92查询
{
    public class Biz_日报月报
    {
        //1开卡
        public List<View_卡业务> Query_卡业务(DateTime _起始日期, DateTime _结束日期, long _门店ID)
        {
            List<View_卡业务> list = new List<View_卡业务>();
            #region
            // The context supplies CompanyID, which each store join uses to keep records to the
            // caller's company.
            WcfContext context = new WcfContext();            
            // The queries are deferred, so each ToList must run inside this block, before the
            // context is disposed.
            using (RenvoTia dbHy = DBConnect.GetDbContext())
            {
                //开卡
                string _开卡 = Enum_开卡记录状态.开卡.ToString();
                // Records with either status are counted and then grouped by status, so this step
                // adds zero, one or two rows, each named by its status text and with no amount
                // set.
                string _退卡 = Enum_开卡记录状态.停用.ToString();
                var query_kk0 = from r in dbHy.Rec_开卡记录
                                join md in dbHy.Doc_门店
                                on r.门店ID equals md.门店ID
                                where r.日期 >= _起始日期
                                && r.日期 <= _结束日期
                                && (r.状态 == _开卡 || r.状态 == _退卡)
                                && md.公司ID == context.CompanyID
                                && (_门店ID == 0 || r.门店ID == _门店ID)
                                select new { r, md };
                var query_kk1 = from r in query_kk0
                                group r.r by r.r.状态 into g
                                select new View_卡业务()
                                {
                                    业务名称 = g.Key
                                    , 次数 = g.Count()
                                };
                var query_kk = query_kk1;
                list.AddRange(query_kk.ToList());
                //充值
                string _充值 = Enum_充值类型.充值.ToString();
                var query_cz0 = from r in dbHy.Rec_充值记录
                                join md in dbHy.Doc_门店
                                on r.门店ID equals md.门店ID
                                where r.日期 >= _起始日期
                                && r.日期 <= _结束日期
                                && r.充值类型 == _充值
                                && md.公司ID == context.CompanyID
                                && (_门店ID == 0 || r.门店ID == _门店ID)
                                select new { r, md };

                // The filter fixes the type, so grouping yields at most one row. With no matching
                // records no row is added, rather than a zero row.
                var query_cz1 = from r in query_cz0
                                group r.r by r.r.充值类型 into g
                                select new View_卡业务()
                                {
                                    业务名称 = _充值
                                    , 次数 = g.Count()
                                    , 金额 = g.Sum(r => r.充值金额)
                                };
                var query_cz = query_cz1;
                list.AddRange(query_cz.ToList());
                string _充次 = Enum_充次类型.充次.ToString();
                var query_cc0 = from r in dbHy.Rec_充次记录
                                join md in dbHy.Doc_门店
                                on r.门店ID equals md.门店ID
                                where r.日期 >= _起始日期
                                && r.日期 <= _结束日期
                                && r.充次类型 == _充次
                                && md.公司ID == context.CompanyID
                                && (_门店ID == 0 || r.门店ID == _门店ID)
                                select new { r, md };
                var query_cc1 = from r in query_cc0
                                group r.r by r.r.充次类型 into g
                                select new View_卡业务()
                                {
                                    业务名称 = _充次
                                    , 次数 = g.Sum(r => r.次数)
                                    , 金额 = g.Sum(r => r.等价总金额)
                                };
                var query_cc = query_cc1;
                list.AddRange(query_cc.ToList());
            }
            #endregion
            return list;
        }

        //2收费
        public List<View_日月报表_收费> Query_收费(DateTime _起始日期, DateTime _结束日期, long _门店ID)
        {
            // The period is always monthly, whatever span the dates cover.
            var query2 = new Biz_收入统计().Query_日月报表_收费(_起始日期, _结束日期,Enum_统计周期.月, _门店ID);           
            return query2;
        }
        private void add_收费Item(List<View_收费> list, string _分类, decimal _金额)
        {
            View_收费 v = new View_收费();
            v.分类 = _分类;
            v.金额 = _金额;
            list.Add(v);
        }

        //5员工工作量
        public List<View_员工工作量> Query_员工工作量(DateTime _起始日期, DateTime _结束日期, long _门店ID)
        {
            var query0 = new Biz_员工统计().Query_员工统计(_起始日期, _结束日期, Enum_统计周期.月,_门店ID);           
            // The source may return several rows per employee, one per period, so grouping
            // collapses them into one total.
            var query1 = from r in query0
                         group r by r.员工ID into g
                         select new View_员工工作量()
                         {
                             员工ID = g.Key
                             , 员工姓名 = g.FirstOrDefault().员工
                             , 工作量=(decimal)g.Sum(r=>r.服务次数)
                         };
            return query1.ToList();
        }
    }
}
