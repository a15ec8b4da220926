namespace C_MainExe.WpfControl
{
    /// <summary>
    /// 窗体状态（默认新增）
    /// </summary>
    public enum FrmState
    {
        新增,
        修改,
        浏览
    }

    /// <summary>
    /// TextNumBox 输入控制
    /// </summary>
    public enum enumInputType
    {
        不控制,
        整数,
        小数
    }

    /// <summary>
    /// MyCombox 资料类型
    /// </summary>
    public enum MyComboxType
    {
        无,
        门店,
        员工职务,
        会员类型,
        性别,
        充值规则
    }
}
