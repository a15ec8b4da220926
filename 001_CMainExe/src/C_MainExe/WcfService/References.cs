namespace C_MainExe.WcfService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Enum_统计周期", Namespace="http://schemas.datacontract.org/2004/07/Parameters.%E4%B8%9A%E5%8A%A1%E9%80%BB%E8%BE%91%E5%B1%82._92%E6%9F%A5%E8%AF%A2")]
    public enum Enum_统计周期 : int {
        [System.Runtime.Serialization.EnumMemberAttribute()]
        日 = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        月 = 1,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Enum_公司全局参数", Namespace="http://schemas.datacontract.org/2004/07/Parameters.%E4%B8%9A%E5%8A%A1%E9%80%BB%E8%BE%91%E5%B1%82._90%E8%B5%84%E6%96%99")]
    public enum Enum_公司全局参数 : int {
        [System.Runtime.Serialization.EnumMemberAttribute()]
        多少钱积一分 = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        提醒_会员生日天数 = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        提醒_会员余额下限 = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        提醒_会员多久未消费 = 3,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Enum_积分变化原因", Namespace="http://schemas.datacontract.org/2004/07/Parameters.%E4%B8%9A%E5%8A%A1%E9%80%BB%E8%BE%91%E5%B1%82._91%E4%B8%BB%E4%B8%9A%E5%8A%A1")]
    public enum Enum_积分变化原因 : int {
        [System.Runtime.Serialization.EnumMemberAttribute()]
        消费赠送 = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        消费增加 = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        积分折现 = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        推荐 = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        积分调整 = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        积分兑现 = 5,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Enum_充次类型", Namespace="http://schemas.datacontract.org/2004/07/Parameters.%E4%B8%9A%E5%8A%A1%E9%80%BB%E8%BE%91%E5%B1%82._91%E4%B8%BB%E4%B8%9A%E5%8A%A1")]
    public enum Enum_充次类型 : int {
        [System.Runtime.Serialization.EnumMemberAttribute()]
        充次 = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        退卡 = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        调整 = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        消费 = 3,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Enum_开卡记录状态", Namespace="http://schemas.datacontract.org/2004/07/Parameters.%E4%B8%9A%E5%8A%A1%E9%80%BB%E8%BE%91%E5%B1%82._91%E4%B8%BB%E4%B8%9A%E5%8A%A1")]
    public enum Enum_开卡记录状态 : int {
        [System.Runtime.Serialization.EnumMemberAttribute()]
        开卡 = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        停用 = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        修改卡号 = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        修改会员类型 = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        启用卡 = 4,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Enum_送什么", Namespace="http://schemas.datacontract.org/2004/07/Parameters.%E4%B8%9A%E5%8A%A1%E9%80%BB%E8%BE%91%E5%B1%82._90%E8%B5%84%E6%96%99")]
    public enum Enum_送什么 : int {
        [System.Runtime.Serialization.EnumMemberAttribute()]
        送储值 = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        送百分比储值 = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        减金额 = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        送积分 = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        消费打折 = 4,
    }
}

namespace C_MainExe.WcfService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="WcfService.IBizCommonService")]
    public interface IBizCommonService {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBizCommonService/SelectAll_GlobalSet", ReplyAction="http://tempuri.org/IBizCommonService/SelectAll_GlobalSetResponse")]
        System.Collections.ObjectModel.ObservableCollection<Sys_Global_Set> SelectAll_GlobalSet();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBizCommonService/SaveGlobalSet_string", ReplyAction="http://tempuri.org/IBizCommonService/SaveGlobalSet_stringResponse")]
        void SaveGlobalSet_string(string sGroup, string sName, string sVal);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBizCommonService/SaveGlobalSet_decimal", ReplyAction="http://tempuri.org/IBizCommonService/SaveGlobalSet_decimalResponse")]
        void SaveGlobalSet_decimal(string sGroup, string sName, decimal sVal);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBizCommonService/Query_所有日志文件", ReplyAction="http://tempuri.org/IBizCommonService/Query_所有日志文件Response")]
        System.Collections.ObjectModel.ObservableCollection<LogFile> Query_所有日志文件();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBizCommonService/Get_取得日志文件内容", ReplyAction="http://tempuri.org/IBizCommonService/Get_取得日志文件内容Response")]
        byte[] Get_取得日志文件内容(string fileName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBizCommonService/Delete_删除日志文件", ReplyAction="http://tempuri.org/IBizCommonService/Delete_删除日志文件Response")]
        void Delete_删除日志文件(string fileName);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBizCommonService/Get_软件使用剩余天数", ReplyAction="http://tempuri.org/IBizCommonService/Get_软件使用剩余天数Response")]
        int Get_软件使用剩余天数();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBizCommonService/GetAllRemoteParam", ReplyAction="http://tempuri.org/IBizCommonService/GetAllRemoteParamResponse")]
        System.Collections.Generic.Dictionary<string, string> GetAllRemoteParam();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBizCommonService/SaveRemoteParam", ReplyAction="http://tempuri.org/IBizCommonService/SaveRemoteParamResponse")]
        void SaveRemoteParam(System.Collections.Generic.Dictionary<string, string> dic_RemoteParams);
    }
}
