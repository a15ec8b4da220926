/*
 * Counts services per employee at one shop, for each day or each month across a date range.
 * Query_员工统计 walks the range one period at a time with a single shared RenvoTia and calls the day
 * or month helper for each period. Each helper filters Rec_会员消费, joined to Doc_会员, by company,
 * shop and period. It pulls the matching rows into memory, groups them by period and 主管员工ID, and
 * sums 消费次数 into View_员工统计 rows. The results are appended in period order.
 */
namespace Parameters.业务逻辑层._92查询
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Parameters.数据处理层;
    using Parameters.Wcf接口;

    public class Biz_员工统计
    {
        /// <summary>
        /// 按日或按月，逐日/逐月统计范围内各员工的服务次数
        /// </summary>
        public List<View_员工统计> Query_员工统计(DateTime _起始日期, DateTime _结束日期, Enum_统计周期 enum_统计周期, long _门店ID)
        {
            // Only CompanyID is taken from the context. The shop comes from the argument.
            WcfContext context = new WcfContext();
            List<View_员工统计> list = new List<View_员工统计>();
            // AddRange enumerates each helper's result while db is still open, so nothing runs
            // after it is disposed. A period value other than 日 or 月 returns an empty list.
            using (RenvoTia db = DBConnect.GetDbContext())
            {
                if (enum_统计周期 == Enum_统计周期.日)
                {
                    // The start is cut to its date, but the end keeps its time. For example, a
                    // start on day 5 at 10:00 and an end at midnight on day 7 cover days 5, 6 and
                    // 7.
                    for (DateTime dt = _起始日期.Date; dt <= _结束日期; dt = dt.AddDays(1))
                        list.AddRange(Query_员工统计_按日(db, context.CompanyID, _门店ID, dt));
                }
                else if (enum_统计周期 == Enum_统计周期.月)
                {
                    // The loop starts at the first of the start month. For example, a start on the
                    // 20th of one month and an end early in the next month give two months.
                    for (DateTime dt = new DateTime(_起始日期.Year, _起始日期.Month, 1); dt <= _结束日期; dt = dt.AddMonths(1))
                        list.AddRange(Query_员工统计_按月(db, context.CompanyID, _门店ID, dt));
                }
            }
            return list;
        }
     
        /// <summary>
        /// 按日分组
        /// </summary>
        public IEnumerable<View_员工统计> Query_员工统计_按日(RenvoTia db, long int_公司ID, long long_门店ID, DateTime dt)
        {
            // Rows are selected on the half-open range from midnight of this day up to, but not
            // including, midnight of the next day.
            DateTime dt_当日起 = dt.Date;
            DateTime dt_次日起 = dt_当日起.AddDays(1);

            // Only consumption rows whose 会员ID has a matching Doc_会员 are counted, although no
            // member columns are used.
            var Query = (
                from c in db.Rec_会员消费
                join c2 in db.Doc_会员 on c.会员ID equals c2.会员ID
                where c.公司ID == int_公司ID
                && c.消费门店ID == long_门店ID
                && c.消费日期 >= dt_当日起
                && c.消费日期 < dt_次日起

                select new
                {
                    c.消费日期,
                    提成员工ID = c.主管员工ID,
                    提成员工=c.主管员工,
                    提成员工职务=c.主管员工职务,
                    服务次数 = c.消费次数,
                });

            // Count() and the later ToList() each send a separate query to the database.
            if (Query.Count() == 0)
            {
                return new List<View_员工统计>();
            }
            else
            {
                 // The grouping runs in memory. Rows that share an employee ID are merged, and
                 // their name and job title come from the first row in the group.
                 var Query_分组=
                        from r in Query.ToList()
                        group r by new 
                        {
                            年=r.消费日期.Year,
                            月=r.消费日期.Month,
                            日=r.消费日期.Day,
                            提成员工ID=r.提成员工ID
                        } into g
                        select new View_员工统计
                        {
                            // Month and day are zero-padded, so a month of 3 and a day of 5 give
                            // "-03-05", and sorting the text is also chronological.
                            日期=g.Key.年+"-"+ Convert.ToString(g.Key.月).PadLeft(2,'0')+"-"+ Convert.ToString(g.Key.日).PadLeft(2,'0'),
                            员工ID=g.Key.提成员工ID,
                            员工=g.FirstOrDefault().提成员工,
                            员工职务=g.FirstOrDefault().提成员工职务,
                            服务次数=(int)g.Sum(f=>f.服务次数)
                        };

                // Within a day, rows are ordered by job title and then by employee name.
                return  Query_分组.OrderBy(r=>r.日期).ThenBy(r=>r.员工职务).ThenBy(r=>r.员工);;
            }
        }

        /// <summary>
        /// 按月分组
        /// </summary>
        public IEnumerable<View_员工统计> Query_员工统计_按月(RenvoTia db, long int_公司ID, long long_门店ID, DateTime dt)
        {
            // The month runs from its first day up to, but not including, the first day of the
            // next month.
            DateTime dt_当月起 = new DateTime(dt.Year, dt.Month, 1);
            DateTime dt_下月起 = dt_当月起.AddMonths(1);

            var Query = (
                from c in db.Rec_会员消费
                join c2 in db.Doc_会员 on c.会员ID equals c2.会员ID
                where c.公司ID == int_公司ID
                && c.消费门店ID == long_门店ID
                && c.消费日期 >= dt_当月起
                && c.消费日期 < dt_下月起

                select new
                {
                    c.消费日期,
                    提成员工ID = c.主管员工ID,
                    提成员工=c.主管员工,
                    提成员工职务=c.主管员工职务,
                    服务次数 = c.消费次数,
                });

            if (Query.Count() == 0)
            {
                return new List<View_员工统计>();
            }
            else
            {
                 var Query_分组=
                        from r in Query.ToList()
                        group r by new 
                        {
                            年=r.消费日期.Year,
                            月=r.消费日期.Month,
                            提成员工ID=r.提成员工ID
                        } into g
                        select new View_员工统计
                        {
                            // Monthly rows carry a year-month key such as "-03" after the year,
                            // with no day part.
                            日期= g.Key.年+"-"+ Convert.ToString(g.Key.月).PadLeft(2,'0'),
                            员工ID=g.Key.提成员工ID,
                            员工=g.FirstOrDefault().提成员工,
                            员工职务=g.FirstOrDefault().提成员工职务,
                            服务次数=(int)g.Sum(f=>f.服务次数)
                        };

                 return Query_分组.OrderBy(r => r.日期).ThenBy(r => r.员工职务).ThenBy(r => r.员工); ;
            }
        }

    }

    /// <summary>
    /// One row per period and employee, as produced by the grouping in Query_员工统计_按日 and
    /// Query_员工统计_按月.
    /// </summary>
    public class View_员工统计
    {
        /// <summary>
        /// Holds "year-MM-dd" text for daily results and "year-MM" text for monthly results.
        /// </summary>
        public String 日期 { get; set; }

        public long 员工ID { get; set; }

        public string 员工 { get; set; }

        public string 员工职务 { get; set; }

        /// <summary>
        /// Holds the sum of 消费次数 over the group, cast to int.
        /// </summary>
        public int 服务次数 { get; set; }
    }
}
