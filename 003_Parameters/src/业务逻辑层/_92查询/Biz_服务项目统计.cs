/*
 * Builds per-service-item statistics for the chosen service categories of the current company. It
 * first makes one row per item, then adds audited consumption details and 充次 records within a date
 * range. query_服务项 stays a deferred query that is reused in both joins. The rows list is filled
 * first, and the two merges add onto it.
 */
namespace Parameters.业务逻辑层._92查询
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Parameters.数据处理层;
    using Parameters.Wcf接口;
    using Parameters.业务逻辑层._91主业务;

    public class Biz_服务项目统计
    {
        /// <summary>
        /// 所选服务分类下的每个服务项：消费次数、消费金额（已收款消费单明细，单价×数量×折扣），充次数量
        /// </summary>
        public List<View_服务项目统计> Query_服务项目统计(DateTime _起始日期, DateTime _结束日期, Enum_统计周期 enum_统计周期, List<long> list_服务分类ID, long _门店ID)
        {
            WcfContext context = new WcfContext();
            using (RenvoTia db = DBConnect.GetDbContext())
            {
                var query_服务项 = from s in db.Doc_服务项
                                join l in db.Doc_服务类型 on s.服务类型ID equals l.服务类型ID
                                where l.公司ID == context.CompanyID && list_服务分类ID.Contains(l.服务类型ID)
                                select new { s, l };
                // Every selected item gets a row with zero counts, ordered by category 序号 then
                // item 编号, so items without activity still appear.
                List<View_服务项目统计> list = (from v in query_服务项
                                            orderby v.l.序号, v.s.编号
                                            select new View_服务项目统计 { 服务分类ID = v.l.服务类型ID, 服务分类名称 = v.l.服务类型名称, 服务项目ID = v.s.服务项ID, 服务项目名称 = v.s.服务名称 }).ToList();
                // Only audited bills count. Dates are inclusive at both ends, and a _门店ID of 0
                // means all stores.
                var list_明细 = (from mx in db.Rec_消费明细
                               join d in db.Rec_消费单 on mx.消费单ID equals d.消费单ID
                               join v in query_服务项 on mx.服务项ID equals v.s.服务项ID
                               where d.是否审核 == true && d.日期 >= _起始日期 && d.日期 <= _结束日期 && (_门店ID == 0 || d.门店ID == _门店ID)
                               select new { mx.服务项ID, mx.消费数量, mx.单价, mx.折扣 }).ToList();
                // Each detail line adds its quantity, cast to int so any fraction is dropped, and
                // 单价 × 数量 × the factor from Biz_提成._折扣. For example, 单价 30 and 数量 2 add 2 to 消费次数
                // and 60 times that factor to 消费金额.
                _合并服务项目统计(list, list_明细.Select(m => new View_服务项目统计
                {
                    服务项目ID = m.服务项ID,
                    消费次数 = (int)m.消费数量,
                    消费金额 = m.单价 * m.消费数量 * Biz_提成._折扣(m.折扣)
                }).ToList());
                // 充次类型 is stored as text, so the enum's name is compared.
                string _充次 = Enum_充次类型.充次.ToString();
                // Records are grouped and summed in SQL, giving one row per item with its total
                // 次数.
                _合并服务项目统计(list, (from r in db.Rec_充次记录
                                    join v in query_服务项 on r.服务项ID equals v.s.服务项ID
                                    where r.充次类型 == _充次 && r.日期 >= _起始日期 && r.日期 <= _结束日期 && (_门店ID == 0 || r.门店ID == _门店ID)
                                    group r by r.服务项ID into g
                                    select new View_服务项目统计 { 服务项目ID = g.Key, 充次数量 = g.Sum(r => r.次数) }).ToList());
                return list;
            }
        }

        /// <summary>
        /// Adds each new row's three counters onto the row with the same 服务项目ID. Rows with no match
        /// are ignored, and each lookup scans the whole list.
        /// </summary>
        private void _合并服务项目统计(List<View_服务项目统计> list_服务项目统计, List<View_服务项目统计> list_服务项目统计_New)
        {
            foreach (View_服务项目统计 viiw_fwxmtj in list_服务项目统计_New)
            {
                View_服务项目统计 viiw_All = list_服务项目统计.FirstOrDefault(f => f.服务项目ID == viiw_fwxmtj.服务项目ID);
                if (viiw_All != null)
                {
                    viiw_All.消费次数 += viiw_fwxmtj.消费次数;
                    viiw_All.消费金额 += viiw_fwxmtj.消费金额;
                    viiw_All.充次数量 += viiw_fwxmtj.充次数量;
                }
            }
        }
    }
}
