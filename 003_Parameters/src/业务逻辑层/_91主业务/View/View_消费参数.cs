/*
 * Parameter holders for the billing flows: a draft bill with its lines and each line's staff, and
 * the data for opening a card with top-up, gift, fee and payments.
 */
using System.Collections.Generic;
using Parameters.数据处理层;

namespace Parameters.业务逻辑层._91主业务.View
{
    /// <summary>
    /// 消费单草稿的保存参数：单头（消费单ID为要替换的旧草稿）和明细
    /// </summary>
    public class View_消费参数
    {
        public Rec_消费单 消费单 { get; set; }
        public List<View_消费明细> List_消费明细 { get; set; }
    }

    /// <summary>
    /// 消费单的一行明细及其对应员工
    /// </summary>
    public class View_消费明细
    {
        public Rec_消费明细 消费明细 { get; set; }
        public List<Rec_消费明细对应员工> List_Rec_消费明细对应员工 { get; set; }
    }

    /// <summary>
    /// 开卡参数（客户端使用，发卡的已知类型）
    /// </summary>
    public class View_开卡参数
    {
        public Doc_会员 会员 { get; set; }
        public Doc_会员 推荐会员 { get; set; }
        public Doc_员工 推荐员工 { get; set; }
        public decimal 充值金额 { get; set; }
        public decimal 赠送金额 { get; set; }
        /// <summary>
        /// Nullable, unlike the two amounts above, so no fee can be told apart from a zero fee.
        /// </summary>
        public decimal? 工本费 { get; set; }
        public List<Rec_付款记录> List_付款记录 { get; set; }
    }
}
