namespace Frame
{
    /// <summary>
    /// 编辑/查询窗口的命令标记接口
    /// </summary>
    public interface ICommand
    {
    }
}
