namespace C_MainExe.Config.TcpSocket
{
    public delegate void ClientMessageHandler(SocketMessage message);

    public delegate void SocketChangeHandler(string msg);

    /// <summary>
    /// 内部消息的数据类型 (与服务端 S_MainExe.TcpSocket.InnerMessageCommand 相同)
    /// </summary>
    public enum InnerMessageCommand : int
    {
        Bool = 5001,
        Char = 5002,
        Int = 5003,
        Long = 5004,
        Float = 5005,
        Double = 5006,
        String = 5007,
    }

    /// <summary>
    /// 客户端发给服务端的命令
    /// </summary>
    public enum EnCommand_TCP : int
    {
        连接并注册客户端 = 1,
    }
}

namespace BaseServiceInfo
{
    /// <summary>
    /// SocketClientInfo.cs 只 using 此命名空间, 未用其中任何类型
    /// </summary>
    static class NamespaceHolder
    {
    }
}
