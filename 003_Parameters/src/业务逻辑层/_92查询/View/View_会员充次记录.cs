using Parameters.数据处理层;

namespace Parameters.业务逻辑层._92查询.View
{
    /// <summary>
    /// Pairs a Rec_充次记录 with its Doc_服务项 as one query result.
    /// </summary>
    public class View_会员充次记录
    {
        public Rec_充次记录 Rec_充次记录 { get; set; }
        public Doc_服务项 Doc_服务项 { get; set; }
    }
}
