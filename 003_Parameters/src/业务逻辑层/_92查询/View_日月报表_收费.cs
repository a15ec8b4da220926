/*
 * Pairs a payment method name with its amount as one report row.
 */
using Parameters.数据处理层;
using System.Data.Linq;
using System.Linq.Expressions;


namespace Parameters.业务逻辑层._92查询
{
    public class View_日月报表_收费
    {
        public string 付款方式 { get; set; }
        public decimal 金额 { get; set; }
    }
}
