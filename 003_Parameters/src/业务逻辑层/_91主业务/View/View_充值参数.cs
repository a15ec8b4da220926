using Parameters.数据处理层;

namespace Parameters.业务逻辑层._91主业务.View
{
    /// <summary>
    /// 储值参数
    /// </summary>
    public class View_充值参数
    {
        /// <summary>
        /// 会员ID
        /// </summary>
        public long _会员ID { get; set; }
        /// <summary>
        /// 提成员工ID
        /// </summary>
        public long? _提成员工ID { get; set; }
        /// <summary>
        /// Payment record for this top-up.
        /// </summary>
        public Rec_付款记录 付款记录 { get; set; }
        /// <summary>
        /// The promotion setting that applies to this top-up. It may be unset when no promotion
        /// matches.
        /// </summary>
        public Set_促销设置 符合条件的促销设置 { get; set; }
    }
}
