/*
 * Groups a count top-up rule with its service item and service type.
 */
namespace Parameters.业务逻辑层._90资料.View
{
    using Parameters.数据处理层;

    public class View_规则充次设置
    {
        public Set_规则充次设置 规则充次设置 { get; set; }
        public Doc_服务项 服务项 { get; set; }
        public Doc_服务类型 服务类型 { get; set; }
    }
}
