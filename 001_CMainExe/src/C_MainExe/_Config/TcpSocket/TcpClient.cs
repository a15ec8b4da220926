/*
 * Connects to a server over TCP and exchanges length-prefixed SocketMessage frames. ConnectServer
 * opens the socket and starts a background thread that loops in reciveMessage, reading one frame
 * at a time through readMessage and raising MessageRecived. IdentityClient and SendMessage write
 * on the same socket, so ConnectServer must run first. When a read fails or the server closes the
 * connection, the loop ends and ConnectClosed reports the error text. Both events run on the
 * receive thread, not the UI thread.
 */
using System;
using System.Net.Sockets;

// 必须利用这个命名空间中的处理数据的方法  

using System.Text;
using System.Threading;

namespace C_MainExe.Config.TcpSocket
{
    public class TcpClient
    {
        /// <summary>
        /// 消息到达时事件
        /// </summary>
        public event ClientMessageHandler MessageRecived;

        /// <summary>
        /// 连接关闭时事件
        /// </summary>
        public event SocketChangeHandler ConnectClosed;

        /// <summary>
        /// 连接服务器端
        /// </summary>
        /// <param name="host">服务器ip</param>
        /// <param name="port">端口</param>
        public void ConnectServer(string host, int port)
        {
            socket = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
            socket.Connect(host, port);
            thread = new Thread(reciveMessage);
            // A background thread does not keep the process alive at exit.
            thread.IsBackground = true;
            thread.Start();
        }


     /// <summary>
        /// 发送身份标识
        /// </summary>
        /// <param name="clientName"></param>
        public void IdentityClient(string clientName)
        {
            SocketMessage message = new SocketMessage();
            message.Command = (int)EnCommand_TCP.连接并注册客户端;
            message.ParamOrResult = Encoding.UTF8.GetBytes(clientName);
            byte[] buffer = message.ConverterToBytes();
            socket.Send(buffer);
        }

        /// <summary>
        /// 发送消息
        /// </summary>
        /// <param name="message"></param>
        public void SendMessage(SocketMessage message)
        {
            byte[] buffer = message.ConverterToBytes();
            socket.Send(buffer);
        }

        private void reciveMessage()
        {
            string error = "";
            try
            {
                while (true)
                {
                    SocketMessage message = readMessage(socket);
                    if (MessageRecived != null)
                    {
                        MessageRecived(message);
                    }
                }
            }
            catch (Exception ex)
            {
                // The loop ends only through an exception, so error always carries a message; an
                // exception from a MessageRecived handler also ends the loop and is reported as a
                // closed connection.
                error = ex.Message;
            }
            finally
            {
                thread = null;
                if (ConnectClosed != null)
                {
                    ConnectClosed(error);
                }
            }
        }

        private SocketMessage readMessage(Socket socket)
        {

            byte[] lengthbuf = new byte[4];
            // A single Receive may return fewer than the 4 header bytes, so the loop below fills
            // the rest; a return of 0 means the peer closed the connection.
            int ct = socket.Receive(lengthbuf);
            if (ct == 0)
            {
                throw new Exception("客户端断开链接");
            }
            while (ct < lengthbuf.Length)
            {
                int read = socket.Receive(lengthbuf, ct, lengthbuf.Length - ct, SocketFlags.None);
                if (read == 0)
                {
                    throw new Exception("客户端断开链接");
                }
                ct += read;
            }

            // BitConverter uses the machine's byte order, and the length counts only the payload
            // that follows the header.
            int length = BitConverter.ToInt32(lengthbuf, 0);
            if (length < 0)
            {
                throw new Exception("消息长度无效");
            }

            // 缓冲区随实际收到的数据增长，而不是按长度前缀一次性分配
            byte[] buf = new byte[Math.Min(length, 8192)];
            ct = 0;
            do
            {
                if (ct == buf.Length)
                {
                    // The buffer doubles but never grows past length: for a length of 20000 it
                    // holds 8192 bytes, then 16384, then 20000, so GetNew receives exactly length
                    // bytes.
                    Array.Resize(ref buf, (int)Math.Min((long)length, (long)buf.Length * 2));
                }
                int read = socket.Receive(buf, ct, buf.Length - ct, SocketFlags.None);
                if (read == 0)
                {
                    throw new Exception("客户端断开链接");
                }
                ct += read;
            }
            while (ct < length);
            return SocketMessage.GetNew(buf);
        }

        /// <summary>
        /// 关闭用户端连接
        /// </summary>
        public void Close()
        {
            try
            {
                // Shutting down and closing the socket ends the reader thread's pending Receive,
                // which stops its loop and raises ConnectClosed; any error here is swallowed,
                // including a call made before a connection exists.
                socket.Shutdown(SocketShutdown.Both);
                socket.Close();
            }
            catch
            { }
            finally
            {
                socket = null;
                thread = null;
            }
        }

        private Socket socket;

        private Thread thread;
    }
}
