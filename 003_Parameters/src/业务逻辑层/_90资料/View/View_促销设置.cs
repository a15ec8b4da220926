/*
 * Pairs a Set_促销设置 record with a Doc_门店 record in one object.
 */
namespace Parameters.业务逻辑层._90资料.View
{
    using Parameters.数据处理层;

    public class View_促销设置
    {
        public Set_促销设置 促销设置 { get; set; }

        public Doc_门店 门店 { get; set; }
    }
}
