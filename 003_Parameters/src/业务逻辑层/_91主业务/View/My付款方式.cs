/*
 * Plain data holder for one payment line: method, bank, amount, remark.
 */
using System;

namespace Parameters.业务逻辑层._91主业务.View
{
    public class My付款方式
    {
        public String 付款方式 { get; set; }
        public String 付款银行 { get; set; }
        public decimal 金额 { get; set; }
        public String 备注 { get; set; }
    }
}
