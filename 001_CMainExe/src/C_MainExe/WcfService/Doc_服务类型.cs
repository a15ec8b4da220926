namespace C_MainExe.WcfService {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Doc_服务类型", Namespace="http://schemas.datacontract.org/2004/07/Parameters.%E6%95%B0%E6%8D%AE%E5%A4%84%E7%90%86%E5%B1%82")]
    [System.SerializableAttribute()]
    public partial class Doc_服务类型 : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<long> 上级IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long 公司IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string 分类编号Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string 备注Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> 序号Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> 是否停用Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long 服务类型IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string 服务类型名称Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long 门店IDField;
        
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
        public System.Nullable<long> 上级ID {
            get {
                return this.上级IDField;
            }
            set {
                if ((this.上级IDField.Equals(value) != true)) {
                    this.上级IDField = value;
                    this.RaisePropertyChanged("上级ID");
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
        public string 分类编号 {
            get {
                return this.分类编号Field;
            }
            set {
                if ((object.ReferenceEquals(this.分类编号Field, value) != true)) {
                    this.分类编号Field = value;
                    this.RaisePropertyChanged("分类编号");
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
        public System.Nullable<bool> 是否停用 {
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
        public string 服务类型名称 {
            get {
                return this.服务类型名称Field;
            }
            set {
                if ((object.ReferenceEquals(this.服务类型名称Field, value) != true)) {
                    this.服务类型名称Field = value;
                    this.RaisePropertyChanged("服务类型名称");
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
    }
}
