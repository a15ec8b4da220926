namespace C_MainExe.WcfService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="View_会员消费统计", Namespace="http://schemas.datacontract.org/2004/07/Parameters.%E4%B8%9A%E5%8A%A1%E9%80%BB%E8%BE%91%E5%B1%82._92%E6%9F%A5%E8%AF%A2")]
    [System.SerializableAttribute()]
    public class View_会员消费统计 : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long 会员IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string 会员卡号Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string 会员姓名Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal 充值金额Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal 充次金额Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal 消费金额Field;
        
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
        public string 会员卡号 {
            get {
                return this.会员卡号Field;
            }
            set {
                if ((object.ReferenceEquals(this.会员卡号Field, value) != true)) {
                    this.会员卡号Field = value;
                    this.RaisePropertyChanged("会员卡号");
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
        public decimal 充次金额 {
            get {
                return this.充次金额Field;
            }
            set {
                if ((this.充次金额Field.Equals(value) != true)) {
                    this.充次金额Field = value;
                    this.RaisePropertyChanged("充次金额");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal 消费金额 {
            get {
                return this.消费金额Field;
            }
            set {
                if ((this.消费金额Field.Equals(value) != true)) {
                    this.消费金额Field = value;
                    this.RaisePropertyChanged("消费金额");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="View_员工统计", Namespace="http://schemas.datacontract.org/2004/07/Parameters.%E4%B8%9A%E5%8A%A1%E9%80%BB%E8%BE%91%E5%B1%82._92%E6%9F%A5%E8%AF%A2")]
    [System.SerializableAttribute()]
    public class View_员工统计 : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string 员工Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long 员工IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string 员工职务Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string 日期Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int 服务次数Field;
        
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
        public string 员工 {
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
        public string 员工职务 {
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
        public int 服务次数 {
            get {
                return this.服务次数Field;
            }
            set {
                if ((this.服务次数Field.Equals(value) != true)) {
                    this.服务次数Field = value;
                    this.RaisePropertyChanged("服务次数");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="View_服务项目统计", Namespace="http://schemas.datacontract.org/2004/07/Parameters.%E4%B8%9A%E5%8A%A1%E9%80%BB%E8%BE%91%E5%B1%82._92%E6%9F%A5%E8%AF%A2")]
    [System.SerializableAttribute()]
    public class View_服务项目统计 : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int 充次数量Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long 服务分类IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string 服务分类名称Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long 服务项目IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string 服务项目名称Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int 消费次数Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal 消费金额Field;
        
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
        public int 充次数量 {
            get {
                return this.充次数量Field;
            }
            set {
                if ((this.充次数量Field.Equals(value) != true)) {
                    this.充次数量Field = value;
                    this.RaisePropertyChanged("充次数量");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long 服务分类ID {
            get {
                return this.服务分类IDField;
            }
            set {
                if ((this.服务分类IDField.Equals(value) != true)) {
                    this.服务分类IDField = value;
                    this.RaisePropertyChanged("服务分类ID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string 服务分类名称 {
            get {
                return this.服务分类名称Field;
            }
            set {
                if ((object.ReferenceEquals(this.服务分类名称Field, value) != true)) {
                    this.服务分类名称Field = value;
                    this.RaisePropertyChanged("服务分类名称");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long 服务项目ID {
            get {
                return this.服务项目IDField;
            }
            set {
                if ((this.服务项目IDField.Equals(value) != true)) {
                    this.服务项目IDField = value;
                    this.RaisePropertyChanged("服务项目ID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string 服务项目名称 {
            get {
                return this.服务项目名称Field;
            }
            set {
                if ((object.ReferenceEquals(this.服务项目名称Field, value) != true)) {
                    this.服务项目名称Field = value;
                    this.RaisePropertyChanged("服务项目名称");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int 消费次数 {
            get {
                return this.消费次数Field;
            }
            set {
                if ((this.消费次数Field.Equals(value) != true)) {
                    this.消费次数Field = value;
                    this.RaisePropertyChanged("消费次数");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal 消费金额 {
            get {
                return this.消费金额Field;
            }
            set {
                if ((this.消费金额Field.Equals(value) != true)) {
                    this.消费金额Field = value;
                    this.RaisePropertyChanged("消费金额");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="View_卡业务", Namespace="http://schemas.datacontract.org/2004/07/Parameters.%E4%B8%9A%E5%8A%A1%E9%80%BB%E8%BE%91%E5%B1%82._92%E6%9F%A5%E8%AF%A2")]
    [System.SerializableAttribute()]
    public class View_卡业务 : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string 业务名称Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int 次数Field;
        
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
        public string 业务名称 {
            get {
                return this.业务名称Field;
            }
            set {
                if ((object.ReferenceEquals(this.业务名称Field, value) != true)) {
                    this.业务名称Field = value;
                    this.RaisePropertyChanged("业务名称");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="View_日月报表_收费", Namespace="http://schemas.datacontract.org/2004/07/Parameters.%E4%B8%9A%E5%8A%A1%E9%80%BB%E8%BE%91%E5%B1%82._92%E6%9F%A5%E8%AF%A2")]
    [System.SerializableAttribute()]
    public class View_日月报表_收费 : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string 付款方式Field;
        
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
    [System.Runtime.Serialization.DataContractAttribute(Name="View_员工工作量", Namespace="http://schemas.datacontract.org/2004/07/Parameters.%E4%B8%9A%E5%8A%A1%E9%80%BB%E8%BE%91%E5%B1%82._92%E6%9F%A5%E8%AF%A2")]
    [System.SerializableAttribute()]
    public class View_员工工作量 : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long 员工IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string 员工姓名Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal 工作量Field;
        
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
        public decimal 工作量 {
            get {
                return this.工作量Field;
            }
            set {
                if ((this.工作量Field.Equals(value) != true)) {
                    this.工作量Field = value;
                    this.RaisePropertyChanged("工作量");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="View_卡业务记录_卡记录", Namespace="http://schemas.datacontract.org/2004/07/Parameters.%E4%B8%9A%E5%8A%A1%E9%80%BB%E8%BE%91%E5%B1%82._92%E6%9F%A5%E8%AF%A2")]
    [System.SerializableAttribute()]
    public class View_卡业务记录_卡记录 : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Rec_开卡记录 Rec_开卡记录Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string 会员名称Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string 会员类型Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string 推荐会员Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string 提成员工Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal 退卡退款金额Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string 门店Field;
        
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
        public Rec_开卡记录 Rec_开卡记录 {
            get {
                return this.Rec_开卡记录Field;
            }
            set {
                if ((object.ReferenceEquals(this.Rec_开卡记录Field, value) != true)) {
                    this.Rec_开卡记录Field = value;
                    this.RaisePropertyChanged("Rec_开卡记录");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string 会员名称 {
            get {
                return this.会员名称Field;
            }
            set {
                if ((object.ReferenceEquals(this.会员名称Field, value) != true)) {
                    this.会员名称Field = value;
                    this.RaisePropertyChanged("会员名称");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string 会员类型 {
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
        public string 推荐会员 {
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
        public string 提成员工 {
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
        public decimal 退卡退款金额 {
            get {
                return this.退卡退款金额Field;
            }
            set {
                if ((this.退卡退款金额Field.Equals(value) != true)) {
                    this.退卡退款金额Field = value;
                    this.RaisePropertyChanged("退卡退款金额");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string 门店 {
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
}
