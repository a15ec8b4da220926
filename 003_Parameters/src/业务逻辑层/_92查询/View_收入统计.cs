/*
 * These classes describe the result of an income statistics query. View_收入统计 holds the period
 * kind, one Row_收入统计 per period and a list of bank names. Each row splits its amount into 现金,
 * per-bank Column_银行 entries and 欠款, with 合计 kept as its own field. My_统计周期 stores the year, month
 * and day of a date together with the period kind. Its 是否在当前周期 method tests whether another date
 * falls inside that day or that month.
 */
using System;
using System.Collections.Generic;
using Parameters.数据处理层;

namespace Parameters.业务逻辑层._92查询
{
    public class View_收入统计
    {
        public Enum_统计周期 Enum_统计周期 { get; set; }
        public List<Row_收入统计> List_收入统计 { get; set; }
        public List<string> List_银行 { get; set; }

    }

    public class Row_收入统计
    {
        /// <summary>
        /// 代表一天或一个月的统计
        /// </summary>
        public My_统计周期 My_统计周期 { get; set; }

        public decimal 现金 { get; set; }
        public List<Column_银行> List_银行{ get; set; }
        public decimal 欠款 { get; set; }

        public decimal 合计 { get; set; }
    }

    public class Column_银行
    {
        public string 银行 { get; set; }
        public decimal 金额 { get; set; }
    }

    public class My_统计周期
    {
        public Enum_统计周期 Enum_统计周期 { get; set; }
        public int Year { get; set; }
        public int Month { get; set; }
        public int Day { get; set; }

        public My_统计周期()
        {
        }

        /// <summary>
        /// Day is stored even for a 月 period; 是否在当前周期 ignores it in that case.
        /// </summary>
        public My_统计周期(DateTime dt, Enum_统计周期 enum_统计周期)
        {
            Year = dt.Year;
            Month = dt.Month;
            Day = dt.Day;
            Enum_统计周期 = enum_统计周期;
        }

        /// <summary>
        /// A 月 period built from the 28th matches the 5th of the same year and month, because Day
        /// is never checked. A 日 period needs the year, month and day all to be equal. Any other
        /// enum value returns false.
        /// </summary>
        public bool 是否在当前周期(DateTime dt)
        {
            if (dt.Year == Year && dt.Month == Month)
            {
                if (Enum_统计周期 == Enum_统计周期.日 && dt.Day == Day)
                {
                    return true;
                }
                else if (Enum_统计周期 == Enum_统计周期.月)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }
    }
}
