/*
 * Plain row pairing a date string with two integer counts.
 */
namespace Parameters.业务逻辑层._92查询
{
    public class View_新会员统计
    {
        public string 日期 { get; set; }
        public int 新增会员 { get; set; }
        public int 退卡 { get; set; }
    }
}
