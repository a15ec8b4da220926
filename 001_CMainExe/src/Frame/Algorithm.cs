/*
 * Reads hardware and disk details of the local Windows machine, mostly through WMI queries.
 * GetDiskSN has static helpers that each run their own query and, where a class has several
 * instances, keep only the first instance or the first match. ComputerInfo fills its fields once
 * in its constructor through one shared helper, GetWMI_Key, which logs WMI errors and returns an
 * empty string. Most helpers turn a failure into an empty string, -1 or 0 instead of throwing.
 * GetDiskSpace and GetDiskVolumeSN have no try block, so their errors reach the caller.
 */
using System;
using System.IO;
using System.Security;
using System.Security.Cryptography;
using System.Net.NetworkInformation;
namespace Frame
{
    /// <summary>
    /// 引用命名空间：using System.Management;
    /// 读取CPU序列码，磁盘序列号、MAC地址。
    /// </summary>
    public class GetDiskSN
    {
        /// <summary>
        /// 磁盘型号
        /// </summary>
        /// <returns>型号</returns>
        public static string GetDiskModel()
        {
            try
            {
                System.Management.ManagementClass mcHardDisk = new System.Management.ManagementClass("Win32_DiskDrive");
                System.Management.ManagementObjectCollection moHardDisk = mcHardDisk.GetInstances();
                string hardDiskModel = "";
                // Only the first drive that WMI returns is read; with no drives the result stays
                // empty.
                foreach (System.Management.ManagementObject moDisk in moHardDisk)
                {
                    hardDiskModel = (string)moDisk.Properties["Model"].Value;
                    break;
                }
                return hardDiskModel;
            }
            catch { return ""; }
        }
        /// <summary>
        /// 获取硬盘ID
        /// </summary>
        /// <returns></returns>
        public static string GetHardDiskID()
        {
            try
            {
                System.Management.ManagementObjectSearcher searcher1 = new System.Management.ManagementObjectSearcher("SELECT * FROM Win32_PhysicalMedia");
                string hardDiskSN = "";
                foreach (System.Management.ManagementObject wmi_HD in searcher1.Get())
                {
                    // Trim removes padding around the serial; a null SerialNumber throws on
                    // ToString, and the catch turns that into an empty string.
                    hardDiskSN = wmi_HD["SerialNumber"].ToString().Trim();
                    break;
                }
                return hardDiskSN;
            }
            catch { return ""; }
        }
        /// <summary>
        /// CPU号
        /// </summary>
        /// <returns></returns>
        public static string GetCpuID()
        {
            try
            {
                System.Management.ManagementClass mcCpu = new System.Management.ManagementClass("Win32_Processor");
                System.Management.ManagementObjectCollection moCpu = mcCpu.GetInstances();
                // Starts as null, so with no processor instances the method returns null, while a
                // WMI failure returns an empty string.
                string strCpuID = null;
                foreach (System.Management.ManagementObject mo in moCpu)
                {
                    strCpuID = mo.Properties["ProcessorId"].Value.ToString();
                    break;
                }
                return strCpuID;
            }
            catch { return ""; }
        }
        /// <summary>
        /// 获取硬盘可用空间
        /// </summary>
        /// <param name="pcDisName"></param>
        /// <returns></returns>
        public static ulong GetDiskSpace(string pcDisName)
        {
            // The drive name is compared case-insensitively against Win32_LogicalDisk names such
            // as "C:", and 0 is returned when no disk matches.
            pcDisName = pcDisName.ToUpper();
            System.Management.ManagementClass mc = new System.Management.ManagementClass("Win32_LogicalDisk");
            System.Management.ManagementObjectCollection colDriveInfo = mc.GetInstances();
            ulong freespace = 0;
            foreach (System.Management.ManagementObject mo in colDriveInfo)
            {
                if (mo["Name"].ToString().ToUpper() == pcDisName.ToUpper()) { freespace = (UInt64)mo["FreeSpace"]; break; }
            }
            return freespace;
        }
        /// <summary>
        /// 获取盘符卷标号
        /// </summary>
        /// <param name="diskName"></param>
        /// <returns></returns>
        public static string GetDiskVolumeSN(string diskName)
        {
            string str = "";
            System.Management.ManagementClass cimobject3 = new System.Management.ManagementClass("win32_logicaldisk");
            System.Management.ManagementObjectCollection moc3 = cimobject3.GetInstances();
            foreach (System.Management.ManagementObject mo1 in moc3)
            {
                // DeviceID is matched case-insensitively, so "c:" matches "C:"; with no match the
                // empty string is returned.
                if (mo1["DeviceID"].ToString().ToUpper() == diskName.ToUpper())
                {
                    str = mo1["VolumeSerialNumber"].ToString();
                    break;
                }
            }
            return str;
        }
        /// <summary>
        /// 获取网卡硬件地址
        /// </summary>
        /// <returns></returns>
        public static string GetNetCard_MacAddress()
        {
            string mac = "";
            try
            {
                System.Management.ManagementClass mc = new System.Management.ManagementClass("Win32_NetworkAdapterConfiguration");
                System.Management.ManagementObjectCollection moc1 = mc.GetInstances();
                foreach (System.Management.ManagementObject mo in moc1)
                {
                    // The first adapter with IP enabled wins; WMI gives its address
                    // colon-separated, unlike the fallback's plain hex digits.
                    if ((bool)mo["IPEnabled"]) { mac = mo["MacAddress"].ToString(); break; }
                }
                return mac;
            }
            catch
            {
                // Any failure, including a failed cast of IPEnabled, falls back to the
                // NetworkInterface list.
                return GetNetCard_MacAddress2();
            }
        }
        /// <summary>
        /// 获取网卡硬件地址
        /// </summary>
        /// <returns></returns>
        public static string GetNetCard_MacAddress2()
        {
            string mac = "";
            try
            {
                NetworkInterface[] nis = NetworkInterface.GetAllNetworkInterfaces();
                foreach (NetworkInterface ni in nis)
                {
                    PhysicalAddress pa = ni.GetPhysicalAddress();
                    // Interfaces without a hardware address, such as loopback, give an empty
                    // string, so the loop moves on; if every one is empty the result is empty.
                    mac = pa.ToString();
                    if (mac != "") break;
                }
            }
            catch { }
            return mac;
        }
        /// <summary>
        /// 获取硬盘的剩余存储空间
        /// </summary>
        /// <param name="str_HardDiskName">需要获取剩余存储空间的硬盘名</param>
        /// <returns>剩余空间（单位：G），出错返回-1</returns>
        public static long GetHardDiskFreeSpace(string str_HardDiskName)
        {
            try
            {
                long totalFreeSpace = new long();
                // Turns a letter such as "C" into "C:\", the form DriveInfo.Name uses; the
                // comparison is exact, so a name that matches no drive returns 0.
                str_HardDiskName += ":\\";
                System.IO.DriveInfo[] drives = System.IO.DriveInfo.GetDrives();
                foreach (System.IO.DriveInfo drive in drives)
                {
                    if (drive.Name == str_HardDiskName)
                    {
                        // Integer division truncates to whole gigabytes: 5,905,580,032 bytes /
                        // 1,073,741,824 = 5, although the drive holds 5.5 GB.
                        totalFreeSpace = drive.TotalFreeSpace / (1024 * 1024 * 1024);
                    }
                }
                return totalFreeSpace;
            }
            catch { return -1; }
        }
    }

