namespace C_MainExe.WcfService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="View_会员", Namespace="http://schemas.datacontract.org/2004/07/Parameters.%E4%B8%9A%E5%8A%A1%E9%80%BB%E8%BE%91%E5%B1%82._90%E8%B5%84%E6%96%99.View")]
    [System.SerializableAttribute()]
    public partial class View_会员 : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private C_MainExe.WcfService.Doc_会员 会员Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private C_MainExe.WcfService.Doc_会员类型 会员类型Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private C_MainExe.WcfService.Doc_员工 员工Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private C_MainExe.WcfService.Doc_会员 推荐会员Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private C_MainExe.WcfService.Rec_消费单 最近消费单Field;
        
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
        public C_MainExe.WcfService.Doc_会员类型 会员类型 {
            get {
                return this.会员类型Field;
            }
            set {
                if ((object.ReferenceEquals(this.会员类型Field, value) != true)) {
                    this.会员类型Field = value;
                    this.RaisePropertyChanged("会员类型");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public C_MainExe.WcfService.Doc_员工 员工 {
            get {
                return this.员工Field;
            }
            set {
                if ((object.ReferenceEquals(this.员工Field, value) != true)) {
                    this.员工Field = value;
                    this.RaisePropertyChanged("员工");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public C_MainExe.WcfService.Doc_会员 推荐会员 {
            get {
                return this.推荐会员Field;
            }
            set {
                if ((object.ReferenceEquals(this.推荐会员Field, value) != true)) {
                    this.推荐会员Field = value;
                    this.RaisePropertyChanged("推荐会员");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public C_MainExe.WcfService.Rec_消费单 最近消费单 {
            get {
                return this.最近消费单Field;
            }
            set {
                if ((object.ReferenceEquals(this.最近消费单Field, value) != true)) {
                    this.最近消费单Field = value;
                    this.RaisePropertyChanged("最近消费单");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="View_服务项", Namespace="http://schemas.datacontract.org/2004/07/Parameters.%E4%B8%9A%E5%8A%A1%E9%80%BB%E8%BE%91%E5%B1%82._90%E8%B5%84%E6%96%99.View")]
    [System.SerializableAttribute()]
    public partial class View_服务项 : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private C_MainExe.WcfService.Doc_服务类型 服务类型Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private C_MainExe.WcfService.Doc_服务项 服务项Field;
        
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
        public C_MainExe.WcfService.Doc_服务类型 服务类型 {
            get {
                return this.服务类型Field;
            }
            set {
                if ((object.ReferenceEquals(this.服务类型Field, value) != true)) {
                    this.服务类型Field = value;
                    this.RaisePropertyChanged("服务类型");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="View_促销设置", Namespace="http://schemas.datacontract.org/2004/07/Parameters.%E4%B8%9A%E5%8A%A1%E9%80%BB%E8%BE%91%E5%B1%82._90%E8%B5%84%E6%96%99.View")]
    [System.SerializableAttribute()]
    public partial class View_促销设置 : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private C_MainExe.WcfService.Set_促销设置 促销设置Field;
        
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
        public C_MainExe.WcfService.Set_促销设置 促销设置 {
            get {
                return this.促销设置Field;
            }
            set {
                if ((object.ReferenceEquals(this.促销设置Field, value) != true)) {
                    this.促销设置Field = value;
                    this.RaisePropertyChanged("促销设置");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="View_Doc_员工职务", Namespace="http://schemas.datacontract.org/2004/07/Parameters.%E4%B8%9A%E5%8A%A1%E9%80%BB%E8%BE%91%E5%B1%82._90%E8%B5%84%E6%96%99.View")]
    [System.SerializableAttribute()]
    public partial class View_Doc_员工职务 : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private C_MainExe.WcfService.Doc_员工 Doc_员工Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private C_MainExe.WcfService.Doc_员工职务 Doc_员工职务Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private C_MainExe.WcfService.Doc_门店 Doc_门店Field;
        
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
        public C_MainExe.WcfService.Doc_员工 Doc_员工 {
            get {
                return this.Doc_员工Field;
            }
            set {
                if ((object.ReferenceEquals(this.Doc_员工Field, value) != true)) {
                    this.Doc_员工Field = value;
                    this.RaisePropertyChanged("Doc_员工");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public C_MainExe.WcfService.Doc_员工职务 Doc_员工职务 {
            get {
                return this.Doc_员工职务Field;
            }
            set {
                if ((object.ReferenceEquals(this.Doc_员工职务Field, value) != true)) {
                    this.Doc_员工职务Field = value;
                    this.RaisePropertyChanged("Doc_员工职务");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public C_MainExe.WcfService.Doc_门店 Doc_门店 {
            get {
                return this.Doc_门店Field;
            }
            set {
                if ((object.ReferenceEquals(this.Doc_门店Field, value) != true)) {
                    this.Doc_门店Field = value;
                    this.RaisePropertyChanged("Doc_门店");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="View_规则充次设置", Namespace="http://schemas.datacontract.org/2004/07/Parameters.%E4%B8%9A%E5%8A%A1%E9%80%BB%E8%BE%91%E5%B1%82._90%E8%B5%84%E6%96%99.View")]
    [System.SerializableAttribute()]
    public partial class View_规则充次设置 : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private C_MainExe.WcfService.Doc_服务类型 服务类型Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private C_MainExe.WcfService.Doc_服务项 服务项Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private C_MainExe.WcfService.Set_规则充次设置 规则充次设置Field;
        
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
        public C_MainExe.WcfService.Doc_服务类型 服务类型 {
            get {
                return this.服务类型Field;
            }
            set {
                if ((object.ReferenceEquals(this.服务类型Field, value) != true)) {
                    this.服务类型Field = value;
                    this.RaisePropertyChanged("服务类型");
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
        public C_MainExe.WcfService.Set_规则充次设置 规则充次设置 {
            get {
                return this.规则充次设置Field;
            }
            set {
                if ((object.ReferenceEquals(this.规则充次设置Field, value) != true)) {
                    this.规则充次设置Field = value;
                    this.RaisePropertyChanged("规则充次设置");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="View_会员剩余项目次数", Namespace="http://schemas.datacontract.org/2004/07/Parameters.%E4%B8%9A%E5%8A%A1%E9%80%BB%E8%BE%91%E5%B1%82._90%E8%B5%84%E6%96%99.View")]
    [System.SerializableAttribute()]
    public partial class View_会员剩余项目次数 : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private C_MainExe.WcfService.Doc_会员计次卡次数 Doc_会员计次卡次数Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private C_MainExe.WcfService.Doc_服务项 Doc_服务项Field;
        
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
        public C_MainExe.WcfService.Doc_会员计次卡次数 Doc_会员计次卡次数 {
            get {
                return this.Doc_会员计次卡次数Field;
            }
            set {
                if ((object.ReferenceEquals(this.Doc_会员计次卡次数Field, value) != true)) {
                    this.Doc_会员计次卡次数Field = value;
                    this.RaisePropertyChanged("Doc_会员计次卡次数");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public C_MainExe.WcfService.Doc_服务项 Doc_服务项 {
            get {
                return this.Doc_服务项Field;
            }
            set {
                if ((object.ReferenceEquals(this.Doc_服务项Field, value) != true)) {
                    this.Doc_服务项Field = value;
                    this.RaisePropertyChanged("Doc_服务项");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="View_员工提成设置", Namespace="http://schemas.datacontract.org/2004/07/Parameters.%E4%B8%9A%E5%8A%A1%E9%80%BB%E8%BE%91%E5%B1%82._90%E8%B5%84%E6%96%99.View")]
    [System.SerializableAttribute()]
    public partial class View_员工提成设置 : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private C_MainExe.WcfService.Doc_员工 员工Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private C_MainExe.WcfService.Set_员工提成设置 员工提成设置Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private C_MainExe.WcfService.Doc_员工职务 员工职务Field;
        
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
        public C_MainExe.WcfService.Doc_员工 员工 {
            get {
                return this.员工Field;
            }
            set {
                if ((object.ReferenceEquals(this.员工Field, value) != true)) {
                    this.员工Field = value;
                    this.RaisePropertyChanged("员工");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public C_MainExe.WcfService.Set_员工提成设置 员工提成设置 {
            get {
                return this.员工提成设置Field;
            }
            set {
                if ((object.ReferenceEquals(this.员工提成设置Field, value) != true)) {
                    this.员工提成设置Field = value;
                    this.RaisePropertyChanged("员工提成设置");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public C_MainExe.WcfService.Doc_员工职务 员工职务 {
            get {
                return this.员工职务Field;
            }
            set {
                if ((object.ReferenceEquals(this.员工职务Field, value) != true)) {
                    this.员工职务Field = value;
                    this.RaisePropertyChanged("员工职务");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Enum_促销类型", Namespace="http://schemas.datacontract.org/2004/07/Parameters.%E4%B8%9A%E5%8A%A1%E9%80%BB%E8%BE%91%E5%B1%82._90%E8%B5%84%E6%96%99")]
    public enum Enum_促销类型 : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        充值 = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        消费 = 1,
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="View_会员充次记录", Namespace="http://schemas.datacontract.org/2004/07/Parameters.%E4%B8%9A%E5%8A%A1%E9%80%BB%E8%BE%91%E5%B1%82._92%E6%9F%A5%E8%AF%A2.View")]
    [System.SerializableAttribute()]
    public partial class View_会员充次记录 : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private C_MainExe.WcfService.Doc_服务项 Doc_服务项Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private C_MainExe.WcfService.Rec_充次记录 Rec_充次记录Field;
        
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
        public C_MainExe.WcfService.Doc_服务项 Doc_服务项 {
            get {
                return this.Doc_服务项Field;
            }
            set {
                if ((object.ReferenceEquals(this.Doc_服务项Field, value) != true)) {
                    this.Doc_服务项Field = value;
                    this.RaisePropertyChanged("Doc_服务项");
                }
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
    [System.Runtime.Serialization.DataContractAttribute(Name="View_消费单", Namespace="http://schemas.datacontract.org/2004/07/Parameters.%E4%B8%9A%E5%8A%A1%E9%80%BB%E8%BE%91%E5%B1%82._92%E6%9F%A5%E8%AF%A2.View")]
    [System.SerializableAttribute()]
    public partial class View_消费单 : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.ObjectModel.ObservableCollection<C_MainExe.WcfService.View_消费明细1> List_View_消费明细Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private C_MainExe.WcfService.Rec_消费单 Rec_消费单Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private C_MainExe.WcfService.Doc_会员 doc_会员Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private C_MainExe.WcfService.Doc_门店 doc_门店Field;
        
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
        public System.Collections.ObjectModel.ObservableCollection<C_MainExe.WcfService.View_消费明细1> List_View_消费明细 {
            get {
                return this.List_View_消费明细Field;
            }
            set {
                if ((object.ReferenceEquals(this.List_View_消费明细Field, value) != true)) {
                    this.List_View_消费明细Field = value;
                    this.RaisePropertyChanged("List_View_消费明细");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public C_MainExe.WcfService.Rec_消费单 Rec_消费单 {
            get {
                return this.Rec_消费单Field;
            }
            set {
                if ((object.ReferenceEquals(this.Rec_消费单Field, value) != true)) {
                    this.Rec_消费单Field = value;
                    this.RaisePropertyChanged("Rec_消费单");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public C_MainExe.WcfService.Doc_会员 doc_会员 {
            get {
                return this.doc_会员Field;
            }
            set {
                if ((object.ReferenceEquals(this.doc_会员Field, value) != true)) {
                    this.doc_会员Field = value;
                    this.RaisePropertyChanged("doc_会员");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public C_MainExe.WcfService.Doc_门店 doc_门店 {
            get {
                return this.doc_门店Field;
            }
            set {
                if ((object.ReferenceEquals(this.doc_门店Field, value) != true)) {
                    this.doc_门店Field = value;
                    this.RaisePropertyChanged("doc_门店");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="View_消费明细", Namespace="http://schemas.datacontract.org/2004/07/Parameters.%E4%B8%9A%E5%8A%A1%E9%80%BB%E8%BE%91%E5%B1%82._92%E6%9F%A5%E8%AF%A2.View")]
    [System.SerializableAttribute()]
    public partial class View_消费明细1 : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private C_MainExe.WcfService.Doc_服务项 Doc_服务项Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private C_MainExe.WcfService.Rec_消费明细 Rec_消费明细Field;
        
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
        public C_MainExe.WcfService.Doc_服务项 Doc_服务项 {
            get {
                return this.Doc_服务项Field;
            }
            set {
                if ((object.ReferenceEquals(this.Doc_服务项Field, value) != true)) {
                    this.Doc_服务项Field = value;
                    this.RaisePropertyChanged("Doc_服务项");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public C_MainExe.WcfService.Rec_消费明细 Rec_消费明细 {
            get {
                return this.Rec_消费明细Field;
            }
            set {
                if ((object.ReferenceEquals(this.Rec_消费明细Field, value) != true)) {
                    this.Rec_消费明细Field = value;
                    this.RaisePropertyChanged("Rec_消费明细");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="View_新会员统计", Namespace="http://schemas.datacontract.org/2004/07/Parameters.%E4%B8%9A%E5%8A%A1%E9%80%BB%E8%BE%91%E5%B1%82._92%E6%9F%A5%E8%AF%A2")]
    [System.SerializableAttribute()]
    public partial class View_新会员统计 : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int 新增会员Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string 日期Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int 退卡Field;
        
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
        public int 新增会员 {
            get {
                return this.新增会员Field;
            }
            set {
                if ((this.新增会员Field.Equals(value) != true)) {
                    this.新增会员Field = value;
                    this.RaisePropertyChanged("新增会员");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string 日期 {
            get {
                return this.日期Field;
            }
            set {
                if ((object.ReferenceEquals(this.日期Field, value) != true)) {
                    this.日期Field = value;
                    this.RaisePropertyChanged("日期");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int 退卡 {
            get {
                return this.退卡Field;
            }
            set {
                if ((this.退卡Field.Equals(value) != true)) {
                    this.退卡Field = value;
                    this.RaisePropertyChanged("退卡");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="View_调单简", Namespace="http://schemas.datacontract.org/2004/07/Parameters.%E4%B8%9A%E5%8A%A1%E9%80%BB%E8%BE%91%E5%B1%82._91%E4%B8%BB%E4%B8%9A%E5%8A%A1.View")]
    [System.SerializableAttribute()]
    public partial class View_调单简 : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private C_MainExe.WcfService.Doc_会员 Doc_会员Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private C_MainExe.WcfService.Rec_消费单 Rec_消费单Field;
        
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
        public C_MainExe.WcfService.Doc_会员 Doc_会员 {
            get {
                return this.Doc_会员Field;
            }
            set {
                if ((object.ReferenceEquals(this.Doc_会员Field, value) != true)) {
                    this.Doc_会员Field = value;
                    this.RaisePropertyChanged("Doc_会员");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public C_MainExe.WcfService.Rec_消费单 Rec_消费单 {
            get {
                return this.Rec_消费单Field;
            }
            set {
                if ((object.ReferenceEquals(this.Rec_消费单Field, value) != true)) {
                    this.Rec_消费单Field = value;
                    this.RaisePropertyChanged("Rec_消费单");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="View_调单详", Namespace="http://schemas.datacontract.org/2004/07/Parameters.%E4%B8%9A%E5%8A%A1%E9%80%BB%E8%BE%91%E5%B1%82._91%E4%B8%BB%E4%B8%9A%E5%8A%A1.View")]
    [System.SerializableAttribute()]
    public partial class View_调单详 : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.ObjectModel.ObservableCollection<C_MainExe.WcfService.Doc_员工> List_员工Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.ObjectModel.ObservableCollection<C_MainExe.WcfService.Doc_服务项> List_服务项Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.ObjectModel.ObservableCollection<C_MainExe.WcfService.View_消费明细> List_消费明细Field;
        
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
        public System.Collections.ObjectModel.ObservableCollection<C_MainExe.WcfService.Doc_员工> List_员工 {
            get {
                return this.List_员工Field;
            }
            set {
                if ((object.ReferenceEquals(this.List_员工Field, value) != true)) {
                    this.List_员工Field = value;
                    this.RaisePropertyChanged("List_员工");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.ObjectModel.ObservableCollection<C_MainExe.WcfService.Doc_服务项> List_服务项 {
            get {
                return this.List_服务项Field;
            }
            set {
                if ((object.ReferenceEquals(this.List_服务项Field, value) != true)) {
                    this.List_服务项Field = value;
                    this.RaisePropertyChanged("List_服务项");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.ObjectModel.ObservableCollection<C_MainExe.WcfService.View_消费明细> List_消费明细 {
            get {
                return this.List_消费明细Field;
            }
            set {
                if ((object.ReferenceEquals(this.List_消费明细Field, value) != true)) {
                    this.List_消费明细Field = value;
                    this.RaisePropertyChanged("List_消费明细");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="View_消费参数", Namespace="http://schemas.datacontract.org/2004/07/Parameters.%E4%B8%9A%E5%8A%A1%E9%80%BB%E8%BE%91%E5%B1%82._91%E4%B8%BB%E4%B8%9A%E5%8A%A1.View")]
    [System.SerializableAttribute()]
    public partial class View_消费参数 : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.ObjectModel.ObservableCollection<C_MainExe.WcfService.View_消费明细> List_消费明细Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private C_MainExe.WcfService.Rec_消费单 消费单Field;
        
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
        public System.Collections.ObjectModel.ObservableCollection<C_MainExe.WcfService.View_消费明细> List_消费明细 {
            get {
                return this.List_消费明细Field;
            }
            set {
                if ((object.ReferenceEquals(this.List_消费明细Field, value) != true)) {
                    this.List_消费明细Field = value;
                    this.RaisePropertyChanged("List_消费明细");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public C_MainExe.WcfService.Rec_消费单 消费单 {
            get {
                return this.消费单Field;
            }
            set {
                if ((object.ReferenceEquals(this.消费单Field, value) != true)) {
                    this.消费单Field = value;
                    this.RaisePropertyChanged("消费单");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="View_消费明细", Namespace="http://schemas.datacontract.org/2004/07/Parameters.%E4%B8%9A%E5%8A%A1%E9%80%BB%E8%BE%91%E5%B1%82._91%E4%B8%BB%E4%B8%9A%E5%8A%A1.View")]
    [System.SerializableAttribute()]
    public partial class View_消费明细 : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.ObjectModel.ObservableCollection<C_MainExe.WcfService.Rec_消费明细对应员工> List_Rec_消费明细对应员工Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private C_MainExe.WcfService.Rec_消费明细 消费明细Field;
        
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
        public System.Collections.ObjectModel.ObservableCollection<C_MainExe.WcfService.Rec_消费明细对应员工> List_Rec_消费明细对应员工 {
            get {
                return this.List_Rec_消费明细对应员工Field;
            }
            set {
                if ((object.ReferenceEquals(this.List_Rec_消费明细对应员工Field, value) != true)) {
                    this.List_Rec_消费明细对应员工Field = value;
                    this.RaisePropertyChanged("List_Rec_消费明细对应员工");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public C_MainExe.WcfService.Rec_消费明细 消费明细 {
            get {
                return this.消费明细Field;
            }
            set {
                if ((object.ReferenceEquals(this.消费明细Field, value) != true)) {
                    this.消费明细Field = value;
                    this.RaisePropertyChanged("消费明细");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="View_开卡参数", Namespace="http://schemas.datacontract.org/2004/07/Parameters.%E4%B8%9A%E5%8A%A1%E9%80%BB%E8%BE%91%E5%B1%82._91%E4%B8%BB%E4%B8%9A%E5%8A%A1.View")]
    [System.SerializableAttribute()]
    public partial class View_开卡参数 : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.ObjectModel.ObservableCollection<C_MainExe.WcfService.Rec_付款记录> List_付款记录Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private C_MainExe.WcfService.Doc_会员 会员Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal 充值金额Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> 工本费Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private C_MainExe.WcfService.Doc_会员 推荐会员Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private C_MainExe.WcfService.Doc_员工 推荐员工Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal 赠送金额Field;
        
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
        public System.Collections.ObjectModel.ObservableCollection<C_MainExe.WcfService.Rec_付款记录> List_付款记录 {
            get {
                return this.List_付款记录Field;
            }
            set {
                if ((object.ReferenceEquals(this.List_付款记录Field, value) != true)) {
                    this.List_付款记录Field = value;
                    this.RaisePropertyChanged("List_付款记录");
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
        public decimal 充值金额 {
            get {
                return this.充值金额Field;
            }
            set {
                if ((this.充值金额Field.Equals(value) != true)) {
                    this.充值金额Field = value;
                    this.RaisePropertyChanged("充值金额");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> 工本费 {
            get {
                return this.工本费Field;
            }
            set {
                if ((this.工本费Field.Equals(value) != true)) {
                    this.工本费Field = value;
                    this.RaisePropertyChanged("工本费");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public C_MainExe.WcfService.Doc_会员 推荐会员 {
            get {
                return this.推荐会员Field;
            }
            set {
                if ((object.ReferenceEquals(this.推荐会员Field, value) != true)) {
                    this.推荐会员Field = value;
                    this.RaisePropertyChanged("推荐会员");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public C_MainExe.WcfService.Doc_员工 推荐员工 {
            get {
                return this.推荐员工Field;
            }
            set {
                if ((object.ReferenceEquals(this.推荐员工Field, value) != true)) {
                    this.推荐员工Field = value;
                    this.RaisePropertyChanged("推荐员工");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal 赠送金额 {
            get {
                return this.赠送金额Field;
            }
            set {
                if ((this.赠送金额Field.Equals(value) != true)) {
                    this.赠送金额Field = value;
                    this.RaisePropertyChanged("赠送金额");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="My付款方式", Namespace="http://schemas.datacontract.org/2004/07/Parameters.%E4%B8%9A%E5%8A%A1%E9%80%BB%E8%BE%91%E5%B1%82._91%E4%B8%BB%E4%B8%9A%E5%8A%A1.View")]
    [System.SerializableAttribute()]
    public partial class My付款方式 : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string 付款方式Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string 付款银行Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string 备注Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal 金额Field;
        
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
        public string 付款方式 {
            get {
                return this.付款方式Field;
            }
            set {
                if ((object.ReferenceEquals(this.付款方式Field, value) != true)) {
                    this.付款方式Field = value;
                    this.RaisePropertyChanged("付款方式");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string 付款银行 {
            get {
                return this.付款银行Field;
            }
            set {
                if ((object.ReferenceEquals(this.付款银行Field, value) != true)) {
                    this.付款银行Field = value;
                    this.RaisePropertyChanged("付款银行");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string 备注 {
            get {
                return this.备注Field;
            }
            set {
                if ((object.ReferenceEquals(this.备注Field, value) != true)) {
                    this.备注Field = value;
                    this.RaisePropertyChanged("备注");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal 金额 {
            get {
                return this.金额Field;
            }
            set {
                if ((this.金额Field.Equals(value) != true)) {
                    this.金额Field = value;
                    this.RaisePropertyChanged("金额");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="View_按月提成记录", Namespace="http://schemas.datacontract.org/2004/07/Parameters.%E4%B8%9A%E5%8A%A1%E9%80%BB%E8%BE%91%E5%B1%82._91%E4%B8%BB%E4%B8%9A%E5%8A%A1.View")]
    [System.SerializableAttribute()]
    public partial class View_按月提成记录 : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long 按月提成记录IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal 提成总金额Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string 操作员Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime 操作时间Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int 统计年Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int 统计月Field;
        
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
        public long 按月提成记录ID {
            get {
                return this.按月提成记录IDField;
            }
            set {
                if ((this.按月提成记录IDField.Equals(value) != true)) {
                    this.按月提成记录IDField = value;
                    this.RaisePropertyChanged("按月提成记录ID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal 提成总金额 {
            get {
                return this.提成总金额Field;
            }
            set {
                if ((this.提成总金额Field.Equals(value) != true)) {
                    this.提成总金额Field = value;
                    this.RaisePropertyChanged("提成总金额");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string 操作员 {
            get {
                return this.操作员Field;
            }
            set {
                if ((object.ReferenceEquals(this.操作员Field, value) != true)) {
                    this.操作员Field = value;
                    this.RaisePropertyChanged("操作员");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime 操作时间 {
            get {
                return this.操作时间Field;
            }
            set {
                if ((this.操作时间Field.Equals(value) != true)) {
                    this.操作时间Field = value;
                    this.RaisePropertyChanged("操作时间");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int 统计年 {
            get {
                return this.统计年Field;
            }
            set {
                if ((this.统计年Field.Equals(value) != true)) {
                    this.统计年Field = value;
                    this.RaisePropertyChanged("统计年");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int 统计月 {
            get {
                return this.统计月Field;
            }
            set {
                if ((this.统计月Field.Equals(value) != true)) {
                    this.统计月Field = value;
                    this.RaisePropertyChanged("统计月");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="View_员工提成统计记录", Namespace="http://schemas.datacontract.org/2004/07/Parameters.%E4%B8%9A%E5%8A%A1%E9%80%BB%E8%BE%91%E5%B1%82._91%E4%B8%BB%E4%B8%9A%E5%8A%A1.View")]
    [System.SerializableAttribute()]
    public partial class View_员工提成统计记录 : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private C_MainExe.WcfService.Set_员工提成设置 Set_员工提成设置Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal 充值提成额Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal 充次提成额Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long 员工IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string 员工姓名Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal 开卡提成额Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal 按次消费提成额Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal 消费提成额Field;
        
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
        public C_MainExe.WcfService.Set_员工提成设置 Set_员工提成设置 {
            get {
                return this.Set_员工提成设置Field;
            }
            set {
                if ((object.ReferenceEquals(this.Set_员工提成设置Field, value) != true)) {
                    this.Set_员工提成设置Field = value;
                    this.RaisePropertyChanged("Set_员工提成设置");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal 充值提成额 {
            get {
                return this.充值提成额Field;
            }
            set {
                if ((this.充值提成额Field.Equals(value) != true)) {
                    this.充值提成额Field = value;
                    this.RaisePropertyChanged("充值提成额");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal 充次提成额 {
            get {
                return this.充次提成额Field;
            }
            set {
                if ((this.充次提成额Field.Equals(value) != true)) {
                    this.充次提成额Field = value;
                    this.RaisePropertyChanged("充次提成额");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long 员工ID {
            get {
                return this.员工IDField;
            }
            set {
                if ((this.员工IDField.Equals(value) != true)) {
                    this.员工IDField = value;
                    this.RaisePropertyChanged("员工ID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string 员工姓名 {
            get {
                return this.员工姓名Field;
            }
            set {
                if ((object.ReferenceEquals(this.员工姓名Field, value) != true)) {
                    this.员工姓名Field = value;
                    this.RaisePropertyChanged("员工姓名");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal 开卡提成额 {
            get {
                return this.开卡提成额Field;
            }
            set {
                if ((this.开卡提成额Field.Equals(value) != true)) {
                    this.开卡提成额Field = value;
                    this.RaisePropertyChanged("开卡提成额");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal 按次消费提成额 {
            get {
                return this.按次消费提成额Field;
            }
            set {
                if ((this.按次消费提成额Field.Equals(value) != true)) {
                    this.按次消费提成额Field = value;
                    this.RaisePropertyChanged("按次消费提成额");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal 消费提成额 {
            get {
                return this.消费提成额Field;
            }
            set {
                if ((this.消费提成额Field.Equals(value) != true)) {
                    this.消费提成额Field = value;
                    this.RaisePropertyChanged("消费提成额");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="View_员工提成记录", Namespace="http://schemas.datacontract.org/2004/07/Parameters.%E4%B8%9A%E5%8A%A1%E9%80%BB%E8%BE%91%E5%B1%82._91%E4%B8%BB%E4%B8%9A%E5%8A%A1.View")]
    [System.SerializableAttribute()]
    public partial class View_员工提成记录 : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal Temp_折扣Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long 会员IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string 会员姓名Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string 备注Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal 总金额Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal 提成金额Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string 操作员Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime 日期Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool 是否按次消费Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int 次数Field;
        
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
        public long ID {
            get {
                return this.IDField;
            }
            set {
                if ((this.IDField.Equals(value) != true)) {
                    this.IDField = value;
                    this.RaisePropertyChanged("ID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal Temp_折扣 {
            get {
                return this.Temp_折扣Field;
            }
            set {
                if ((this.Temp_折扣Field.Equals(value) != true)) {
                    this.Temp_折扣Field = value;
                    this.RaisePropertyChanged("Temp_折扣");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long 会员ID {
            get {
                return this.会员IDField;
            }
            set {
                if ((this.会员IDField.Equals(value) != true)) {
                    this.会员IDField = value;
                    this.RaisePropertyChanged("会员ID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string 会员姓名 {
            get {
                return this.会员姓名Field;
            }
            set {
                if ((object.ReferenceEquals(this.会员姓名Field, value) != true)) {
                    this.会员姓名Field = value;
                    this.RaisePropertyChanged("会员姓名");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string 备注 {
            get {
                return this.备注Field;
            }
            set {
                if ((object.ReferenceEquals(this.备注Field, value) != true)) {
                    this.备注Field = value;
                    this.RaisePropertyChanged("备注");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal 总金额 {
            get {
                return this.总金额Field;
            }
            set {
                if ((this.总金额Field.Equals(value) != true)) {
                    this.总金额Field = value;
                    this.RaisePropertyChanged("总金额");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal 提成金额 {
            get {
                return this.提成金额Field;
            }
            set {
                if ((this.提成金额Field.Equals(value) != true)) {
                    this.提成金额Field = value;
                    this.RaisePropertyChanged("提成金额");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string 操作员 {
            get {
                return this.操作员Field;
            }
            set {
                if ((object.ReferenceEquals(this.操作员Field, value) != true)) {
                    this.操作员Field = value;
                    this.RaisePropertyChanged("操作员");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime 日期 {
            get {
                return this.日期Field;
            }
            set {
                if ((this.日期Field.Equals(value) != true)) {
                    this.日期Field = value;
                    this.RaisePropertyChanged("日期");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool 是否按次消费 {
            get {
                return this.是否按次消费Field;
            }
            set {
                if ((this.是否按次消费Field.Equals(value) != true)) {
                    this.是否按次消费Field = value;
                    this.RaisePropertyChanged("是否按次消费");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int 次数 {
            get {
                return this.次数Field;
            }
            set {
                if ((this.次数Field.Equals(value) != true)) {
                    this.次数Field = value;
                    this.RaisePropertyChanged("次数");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="View_员工所有提成记录", Namespace="http://schemas.datacontract.org/2004/07/Parameters.%E4%B8%9A%E5%8A%A1%E9%80%BB%E8%BE%91%E5%B1%82._91%E4%B8%BB%E4%B8%9A%E5%8A%A1.View")]
    [System.SerializableAttribute()]
    public partial class View_员工所有提成记录 : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.ObjectModel.ObservableCollection<C_MainExe.WcfService.View_员工提成记录> 充值提成记录Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.ObjectModel.ObservableCollection<C_MainExe.WcfService.View_员工提成记录> 充次提成记录Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.ObjectModel.ObservableCollection<C_MainExe.WcfService.View_员工提成记录> 开卡提成记录Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.ObjectModel.ObservableCollection<C_MainExe.WcfService.View_员工提成记录> 按次消费提成记录Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Collections.ObjectModel.ObservableCollection<C_MainExe.WcfService.View_员工提成记录> 消费提成记录Field;
        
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
        public System.Collections.ObjectModel.ObservableCollection<C_MainExe.WcfService.View_员工提成记录> 充值提成记录 {
            get {
                return this.充值提成记录Field;
            }
            set {
                if ((object.ReferenceEquals(this.充值提成记录Field, value) != true)) {
                    this.充值提成记录Field = value;
                    this.RaisePropertyChanged("充值提成记录");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.ObjectModel.ObservableCollection<C_MainExe.WcfService.View_员工提成记录> 充次提成记录 {
            get {
                return this.充次提成记录Field;
            }
            set {
                if ((object.ReferenceEquals(this.充次提成记录Field, value) != true)) {
                    this.充次提成记录Field = value;
                    this.RaisePropertyChanged("充次提成记录");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.ObjectModel.ObservableCollection<C_MainExe.WcfService.View_员工提成记录> 开卡提成记录 {
            get {
                return this.开卡提成记录Field;
            }
            set {
                if ((object.ReferenceEquals(this.开卡提成记录Field, value) != true)) {
                    this.开卡提成记录Field = value;
                    this.RaisePropertyChanged("开卡提成记录");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.ObjectModel.ObservableCollection<C_MainExe.WcfService.View_员工提成记录> 按次消费提成记录 {
            get {
                return this.按次消费提成记录Field;
            }
            set {
                if ((object.ReferenceEquals(this.按次消费提成记录Field, value) != true)) {
                    this.按次消费提成记录Field = value;
                    this.RaisePropertyChanged("按次消费提成记录");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Collections.ObjectModel.ObservableCollection<C_MainExe.WcfService.View_员工提成记录> 消费提成记录 {
            get {
                return this.消费提成记录Field;
            }
            set {
                if ((object.ReferenceEquals(this.消费提成记录Field, value) != true)) {
                    this.消费提成记录Field = value;
                    this.RaisePropertyChanged("消费提成记录");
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
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Enum_充值类型", Namespace="http://schemas.datacontract.org/2004/07/Parameters.%E4%B8%9A%E5%8A%A1%E9%80%BB%E8%BE%91%E5%B1%82._91%E4%B8%BB%E4%B8%9A%E5%8A%A1")]
    public enum Enum_充值类型 : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        充值 = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        退卡 = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        调整 = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        消费送储值 = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        消费用储值 = 4,
    }
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Enum_付款方式", Namespace="http://schemas.datacontract.org/2004/07/Parameters.%E4%B8%9A%E5%8A%A1%E9%80%BB%E8%BE%91%E5%B1%82._91%E4%B8%BB%E4%B8%9A%E5%8A%A1")]
    public enum Enum_付款方式 : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        现金 = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        银行 = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        积分折现 = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        储值卡 = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        优惠 = 4,
    }
}
