/*
 * A result row of the service-item statistics: identity of the item and its category, plus three
 * accumulated totals.
 */
namespace Parameters.业务逻辑层._92查询
{
    public class View_服务项目统计
    {
        public long 服务分类ID { get; set; }

        public string 服务分类名称 { get; set; }

        public long 服务项目ID { get; set; }

        public string 服务项目名称 { get; set; }

        public int 充次数量 { get; set; }

        public int 消费次数 { get; set; }

        public decimal 消费金额 { get; set; }
    }
}
