/*
 * Plain data holders for query results: card business counts and amounts, charges by category, and
 * each employee's workload; they hold no logic.
 */
namespace Parameters.业务逻辑层._92查询
{
    public class View_卡业务
    {
        public string 业务名称 { get; set; }
        public int 次数 { get; set; }
        public decimal 金额 { get; set; }
    }

    public class View_收费
    {
        public string 分类 { get; set; }
        public decimal 金额 { get; set; }
    }

    public class View_员工工作量
    {
        public long 员工ID { get; set; }
        public string 员工姓名 { get; set; }
        public decimal 工作量 { get; set; }
    }
}