    /// <summary>
    /// Snapshot of machine identifiers gathered once at construction; the fields are public and
    /// stay as read unless a caller overwrites them.
    /// </summary>
    public class ComputerInfo
    {
        /// <summary>
        /// CPU序列号
        /// </summary>
        public String CpuID;
        /// <summary>
        /// 网卡MAC地址
        /// </summary>
        public String MacAddress;

        public String DiskModel;

        public String TotalPhysicalMemory;

        public string DiskSn;

        public string BaseBoard;   //指主板信息
        #region 通过构造函数初始化赋值---------------------------------------------
        /// <summary>
        /// Runs several WMI queries in sequence, so construction is slow, and any exception other
        /// than ManagementException from them escapes the constructor.
        /// </summary>
        public ComputerInfo()
        {
            #region 此段代码比较耗时
            CpuID = "FEBF19"; ;
            MacAddress = GetMacAddress();
            DiskModel = GetDiskID();
            TotalPhysicalMemory = GetTotalPhysicalMemory();
            DiskSn = GetDiskSn();
            BaseBoard = GetBaseBoard();  //指主板信息
            #endregion
        }
        #endregion

        #region 定义WMI函数--------------------------------------------------------
        //定义WMI函数读取系统信息
        private string GetWMI_Key(string ClassName, string ItemName)
        {
            try
            {
                // Queries the root\CIMV2 namespace for every instance of the class, with the class
                // name concatenated into the WQL text unchanged.
                System.Management.ManagementObjectSearcher mos = new System.Management.ManagementObjectSearcher("root\\CIMV2", "SELECT * FROM " + ClassName);
                foreach (System.Management.ManagementObject mo in mos.Get())
                {
                    // Only the first instance is read. A null property gives an empty string.
                    return Convert.ToString(mo.GetPropertyValue(ItemName)).Trim();
                }
                // Reached when the class has no instances, which gives the same empty result as a
                // WMI error.
                return "";
            }
            catch (System.Management.ManagementException e) { SaveLog.Write_App(ClassName + " [" + ItemName + "] " + "WMI error: " + e.Message, true); return ""; }
        }
        #endregion

