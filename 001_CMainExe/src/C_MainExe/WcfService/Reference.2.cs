namespace C_MainExe.WcfService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Sys_Operator", Namespace="http://schemas.datacontract.org/2004/07/Parameters.%E6%95%B0%E6%8D%AE%E5%A4%84%E7%90%86%E5%B1%82")]
    [System.SerializableAttribute()]
    public class Sys_Operator : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string 备注Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string 姓名Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string 密码Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string 性别Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int 操作员IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string 是否停用Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> 有效日期Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string 权限类别Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string 联系方式Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string 输入码Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> 销售优惠限额Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long 门店IDField;
        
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
        public string 姓名 {
            get {
                return this.姓名Field;
            }
            set {
                if ((object.ReferenceEquals(this.姓名Field, value) != true)) {
                    this.姓名Field = value;
                    this.RaisePropertyChanged("姓名");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string 密码 {
            get {
                return this.密码Field;
            }
            set {
                if ((object.ReferenceEquals(this.密码Field, value) != true)) {
                    this.密码Field = value;
                    this.RaisePropertyChanged("密码");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string 性别 {
            get {
                return this.性别Field;
            }
            set {
                if ((object.ReferenceEquals(this.性别Field, value) != true)) {
                    this.性别Field = value;
                    this.RaisePropertyChanged("性别");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int 操作员ID {
            get {
                return this.操作员IDField;
            }
            set {
                if ((this.操作员IDField.Equals(value) != true)) {
                    this.操作员IDField = value;
                    this.RaisePropertyChanged("操作员ID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string 是否停用 {
            get {
                return this.是否停用Field;
            }
            set {
                if ((object.ReferenceEquals(this.是否停用Field, value) != true)) {
                    this.是否停用Field = value;
                    this.RaisePropertyChanged("是否停用");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> 有效日期 {
            get {
                return this.有效日期Field;
            }
            set {
                if ((this.有效日期Field.Equals(value) != true)) {
                    this.有效日期Field = value;
                    this.RaisePropertyChanged("有效日期");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string 权限类别 {
            get {
                return this.权限类别Field;
            }
            set {
                if ((object.ReferenceEquals(this.权限类别Field, value) != true)) {
                    this.权限类别Field = value;
                    this.RaisePropertyChanged("权限类别");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string 联系方式 {
            get {
                return this.联系方式Field;
            }
            set {
                if ((object.ReferenceEquals(this.联系方式Field, value) != true)) {
                    this.联系方式Field = value;
                    this.RaisePropertyChanged("联系方式");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string 输入码 {
            get {
                return this.输入码Field;
            }
            set {
                if ((object.ReferenceEquals(this.输入码Field, value) != true)) {
                    this.输入码Field = value;
                    this.RaisePropertyChanged("输入码");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> 销售优惠限额 {
            get {
                return this.销售优惠限额Field;
            }
            set {
                if ((this.销售优惠限额Field.Equals(value) != true)) {
                    this.销售优惠限额Field = value;
                    this.RaisePropertyChanged("销售优惠限额");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long 门店ID {
            get {
                return this.门店IDField;
            }
            set {
                if ((this.门店IDField.Equals(value) != true)) {
                    this.门店IDField = value;
                    this.RaisePropertyChanged("门店ID");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="Doc_小资料", Namespace="http://schemas.datacontract.org/2004/07/Parameters.%E6%95%B0%E6%8D%AE%E5%A4%84%E7%90%86%E5%B1%82")]
    [System.SerializableAttribute()]
    public class Doc_小资料 : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long MainIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<long> 公司IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string 名称Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string 备注Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> 序号Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string 类别Field;
        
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
        public long MainID {
            get {
                return this.MainIDField;
            }
            set {
                if ((this.MainIDField.Equals(value) != true)) {
                    this.MainIDField = value;
                    this.RaisePropertyChanged("MainID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> 公司ID {
            get {
                return this.公司IDField;
            }
            set {
                if ((this.公司IDField.Equals(value) != true)) {
                    this.公司IDField = value;
                    this.RaisePropertyChanged("公司ID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string 名称 {
            get {
                return this.名称Field;
            }
            set {
                if ((object.ReferenceEquals(this.名称Field, value) != true)) {
                    this.名称Field = value;
                    this.RaisePropertyChanged("名称");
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
        public System.Nullable<int> 序号 {
            get {
                return this.序号Field;
            }
            set {
                if ((this.序号Field.Equals(value) != true)) {
                    this.序号Field = value;
                    this.RaisePropertyChanged("序号");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string 类别 {
            get {
                return this.类别Field;
            }
            set {
                if ((object.ReferenceEquals(this.类别Field, value) != true)) {
                    this.类别Field = value;
                    this.RaisePropertyChanged("类别");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="Doc_收支项", Namespace="http://schemas.datacontract.org/2004/07/Parameters.%E6%95%B0%E6%8D%AE%E5%A4%84%E7%90%86%E5%B1%82")]
    [System.SerializableAttribute()]
    public class Doc_收支项 : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long 公司IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string 名称Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string 备注Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string 收入或支出Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long 收支项IDField;
        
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
        public long 公司ID {
            get {
                return this.公司IDField;
            }
            set {
                if ((this.公司IDField.Equals(value) != true)) {
                    this.公司IDField = value;
                    this.RaisePropertyChanged("公司ID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string 名称 {
            get {
                return this.名称Field;
            }
            set {
                if ((object.ReferenceEquals(this.名称Field, value) != true)) {
                    this.名称Field = value;
                    this.RaisePropertyChanged("名称");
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
        public string 收入或支出 {
            get {
                return this.收入或支出Field;
            }
            set {
                if ((object.ReferenceEquals(this.收入或支出Field, value) != true)) {
                    this.收入或支出Field = value;
                    this.RaisePropertyChanged("收入或支出");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long 收支项ID {
            get {
                return this.收支项IDField;
            }
            set {
                if ((this.收支项IDField.Equals(value) != true)) {
                    this.收支项IDField = value;
                    this.RaisePropertyChanged("收支项ID");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="Doc_门店", Namespace="http://schemas.datacontract.org/2004/07/Parameters.%E6%95%B0%E6%8D%AE%E5%A4%84%E7%90%86%E5%B1%82")]
    [System.SerializableAttribute()]
    public class Doc_门店 : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long 公司IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string 地址Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string 备注Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool 是否停用Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string 电话Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string 负责人Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long 门店IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string 门店名称Field;
        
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
        public long 公司ID {
            get {
                return this.公司IDField;
            }
            set {
                if ((this.公司IDField.Equals(value) != true)) {
                    this.公司IDField = value;
                    this.RaisePropertyChanged("公司ID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string 地址 {
            get {
                return this.地址Field;
            }
            set {
                if ((object.ReferenceEquals(this.地址Field, value) != true)) {
                    this.地址Field = value;
                    this.RaisePropertyChanged("地址");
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
        public bool 是否停用 {
            get {
                return this.是否停用Field;
            }
            set {
                if ((this.是否停用Field.Equals(value) != true)) {
                    this.是否停用Field = value;
                    this.RaisePropertyChanged("是否停用");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string 电话 {
            get {
                return this.电话Field;
            }
            set {
                if ((object.ReferenceEquals(this.电话Field, value) != true)) {
                    this.电话Field = value;
                    this.RaisePropertyChanged("电话");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string 负责人 {
            get {
                return this.负责人Field;
            }
            set {
                if ((object.ReferenceEquals(this.负责人Field, value) != true)) {
                    this.负责人Field = value;
                    this.RaisePropertyChanged("负责人");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long 门店ID {
            get {
                return this.门店IDField;
            }
            set {
                if ((this.门店IDField.Equals(value) != true)) {
                    this.门店IDField = value;
                    this.RaisePropertyChanged("门店ID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string 门店名称 {
            get {
                return this.门店名称Field;
            }
            set {
                if ((object.ReferenceEquals(this.门店名称Field, value) != true)) {
                    this.门店名称Field = value;
                    this.RaisePropertyChanged("门店名称");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="Rec_收支记录", Namespace="http://schemas.datacontract.org/2004/07/Parameters.%E6%95%B0%E6%8D%AE%E5%A4%84%E7%90%86%E5%B1%82")]
    [System.SerializableAttribute()]
    public class Rec_收支记录 : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string 备注Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long 收支记录IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long 收支项IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime 日期Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal 金额Field;

        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long 门店IDField;
        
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
        public long 收支记录ID {
            get {
                return this.收支记录IDField;
            }
            set {
                if ((this.收支记录IDField.Equals(value) != true)) {
                    this.收支记录IDField = value;
                    this.RaisePropertyChanged("收支记录ID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long 收支项ID {
            get {
                return this.收支项IDField;
            }
            set {
                if ((this.收支项IDField.Equals(value) != true)) {
                    this.收支项IDField = value;
                    this.RaisePropertyChanged("收支项ID");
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long 门店ID {
            get {
                return this.门店IDField;
            }
            set {
                if ((this.门店IDField.Equals(value) != true)) {
                    this.门店IDField = value;
                    this.RaisePropertyChanged("门店ID");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="Set_规则充次设置", Namespace="http://schemas.datacontract.org/2004/07/Parameters.%E6%95%B0%E6%8D%AE%E5%A4%84%E7%90%86%E5%B1%82")]
    [System.SerializableAttribute()]
    public class Set_规则充次设置 : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long 公司IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string 备注Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool 是否停用Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long 服务项IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int 次数Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long 规则充次IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal 金额Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long 门店IDField;
        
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
        public long 公司ID {
            get {
                return this.公司IDField;
            }
            set {
                if ((this.公司IDField.Equals(value) != true)) {
                    this.公司IDField = value;
                    this.RaisePropertyChanged("公司ID");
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
        public bool 是否停用 {
            get {
                return this.是否停用Field;
            }
            set {
                if ((this.是否停用Field.Equals(value) != true)) {
                    this.是否停用Field = value;
                    this.RaisePropertyChanged("是否停用");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long 服务项ID {
            get {
                return this.服务项IDField;
            }
            set {
                if ((this.服务项IDField.Equals(value) != true)) {
                    this.服务项IDField = value;
                    this.RaisePropertyChanged("服务项ID");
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
        public long 规则充次ID {
            get {
                return this.规则充次IDField;
            }
            set {
                if ((this.规则充次IDField.Equals(value) != true)) {
                    this.规则充次IDField = value;
                    this.RaisePropertyChanged("规则充次ID");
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long 门店ID {
            get {
                return this.门店IDField;
            }
            set {
                if ((this.门店IDField.Equals(value) != true)) {
                    this.门店IDField = value;
                    this.RaisePropertyChanged("门店ID");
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
        
        public string Str规则范围 {
            get {
                if (this.公司ID <= 0)
                {
                    return "本门店";
                }
                else
                {
                    return "本公司";
                }
            }
            set
            {
                
            }
        }

        public Set_规则充次设置()
        {
            this.PropertyChanged += new global::System.ComponentModel.PropertyChangedEventHandler(Set_规则充次设置_PropertyChanged);
        }

        private void Set_规则充次设置_PropertyChanged(object sender, global::System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "公司ID")
            {
                this.RaisePropertyChanged("Str规则范围");
            }
        }
    }
}
