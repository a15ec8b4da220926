namespace C_MainExe.WcfService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.SerializableAttribute()]
    [System.Runtime.Serialization.DataContractAttribute(Name="Rec_消费单", Namespace="http://schemas.datacontract.org/2004/07/Parameters.%E6%95%B0%E6%8D%AE%E5%A4%84%E7%90%86%E5%B1%82")]
    public class Rec_消费单 : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal 优惠额Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long 会员IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string 操作员Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal 收款额Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime 日期Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime 时间Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool 是否审核Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool 是否按次消费Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal 欠款额Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long 消费单IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal 消费总金额Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string 票号Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string 票备注Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long 门店IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string 首次付款说明Field;
        
        private decimal _还款额;

        [global::System.ComponentModel.BrowsableAttribute(false)]
        public global::System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal 优惠额 {
            get {
                return this.优惠额Field;
            }
            set {
                if ((this.优惠额Field.Equals(value) != true)) {
                    this.优惠额Field = value;
                    this.RaisePropertyChanged("优惠额");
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
        public decimal 收款额 {
            get {
                return this.收款额Field;
            }
            set {
                if ((this.收款额Field.Equals(value) != true)) {
                    this.收款额Field = value;
                    this.RaisePropertyChanged("收款额");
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
        public System.DateTime 时间 {
            get {
                return this.时间Field;
            }
            set {
                if ((this.时间Field.Equals(value) != true)) {
                    this.时间Field = value;
                    this.RaisePropertyChanged("时间");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool 是否审核 {
            get {
                return this.是否审核Field;
            }
            set {
                if ((this.是否审核Field.Equals(value) != true)) {
                    this.是否审核Field = value;
                    this.RaisePropertyChanged("是否审核");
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
        public decimal 欠款额 {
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
        public long 消费单ID {
            get {
                return this.消费单IDField;
            }
            set {
                if ((this.消费单IDField.Equals(value) != true)) {
                    this.消费单IDField = value;
                    this.RaisePropertyChanged("消费单ID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal 消费总金额 {
            get {
                return this.消费总金额Field;
            }
            set {
                if ((this.消费总金额Field.Equals(value) != true)) {
                    this.消费总金额Field = value;
                    this.RaisePropertyChanged("消费总金额");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string 票号 {
            get {
                return this.票号Field;
            }
            set {
                if ((object.ReferenceEquals(this.票号Field, value) != true)) {
                    this.票号Field = value;
                    this.RaisePropertyChanged("票号");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string 票备注 {
            get {
                return this.票备注Field;
            }
            set {
                if ((object.ReferenceEquals(this.票备注Field, value) != true)) {
                    this.票备注Field = value;
                    this.RaisePropertyChanged("票备注");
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
        public string 首次付款说明 {
            get {
                return this.首次付款说明Field;
            }
            set {
                if ((object.ReferenceEquals(this.首次付款说明Field, value) != true)) {
                    this.首次付款说明Field = value;
                    this.RaisePropertyChanged("首次付款说明");
                }
            }
        }
        
        public decimal 还款额 {
            get {
                return _还款额;
            }
            set {
                _还款额 = value;
                RaisePropertyChanged("还款额");
            }
        }
        
        public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected void RaisePropertyChanged(string propertyName) {
            global::System.ComponentModel.PropertyChangedEventHandler eh;
            eh = PropertyChanged;
            if ((eh != null)) {
                eh(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
