/*
 * Frames command and payload pairs for the TCP socket layer, and converts a fixed set of primitive
 * values and strings to and from these frames. On the wire a frame is a 4-byte length, a 4-byte
 * command and then the payload. GetNew parses a buffer that starts at the command, once the length
 * has been read off. GetInnerMessage tags a value with its InnerMessageCommand and encodes it, and
 * ToInnerValue reads the tag back into a MessageValue holding the boxed value.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace S_MainExe.TcpSocket
{
    public class SocketMessage
    {
        public int Command { get; set; }
        public byte[] ParamOrResult { get; set; }

        /// <summary>
        /// The length counts the command plus the payload but not itself: a 3-byte payload gives
        /// length 7 and an 11-byte array. BitConverter uses the machine's byte order, and
        /// ParamOrResult must be non-null.
        /// </summary>
        public byte[] ConverterToBytes()
        {
            int length = 4 + ParamOrResult.Length;
            byte[] bytes = new byte[4 + length];

            BitConverter.GetBytes(length).CopyTo(bytes, 0);
            BitConverter.GetBytes(Command).CopyTo(bytes, 4);
            ParamOrResult.CopyTo(bytes, 8);
            return bytes;
        }

        /// <summary>
        /// Expects the buffer without the length prefix: bytes 0 to 3 are the command, and
        /// everything after them is copied as the payload.
        /// </summary>
        public static SocketMessage GetNew(byte[] contentBuffers)
        {
            return new SocketMessage
            {
                Command = BitConverter.ToInt32(contentBuffers, 0),
                ParamOrResult = contentBuffers.Skip(4).ToArray()
            };
        }

        /// <summary>
        /// The type tests run in order, and a null or any type not listed throws. Payloads are
        /// fixed-width BitConverter bytes (bool 1, char 2, int and float 4, long and double 8), and
        /// strings are encoded as UTF-8.
        /// </summary>
        public static SocketMessage GetInnerMessage<T>(T t)
        {
            SocketMessage socketMessage = new SocketMessage();
            if (t is bool)
            {
                socketMessage.Command = (int)InnerMessageCommand.Bool;
                bool v = (bool)Convert.ChangeType(t, typeof(T));
                socketMessage.ParamOrResult = BitConverter.GetBytes(v);
            }
            else if (t is char)
            {
                socketMessage.Command = (int)InnerMessageCommand.Char;
                char v = (char)Convert.ChangeType(t, typeof(T));
                socketMessage.ParamOrResult = BitConverter.GetBytes(v);
            }
            else if (t is int)
            {
                socketMessage.Command = (int)InnerMessageCommand.Int;
                int v = (int)Convert.ChangeType(t, typeof(T));
                socketMessage.ParamOrResult = BitConverter.GetBytes(v);
            }
            else if (t is long)
            {
                socketMessage.Command = (int)InnerMessageCommand.Long;
                long v = (long)Convert.ChangeType(t, typeof(T));
                socketMessage.ParamOrResult = BitConverter.GetBytes(v);
            }
            else if (t is float)
            {
                socketMessage.Command = (int)InnerMessageCommand.Float;
                float v = (float)Convert.ChangeType(t, typeof(T));
                socketMessage.ParamOrResult = BitConverter.GetBytes(v);
            }
            else if (t is double)
            {
                socketMessage.Command = (int)InnerMessageCommand.Double;
                double v = (double)Convert.ChangeType(t, typeof(T));
                socketMessage.ParamOrResult = BitConverter.GetBytes(v);
            }
            else if (t is string)
            {
                socketMessage.Command = (int)InnerMessageCommand.String;
                string v = (string)Convert.ChangeType(t, typeof(T));
                socketMessage.ParamOrResult = Encoding.UTF8.GetBytes(v);
            }
            else
            {
                throw new Exception("未定义此类型的内置消息");
            }
            return socketMessage;
        }
        /// <summary>
        /// Command is cast straight to the enum, so an unknown number reaches the final throw; each
        /// fixed-width reader needs the payload to hold at least that many bytes from offset 0.
        /// </summary>
        public MessageValue ToInnerValue()
        {
            MessageValue value = new MessageValue();
            value.Command = (InnerMessageCommand)Command;
            if (value.Command == InnerMessageCommand.Bool)
            {
                value.Result = (BitConverter.ToBoolean(ParamOrResult, 0));
            }
            else if (value.Command == InnerMessageCommand.Char)
            {
                value.Result = (BitConverter.ToChar(ParamOrResult, 0));
            }
            else if (value.Command == InnerMessageCommand.Int)
            {
                value.Result = (BitConverter.ToInt32(ParamOrResult, 0));
            }
            else if (value.Command == InnerMessageCommand.Long)
            {
                value.Result = (BitConverter.ToInt64(ParamOrResult, 0));
            }
            else if (value.Command == InnerMessageCommand.Float)
            {
                value.Result = (BitConverter.ToSingle(ParamOrResult, 0));
            }
            else if (value.Command == InnerMessageCommand.Double)
            {
                value.Result = (BitConverter.ToDouble(ParamOrResult, 0));
            }
            else if (value.Command == InnerMessageCommand.String)
            {
                value.Result = (Encoding.UTF8.GetString(ParamOrResult));
            }
            else
            {
                throw new Exception("内置消息不包含此类型");
            }
            return value;
        }
    }
    /// <summary>
    /// A decoded inner message: the tag, plus the value boxed as object.
    /// </summary>
    public class MessageValue
    {
        public InnerMessageCommand Command { get; set; }
        public object Result;
    }
}