        #region 获取CPU序列号 打开计算机“系统”的“设备管理器”查看 两者结果是一样的
        /// <summary>
        /// Return processorId
        /// </summary>
        private string GetCpuID()
        {
            //CPU 序列号
            return GetWMI_Key("Win32_Processor", "ProcessorId");
        }
        //读取主板序列号
        private string GetBaseBoard()
        {
            // Tries board Product, then board SerialNumber, then the computer Model, keeping the
            // first non-empty value.
            string mbInfo = GetWMI_Key("Win32_BaseBoard", "Product");  //读取主板信息
            if (mbInfo == "") mbInfo = GetWMI_Key("Win32_BaseBoard", "SerialNumber");
            if (mbInfo == "") mbInfo = GetWMI_Key("Win32_ComputerSystem", "Model");
            return mbInfo;
        }
        #endregion

        #region 获取硬盘的型号/序列号
        public string GetDiskID()
        {
            //硬盘型号
            return GetWMI_Key("Win32_DiskDrive", "Model");
        }

        public string GetDiskSn()
        {
            // Returns the first disk drive's TotalSectors count as text, which is what fills
            // DiskSn.
            return GetWMI_Key("Win32_DiskDrive", "TotalSectors");
        }
        #endregion

        #region 获得电脑物理内存大小
        /// <summary>
        /// 获取总物理内存
        /// </summary>
        string GetTotalPhysicalMemory()
        {
            // Memory size in bytes, returned as text rather than a number.
            return GetWMI_Key("Win32_ComputerSystem", "TotalPhysicalMemory");
        }
        #endregion

        #region 获取MAC地址 --------------------------------------------------------
        //获取MAC地址 
        private string GetMacAddress()
        {
            try
            {
                System.Management.ManagementObjectSearcher mos = new System.Management.ManagementObjectSearcher("root\\CIMV2", "SELECT * FROM Win32_NetworkAdapterConfiguration");
                foreach (System.Management.ManagementObject mo in mos.Get())
                {
                    // Unlike GetWMI_Key, this checks every adapter's IPEnabled flag and returns
                    // the address of the first enabled one; it also logs only ManagementException,
                    // so other errors propagate.
                    if ((bool)mo.GetPropertyValue("IPEnabled") == true)
                    {
                        return mo.GetPropertyValue("MacAddress").ToString().Trim();
                    }
                }
                return "";
            }
            catch (System.Management.ManagementException e) { SaveLog.Write_App("Win32_NetworkAdapterConfiguration [" + "MacAddress" + "] " + "WMI error: " + e.Message, true); return ""; }
        }
        #endregion
    }
}
