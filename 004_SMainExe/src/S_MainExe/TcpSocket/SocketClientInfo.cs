/*
 * Holds one connected client's socket, its serving thread, name and scratch text, and wraps
 * sending a SocketMessage and closing the socket.
 */
using System.Net.Sockets;
using System.Threading;

namespace S_MainExe.TcpSocket
{
    /// <summary>
    /// 已连接的客户端信息
    /// </summary>
    public class SocketClientInfo
    {
        public string ClientName { get; set; }

        public Socket Socket { get; set; }

        public Thread Thread { get; set; }

        public string TmpInfo { get; set; }

        /// <summary>
        /// 向客户端发送消息
        /// </summary>
        public void SendMessage(SocketMessage message)
        {
            // Serialises with ConverterToBytes and sends synchronously; socket errors propagate to
            // the caller.
            Socket.Send(message.ConverterToBytes());
        }

        /// <summary>
        /// 关闭连接
        /// </summary>
        public void Close()
        {
            // Errors are swallowed, so closing an already closed socket does not throw.
            try
            {
                Socket.Shutdown(SocketShutdown.Both);
                Socket.Close();
            }
            catch
            {
            }
        }
    }
}
