// 加密狗(硬件狗)函数的替身：这里没有加密狗，也没有狗厂商的 DLL。
// Stand-in for the hardware dongle vendor library: FindDog finds no dongle, so every dongle check fails
// and the licence stays with the registration code and the server's trial days.
using System;
using System.IO;

namespace Frame
{
    /// <summary>
    /// 加密狗和程序文件检查
    /// </summary>
    public static class DogFunction
    {
        /// <summary>
        /// 程序文件是否完整（checkDllFile / checkDllFile2 失败时由 Program 清为 false）
        /// </summary>
        public static bool isDllFileOk = true;

        #region 加密狗
        /// <summary>
        /// 查找加密狗，返回找到的个数（这里没有加密狗：0）
        /// </summary>
        public static int FindDog()
        {
            return 0;
        }

        public static bool OpenDog()
        {
            return false;
        }

        public static bool Check_UserPin()
        {
            return false;
        }

        public static void CloseDog()
        {
        }

        /// <summary>
        /// 加密狗内部计算的 MD5（没有加密狗：空）
        /// </summary>
        public static string Hard_MD5(int i_密钥号, string str_数据)
        {
            return "";
        }

        /// <summary>
        /// 软件计算的 MD5，与 Hard_MD5 的结果比较
        /// </summary>
        public static string Soft_MD5(string str_数据, string str_密钥)
        {
            return SymmetryCrypt.MD5_Encrypt(str_数据 + str_密钥);
        }
        #endregion

        #region 程序文件检查
        /// <summary>
        /// 客户端运行必需的程序库是否在程序目录
        /// </summary>
        public static bool checkDllFile_Base()
        {
            return File.Exists(_Config.global_Set.AppStartPath + "PublicFunction.dll");
        }

        /// <summary>
        /// 界面控件库是否在程序目录
        /// </summary>
        public static bool checkDllFile()
        {
            return File.Exists(_Config.global_Set.AppStartPath + "DevComponents.DotNetBar2.dll");
        }

        /// <summary>
        /// 启动画面库是否在程序目录
        /// </summary>
        public static bool checkDllFile2()
        {
            return File.Exists(_Config.global_Set.AppStartPath + "FaceControl.dll");
        }
        #endregion
    }

    /// <summary>
    /// 注册码校验用的常量
    /// </summary>
    public static class safeSetting
    {
        public static int xor_add = 0;
    }
}
