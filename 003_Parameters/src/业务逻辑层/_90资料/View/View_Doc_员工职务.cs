/*
 * Holds one employee together with its position and store as one joined row.
 */
using Parameters.数据处理层;

namespace Parameters.业务逻辑层._90资料.View
{
    public class View_Doc_员工职务
    {
        public Doc_员工职务 Doc_员工职务 { get; set; }
        public Doc_员工 Doc_员工 { get; set; }
        public Doc_门店 Doc_门店 { get; set; }

    }
}
