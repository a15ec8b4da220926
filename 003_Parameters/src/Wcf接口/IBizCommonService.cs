using System;
using System.Collections.Generic;
using System.ServiceModel;
using Parameters.数据处理层;
using Parameters.业务逻辑层._99系统;

namespace Parameters.Wcf接口
{
    /// <summary>
    /// Every [OperationContract] method here is part of the wire contract, so renaming a method or
    /// changing a parameter type breaks existing clients. Log file content comes back as one byte
    /// array in a single reply, so the binding's message size limit caps how large a file can be
    /// fetched.
    /// </summary>
    [ServiceContract]
    public interface IBizCommonService
    {
        /// <summary>
        /// 取得全局参数表所有项目
        /// </summary>
        /// <returns></returns>
        [OperationContract]
        List<Sys_Global_Set> SelectAll_GlobalSet();

        /// <summary>
        /// 保存全局参数( string val类型)
        /// </summary>
        /// <returns></returns>
        [OperationContract]
        void SaveGlobalSet_string(String sGroup, String sName, String sVal);

        /// <summary>
        /// 保存全局参数( decimal val类型)
        /// </summary>
        /// <returns></returns>
        [OperationContract]
        void SaveGlobalSet_decimal(String sGroup, String sName, decimal sVal);

        /// <summary>
        /// 查询出所有备份日志文件
        /// </summary>
        /// <returns></returns>
        [OperationContract]
        List<LogFile> Query_所有日志文件();

        /// <summary>
        /// 取得指定备份日志文件的内容
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
        [OperationContract]
        byte[] Get_取得日志文件内容(String fileName);

        /// <summary>
        /// 删除指定 日志文件
        /// </summary>
        /// <param name="fileName"></param>
        [OperationContract]
        void Delete_删除日志文件(String fileName);

        /// <summary>
        /// 计算软件使用剩余天数
        /// </summary>
        /// <returns></returns>
        [OperationContract]
        int Get_软件使用剩余天数();

        /// <summary>
        /// 取得所有软件的远程通讯参数
        /// </summary>
        /// <returns></returns>
        [OperationContract]
        Dictionary<string, string> GetAllRemoteParam();

        /// <summary>
        /// 保存所有远程通讯参数接口
        /// </summary>
        /// <param name="dic_RemoteParams"></param>
        [OperationContract]
        void SaveRemoteParam(Dictionary<string, string> dic_RemoteParams);
    }
}
