namespace C_MainExe.WcfService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Doc_会员", Namespace="http://schemas.datacontract.org/2004/07/Parameters.%E6%95%B0%E6%8D%AE%E5%A4%84%E7%90%86%E5%B1%82")]
    [System.SerializableAttribute()]
    public partial class Doc_会员 : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string QQField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long 会员IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string 会员名称Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long 会员类型IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> 储值额Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long 公司IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string 卡号Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string 固定电话Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string 地址Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string 备注Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string 性别Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string 手机Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<long> 推荐会员IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool 是否停用Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> 有效期截止Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> 欠款额Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private C_MainExe.WcfService.Binary 照片Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> 生日Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> 登记日期Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long 登记门店IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> 积分Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> 累计消费金额Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> 累计积分Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string 身份证Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string 车牌号Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string 输入码Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> 阴历生日Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string 顾客密码Field;
        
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
        public string QQ {
            get {
                return this.QQField;
            }
            set {
                if ((object.ReferenceEquals(this.QQField, value) != true)) {
                    this.QQField = value;
                    this.RaisePropertyChanged("QQ");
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
        public long 会员类型ID {
            get {
                return this.会员类型IDField;
            }
            set {
                if ((this.会员类型IDField.Equals(value) != true)) {
                    this.会员类型IDField = value;
                    this.RaisePropertyChanged("会员类型ID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> 储值额 {
            get {
                return this.储值额Field;
            }
            set {
                if ((this.储值额Field.Equals(value) != true)) {
                    this.储值额Field = value;
                    this.RaisePropertyChanged("储值额");
                }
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
        public string 卡号 {
            get {
                return this.卡号Field;
            }
            set {
                if ((object.ReferenceEquals(this.卡号Field, value) != true)) {
                    this.卡号Field = value;
                    this.RaisePropertyChanged("卡号");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string 固定电话 {
            get {
                return this.固定电话Field;
            }
            set {
                if ((object.ReferenceEquals(this.固定电话Field, value) != true)) {
                    this.固定电话Field = value;
                    this.RaisePropertyChanged("固定电话");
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
        public string 手机 {
            get {
                return this.手机Field;
            }
            set {
                if ((object.ReferenceEquals(this.手机Field, value) != true)) {
                    this.手机Field = value;
                    this.RaisePropertyChanged("手机");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> 推荐会员ID {
            get {
                return this.推荐会员IDField;
            }
            set {
                if ((this.推荐会员IDField.Equals(value) != true)) {
                    this.推荐会员IDField = value;
                    this.RaisePropertyChanged("推荐会员ID");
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
        public System.Nullable<System.DateTime> 有效期截止 {
            get {
                return this.有效期截止Field;
            }
            set {
                if ((this.有效期截止Field.Equals(value) != true)) {
                    this.有效期截止Field = value;
                    this.RaisePropertyChanged("有效期截止");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> 欠款额 {
            get {
                return this.欠款额Field;
            }
            set {
                if ((this.欠款额Field.Equals(value) != true)) {
                    this.欠款额Field = value;
                    this.RaisePropertyChanged("欠款额");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public C_MainExe.WcfService.Binary 照片 {
            get {
                return this.照片Field;
            }
            set {
                if ((object.ReferenceEquals(this.照片Field, value) != true)) {
                    this.照片Field = value;
                    this.RaisePropertyChanged("照片");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> 生日 {
            get {
                return this.生日Field;
            }
            set {
                if ((this.生日Field.Equals(value) != true)) {
                    this.生日Field = value;
                    this.RaisePropertyChanged("生日");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> 登记日期 {
            get {
                return this.登记日期Field;
            }
            set {
                if ((this.登记日期Field.Equals(value) != true)) {
                    this.登记日期Field = value;
                    this.RaisePropertyChanged("登记日期");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long 登记门店ID {
            get {
                return this.登记门店IDField;
            }
            set {
                if ((this.登记门店IDField.Equals(value) != true)) {
                    this.登记门店IDField = value;
                    this.RaisePropertyChanged("登记门店ID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> 积分 {
            get {
                return this.积分Field;
            }
            set {
                if ((this.积分Field.Equals(value) != true)) {
                    this.积分Field = value;
                    this.RaisePropertyChanged("积分");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> 累计消费金额 {
            get {
                return this.累计消费金额Field;
            }
            set {
                if ((this.累计消费金额Field.Equals(value) != true)) {
                    this.累计消费金额Field = value;
                    this.RaisePropertyChanged("累计消费金额");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> 累计积分 {
            get {
                return this.累计积分Field;
            }
            set {
                if ((this.累计积分Field.Equals(value) != true)) {
                    this.累计积分Field = value;
                    this.RaisePropertyChanged("累计积分");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string 身份证 {
            get {
                return this.身份证Field;
            }
            set {
                if ((object.ReferenceEquals(this.身份证Field, value) != true)) {
                    this.身份证Field = value;
                    this.RaisePropertyChanged("身份证");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string 车牌号 {
            get {
                return this.车牌号Field;
            }
            set {
                if ((object.ReferenceEquals(this.车牌号Field, value) != true)) {
                    this.车牌号Field = value;
                    this.RaisePropertyChanged("车牌号");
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
        public System.Nullable<System.DateTime> 阴历生日 {
            get {
                return this.阴历生日Field;
            }
            set {
                if ((this.阴历生日Field.Equals(value) != true)) {
                    this.阴历生日Field = value;
                    this.RaisePropertyChanged("阴历生日");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string 顾客密码 {
            get {
                return this.顾客密码Field;
            }
            set {
                if ((object.ReferenceEquals(this.顾客密码Field, value) != true)) {
                    this.顾客密码Field = value;
                    this.RaisePropertyChanged("顾客密码");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="Doc_员工", Namespace="http://schemas.datacontract.org/2004/07/Parameters.%E6%95%B0%E6%8D%AE%E5%A4%84%E7%90%86%E5%B1%82")]
    [System.SerializableAttribute()]
    public partial class Doc_员工 : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string QQField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<System.DateTime> 出生日期Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long 员工IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string 固定电话Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string 地址Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string 备注Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string 姓名Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string 性别Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string 手机Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool 是否停用Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string 编号Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<long> 职务IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string 身份证号Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string 输入码Field;
        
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
        public string QQ {
            get {
                return this.QQField;
            }
            set {
                if ((object.ReferenceEquals(this.QQField, value) != true)) {
                    this.QQField = value;
                    this.RaisePropertyChanged("QQ");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<System.DateTime> 出生日期 {
            get {
                return this.出生日期Field;
            }
            set {
                if ((this.出生日期Field.Equals(value) != true)) {
                    this.出生日期Field = value;
                    this.RaisePropertyChanged("出生日期");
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
        public string 固定电话 {
            get {
                return this.固定电话Field;
            }
            set {
                if ((object.ReferenceEquals(this.固定电话Field, value) != true)) {
                    this.固定电话Field = value;
                    this.RaisePropertyChanged("固定电话");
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
        public string 手机 {
            get {
                return this.手机Field;
            }
            set {
                if ((object.ReferenceEquals(this.手机Field, value) != true)) {
                    this.手机Field = value;
                    this.RaisePropertyChanged("手机");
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
        public string 编号 {
            get {
                return this.编号Field;
            }
            set {
                if ((object.ReferenceEquals(this.编号Field, value) != true)) {
                    this.编号Field = value;
                    this.RaisePropertyChanged("编号");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> 职务ID {
            get {
                return this.职务IDField;
            }
            set {
                if ((this.职务IDField.Equals(value) != true)) {
                    this.职务IDField = value;
                    this.RaisePropertyChanged("职务ID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string 身份证号 {
            get {
                return this.身份证号Field;
            }
            set {
                if ((object.ReferenceEquals(this.身份证号Field, value) != true)) {
                    this.身份证号Field = value;
                    this.RaisePropertyChanged("身份证号");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="Doc_员工职务", Namespace="http://schemas.datacontract.org/2004/07/Parameters.%E6%95%B0%E6%8D%AE%E5%A4%84%E7%90%86%E5%B1%82")]
    [System.SerializableAttribute()]
    public partial class Doc_员工职务 : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long 公司IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string 备注Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool 是否停用Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long 职务IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string 职务名称Field;
        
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
        public long 职务ID {
            get {
                return this.职务IDField;
            }
            set {
                if ((this.职务IDField.Equals(value) != true)) {
                    this.职务IDField = value;
                    this.RaisePropertyChanged("职务ID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string 职务名称 {
            get {
                return this.职务名称Field;
            }
            set {
                if ((object.ReferenceEquals(this.职务名称Field, value) != true)) {
                    this.职务名称Field = value;
                    this.RaisePropertyChanged("职务名称");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="Doc_公司", Namespace="http://schemas.datacontract.org/2004/07/Parameters.%E6%95%B0%E6%8D%AE%E5%A4%84%E7%90%86%E5%B1%82")]
    [System.SerializableAttribute()]
    public partial class Doc_公司 : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long 公司IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime 创建日期Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string 名称Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string 地址Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string 备注Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool 是否停用Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string 用户卡号Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string 编号Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string 联系人Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string 联系电话Field;
        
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
        public System.DateTime 创建日期 {
            get {
                return this.创建日期Field;
            }
            set {
                if ((this.创建日期Field.Equals(value) != true)) {
                    this.创建日期Field = value;
                    this.RaisePropertyChanged("创建日期");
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
        public string 用户卡号 {
            get {
                return this.用户卡号Field;
            }
            set {
                if ((object.ReferenceEquals(this.用户卡号Field, value) != true)) {
                    this.用户卡号Field = value;
                    this.RaisePropertyChanged("用户卡号");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string 编号 {
            get {
                return this.编号Field;
            }
            set {
                if ((object.ReferenceEquals(this.编号Field, value) != true)) {
                    this.编号Field = value;
                    this.RaisePropertyChanged("编号");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string 联系人 {
            get {
                return this.联系人Field;
            }
            set {
                if ((object.ReferenceEquals(this.联系人Field, value) != true)) {
                    this.联系人Field = value;
                    this.RaisePropertyChanged("联系人");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string 联系电话 {
            get {
                return this.联系电话Field;
            }
            set {
                if ((object.ReferenceEquals(this.联系电话Field, value) != true)) {
                    this.联系电话Field = value;
                    this.RaisePropertyChanged("联系电话");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="Set_促销设置", Namespace="http://schemas.datacontract.org/2004/07/Parameters.%E6%95%B0%E6%8D%AE%E5%A4%84%E7%90%86%E5%B1%82")]
    [System.SerializableAttribute()]
    public partial class Set_促销设置 : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long 促销IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string 促销名称Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string 促销时段Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string 充值或消费Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string 备注Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int 序号Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool 是否停用Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool 是否金额自动翻倍Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string 送什么Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal 送多少Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal 金额上限Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal 金额下限Field;
        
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
        public long 促销ID {
            get {
                return this.促销IDField;
            }
            set {
                if ((this.促销IDField.Equals(value) != true)) {
                    this.促销IDField = value;
                    this.RaisePropertyChanged("促销ID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string 促销名称 {
            get {
                return this.促销名称Field;
            }
            set {
                if ((object.ReferenceEquals(this.促销名称Field, value) != true)) {
                    this.促销名称Field = value;
                    this.RaisePropertyChanged("促销名称");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string 促销时段 {
            get {
                return this.促销时段Field;
            }
            set {
                if ((object.ReferenceEquals(this.促销时段Field, value) != true)) {
                    this.促销时段Field = value;
                    this.RaisePropertyChanged("促销时段");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string 充值或消费 {
            get {
                return this.充值或消费Field;
            }
            set {
                if ((object.ReferenceEquals(this.充值或消费Field, value) != true)) {
                    this.充值或消费Field = value;
                    this.RaisePropertyChanged("充值或消费");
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
        public int 序号 {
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
        public bool 是否金额自动翻倍 {
            get {
                return this.是否金额自动翻倍Field;
            }
            set {
                if ((this.是否金额自动翻倍Field.Equals(value) != true)) {
                    this.是否金额自动翻倍Field = value;
                    this.RaisePropertyChanged("是否金额自动翻倍");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string 送什么 {
            get {
                return this.送什么Field;
            }
            set {
                if ((object.ReferenceEquals(this.送什么Field, value) != true)) {
                    this.送什么Field = value;
                    this.RaisePropertyChanged("送什么");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal 送多少 {
            get {
                return this.送多少Field;
            }
            set {
                if ((this.送多少Field.Equals(value) != true)) {
                    this.送多少Field = value;
                    this.RaisePropertyChanged("送多少");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal 金额上限 {
            get {
                return this.金额上限Field;
            }
            set {
                if ((this.金额上限Field.Equals(value) != true)) {
                    this.金额上限Field = value;
                    this.RaisePropertyChanged("金额上限");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal 金额下限 {
            get {
                return this.金额下限Field;
            }
            set {
                if ((this.金额下限Field.Equals(value) != true)) {
                    this.金额下限Field = value;
                    this.RaisePropertyChanged("金额下限");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="Set_公司全局参数", Namespace="http://schemas.datacontract.org/2004/07/Parameters.%E6%95%B0%E6%8D%AE%E5%A4%84%E7%90%86%E5%B1%82")]
    [System.SerializableAttribute()]
    public partial class Set_公司全局参数 : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long AutoIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long 公司IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string 参数值Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string 参数名称Field;
        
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
        public long AutoID {
            get {
                return this.AutoIDField;
            }
            set {
                if ((this.AutoIDField.Equals(value) != true)) {
                    this.AutoIDField = value;
                    this.RaisePropertyChanged("AutoID");
                }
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
        public string 参数值 {
            get {
                return this.参数值Field;
            }
            set {
                if ((object.ReferenceEquals(this.参数值Field, value) != true)) {
                    this.参数值Field = value;
                    this.RaisePropertyChanged("参数值");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string 参数名称 {
            get {
                return this.参数名称Field;
            }
            set {
                if ((object.ReferenceEquals(this.参数名称Field, value) != true)) {
                    this.参数名称Field = value;
                    this.RaisePropertyChanged("参数名称");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="Sys_Global_Set", Namespace="http://schemas.datacontract.org/2004/07/Parameters.%E6%95%B0%E6%8D%AE%E5%A4%84%E7%90%86%E5%B1%82")]
    [System.SerializableAttribute()]
    public partial class Sys_Global_Set : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string 变量名Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> 数字值Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string 文字值Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string 设置组名Field;
        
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
        public string 变量名 {
            get {
                return this.变量名Field;
            }
            set {
                if ((object.ReferenceEquals(this.变量名Field, value) != true)) {
                    this.变量名Field = value;
                    this.RaisePropertyChanged("变量名");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> 数字值 {
            get {
                return this.数字值Field;
            }
            set {
                if ((this.数字值Field.Equals(value) != true)) {
                    this.数字值Field = value;
                    this.RaisePropertyChanged("数字值");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string 文字值 {
            get {
                return this.文字值Field;
            }
            set {
                if ((object.ReferenceEquals(this.文字值Field, value) != true)) {
                    this.文字值Field = value;
                    this.RaisePropertyChanged("文字值");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string 设置组名 {
            get {
                return this.设置组名Field;
            }
            set {
                if ((object.ReferenceEquals(this.设置组名Field, value) != true)) {
                    this.设置组名Field = value;
                    this.RaisePropertyChanged("设置组名");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="Doc_会员计次卡次数", Namespace="http://schemas.datacontract.org/2004/07/Parameters.%E6%95%B0%E6%8D%AE%E5%A4%84%E7%90%86%E5%B1%82")]
    [System.SerializableAttribute()]
    public partial class Doc_会员计次卡次数 : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long AutoIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long 会员IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int 剩余次数Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long 服务项IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal 等价金额Field;
        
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
        public long AutoID {
            get {
                return this.AutoIDField;
            }
            set {
                if ((this.AutoIDField.Equals(value) != true)) {
                    this.AutoIDField = value;
                    this.RaisePropertyChanged("AutoID");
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
        public int 剩余次数 {
            get {
                return this.剩余次数Field;
            }
            set {
                if ((this.剩余次数Field.Equals(value) != true)) {
                    this.剩余次数Field = value;
                    this.RaisePropertyChanged("剩余次数");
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
        public decimal 等价金额 {
            get {
                return this.等价金额Field;
            }
            set {
                if ((this.等价金额Field.Equals(value) != true)) {
                    this.等价金额Field = value;
                    this.RaisePropertyChanged("等价金额");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="LogFile", Namespace="http://schemas.datacontract.org/2004/07/Parameters.%E4%B8%9A%E5%8A%A1%E9%80%BB%E8%BE%91%E5%B1%82._99%E7%B3%BB%E7%BB%9F")]
    [System.SerializableAttribute()]
    public partial class LogFile : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string FileNameField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string IpAddressField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long LengthField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int MonthField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int YearField;
        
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
        public string FileName {
            get {
                return this.FileNameField;
            }
            set {
                if ((object.ReferenceEquals(this.FileNameField, value) != true)) {
                    this.FileNameField = value;
                    this.RaisePropertyChanged("FileName");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string IpAddress {
            get {
                return this.IpAddressField;
            }
            set {
                if ((object.ReferenceEquals(this.IpAddressField, value) != true)) {
                    this.IpAddressField = value;
                    this.RaisePropertyChanged("IpAddress");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long Length {
            get {
                return this.LengthField;
            }
            set {
                if ((this.LengthField.Equals(value) != true)) {
                    this.LengthField = value;
                    this.RaisePropertyChanged("Length");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Month {
            get {
                return this.MonthField;
            }
            set {
                if ((this.MonthField.Equals(value) != true)) {
                    this.MonthField = value;
                    this.RaisePropertyChanged("Month");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Year {
            get {
                return this.YearField;
            }
            set {
                if ((this.YearField.Equals(value) != true)) {
                    this.YearField = value;
                    this.RaisePropertyChanged("Year");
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
