/*
 * Builds member statistics for the caller's company from card, consumption, recharge and
 * count-recharge records. The new-member query groups card-open and card-stop records by day or by
 * month. The consumption query sums three record kinds per member and folds the second and third
 * into the first through a merge helper that matches rows on member ID. Each public query opens
 * its own database context and reads the company from a new WcfContext, and a store ID of 0 means
 * all of the company's stores.
 */
using Parameters.Enum_Tool;
using System;
using System.Linq;
using System.Collections.Generic;
using Parameters.数据处理层;
using Parameters.Wcf接口;
using Parameters.业务逻辑层._91主业务;

namespace Parameters.业务逻辑层._92查询
{
    public class Biz_会员统计
    {
        /// <summary>
        /// Both date bounds are inclusive, and the company filter goes through the joined store.
        /// Only days or months that have at least one matching record get a row, so a period with
        /// no records has no row at all rather than a row of zeros.
        /// </summary>
        public List<View_新会员统计> Query_新会员统计(DateTime _起始日期,DateTime _结束日期,Enum_统计周期 enum_统计周期,long _门店ID)
        {
            WcfContext context = new WcfContext();
            using (RenvoTia db = DBConnect.GetDbContext())
            {
                // Records are matched by comparing their status column with the enum member names,
                // and a 停用 record is the one counted as 退卡.
                string _开卡 = Enum_开卡记录状态.开卡.ToString();
                string _退卡 = Enum_开卡记录状态.停用.ToString();

                if (enum_统计周期 == Enum_统计周期.日)
                {
                    var query =
                    from rec_卡 in db.Rec_开卡记录 
                    join m in db.Doc_门店
                    on rec_卡.门店ID equals m.门店ID
                    where ( rec_卡.状态 == _开卡 ||
                        rec_卡.状态 == _退卡 )
                    && rec_卡.日期 >= _起始日期
                    && rec_卡.日期 <= _结束日期
                    && m.公司ID == context.CompanyID
                    && (_门店ID == 0 || rec_卡.门店ID == _门店ID)
                    group rec_卡 by new { 年 = rec_卡.日期.Year, 月 = rec_卡.日期.Month, 日 = rec_卡.日期.Day } into g
                    orderby g.Key.年, g.Key.月, g.Key.日
                    select new View_新会员统计
                    {
                        // Month and day are not zero-padded, so a key reads like "year-3-5". The
                        // merge helpers match this string exactly; rows are ordered by the numbers.
                        日期 = g.Key.年 + "-" + g.Key.月 + "-" + g.Key.日,
                        新增会员=g.Count(r => r.状态 == _开卡),
                        退卡 = g.Count(r => r.状态 == _退卡),
                    };
                    
                    // ToList runs the query here, while the context is still open inside the using
                    // block.
                    return query.ToList();
                }
                else if (enum_统计周期 == Enum_统计周期.月)
                {
                    var query =
                    from rec_卡 in db.Rec_开卡记录
                    join m in db.Doc_门店
                    on rec_卡.门店ID equals m.门店ID
                    where (rec_卡.状态 == _开卡 ||
                        rec_卡.状态 == _退卡)
                    && rec_卡.日期 >= _起始日期
                    && rec_卡.日期 <= _结束日期
                    && m.公司ID == context.CompanyID
                    && (_门店ID == 0 || rec_卡.门店ID == _门店ID)
                    group rec_卡 by new { 年 = rec_卡.日期.Year, 月 = rec_卡.日期.Month } into g
                    orderby g.Key.年, g.Key.月
                    select new View_新会员统计
                    {
                        // The key is year and month with no padding, so it reads like "year-3".
                        日期 = g.Key.年 + "-" + g.Key.月,
                        新增会员 = g.Count(r => r.状态 == _开卡),
                        退卡 = g.Count(r => r.状态 == _退卡),
                    };
                    return query.ToList();
                }
            }
            // Reached for any period other than 日 or 月.
            return new List<View_新会员统计>();
        }

