/*
 * Callback signatures for socket events and received messages, plus codes 5001–5007 naming the
 * value type an inner message carries.
 */
namespace S_MainExe.TcpSocket
{
    public delegate void ClientMessageHandler(SocketMessage message);

    /// <summary>
    /// 内部消息的数据类型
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

    public delegate void SocketChangeHandler(string msg);

    public delegate void SocketConnectHandler(SocketClientInfo clientInfo, string msg);

    public delegate void SocketMessageHandler(SocketClientInfo clientInfo, SocketMessage message);
}
