namespace C_MainExe.WcfService {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Doc_服务项", Namespace="http://schemas.datacontract.org/2004/07/Parameters.%E6%95%B0%E6%8D%AE%E5%A4%84%E7%90%86%E5%B1%82")]
    [System.SerializableAttribute()]
    public partial class Doc_服务项 : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> 参考进价Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal 售价Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private C_MainExe.WcfService.Binary 图片Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string 备注Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool 是否停用Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool 是否商品Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string 服务名称Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long 服务类型IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long 服务项IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal 消费时积分数Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string 编号Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string 计量单位Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string 输入码Field;
        
        private System.ComponentModel.PropertyChangedEventHandler PropertyChangedField;
        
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
        public System.Nullable<decimal> 参考进价 {
            get {
                return this.参考进价Field;
            }
            set {
                if ((this.参考进价Field.Equals(value) != true)) {
                    this.参考进价Field = value;
                    this.RaisePropertyChanged("参考进价");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal 售价 {
            get {
                return this.售价Field;
            }
            set {
                if ((this.售价Field.Equals(value) != true)) {
                    this.售价Field = value;
                    this.RaisePropertyChanged("售价");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public C_MainExe.WcfService.Binary 图片 {
            get {
                return this.图片Field;
            }
            set {
                if ((object.ReferenceEquals(this.图片Field, value) != true)) {
                    this.图片Field = value;
                    this.RaisePropertyChanged("图片");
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
        public bool 是否商品 {
            get {
                return this.是否商品Field;
            }
            set {
                if ((this.是否商品Field.Equals(value) != true)) {
                    this.是否商品Field = value;
                    this.RaisePropertyChanged("是否商品");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string 服务名称 {
            get {
                return this.服务名称Field;
            }
            set {
                if ((object.ReferenceEquals(this.服务名称Field, value) != true)) {
                    this.服务名称Field = value;
                    this.RaisePropertyChanged("服务名称");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long 服务类型ID {
            get {
                return this.服务类型IDField;
            }
            set {
                if ((this.服务类型IDField.Equals(value) != true)) {
                    this.服务类型IDField = value;
                    this.RaisePropertyChanged("服务类型ID");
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
        public decimal 消费时积分数 {
            get {
                return this.消费时积分数Field;
            }
            set {
                if ((this.消费时积分数Field.Equals(value) != true)) {
                    this.消费时积分数Field = value;
                    this.RaisePropertyChanged("消费时积分数");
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
        public string 计量单位 {
            get {
                return this.计量单位Field;
            }
            set {
                if ((object.ReferenceEquals(this.计量单位Field, value) != true)) {
                    this.计量单位Field = value;
                    this.RaisePropertyChanged("计量单位");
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
        
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged {
            add {
                System.ComponentModel.PropertyChangedEventHandler PropertyChangedHandler = this.PropertyChangedField;
                System.ComponentModel.PropertyChangedEventHandler prevPropertyChangedHandler;
                do {
                    prevPropertyChangedHandler = PropertyChangedHandler;
                    System.ComponentModel.PropertyChangedEventHandler newPropertyChangedHandler = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Combine(prevPropertyChangedHandler, value)));
                    PropertyChangedHandler = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedField, newPropertyChangedHandler, prevPropertyChangedHandler);
                }
                    while ((PropertyChangedHandler != prevPropertyChangedHandler));
            }
            remove {
                System.ComponentModel.PropertyChangedEventHandler PropertyChangedHandler = this.PropertyChangedField;
                System.ComponentModel.PropertyChangedEventHandler prevPropertyChangedHandler;
                do {
                    prevPropertyChangedHandler = PropertyChangedHandler;
                    System.ComponentModel.PropertyChangedEventHandler newPropertyChangedHandler = ((System.ComponentModel.PropertyChangedEventHandler)(System.Delegate.Remove(prevPropertyChangedHandler, value)));
                    PropertyChangedHandler = System.Threading.Interlocked.CompareExchange(ref this.PropertyChangedField, newPropertyChangedHandler, prevPropertyChangedHandler);
                }
                    while ((PropertyChangedHandler != prevPropertyChangedHandler));
            }
        }
        
        protected void RaisePropertyChanged(string propertyName) {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChangedField;
            if ((propertyChanged != null)) {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        
        public string 是否商品String {
            get {
                if ((是否商品 == false)) {
                    return "否";
                }
                else {
                    return "是";
                }
            }
        }
    }
}
