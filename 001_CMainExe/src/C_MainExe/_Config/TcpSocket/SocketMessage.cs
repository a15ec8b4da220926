/*
 * Packs a command number and a byte payload into a length-prefixed frame for a socket, and
 * converts typed values to and from such messages. GetInnerMessage turns a bool, char, int, long,
 * float, double or string into a command plus bytes. ConverterToBytes frames the message for
 * sending. GetNew rebuilds a message from a received body, and ToInnerValue reads the payload back
 * as the type its command names. Both sides use BitConverter, so they must agree on byte order as
 * well as on the command values.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace C_MainExe.Config.TcpSocket
{
    public class SocketMessage
    {
        /// <summary>
        /// SocketMessage用来在网络上传输,Socket只认识byte[]和字符串,本地程序是无法识别的
        /// 包含4字节命令和传输数据的byte[]组合,其中命令可以识别参数类型
        /// </summary>
        public int Command { get; set; }

        /// <summary>
        /// Raw payload with no stored length of its own; ConverterToBytes takes the length from the
        /// array, so a null array makes that method throw.
        /// </summary>
        public byte[] ParamOrResult { get; set; }

        /// <summary>
        /// 内容数组转字节
        /// </summary>
        /// <returns></returns>
        public byte[] ConverterToBytes()
        {
            //消息包长度
            int bodyLength = 4 + this.ParamOrResult.Length;
            //头长度+消息包长度
            byte[] content = new byte[4 + bodyLength];
            //拷贝头数据
            BitConverter.GetBytes(bodyLength).CopyTo(content, 0);
            //拷贝消息数据
            BitConverter.GetBytes(Command).CopyTo(content, 4);
            // Resulting layout: bytes 0-3 hold bodyLength, bytes 4-7 the command, byte 8 onward
            // the payload. Example: a 4-byte int payload gives bodyLength 8 and a 12-byte frame,
            // because the prefix does not count itself.
            ParamOrResult.CopyTo(content, 8);
            return content;

        }
        #region 处理客户端发送的内置消息

        /// <summary>
        /// 自定义命令+自定义参数序列化类型-->Converter To Bytes-->  SocketMessage
        /// </summary>
        /// <param name="contentBuffers"></param>
        /// <returns></returns>
        public static SocketMessage GetNew(byte[] contentBuffers)
        {
            //头4为命令后续为参数i
            var resulte = new SocketMessage()
            {
                Command = BitConverter.ToInt32(contentBuffers, 0),
                ParamOrResult = contentBuffers.Skip(4).ToArray()
            };
            // GetNew expects a frame without its 4-byte length prefix: the command sits at offset
            // 0 and everything from offset 4 becomes the payload. A buffer shorter than 4 bytes
            // makes ToInt32 throw.
            return resulte;
        }

        /// <summary>
        /// 自定义消息转内置消息
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="t"></param>
        /// <returns></returns>
        public static SocketMessage GetInnerMessage<T>(T t)
        {
            SocketMessage soMes = new SocketMessage();
            // The type test runs on the runtime value, so a null argument matches no branch and
            // reaches the exception at the end.
            if (t is bool)
            {
                //检查类型
                soMes.Command = (int)InnerMessageCommand.Bool;
                var value = (bool)Convert.ChangeType(t, typeof(T));
                // Payload sizes follow BitConverter: 1 byte for bool, 2 for char, 4 for int and
                // float, and 8 for long and double. ToInnerValue reads the same sizes back from
                // offset 0.
                soMes.ParamOrResult = BitConverter.GetBytes(value);
            }
            else if (t is char)
            {
                soMes.Command = (int)InnerMessageCommand.Char;
                var value = (char)Convert.ChangeType(t, typeof(T));
                soMes.ParamOrResult = BitConverter.GetBytes(value);
            }
            else if (t is int)
            {
                soMes.Command = (int)InnerMessageCommand.Int;
                var value = (int)Convert.ChangeType(t, typeof(T));
                soMes.ParamOrResult = BitConverter.GetBytes(value);
            }
            else if (t is long)
            {
                soMes.Command = (int)InnerMessageCommand.Long;
                var value = (long)Convert.ChangeType(t, typeof(T));
                soMes.ParamOrResult = BitConverter.GetBytes(value);
            }
            else if (t is float)
            {
                soMes.Command = (int)InnerMessageCommand.Float;
                var value = (float)Convert.ChangeType(t, typeof(T));
                soMes.ParamOrResult = BitConverter.GetBytes(value);
            }
            else if (t is double)
            {
                soMes.Command = (int)InnerMessageCommand.Double;
                var value = (double)Convert.ChangeType(t, typeof(T));
                soMes.ParamOrResult = BitConverter.GetBytes(value);
            }
            else if (t is string)
            {
                soMes.Command = (int)InnerMessageCommand.String;
                var value = (string)Convert.ChangeType(t, typeof(T));
                // The string carries no terminator or length of its own; the frame's bodyLength is
                // what bounds it.
                soMes.ParamOrResult = Encoding.UTF8.GetBytes(value);
            }
            else
            {
                throw new Exception("未定义此类型的内置消息");
            }

            return soMes;
        }

        /// <summary>
        /// 内置消息SocketMessage转MessageValue
        /// </summary>
        /// <returns></returns>
        public MessageValue ToInnerValue()
        {
            MessageValue me = new MessageValue();
            // The int is cast to the enum without a range check; a value that matches no branch
            // below reaches the throw.
            me.Command = (InnerMessageCommand)this.Command;
            if (me.Command == InnerMessageCommand.Bool)
            {
                me.Result = BitConverter.ToBoolean(this.ParamOrResult, 0);
            }
            else if (me.Command == InnerMessageCommand.Char)
            {
                me.Result = BitConverter.ToChar(this.ParamOrResult, 0);
            }
            else if (me.Command == InnerMessageCommand.Int)
            {
                me.Result = BitConverter.ToInt32(this.ParamOrResult, 0);
            }
            else if (me.Command == InnerMessageCommand.Long)
            {
                me.Result = BitConverter.ToInt64(this.ParamOrResult, 0);
            }
            else if (me.Command == InnerMessageCommand.Float)
            {
                me.Result = BitConverter.ToSingle(this.ParamOrResult, 0);
            }
            else if (me.Command == InnerMessageCommand.Double)
            {
                me.Result = BitConverter.ToDouble(this.ParamOrResult, 0);
            }
            else if (me.Command == InnerMessageCommand.String)
            {
                // The whole payload is decoded, so every byte after the command becomes part of
                // the text.
                me.Result = Encoding.UTF8.GetString(this.ParamOrResult);
            }
            else
            {
                throw new Exception("内置消息不包含此类型");
            }
            return me;
        }
        #endregion
    }
    //反解析后对应其原先类型的消息
    public class MessageValue
    {
        public InnerMessageCommand Command { get; set; }
        /// <summary>
        /// Holds the boxed value; callers cast it according to Command, for example to int when the
        /// command is Int.
        /// </summary>
        public object Result;
    }
}
