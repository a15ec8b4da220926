/*
 * Holds a service item together with its service type in one object.
 */
using Parameters.业务逻辑层._80会员库;
using Parameters.数据处理层;

namespace Parameters.业务逻辑层._90资料.View
{
    public class View_服务项
    {
        public Doc_服务项 服务项 { get; set; }
        public Doc_服务类型 服务类型 { get; set; }
    }
}
