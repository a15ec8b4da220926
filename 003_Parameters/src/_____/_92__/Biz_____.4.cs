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
        public List<View_新会员统计> Query_新会员统计(DateTime _起始日期,DateTime _结束日期,Enum_统计周期 enum_统计周期,long _门店ID)
        {
            WcfContext context = new WcfContext();
            using (RenvoTia db = DBConnect.GetDbContext())
            {
                // The status column holds enum names as text, so renaming these enum members
                // changes what matches.
                string _开卡 = Enum_开卡记录状态.开卡.ToString();
                string _退卡 = Enum_开卡记录状态.停用.ToString();

                if (enum_统计周期 == Enum_统计周期.日)
                {
                    // Both range bounds are inclusive. If the end date carries midnight, records
                    // later on that last day are left out. A shop ID of 0 means every shop of the
                    // current company.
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
                    select new View_新会员统计
                    {
                        // Month and day are not zero-padded, so a key reads like "year-3-5". The
                        // merge helpers match this string exactly, and sorting it as text puts
                        // month 10 before month 2.
                        日期 = g.Key.年 + "-" + g.Key.月 + "-" + g.Key.日,
                        新增会员=g.Count(r => r.状态 == _开卡),
                        退卡 = g.Count(r => r.状态 == _退卡),
                    };
                    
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
                    select new View_新会员统计
                    {
                        日期 = g.Key.年 + "-" + g.Key.月,
                        新增会员 = g.Count(r => r.状态 == _开卡),
                        退卡 = g.Count(r => r.状态 == _退卡),
                    };
                    return query.ToList();
                }
            }
            // Any period other than day or month returns an empty list.
            return new List<View_新会员统计>();
        }

        private void _合并新会员统计(List<View_新会员统计> list_新会员统计, List<View_新会员统计> list_新会员统计_new)
        {
            foreach (var newItem in list_新会员统计_new)
            {
                // New entries are added by reference, so a later duplicate key in the new list
                // sums into that same object.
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
