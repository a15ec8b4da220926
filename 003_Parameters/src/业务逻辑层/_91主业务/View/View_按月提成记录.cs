/*
 * Plain property holder with no logic, keyed by 按月提成记录ID and carrying a year, a month and a
 * decimal total.
 */
using System;

namespace Parameters.业务逻辑层._91主业务.View
{
    public class View_按月提成记录
    {
        public Int64 按月提成记录ID { get; set; }
        public DateTime 操作时间 { get; set; }
        public string 操作员 { get; set; }
        public int 统计年 { get; set; }
        public int 统计月 { get; set; }
        public decimal 提成总金额 { get; set; }
    }
}
