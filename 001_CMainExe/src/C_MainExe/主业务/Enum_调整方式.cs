/*
 * Has three modes with the default underlying values 0, 1 and 2.
 */
namespace C_MainExe.主业务
{
    /// <summary>
    /// 调整余额时，由哪个值推算另一个值
    /// </summary>
    public enum Enum_调整方式
    {
        更改会员,
        调整额度,
        调整后额度
    }
}