        /// <summary>
        /// 每个会员在日期范围内的消费金额（已收款消费单）、充值金额、充次金额；门店ID为0时为本公司所有门店
        /// </summary>
        public List<View_会员消费统计> Query_会员消费统计(DateTime _起始日期, DateTime _结束日期, Enum_统计周期 enum_统计周期, long _门店ID)
        {
            WcfContext context = new WcfContext();
            using (RenvoTia db = DBConnect.GetDbContext())
            {
                string _充值 = Enum_充值类型.充值.ToString();
                string _充次 = Enum_充次类型.充次.ToString();
                // Only audited consumption orders count. The company filter goes through the
                // member rather than the store, and rows are grouped by ID, name and card number
                // together.
                List<View_会员消费统计> list = (
                    from d in db.Rec_消费单
                    join h in db.Doc_会员 on d.会员ID equals h.会员ID
                    where d.是否审核 == true && d.日期 >= _起始日期 && d.日期 <= _结束日期
                    && h.公司ID == context.CompanyID && (_门店ID == 0 || d.门店ID == _门店ID)
                    group d by new { h.会员ID, h.会员名称, h.卡号 } into g
                    select new View_会员消费统计 { 会员ID = g.Key.会员ID, 会员姓名 = g.Key.会员名称, 会员卡号 = g.Key.卡号, 消费金额 = g.Sum(r => r.消费总金额) }).ToList();
                // Adds recharge totals to the members already in the list. A member who only
                // recharged is appended as a new row.
                _合并会员消费统计(list, (
                    from r in db.Rec_充值记录
                    join h in db.Doc_会员 on r.会员ID equals h.会员ID
                    where r.充值类型 == _充值 && r.日期 >= _起始日期 && r.日期 <= _结束日期
                    && h.公司ID == context.CompanyID && (_门店ID == 0 || r.门店ID == _门店ID)
                    group r by new { h.会员ID, h.会员名称, h.卡号 } into g
                    select new View_会员消费统计 { 会员ID = g.Key.会员ID, 会员姓名 = g.Key.会员名称, 会员卡号 = g.Key.卡号, 充值金额 = g.Sum(r => r.充值金额) }).ToList());
                // Count recharges are valued by their 等价总金额, not by a count.
                _合并会员消费统计(list, (
                    from r in db.Rec_充次记录
                    join h in db.Doc_会员 on r.会员ID equals h.会员ID
                    where r.充次类型 == _充次 && r.日期 >= _起始日期 && r.日期 <= _结束日期
                    && h.公司ID == context.CompanyID && (_门店ID == 0 || r.门店ID == _门店ID)
                    group r by new { h.会员ID, h.会员名称, h.卡号 } into g
                    select new View_会员消费统计 { 会员ID = g.Key.会员ID, 会员姓名 = g.Key.会员名称, 会员卡号 = g.Key.卡号, 充次金额 = g.Sum(r => r.等价总金额) }).ToList());
                // Rows appended by the merges keep whatever 消费金额 the view type starts with, and
                // they sort with that value.
                return list.OrderByDescending(r => r.消费金额).ToList();
            }
        }

        /// <summary>
        /// Adds the counts of each new row to the existing row whose 日期 string is equal. For
        /// example, an existing "Y-3-5" with 新增会员 2 and a new "Y-3-5" with 1 become 3. A row with
        /// no match is appended at the end, so the first list's order is no longer kept.
        /// </summary>
        private void _合并新会员统计(List<View_新会员统计> list_新会员统计, List<View_新会员统计> list_新会员统计_new)
        {
            foreach (var newItem in list_新会员统计_new)
            {
                var standardItem = list_新会员统计.FirstOrDefault(o => o.日期 == newItem.日期);

                if (standardItem == null)
                {
                    list_新会员统计.Add(newItem);
                }
                else
                {
                    standardItem.新增会员 += newItem.新增会员;
                    standardItem.退卡 += newItem.退卡;
                }
            }
        }

        /// <summary>
        /// Changes the first list in place and matches rows by 会员ID alone, so the name and card
        /// number come from the first occurrence. For example, consumption 100 followed by a
        /// recharge row of 50 for the same member leaves 消费金额 at 100 and raises 充值金额 by 50. Each
        /// new row causes a linear search of the list.
        /// </summary>
        private void _合并会员消费统计(List<View_会员消费统计> list_会员消费统计, List<View_会员消费统计> list_会员消费统计_new)
        {
            foreach (var newItem in list_会员消费统计_new)
            {
                var standardItem = list_会员消费统计.FirstOrDefault(o => o.会员ID == newItem.会员ID);

                if (standardItem == null)
                {
                    list_会员消费统计.Add(newItem);
                }
                else
                {
                    standardItem.消费金额 += newItem.消费金额;
                    standardItem.充值金额 += newItem.充值金额;
                    standardItem.充次金额 += newItem.充次金额;
                }
            }
        }
    }
}
