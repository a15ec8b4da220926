/*
 * Plain result holders for joined queries: a service item with a member's counted-card row, and a
 * staff row with its commission setting, shop and post.
 */
using Parameters.数据处理层;

namespace Parameters.业务逻辑层._90资料.View
{
    /// <summary>
    /// 会员某服务项的剩余次数
    /// </summary>
    public class View_会员剩余项目次数
    {
        public Doc_服务项 Doc_服务项 { get; set; }
        public Doc_会员计次卡次数 Doc_会员计次卡次数 { get; set; }
    }

    /// <summary>
    /// 员工及其提成设置、门店、职务
    /// </summary>
    public class View_员工提成设置
    {
        public Doc_员工 员工 { get; set; }
        public Set_员工提成设置 员工提成设置 { get; set; }
        public Doc_门店 门店 { get; set; }
        public Doc_员工职务 员工职务 { get; set; }
    }
}
