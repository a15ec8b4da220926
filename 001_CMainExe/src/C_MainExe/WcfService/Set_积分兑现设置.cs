namespace C_MainExe.WcfService {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Set_积分兑现设置", Namespace="http://schemas.datacontract.org/2004/07/Parameters.%E6%95%B0%E6%8D%AE%E5%A4%84%E7%90%86%E5%B1%82")]
    [System.SerializableAttribute()]
    public partial class Set_积分兑现设置 : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long 公司IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string 备注Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool 是否停用Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal 消耗积分Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string 礼品名称Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long 积分兑现设置IDField;
        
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
        public decimal 消耗积分 {
            get {
                return this.消耗积分Field;
            }
            set {
                if ((this.消耗积分Field.Equals(value) != true)) {
                    this.消耗积分Field = value;
                    this.RaisePropertyChanged("消耗积分");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string 礼品名称 {
            get {
                return this.礼品名称Field;
            }
            set {
                if ((object.ReferenceEquals(this.礼品名称Field, value) != true)) {
                    this.礼品名称Field = value;
                    this.RaisePropertyChanged("礼品名称");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long 积分兑现设置ID {
            get {
                return this.积分兑现设置IDField;
            }
            set {
                if ((this.积分兑现设置IDField.Equals(value) != true)) {
                    this.积分兑现设置IDField = value;
                    this.RaisePropertyChanged("积分兑现设置ID");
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
        
        public string 适用范围 {
            get {
                if ((公司ID <= 0)) {
                    return "本门店";
                }
                else {
                    return "本公司";
                }
            }
            set {
            }
        }
        public Set_积分兑现设置() {
            PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(Set_积分兑现设置_PropertyChanged);
        }
        private void Set_积分兑现设置_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e) {
            if ((e.PropertyName == "公司ID")) {
                this.RaisePropertyChanged("适用范围");
            }
        }
    }
}
