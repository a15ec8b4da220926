/*
 * Groups a Doc_会员 row with related records: its type, another Doc_会员, a Doc_员工, a Doc_门店 and a
 * Rec_消费单.
 */
using System.Linq.Expressions;
using Parameters.数据处理层;
namespace Parameters.业务逻辑层._90资料.View
{
    public class View_会员
    {
        public Doc_会员 会员 { get; set; }
        public Doc_会员类型 会员类型 { get; set; }
        public Doc_会员 推荐会员 { get; set; }
        public Doc_员工 员工 { get; set; }
        public Doc_门店 门店 { get; set; }
        public Rec_消费单 最近消费单 { get; set; }

    }
}
