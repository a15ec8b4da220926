namespace C_MainExe.WcfService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="WcfService.IBizQuery")]
    public interface IBizQuery {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBizQuery/Get_取得最早业务时间", ReplyAction="http://tempuri.org/IBizQuery/Get_取得最早业务时间Response")]
        System.DateTime Get_取得最早业务时间();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBizQuery/Query_会员充值记录", ReplyAction="http://tempuri.org/IBizQuery/Query_会员充值记录Response")]
        System.Collections.ObjectModel.ObservableCollection<C_MainExe.WcfService.Rec_充值记录> Query_会员充值记录(long _会员ID, System.DateTime start, System.DateTime end);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBizQuery/Query_会员充次记录", ReplyAction="http://tempuri.org/IBizQuery/Query_会员充次记录Response")]
        System.Collections.ObjectModel.ObservableCollection<C_MainExe.WcfService.View_会员充次记录> Query_会员充次记录(long _会员ID, System.DateTime start, System.DateTime end);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBizQuery/Query_会员积分变化记录", ReplyAction="http://tempuri.org/IBizQuery/Query_会员积分变化记录Response")]
        System.Collections.ObjectModel.ObservableCollection<C_MainExe.WcfService.Rec_积分变化记录> Query_会员积分变化记录(long _会员ID, System.DateTime start, System.DateTime end);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBizQuery/Query_会员消费记录", ReplyAction="http://tempuri.org/IBizQuery/Query_会员消费记录Response")]
        System.Collections.ObjectModel.ObservableCollection<C_MainExe.WcfService.View_消费单> Query_会员消费记录(long _会员ID, System.DateTime start, System.DateTime end);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBizQuery/Query_消费记录查询", ReplyAction="http://tempuri.org/IBizQuery/Query_消费记录查询Response")]
        System.Collections.ObjectModel.ObservableCollection<C_MainExe.WcfService.View_消费单> Query_消费记录查询(System.DateTime start, System.DateTime end, string str_票号);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBizQuery/Query_消费单ByID", ReplyAction="http://tempuri.org/IBizQuery/Query_消费单ByIDResponse")]
        C_MainExe.WcfService.View_消费单 Query_消费单ByID(long 消费单ID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBizQuery/Query_消费明细By销售单ID", ReplyAction="http://tempuri.org/IBizQuery/Query_消费明细By销售单IDResponse")]
        System.Collections.ObjectModel.ObservableCollection<C_MainExe.WcfService.View_消费明细1> Query_消费明细By销售单ID(long 消费单ID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBizQuery/Query_收入统计结果", ReplyAction="http://tempuri.org/IBizQuery/Query_收入统计结果Response")]
        System.Data.DataTable Query_收入统计结果(System.DateTime _起始日期, System.DateTime _结束日期, C_MainExe.WcfService.Enum_统计周期 enum_统计周期, long _门店ID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBizQuery/Query_新会员统计", ReplyAction="http://tempuri.org/IBizQuery/Query_新会员统计Response")]
        System.Collections.ObjectModel.ObservableCollection<C_MainExe.WcfService.View_新会员统计> Query_新会员统计(System.DateTime _起始日期, System.DateTime _结束日期, C_MainExe.WcfService.Enum_统计周期 enum_统计周期, long _门店ID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBizQuery/Query_会员消费统计", ReplyAction="http://tempuri.org/IBizQuery/Query_会员消费统计Response")]
        System.Collections.ObjectModel.ObservableCollection<C_MainExe.WcfService.View_会员消费统计> Query_会员消费统计(System.DateTime _起始日期, System.DateTime _结束日期, C_MainExe.WcfService.Enum_统计周期 enum_统计周期, long _门店ID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBizQuery/Query_员工统计", ReplyAction="http://tempuri.org/IBizQuery/Query_员工统计Response")]
        System.Collections.ObjectModel.ObservableCollection<C_MainExe.WcfService.View_员工统计> Query_员工统计(System.DateTime _起始日期, System.DateTime _结束日期, C_MainExe.WcfService.Enum_统计周期 enum_统计周期, long _门店ID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBizQuery/Query_服务项目统计", ReplyAction="http://tempuri.org/IBizQuery/Query_服务项目统计Response")]
        System.Collections.ObjectModel.ObservableCollection<C_MainExe.WcfService.View_服务项目统计> Query_服务项目统计(System.DateTime _起始日期, System.DateTime _结束日期, C_MainExe.WcfService.Enum_统计周期 enum_统计周期, System.Collections.ObjectModel.ObservableCollection<long> list_服务分类ID, long _门店ID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBizQuery/Query_卡业务", ReplyAction="http://tempuri.org/IBizQuery/Query_卡业务Response")]
        System.Collections.ObjectModel.ObservableCollection<C_MainExe.WcfService.View_卡业务> Query_卡业务(System.DateTime _起始日期, System.DateTime _结束日期, long _门店ID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBizQuery/Query_收费", ReplyAction="http://tempuri.org/IBizQuery/Query_收费Response")]
        System.Collections.ObjectModel.ObservableCollection<C_MainExe.WcfService.View_日月报表_收费> Query_收费(System.DateTime _起始日期, System.DateTime _结束日期, long _门店ID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBizQuery/Query_员工工作量", ReplyAction="http://tempuri.org/IBizQuery/Query_员工工作量Response")]
        System.Collections.ObjectModel.ObservableCollection<C_MainExe.WcfService.View_员工工作量> Query_员工工作量(System.DateTime _起始日期, System.DateTime _结束日期, long _门店ID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBizQuery/Query_卡业务记录_开卡记录查询", ReplyAction="http://tempuri.org/IBizQuery/Query_卡业务记录_开卡记录查询Response")]
        System.Collections.ObjectModel.ObservableCollection<C_MainExe.WcfService.View_卡业务记录_卡记录> Query_卡业务记录_开卡记录查询(System.DateTime _起始日期, System.DateTime _结束日期, C_MainExe.WcfService.Enum_开卡记录状态 enum_开卡记录状态, long _门店ID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBizQuery/Query_卡业务记录_充值记录查询", ReplyAction="http://tempuri.org/IBizQuery/Query_卡业务记录_充值记录查询Response")]
        System.Collections.ObjectModel.ObservableCollection<C_MainExe.WcfService.View_卡业务记录_充值记录> Query_卡业务记录_充值记录查询(C_MainExe.WcfService.View_卡业务记录_充值记录 view, C_MainExe.WcfService.Enum_充值类型 enum_充值类型);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IBizQuery/Query_卡业务记录_充次记录查询", ReplyAction="http://tempuri.org/IBizQuery/Query_卡业务记录_充次记录查询Response")]
        System.Collections.ObjectModel.ObservableCollection<C_MainExe.WcfService.View_卡业务记录_充次记录> Query_卡业务记录_充次记录查询(C_MainExe.WcfService.View_卡业务记录_充次记录 view, C_MainExe.WcfService.Enum_充次类型 enum_充次类型);
    }
}
