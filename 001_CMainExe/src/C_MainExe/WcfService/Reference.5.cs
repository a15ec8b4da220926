namespace C_MainExe.WcfService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="View_卡业务记录_充值记录", Namespace="http://schemas.datacontract.org/2004/07/Parameters.%E4%B8%9A%E5%8A%A1%E9%80%BB%E8%BE%91%E5%B1%82._92%E6%9F%A5%E8%AF%A2")]
    [System.SerializableAttribute()]
    public partial class View_卡业务记录_充值记录 : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private C_MainExe.WcfService.Rec_充值记录 Rec_充值记录Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private C_MainExe.WcfService.Doc_会员 会员Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private C_MainExe.WcfService.Doc_员工 提成员工Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private C_MainExe.WcfService.Doc_门店 门店Field;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public C_MainExe.WcfService.Rec_充值记录 Rec_充值记录 {
            get {
                return this.Rec_充值记录Field;
            }
            set {
                if ((object.ReferenceEquals(this.Rec_充值记录Field, value) != true)) {
                    this.Rec_充值记录Field = value;
                    this.RaisePropertyChanged("Rec_充值记录");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public C_MainExe.WcfService.Doc_会员 会员 {
            get {
                return this.会员Field;
            }
            set {
                if ((object.ReferenceEquals(this.会员Field, value) != true)) {
                    this.会员Field = value;
                    this.RaisePropertyChanged("会员");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public C_MainExe.WcfService.Doc_员工 提成员工 {
            get {
                return this.提成员工Field;
            }
            set {
                if ((object.ReferenceEquals(this.提成员工Field, value) != true)) {
                    this.提成员工Field = value;
                    this.RaisePropertyChanged("提成员工");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public C_MainExe.WcfService.Doc_门店 门店 {
            get {
                return this.门店Field;
            }
            set {
                if ((object.ReferenceEquals(this.门店Field, value) != true)) {
                    this.门店Field = value;
                    this.RaisePropertyChanged("门店");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="View_卡业务记录_充次记录", Namespace="http://schemas.datacontract.org/2004/07/Parameters.%E4%B8%9A%E5%8A%A1%E9%80%BB%E8%BE%91%E5%B1%82._92%E6%9F%A5%E8%AF%A2")]
    [System.SerializableAttribute()]
    public partial class View_卡业务记录_充次记录 : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private C_MainExe.WcfService.Rec_充次记录 Rec_充次记录Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private C_MainExe.WcfService.Doc_会员 会员Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private C_MainExe.WcfService.Doc_员工 提成员工Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private C_MainExe.WcfService.Doc_服务项 服务项Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private C_MainExe.WcfService.Doc_门店 门店Field;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public C_MainExe.WcfService.Rec_充次记录 Rec_充次记录 {
            get {
                return this.Rec_充次记录Field;
            }
            set {
                if ((object.ReferenceEquals(this.Rec_充次记录Field, value) != true)) {
                    this.Rec_充次记录Field = value;
                    this.RaisePropertyChanged("Rec_充次记录");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public C_MainExe.WcfService.Doc_会员 会员 {
            get {
                return this.会员Field;
            }
            set {
                if ((object.ReferenceEquals(this.会员Field, value) != true)) {
                    this.会员Field = value;
                    this.RaisePropertyChanged("会员");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public C_MainExe.WcfService.Doc_员工 提成员工 {
            get {
                return this.提成员工Field;
            }
            set {
                if ((object.ReferenceEquals(this.提成员工Field, value) != true)) {
                    this.提成员工Field = value;
                    this.RaisePropertyChanged("提成员工");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public C_MainExe.WcfService.Doc_服务项 服务项 {
            get {
                return this.服务项Field;
            }
            set {
                if ((object.ReferenceEquals(this.服务项Field, value) != true)) {
                    this.服务项Field = value;
                    this.RaisePropertyChanged("服务项");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public C_MainExe.WcfService.Doc_门店 门店 {
            get {
                return this.门店Field;
            }
            set {
                if ((object.ReferenceEquals(this.门店Field, value) != true)) {
                    this.门店Field = value;
                    this.RaisePropertyChanged("门店");
                }
            }
        }
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public partial class BizDocClient : System.ServiceModel.ClientBase<C_MainExe.WcfService.IBizDoc>, System.IDisposable, C_MainExe.WcfService.IBizDoc {
        
        void System.IDisposable.Dispose() {
            try {
                this.Close();
            }
            catch (System.ServiceModel.CommunicationException) {
                this.Abort();
            }
            catch (System.TimeoutException) {
                this.Abort();
            }
            catch (System.Exception) {
                this.Abort();
                throw;
            }
        }
        
        public BizDocClient() {
        }
        
        public BizDocClient(string endpointConfigurationName) : 
                base(endpointConfigurationName) {
        }
        
        public BizDocClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public BizDocClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress) {
        }
        
        public BizDocClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress) {
        }
        
        public System.Collections.ObjectModel.ObservableCollection<C_MainExe.WcfService.Doc_小资料> Query_小资料(long long_公司ID, string str_类别) {
            return base.Channel.Query_小资料(long_公司ID, str_类别);
        }
        
        public System.Collections.ObjectModel.ObservableCollection<C_MainExe.WcfService.Doc_小资料> Query_小资料by类别(string str_类别) {
            return base.Channel.Query_小资料by类别(str_类别);
        }
        
        public long Add_收支项(C_MainExe.WcfService.Doc_收支项 doc_收支项) {
            return base.Channel.Add_收支项(doc_收支项);
        }
        
        public void Modi_收支项(C_MainExe.WcfService.Doc_收支项 doc_收支项) {
            base.Channel.Modi_收支项(doc_收支项);
        }
        
        public void Delete_收支项(long long_收支项ID) {
            base.Channel.Delete_收支项(long_收支项ID);
        }
        
        public C_MainExe.WcfService.Doc_收支项 Query_收支项_ByID(long long_收支项ID) {
            return base.Channel.Query_收支项_ByID(long_收支项ID);
        }
        
        public System.Collections.ObjectModel.ObservableCollection<C_MainExe.WcfService.Doc_收支项> Query_收支项_By公司ID(long long_公司ID) {
            return base.Channel.Query_收支项_By公司ID(long_公司ID);
        }
        
        public System.Collections.ObjectModel.ObservableCollection<C_MainExe.WcfService.View_收支记录> Query_收支记录(System.DateTime dt_开始, System.DateTime dt_结束) {
            return base.Channel.Query_收支记录(dt_开始, dt_结束);
        }
        
        public long Add_收支记录(C_MainExe.WcfService.Rec_收支记录 rec_收支记录) {
            return base.Channel.Add_收支记录(rec_收支记录);
        }
        
        public void Modi_收支记录(C_MainExe.WcfService.Rec_收支记录 rec_收支记录) {
            base.Channel.Modi_收支记录(rec_收支记录);
        }
        
        public void Delete_收支记录(long long_收支记录ID) {
            base.Channel.Delete_收支记录(long_收支记录ID);
        }
        
        public void do_清空数据库表(bool isDelete_会员, bool isDelete_会员类型, bool isDelete_员工, bool isDelete_员工职务, bool isDelete_门店, bool isDelete_服务项, bool isDelete_服务类型, bool isDelete_小资料, bool isDelete_收支项) {
            base.Channel.do_清空数据库表(isDelete_会员, isDelete_会员类型, isDelete_员工, isDelete_员工职务, isDelete_门店, isDelete_服务项, isDelete_服务类型, isDelete_小资料, isDelete_收支项);
        }
        
        public void do_清空会员金额_积分_会员卡计次次数() {
            base.Channel.do_清空会员金额_积分_会员卡计次次数();
        }
        
        public long Add_规则充次设置(C_MainExe.WcfService.Set_规则充次设置 set_规则充次设置) {
            return base.Channel.Add_规则充次设置(set_规则充次设置);
        }
        
        public void Modi_规则充次设置(C_MainExe.WcfService.Set_规则充次设置 set_规则充次设置) {
            base.Channel.Modi_规则充次设置(set_规则充次设置);
        }
        
        public void Delete_规则充次设置(long _规则充次设置ID) {
            base.Channel.Delete_规则充次设置(_规则充次设置ID);
        }
        
        public C_MainExe.WcfService.Set_规则充次设置 Query_规则充次设置byID(long _规则充次设置ID) {
            return base.Channel.Query_规则充次设置byID(_规则充次设置ID);
        }
        
        public System.Collections.ObjectModel.ObservableCollection<C_MainExe.WcfService.View_规则充次设置> Query_规则充次设置() {
            return base.Channel.Query_规则充次设置();
        }
        
        public System.Collections.ObjectModel.ObservableCollection<C_MainExe.WcfService.View_规则充次设置> Query_规则充次设置By门店ID(long _门店ID) {
            return base.Channel.Query_规则充次设置By门店ID(_门店ID);
        }
        
        public long Add_积分兑现设置(C_MainExe.WcfService.Set_积分兑现设置 set_积分兑现设置) {
            return base.Channel.Add_积分兑现设置(set_积分兑现设置);
        }
        
        public void Modi_积分兑现设置(C_MainExe.WcfService.Set_积分兑现设置 set_积分兑现设置) {
            base.Channel.Modi_积分兑现设置(set_积分兑现设置);
        }
        
        public void Delete_积分兑现设置(long _积分兑现设置ID) {
            base.Channel.Delete_积分兑现设置(_积分兑现设置ID);
        }
        
        public C_MainExe.WcfService.Set_积分兑现设置 Query_积分兑现设置(long _积分兑现设置ID) {
            return base.Channel.Query_积分兑现设置(_积分兑现设置ID);
        }
        
        public System.Collections.ObjectModel.ObservableCollection<C_MainExe.WcfService.Set_积分兑现设置> Query_所有可访问积分兑现设置() {
            return base.Channel.Query_所有可访问积分兑现设置();
        }
        
        public System.Collections.ObjectModel.ObservableCollection<C_MainExe.WcfService.Set_积分兑现设置> Query_积分兑现设置by门店ID(long _门店ID) {
            return base.Channel.Query_积分兑现设置by门店ID(_门店ID);
        }
        
        public long Add_员工提成设置(C_MainExe.WcfService.Set_员工提成设置 set_员工提成设置) {
            return base.Channel.Add_员工提成设置(set_员工提成设置);
        }
        
        public void Modi_员工提成设置(C_MainExe.WcfService.Set_员工提成设置 set_员工提成设置) {
            base.Channel.Modi_员工提成设置(set_员工提成设置);
        }
        
        public void Delete_员工提成设置(long _员工提成设置ID) {
            base.Channel.Delete_员工提成设置(_员工提成设置ID);
        }
        
        public C_MainExe.WcfService.View_员工提成设置 Query_员工提成设置(long _员工提成设置ID) {
            return base.Channel.Query_员工提成设置(_员工提成设置ID);
        }
        
        public System.Collections.ObjectModel.ObservableCollection<C_MainExe.WcfService.View_员工提成设置> Query_员工提成设置By分店ID(long _门店ID) {
            return base.Channel.Query_员工提成设置By分店ID(_门店ID);
        }
        
        public long Add_促销设置(C_MainExe.WcfService.Set_促销设置 set_促销设置) {
            return base.Channel.Add_促销设置(set_促销设置);
        }
        
        public void Modi_促销设置(C_MainExe.WcfService.Set_促销设置 set_促销设置) {
            base.Channel.Modi_促销设置(set_促销设置);
        }
        
        public void Delete_促销设置(long _促销设置ID) {
            base.Channel.Delete_促销设置(_促销设置ID);
        }
        
        public C_MainExe.WcfService.View_促销设置 Query_促销设置byID(long _促销设置ID) {
            return base.Channel.Query_促销设置byID(_促销设置ID);
        }
        
        public System.Collections.ObjectModel.ObservableCollection<C_MainExe.WcfService.View_促销设置> Query_促销设置(long _门店ID) {
            return base.Channel.Query_促销设置(_门店ID);
        }
        
        public System.Collections.ObjectModel.ObservableCollection<C_MainExe.WcfService.View_促销设置> Query_促销设置_多条件(long _门店ID, C_MainExe.WcfService.Enum_促销类型 enum_促销类型, C_MainExe.WcfService.Doc_会员 doc_会员) {
            return base.Channel.Query_促销设置_多条件(_门店ID, enum_促销类型, doc_会员);
        }
        
        public System.Collections.ObjectModel.ObservableCollection<C_MainExe.WcfService.Set_公司全局参数> Query_公司全局参数(C_MainExe.WcfService.Set_公司全局参数 set) {
            return base.Channel.Query_公司全局参数(set);
        }
        
        public bool Add_公司全局参数(System.Collections.ObjectModel.ObservableCollection<C_MainExe.WcfService.Set_公司全局参数> list) {
            return base.Channel.Add_公司全局参数(list);
        }
        
        public void Add_小资料(C_MainExe.WcfService.Doc_小资料 doc) {
            base.Channel.Add_小资料(doc);
        }
        
        public void Modif_小资料(C_MainExe.WcfService.Doc_小资料 doc) {
            base.Channel.Modif_小资料(doc);
        }
        
        public void Delete_小资料(long long_MainID) {
            base.Channel.Delete_小资料(long_MainID);
        }
        
        public System.Collections.ObjectModel.ObservableCollection<C_MainExe.WcfService.Doc_员工职务> Query员工职务_By公司ID(long 公司ID) {
            return base.Channel.Query员工职务_By公司ID(公司ID);
        }
        
        public bool Add_员工(C_MainExe.WcfService.Doc_员工 doc) {
            return base.Channel.Add_员工(doc);
        }
        
        public bool is_员工重复(C_MainExe.WcfService.Doc_员工 doc) {
            return base.Channel.is_员工重复(doc);
        }
        
        public bool Modify_员工(C_MainExe.WcfService.Doc_员工 doc) {
            return base.Channel.Modify_员工(doc);
        }
        
        public bool Modify_是否停用_员工(C_MainExe.WcfService.Doc_员工 doc) {
            return base.Channel.Modify_是否停用_员工(doc);
        }
        
        public System.Collections.ObjectModel.ObservableCollection<C_MainExe.WcfService.View_Doc_员工职务> Query_员工管理(C_MainExe.WcfService.View_Doc_员工职务 doc) {
            return base.Channel.Query_员工管理(doc);
        }
        
        public C_MainExe.WcfService.Doc_员工 Query_员工_ByID(long 员工ID) {
            return base.Channel.Query_员工_ByID(员工ID);
        }
        
        public System.Collections.ObjectModel.ObservableCollection<C_MainExe.WcfService.View_Doc_员工职务> Query_员工by门店ID(long _门店ID) {
            return base.Channel.Query_员工by门店ID(_门店ID);
        }
        
        public long Add_会员类型(C_MainExe.WcfService.Doc_会员类型 doc) {
            return base.Channel.Add_会员类型(doc);
        }
        
        public void Modify_会员类型(C_MainExe.WcfService.Doc_会员类型 doc) {
            base.Channel.Modify_会员类型(doc);
        }
        
        public void Delete_会员类型(long _会员类型ID) {
            base.Channel.Delete_会员类型(_会员类型ID);
        }
        
        public System.Collections.ObjectModel.ObservableCollection<C_MainExe.WcfService.Doc_会员类型> Query_会员类型_by公司ID(long long_公司ID) {
            return base.Channel.Query_会员类型_by公司ID(long_公司ID);
        }
        
        public System.Collections.ObjectModel.ObservableCollection<C_MainExe.WcfService.Doc_会员类型> Query_会员类型_by门店ID(long long_门店ID) {
            return base.Channel.Query_会员类型_by门店ID(long_门店ID);
        }
        
        public C_MainExe.WcfService.Doc_会员类型 Query_会员类型_ByID(long long_会员类型ID) {
            return base.Channel.Query_会员类型_ByID(long_会员类型ID);
        }
        
        public System.Collections.ObjectModel.ObservableCollection<C_MainExe.WcfService.View_会员> Query_会员(string value, bool IsShow停用会员) {
            return base.Channel.Query_会员(value, IsShow停用会员);
        }
        
        public System.Collections.ObjectModel.ObservableCollection<C_MainExe.WcfService.View_会员> Query_会员_包含停用会员(string value) {
            return base.Channel.Query_会员_包含停用会员(value);
        }
        
        public System.Collections.ObjectModel.ObservableCollection<C_MainExe.WcfService.View_会员> Query_会员刷卡(C_MainExe.WcfService.Doc_会员 doc) {
            return base.Channel.Query_会员刷卡(doc);
        }
        
        public C_MainExe.WcfService.Doc_会员 Query_会员ByID(long 会员ID) {
            return base.Channel.Query_会员ByID(会员ID);
        }
        
        public C_MainExe.WcfService.View_会员 Query_会员ID(long 会员ID) {
            return base.Channel.Query_会员ID(会员ID);
        }
        
        public System.Collections.ObjectModel.ObservableCollection<C_MainExe.WcfService.View_会员剩余项目次数> Query_会员服务库存记录By会员ID(long _会员ID) {
            return base.Channel.Query_会员服务库存记录By会员ID(_会员ID);
        }
        
        public System.Collections.ObjectModel.ObservableCollection<C_MainExe.WcfService.View_会员> Query_会员管理(C_MainExe.WcfService.Doc_会员 会员, int 显示多少条, string str_显示启用or停用or全部) {
            return base.Channel.Query_会员管理(会员, 显示多少条, str_显示启用or停用or全部);
        }
        
        public System.Collections.ObjectModel.ObservableCollection<C_MainExe.WcfService.View_会员> Query_近期生日会员(C_MainExe.WcfService.Doc_会员 会员, int int_天数) {
            return base.Channel.Query_近期生日会员(会员, int_天数);
        }
        
        public System.Collections.ObjectModel.ObservableCollection<C_MainExe.WcfService.View_会员> Query_会员储值提醒(C_MainExe.WcfService.Doc_会员 会员, decimal dec_最低储值额) {
            return base.Channel.Query_会员储值提醒(会员, dec_最低储值额);
        }
        
        public System.Collections.ObjectModel.ObservableCollection<C_MainExe.WcfService.View_会员> Query_长久未消费会员(C_MainExe.WcfService.Doc_会员 会员, int int_天数) {
            return base.Channel.Query_长久未消费会员(会员, int_天数);
        }
        
        public System.Collections.ObjectModel.ObservableCollection<C_MainExe.WcfService.View_会员> Query_会员短信(C_MainExe.WcfService.View_会员 view) {
            return base.Channel.Query_会员短信(view);
        }
        
        public bool Modify_会员(C_MainExe.WcfService.Doc_会员 会员) {
            return base.Channel.Modify_会员(会员);
        }
        
        public bool Modify_会员密码(C_MainExe.WcfService.Doc_会员 会员) {
            return base.Channel.Modify_会员密码(会员);
        }
        
        public byte[] Query_照片(long _会员ID) {
            return base.Channel.Query_照片(_会员ID);
        }
        
        public C_MainExe.WcfService.Doc_公司 GetDoc_CompanyByID(long _公司ID) {
            return base.Channel.GetDoc_CompanyByID(_公司ID);
        }
        
        public long ModifyDoc_Company(C_MainExe.WcfService.Doc_公司 doc_公司) {
            return base.Channel.ModifyDoc_Company(doc_公司);
        }
        
        public long Add_门店(C_MainExe.WcfService.Doc_门店 doc_门店) {
            return base.Channel.Add_门店(doc_门店);
        }
        
        public void Modi_分店(C_MainExe.WcfService.Doc_门店 doc_门店) {
            base.Channel.Modi_分店(doc_门店);
        }
        
        public void Delete_分店(long _分店ID) {
            base.Channel.Delete_分店(_分店ID);
        }
        
        public C_MainExe.WcfService.Doc_门店 Query_分店(long _分店ID) {
            return base.Channel.Query_分店(_分店ID);
        }
        
        public System.Collections.ObjectModel.ObservableCollection<C_MainExe.WcfService.Doc_门店> Query_分店_By公司ID(long _公司ID) {
            return base.Channel.Query_分店_By公司ID(_公司ID);
        }
        
        public System.Collections.ObjectModel.ObservableCollection<C_MainExe.WcfService.Doc_服务类型> Query_可访问服务类型() {
            return base.Channel.Query_可访问服务类型();
        }
        
        public long Add_服务分类(C_MainExe.WcfService.Doc_服务类型 doc_服务类型) {
            return base.Channel.Add_服务分类(doc_服务类型);
        }
        
        public void Modi_服务分类(C_MainExe.WcfService.Doc_服务类型 doc_服务类型) {
            base.Channel.Modi_服务分类(doc_服务类型);
        }
        
        public void Delete_服务分类(long _服务分类ID) {
            base.Channel.Delete_服务分类(_服务分类ID);
        }
        
        public C_MainExe.WcfService.Doc_服务类型 Query_服务类型ByID(long _服务分类ID) {
            return base.Channel.Query_服务类型ByID(_服务分类ID);
        }
        
        public System.Collections.ObjectModel.ObservableCollection<C_MainExe.WcfService.View_服务项> Query_可访问服务项(bool _是否公司共享) {
            return base.Channel.Query_可访问服务项(_是否公司共享);
        }
        
        public System.Collections.ObjectModel.ObservableCollection<C_MainExe.WcfService.View_服务项> Query_服务项By分类ID(long _服务分类ID) {
            return base.Channel.Query_服务项By分类ID(_服务分类ID);
        }
        
        public System.Collections.ObjectModel.ObservableCollection<C_MainExe.WcfService.View_服务项> Query_服务项By分类ID集合(System.Collections.ObjectModel.ObservableCollection<long> _服务分类ID集合) {
            return base.Channel.Query_服务项By分类ID集合(_服务分类ID集合);
        }
        
        public System.Collections.ObjectModel.ObservableCollection<C_MainExe.WcfService.View_服务项> Query_服务项By编号(string _编号) {
            return base.Channel.Query_服务项By编号(_编号);
        }
        
        public System.Collections.ObjectModel.ObservableCollection<C_MainExe.WcfService.View_服务项> Query_服务项By输入码(string _输入码) {
            return base.Channel.Query_服务项By输入码(_输入码);
        }
        
        public long Add_服务项(C_MainExe.WcfService.Doc_服务项 doc_服务项) {
            return base.Channel.Add_服务项(doc_服务项);
        }
        
        public void Modi_服务项(C_MainExe.WcfService.Doc_服务项 doc_服务项) {
            base.Channel.Modi_服务项(doc_服务项);
        }
        
        public void Delete_服务项(long _服务项ID) {
            base.Channel.Delete_服务项(_服务项ID);
        }
        
        public byte[] Query_取服务项图片(long _服务项ID) {
            return base.Channel.Query_取服务项图片(_服务项ID);
        }
        
        public void Biz_交换服务项序号(C_MainExe.WcfService.Doc_服务类型 doc_服务类型1, C_MainExe.WcfService.Doc_服务类型 doc_服务类型2) {
            base.Channel.Biz_交换服务项序号(doc_服务类型1, doc_服务类型2);
        }
        
        public bool Add_员工职务(C_MainExe.WcfService.Doc_员工职务 doc) {
            return base.Channel.Add_员工职务(doc);
        }
        
        public bool is_员工职务重复(C_MainExe.WcfService.Doc_员工职务 doc) {
            return base.Channel.is_员工职务重复(doc);
        }
        
        public bool Modify_员工职务(C_MainExe.WcfService.Doc_员工职务 doc) {
            return base.Channel.Modify_员工职务(doc);
        }
        
        public bool Modify_是否停用_员工职务(C_MainExe.WcfService.Doc_员工职务 doc) {
            return base.Channel.Modify_是否停用_员工职务(doc);
        }
        
        public System.Collections.ObjectModel.ObservableCollection<C_MainExe.WcfService.Doc_员工职务> Query_员工职务管理(C_MainExe.WcfService.Doc_员工职务 doc) {
            return base.Channel.Query_员工职务管理(doc);
        }
        
        public C_MainExe.WcfService.Doc_员工职务 Query_员工职务_ByID(long 职务ID) {
            return base.Channel.Query_员工职务_ByID(职务ID);
        }
    }
}
