/*
 * Carries a 会员ID and 提成员工ID together with a Rec_付款记录 and a Set_促销设置 as one object.
 */
namespace Parameters.业务逻辑层._91主业务.View
{
    using Parameters.数据处理层;

    public class View_会员充值
    {
        public long 会员ID { get; set; }

        public long 提成员工ID { get; set; }

        public Rec_付款记录 付款记录 { get; set; }

        public Set_促销设置 促销设置 { get; set; }
    }
}
