namespace C_MainExe.WcfService {
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="WcfService.IMainBusiness")]
    public interface IMainBusiness {
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMainBusiness/发卡", ReplyAction="http://tempuri.org/IMainBusiness/发卡Response")]
        long 发卡(C_MainExe.WcfService.Doc_会员 会员, long long_提成员工ID, long long_推荐会员ID, C_MainExe.WcfService.My付款方式 工本费, C_MainExe.WcfService.My付款方式 充值金额);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMainBusiness/批量发卡", ReplyAction="http://tempuri.org/IMainBusiness/批量发卡Response")]
        bool 批量发卡(System.Collections.ObjectModel.ObservableCollection<C_MainExe.WcfService.Doc_会员> list);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMainBusiness/停卡", ReplyAction="http://tempuri.org/IMainBusiness/停卡Response")]
        void 停卡(long _会员ID, decimal _退款金额, string _备注);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMainBusiness/启用卡", ReplyAction="http://tempuri.org/IMainBusiness/启用卡Response")]
        void 启用卡(long _会员ID, decimal _金额, string _备注);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMainBusiness/充值收款", ReplyAction="http://tempuri.org/IMainBusiness/充值收款Response")]
        long 充值收款(long 会员ID, long? 提成员工ID, long? 促销ID, C_MainExe.WcfService.My付款方式 付款方式);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMainBusiness/充次收款", ReplyAction="http://tempuri.org/IMainBusiness/充次收款Response")]
        void 充次收款(C_MainExe.WcfService.Rec_充次记录 充次记录, C_MainExe.WcfService.My付款方式 付款方式);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMainBusiness/积分兑现", ReplyAction="http://tempuri.org/IMainBusiness/积分兑现Response")]
        void 积分兑现(long _会员ID, long _积分兑现设置ID, long _数量);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMainBusiness/调整积分余额", ReplyAction="http://tempuri.org/IMainBusiness/调整积分余额Response")]
        void 调整积分余额(long _会员ID, decimal _增减数量, string _备注);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMainBusiness/调整储值余额", ReplyAction="http://tempuri.org/IMainBusiness/调整储值余额Response")]
        void 调整储值余额(long _会员ID, decimal _调整数量, string _备注);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMainBusiness/Pay_快速消费收款", ReplyAction="http://tempuri.org/IMainBusiness/Pay_快速消费收款Response")]
        long Pay_快速消费收款(long? 会员ID, C_MainExe.WcfService.My付款方式 付款方式);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMainBusiness/Pay_按次消费", ReplyAction="http://tempuri.org/IMainBusiness/Pay_按次消费Response")]
        long Pay_按次消费(long long_会员ID, long? long_员工ID, System.Collections.ObjectModel.ObservableCollection<C_MainExe.WcfService.Rec_消费明细> list消费明细);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMainBusiness/Pay_普通消费收款", ReplyAction="http://tempuri.org/IMainBusiness/Pay_普通消费收款Response")]
        void Pay_普通消费收款(long long_消费单ID, System.Collections.ObjectModel.ObservableCollection<C_MainExe.WcfService.Rec_付款记录> os_付款记录, long long_促销ID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMainBusiness/Save_消费单草稿", ReplyAction="http://tempuri.org/IMainBusiness/Save_消费单草稿Response")]
        long Save_消费单草稿(C_MainExe.WcfService.View_消费参数 view_消费参数);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMainBusiness/Query_消费单草稿列表", ReplyAction="http://tempuri.org/IMainBusiness/Query_消费单草稿列表Response")]
        System.Collections.ObjectModel.ObservableCollection<C_MainExe.WcfService.View_调单简> Query_消费单草稿列表();
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMainBusiness/Query_消费单草稿", ReplyAction="http://tempuri.org/IMainBusiness/Query_消费单草稿Response")]
        C_MainExe.WcfService.View_调单详 Query_消费单草稿(long _消费单ID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMainBusiness/Delete_消费单草稿", ReplyAction="http://tempuri.org/IMainBusiness/Delete_消费单草稿Response")]
        void Delete_消费单草稿(long _消费单ID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMainBusiness/Query_客户欠款消费单", ReplyAction="http://tempuri.org/IMainBusiness/Query_客户欠款消费单Response")]
        System.Collections.ObjectModel.ObservableCollection<C_MainExe.WcfService.Rec_消费单> Query_客户欠款消费单(long _会员ID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMainBusiness/Pay_会员还款", ReplyAction="http://tempuri.org/IMainBusiness/Pay_会员还款Response")]
        void Pay_会员还款(System.Collections.Generic.Dictionary<long, decimal> dic_还款明细, C_MainExe.WcfService.My付款方式 付款方式);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMainBusiness/作废充值", ReplyAction="http://tempuri.org/IMainBusiness/作废充值Response")]
        decimal 作废充值(long long_充值记录ID, string str_作废原因);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMainBusiness/作废充次", ReplyAction="http://tempuri.org/IMainBusiness/作废充次Response")]
        decimal 作废充次(long long_充次记录ID, string str_作废原因);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMainBusiness/作废消费单", ReplyAction="http://tempuri.org/IMainBusiness/作废消费单Response")]
        decimal 作废消费单(long long_消费单ID, string str_作废原因);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMainBusiness/Add_按月提成", ReplyAction="http://tempuri.org/IMainBusiness/Add_按月提成Response")]
        long Add_按月提成(int year, int month);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMainBusiness/Query_按月提成记录简ByID", ReplyAction="http://tempuri.org/IMainBusiness/Query_按月提成记录简ByIDResponse")]
        C_MainExe.WcfService.View_按月提成记录 Query_按月提成记录简ByID(long _按月提成记录ID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMainBusiness/Query_按月提成记录简", ReplyAction="http://tempuri.org/IMainBusiness/Query_按月提成记录简Response")]
        System.Collections.ObjectModel.ObservableCollection<C_MainExe.WcfService.View_按月提成记录> Query_按月提成记录简(int year);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMainBusiness/Query_员工提成统计记录", ReplyAction="http://tempuri.org/IMainBusiness/Query_员工提成统计记录Response")]
        System.Collections.ObjectModel.ObservableCollection<C_MainExe.WcfService.View_员工提成统计记录> Query_员工提成统计记录(long _按月提成记录ID, long _分店ID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMainBusiness/Delete_按月提成记录", ReplyAction="http://tempuri.org/IMainBusiness/Delete_按月提成记录Response")]
        void Delete_按月提成记录(long _按月提成记录ID);
        
        [System.ServiceModel.OperationContractAttribute(Action="http://tempuri.org/IMainBusiness/Query_提成记录By_员工_月", ReplyAction="http://tempuri.org/IMainBusiness/Query_提成记录By_员工_月Response")]
        C_MainExe.WcfService.View_员工所有提成记录 Query_提成记录By_员工_月(long long_员工ID, int year, int month);
    }
}
