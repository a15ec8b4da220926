/*
 * Plain row holding a member's ID, name and card number with three decimal totals.
 */
namespace Parameters.业务逻辑层._92查询
{
    public class View_会员消费统计
    {
        public long 会员ID { get; set; }
        public string 会员姓名 { get; set; }
        public string 会员卡号 { get; set; }

        public decimal 消费金额 { get; set; }
        public decimal 充值金额 { get; set; }
        public decimal 充次金额 { get; set; }
    }
}
