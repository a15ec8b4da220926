/*
 * A plain data object that holds a member ID, an amount and a Rec_付款记录 payment record.
 */
using Parameters.数据处理层;

namespace Parameters.业务逻辑层._91主业务.View
{
    /// <summary>
    /// 快速消费参数
    /// </summary>
	public class View_快速消费参数
	{
        public long 会员ID { get; set; }
		public decimal 消费金额 { get; set; }
		public Rec_付款记录 付款记录 { get; set; }
	}
}
