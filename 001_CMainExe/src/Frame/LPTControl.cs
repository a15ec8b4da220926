/*
 * Writes strings or raw bytes to a named port or device through Win32 handles. Open gets a handle
 * from CreateFile and keeps it in iHandle, which both Write overloads and Close then use, so Open
 * must succeed before any write. isUsed works on its own: it probes a path with _lopen and reports
 * whether the open fails.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;

namespace Frame
{
    public class LPTControl
    {
        /// <summary>
        /// 创建或打开文件、管道、邮件插槽、串行设备或控制台
        /// </summary>
        /// <param name="lpFileName">要创建或打开的文件或设备的名称</param>
        /// <param name="dwDesiredAccess">读访问，写访问还是读取访问</param>
        /// <param name="dwShareMode">设备可能支持的共享类型</param>
        /// <param name="lpSecurityAttributes">默认的安全描述符</param>
        /// <param name="dwCreationDisposition">指定存在文件或不存在文件时的操作</param>
        /// <param name="dwFlagsAndAttributes">文件属性，如隐藏，只读，临时等</param>
        /// <param name="hTemplateFile">模式文件的句柄</param>
        [DllImport("kernel32.dll")]
        static private extern int CreateFile(string lpFileName, uint dwDesiredAccess, int dwShareMode, int lpSecurityAttributes, int dwCreationDisposition, int dwFlagsAndAttributes, int hTemplateFile);
        /// <summary>
        /// 写入
        /// </summary>
        /// <param name="hFile">文件句柄</param>
        /// <param name="lpBuffer">写入缓冲区指针</param>
        /// <param name="nNumberOfBytesToWrite">欲写入字节数</param>
        /// <param name="lpNumberOfBytesWritten">实际写入字节数</param>
        /// <param name="lpOverlapped">异步写入结构体指针</param>
        [DllImport("kernel32.dll")]
        static private extern bool WriteFile(int hFile, byte[] lpBuffer, int nNumberOfBytesToWrite, ref int lpNumberOfBytesWritten, ref OVERLAPPED lpOverlapped);
        /// <summary>
        /// 关闭句柄
        /// </summary>
        [DllImport("kernel32.dll")]
        static private extern bool CloseHandle(int hObject);
        /// <summary>
        /// 打开文件
        /// </summary>
        [DllImport("kernel32.dll")]
        public static extern IntPtr _lopen(string lpPathName, int iReadWrite);

        [DllImport("kernel32.dll")]
        public static extern bool CloseHandle(IntPtr hObject);
        [DllImport("kernel32.dll", CharSet = CharSet.Auto)]
        public static extern int GetShortPathName([MarshalAs(UnmanagedType.LPTStr)]string path, [MarshalAs(UnmanagedType.LPTStr)]System.Text.StringBuilder shortPath, int shortPathLength);


        public const int OF_READWRITE = 2;
        public const int OF_SHARE_DENY_NONE = 0x40;
        /// <summary>
        /// HFILE_ERROR is the -1 value that _lopen returns on failure. iHandle holds the CreateFile
        /// result as an int, where -1 also marks failure.
        /// </summary>
        public readonly IntPtr HFILE_ERROR = new IntPtr(-1); private int iHandle;


        /// <summary>
        /// 打开指定端口
        /// </summary>
        public bool Open(string PortName)
        {
            // A result of -1 means the open failed, and Open reports this as false rather than
            // throwing.
            iHandle = CreateFile(PortName, 0x40000000, 0, 0, 3, 0, 0);
            if (iHandle != -1) return true;
            return false;
        }
        /// <summary>
        /// 写字符串
        /// </summary>
        public bool Write(string Mystring)
        {
            if (iHandle != -1)
            {
                int n = 0;
                OVERLAPPED OL; OL = new OVERLAPPED();
                // Encoding.Default depends on the runtime and the machine settings, so for
                // non-ASCII text the byte count can differ from the string length.
                byte[] Buff = System.Text.Encoding.Default.GetBytes(Mystring);


                // WriteFile fills in the written-byte count n, but the method does not return it.
                // The bool result only says whether the call succeeded.
                return WriteFile(iHandle, Buff, Buff.Length, ref n, ref OL);
            }
            // A handle of -1 from a failed Open makes Write throw, while Open itself only returns
            // false.
            throw new Exception("端口未打开!");
        }
        /// <summary>
        /// 写字节数
        /// </summary>
        public bool Write(byte[] mybyte)
        {
            if (iHandle != -1)
            {
                int n = 0;
                OVERLAPPED OL;
                OL = new OVERLAPPED();
                return WriteFile(iHandle, mybyte, mybyte.Length, ref n, ref OL);

            }
            throw new Exception("端口未打开!");
        }
        /// <summary>
        /// 关闭
        /// </summary>
        public bool Close()
        {
            // Returns the success flag of CloseHandle. The private int overload is chosen because
            // iHandle is an int.
            return CloseHandle(iHandle);
        }
        /// <summary>
        /// 查询端口是否被占用
        /// </summary>
        public bool  isUsed(string vFileName)
        {

            // A path that File.Exists does not report is taken as not in use, and no open is
            // tried.
            if (!System.IO.File.Exists(vFileName))
            {
                return false;
            }
            else
            {
                // The two flags are combined with bitwise OR to ask for read/write access without
                // denying sharing. If something else blocks the open, _lopen returns HFILE_ERROR
                // and the path is reported as in use.
                IntPtr vHandle = _lopen(vFileName, OF_READWRITE | OF_SHARE_DENY_NONE);
                if (vHandle == HFILE_ERROR)
                {
                    return true;
                }
                else
                {
                    // A successful probe releases its handle at once, so the check itself does not
                    // leave the path open.
                    CloseHandle(vHandle);
                    return false;
                }

            }
        }
        /// <summary>
        /// 结构体OVERLAPPED包含异步输入/输出（I/O）的信息
        /// </summary>
        struct OVERLAPPED
        {
            /// <summary>
            /// Pointer-sized fields and handles follow the Win32 layout in 32-bit and 64-bit processes.
            /// </summary>
            IntPtr Internal;
            IntPtr InternalHigh;
            /// <summary>
            /// Offset and OffSetHigh are the low and high halves of a 64-bit file position. Both
            /// Write overloads pass a new, zeroed structure.
            /// </summary>
            int Offset;
            int OffSetHigh;
            IntPtr hEvent;
        }
    }
}
