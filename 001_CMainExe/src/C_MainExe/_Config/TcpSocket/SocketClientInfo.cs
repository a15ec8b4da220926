/*
 * Wraps one accepted client connection, holding the socket plus a name, thread and note that the
 * caller sets, and sends and closes through that socket.
 */
using BaseServiceInfo;
using PublicFunction;
using System;
using System.Net.Sockets;
using System.Threading;
using System.Windows.Forms;

namespace C_MainExe.Config.TcpSocket
{
    /// <summary>
    /// 接受客户端连接后的 套接字信息
    /// </summary>
    public class SocketClientInfo
    {
        public SocketClientInfo()
        {
        }

        public string ClientName { get; set; }
        public Socket Socket { get; set; }
        public Thread Thread { get; set; }
        public string TmpInfo { get; set; }

        /// <summary>
        /// 发送消息
        /// </summary>
        /// <param name="message"></param>
        public void SendMessage(SocketMessage message)
        {
            // Sends the message's whole byte form in one blocking call, so Socket must already be
            // assigned.
            Socket.Send(message.ConverterToBytes());
        }

        /// <summary>
        /// 关闭Socket
        /// </summary>
        public void Close()
        {
            // Shutdown stops both directions before the socket is released; any exception raised
            // here is ignored.
            try
            {
                Socket.Shutdown(SocketShutdown.Both);
                Socket.Close();
            }
            catch (Exception)
            {
            }
        }
    }
}
