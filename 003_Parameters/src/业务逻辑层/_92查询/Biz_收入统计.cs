/*
 * Builds income summaries from payment records. Only cash and bank payments are counted, for the
 * company taken from the WCF context, within an inclusive date range, and for one store, where
 * store ID 0 means every store. Query_日月报表_收费 returns a total per payment method, with bank
 * payments labelled by bank name. The daily and monthly queries return a DataTable with one row
 * per period, a 现金 column, one column per bank listed in Doc_小资料 under category 银行, and a 合计
 * total. Query_收入统计结果 picks daily or monthly by the period, and each of those rechecks it. Every
 * query opens and disposes its own database context.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Transactions;
using System.Data;
using Parameters.数据处理层;
using Parameters.Wcf接口;
using Parameters.业务逻辑层._91主业务;

using Frame;

namespace Parameters.业务逻辑层._92查询
{
    public class Biz_收入统计
    {
        /// <summary>
        /// Returns one entry per cash method or bank, summed over the whole range. The period
        /// argument is not read here.
        /// </summary>
        public List<View_日月报表_收费> Query_日月报表_收费(DateTime _起始日期, DateTime _结束日期, Enum_统计周期 enum_统计周期, Int64 _门店ID)
        {
            WcfContext context = new WcfContext();
            RenvoTia db;using (db = DBConnect.GetDbContext())
            {
                IQueryable<Rec_付款记录> q = db.Rec_付款记录.Where(
                    d => d.日期 >= _起始日期
                    && d.日期 <= _结束日期
                    && (d.付款方式 == "现金" || d.付款方式 == "银行")
                    && d.公司ID == context.CompanyID
                    &&(_门店ID==0||d.门店ID==_门店ID)
                    );


                // The inner grouping sums by method and bank and turns a null bank into "". The
                // outer grouping sums again, so null-bank and ""-bank groups merge. For example,
                // cash rows of 100 with a null bank and 50 with a "" bank become one cash entry of
                // 150.
                var q1 = from f in 
                        (from d in q
                         group d by new
                             {
                                 d.付款方式,
                                 d.付款银行
                                
                             } into c
                             select new
                             {
                                 付款方式 = c.Key.付款方式,
                                 付款银行 = c.Key.付款银行==null ? "" : c.Key.付款银行,
                                 金额 = c.Sum(r => r.金额)
                             }) 
                        group f by new 
                        {
                            付款方式=f.付款方式, 
                            付款银行=f.付款银行
                        }
                        into g
                            select new 
                            {
                                付款方式=g.Key.付款方式,
                                付款银行=g.Key.付款银行,
                                金额=g.Sum(r=>r.金额)
                            };

                List<View_日月报表_收费> listresult = new List<View_日月报表_收费>();
                View_日月报表_收费 newFiled;
                foreach (var result in q1)
                {
                    // Only cash and bank pass the filter, so this branch is cash and is labelled
                    // by its method. Bank entries are labelled by bank name instead, so a null
                    // bank name appears as "".
                    if(result.付款方式 != "银行")
                    {
                        newFiled = new View_日月报表_收费
                        {
                            付款方式 = result.付款方式,
                            金额 = result.金额
                        };
                        listresult.Add(newFiled);
                    }
                    else
                    {
                        newFiled = new View_日月报表_收费
                        {
                            付款方式 = result.付款银行,
                            金额 = result.金额
                        };

                        listresult.Add(newFiled);
                    }
                }
                return listresult;
            }
        }

        /// <summary>
        /// Gives a Row_收入统计 one Column_银行 per name, in list order, with only the bank name set on
        /// each.
        /// </summary>
        private Row_收入统计 getNewRow(List<String> list_银行)
        {
            Row_收入统计 row = new Row_收入统计();
            row.List_银行 = new List<Column_银行>();
            Column_银行 newItem;
            foreach (String 银行 in list_银行)
            {
                newItem = new Column_银行();
                newItem.银行 = 银行;

                row.List_银行.Add(newItem);
            }
            return row;
        }

        /// <summary>
        /// Any period other than 日 or 月 throws.
        /// </summary>
        public DataTable Query_收入统计结果(DateTime _起始日期, DateTime _结束日期, Enum_统计周期 enum_统计类型,Int64 long_门店ID)
        {
            switch (enum_统计类型)
            {
                case Enum_统计周期.日:
                    return Query_收入统计结果_按日(_起始日期, _结束日期, enum_统计类型,long_门店ID);
                case Enum_统计周期.月:
                    return Query_收入统计结果_按月(_起始日期, _结束日期, enum_统计类型, long_门店ID);
                default:
                    throw new Exception("不存在此类型枚举");
            }
        }
        public DataTable Query_收入统计结果_按日(DateTime _起始日期, DateTime _结束日期, Enum_统计周期 enum_统计类型, Int64 long_门店ID)
        {

            // Guards direct callers, since this method is public as well as reached through
            // Query_收入统计结果.
            if (enum_统计类型 != Enum_统计周期.日)
            {
                throw new Exception("统计周期不为日？");
            }

            WcfContext context = new WcfContext();
            RenvoTia db; using (db = DBConnect.GetDbContext())
            {
                // 获取银行小资料
                List<String> list_银行 = db.Doc_小资料.Where(d => d.类别 == "银行").Select(d => d.名称).ToList();

                // 创建零值表
                DataTable table_零值表 = new DataTable();
                // The date is the first column, so the totals loop can skip it by starting at
                // index 1.
                table_零值表.Columns.Add("日期", typeof(string));
                table_零值表.Columns.Add("现金", typeof(decimal));
                foreach (String 银行 in list_银行)
                {
                    // Adding a column whose name already exists throws DuplicateNameException. A
                    // bank named 日期, 现金 or 合计, or listed twice, makes the whole query fail.
                    table_零值表.Columns.Add(银行, typeof(decimal));
                }
                table_零值表.Columns.Add("合计", typeof(decimal));

                // Enum member names are compared with the stored method text, so the stored text
                // must read exactly 现金 or 银行.
                String str_现金 = Enum_付款方式.现金.ToString();
                String str_银行 = Enum_付款方式.银行.ToString();

                // 查询数据
                IQueryable<Rec_付款记录> q = db.Rec_付款记录.Where(
                    d => (d.付款方式 == str_现金 || d.付款方式 == str_银行)
                    );
                q = q.Where(d => d.日期 >= _起始日期 && d.日期 <= _结束日期);


                // The company ID is read once from the context created above.
                q = q.Where(r => r.公司ID == context.CompanyID
                  && (long_门店ID == 0 || r.门店ID == long_门店ID)
                  );

                var q1 = from d in q
                         group d by new
                         {
                             // The key also holds the method and bank, so one date yields a cash
                             // group plus one group per bank that has payments that day.
                             年=d.日期.Year,
                             月 = d.日期.Month,
                             日 = d.日期.Day,
                             付款方式 = d.付款方式,
                             付款银行 = d.付款银行
                         } into g
                         orderby g.Key.年, g.Key.月, g.Key.日
                         select new 
                         {
                             // The date text is not zero-padded, so the 5th of March 2024 becomes
                             // "2024-3-5"; the rows are ordered by the numbers, not by this text.
                             日期 = g.Key.年+"-"+g.Key.月+"-"+g.Key.日,
                             付款方式 = g.Key.付款方式,
                             付款银行 = g.Key.付款银行,
                             金额 = g.Sum(r=>r.金额)
                         };
                // Rows come back in date order. The loop below needs each date's groups to be
                // adjacent, and equal dates always are.

                //分组
                String temp = "";
                // Null until the first result. The null test and the "" start value both force a
                // new row for the first date.
                DataRow 行 = null;
                foreach (var result in q1)
                {
                    // A new row starts only when the date text changes, so all groups of one date
                    // fill the same row.
                    if ((temp != result.日期) || (行 == null))
                    {
                        行 = table_零值表.Rows.Add();
                        temp = result.日期;
                    }
                    行["日期"] = result.日期;
                    if (result.付款方式 == "现金")
                    {
                        行["现金"] = result.金额;
                    }

                    if (result.付款方式 == "银行")
                    {
                        // A bank payment with a null bank, or with a bank missing from the Doc_小资料
                        // list, is dropped. It appears neither in a column nor in 合计. Cells never
                        // written stay DBNull.
                        if (result.付款银行 != null && table_零值表.Columns.Contains(result.付款银行))
                        {
                            行[result.付款银行] = result.金额;
                        }
                    }
                }

                // Totals are filled after every row exists, one pass per row.
                for (int i = 0; i < table_零值表.Rows.Count; i++)
                {
                    decimal sum = new decimal(0);
                    // Adds every column after the date, 合计 included, through
                    // S_DataType.decimal_from_obj. 合计 has not yet been written for this row when
                    // it is read.
                    for (int j = 1; j < table_零值表.Columns.Count; j++)
                    {
                        sum += S_DataType.decimal_from_obj(table_零值表.Rows[i][j]);
                    }
                    table_零值表.Rows[i]["合计"] = sum;
                }
                return table_零值表;
            }
        }
        public DataTable Query_收入统计结果_按月(DateTime _起始日期, DateTime _结束日期, Enum_统计周期 enum_统计类型, Int64 long_门店ID)
        {

            // Guards direct callers, as in the daily version.
            if (enum_统计类型 != Enum_统计周期.月)
            {
                throw new Exception("统计周期不为月？");
            }

            WcfContext context = new WcfContext();
            RenvoTia db; using (db = DBConnect.GetDbContext())
            {
                // 获取银行小资料
                List<String> list_银行 = db.Doc_小资料.Where(d => d.类别 == "银行").Select(d => d.名称).ToList();

                // 创建零值表
                DataTable table_零值表 = new DataTable();
                // The first column is named 月份, but it is filled from the 日期 field of each query
                // result.
                table_零值表.Columns.Add("月份", typeof(string));
                table_零值表.Columns.Add("现金", typeof(decimal));
                foreach (String 银行 in list_银行)
                {
                    table_零值表.Columns.Add(银行, typeof(decimal));
                }
                table_零值表.Columns.Add("合计", typeof(decimal));

                String str_现金 = Enum_付款方式.现金.ToString();
                String str_银行 = Enum_付款方式.银行.ToString();

                // 查询数据
                IQueryable<Rec_付款记录> q = db.Rec_付款记录.Where(
                    d => (d.付款方式 == str_现金 || d.付款方式 == str_银行)
                    );
                // Both ends of the range are inclusive, as in the daily query.
                q = q.Where(d => d.日期 >= _起始日期 && d.日期 <= _结束日期);


                q = q.Where(r => r.公司ID == context.CompanyID
                  && (long_门店ID == 0 || r.门店ID == long_门店ID)
                  );

                var q1 = from d in q
                         group d by new
                         {
                             // Same grouping as the daily query without the day, so a month's cash
                             // and bank groups collapse into one row.
                             年 = d.日期.Year,
                             月 = d.日期.Month,
                             付款方式 = d.付款方式,
                             付款银行 = d.付款银行
                         } into g
                         orderby g.Key.年, g.Key.月
                         select new
                         {
                             // The month is not zero-padded: March 2024 gives "2024-3". Ordering
                             // uses the numbers, so "2024-10" follows "2024-9".
                             日期 = g.Key.年 + "-" + g.Key.月,
                             付款方式 = g.Key.付款方式,
                             付款银行 = g.Key.付款银行,
                             金额 = g.Sum(r => r.金额)
                         };

                //分组
                String temp = "";
                DataRow 行 = null;
                foreach (var result in q1)
                {
                    // The new-row rule from the daily query: one row per month text, with the null
                    // test covering the first result.
                    if ((temp != result.日期)||(行 == null ))
                    {
                        行 = table_零值表.Rows.Add();
                        temp = result.日期;
                    }
                    行["月份"] = result.日期;
                    if (result.付款方式 == "现金")
                    {
                        行["现金"] = result.金额;
                    }

                    if (result.付款方式 == "银行")
                    {
                        // A bank payment with a null bank, or a bank not in the list, is skipped
                        // and left out of 合计.
                        if (result.付款银行 != null && table_零值表.Columns.Contains(result.付款银行))
                        {
                            行[result.付款银行] = result.金额;
                        }
                    }
                }

                for (int i = 0; i < table_零值表.Rows.Count; i++)
                {
                    decimal sum = new decimal(0);
                    // Index 0, the month text, is skipped. The remaining columns, including the
                    // not-yet-written 合计, are added.
                    for (int j = 1; j < table_零值表.Columns.Count; j++)
                    {
                        sum += S_DataType.decimal_from_obj(table_零值表.Rows[i][j]);
                    }
                    table_零值表.Rows[i]["合计"] = sum;
                }
                return table_零值表;
            }
        }
    }
}
