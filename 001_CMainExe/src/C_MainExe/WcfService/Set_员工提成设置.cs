namespace C_MainExe.WcfService {
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Set_员工提成设置", Namespace="http://schemas.datacontract.org/2004/07/Parameters.%E6%95%B0%E6%8D%AE%E5%A4%84%E7%90%86%E5%B1%82")]
    [System.SerializableAttribute()]
    public partial class Set_员工提成设置 : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string 充值提成Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string 充次提成Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long 员工IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long 员工提成IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string 备注Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string 开卡提成额Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string 按次消费提成Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string 消费提成Field;
        
        private System.ComponentModel.PropertyChangedEventHandler PropertyChangedField;
        
        public DC_提成转换 dc_开卡提成;
        
        public DC_提成转换 dc_充值提成;
        
        public DC_提成转换 dc_消费提成;
        
        public DC_提成转换 dc_充次提成;
        
        public DC_提成转换 dc_按次消费提成;
        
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
        public string 充值提成 {
            get {
                return this.充值提成Field;
            }
            set {
                if ((object.ReferenceEquals(this.充值提成Field, value) != true)) {
                    this.充值提成Field = value;
                    this.RaisePropertyChanged("充值提成");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string 充次提成 {
            get {
                return this.充次提成Field;
            }
            set {
                if ((object.ReferenceEquals(this.充次提成Field, value) != true)) {
                    this.充次提成Field = value;
                    this.RaisePropertyChanged("充次提成");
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
        public long 员工提成ID {
            get {
                return this.员工提成IDField;
            }
            set {
                if ((this.员工提成IDField.Equals(value) != true)) {
                    this.员工提成IDField = value;
                    this.RaisePropertyChanged("员工提成ID");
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
        public string 开卡提成额 {
            get {
                return this.开卡提成额Field;
            }
            set {
                if ((object.ReferenceEquals(this.开卡提成额Field, value) != true)) {
                    this.开卡提成额Field = value;
                    this.RaisePropertyChanged("开卡提成额");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string 按次消费提成 {
            get {
                return this.按次消费提成Field;
            }
            set {
                if ((object.ReferenceEquals(this.按次消费提成Field, value) != true)) {
                    this.按次消费提成Field = value;
                    this.RaisePropertyChanged("按次消费提成");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string 消费提成 {
            get {
                return this.消费提成Field;
            }
            set {
                if ((object.ReferenceEquals(this.消费提成Field, value) != true)) {
                    this.消费提成Field = value;
                    this.RaisePropertyChanged("消费提成");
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
        
        public DC_提成转换 DC_开卡提成 {
            get {
                return this.dc_开卡提成;
            }
            set {
                this.dc_开卡提成 = value;
                this.RaisePropertyChanged("DC_开卡提成");
            }
        }
        
        public DC_提成转换 DC_充值提成 {
            get {
                return this.dc_充值提成;
            }
            set {
                this.dc_充值提成 = value;
                this.RaisePropertyChanged("DC_充值提成");
            }
        }
        
        public DC_提成转换 DC_消费提成 {
            get {
                return this.dc_消费提成;
            }
            set {
                this.dc_消费提成 = value;
                this.RaisePropertyChanged("DC_消费提成");
            }
        }
        
        public DC_提成转换 DC_充次提成 {
            get {
                return this.dc_充次提成;
            }
            set {
                this.dc_充次提成 = value;
                this.RaisePropertyChanged("DC_充次提成");
            }
        }
        
        public DC_提成转换 DC_按次消费提成 {
            get {
                return this.dc_按次消费提成;
            }
            set {
                this.dc_按次消费提成 = value;
                this.RaisePropertyChanged("DC_按次消费提成");
            }
        }
        public void _初始化绑定字段() {
            this.DC_开卡提成 = new DC_提成转换(this.开卡提成额);
            this.DC_开卡提成.是否百分比 = false;
            this.DC_充值提成 = new DC_提成转换(this.充值提成);
            this.DC_消费提成 = new DC_提成转换(this.消费提成);
            this.DC_充次提成 = new DC_提成转换(this.充次提成);
            this.DC_按次消费提成 = new DC_提成转换(this.按次消费提成);
        }
        public void _把绑定值写回表字段() {
            开卡提成额 = this.DC_开卡提成._转化为字符串();
            充值提成 = this.DC_充值提成._转化为字符串();
            消费提成 = this.DC_消费提成._转化为字符串();
            充次提成 = this.DC_充次提成._转化为字符串();
            按次消费提成 = this.DC_按次消费提成._转化为字符串();
        }
    }
}
