namespace Parameters
{
    /// <summary>
    /// 业务权限，名称与 Right.xml 中的 业务权限名称 相同
    /// </summary>
    public enum Enum_权限
    {
        跨门店管理权,
        单据反审核权
    }
}
