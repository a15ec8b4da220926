namespace C_MainExe.WcfService {
    using System.Runtime.Serialization;
    using System;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Param_RightPosition", Namespace="http://schemas.datacontract.org/2004/07/Parameters.%E4%B8%9A%E5%8A%A1%E9%80%BB%E8%BE%91%E5%B1%82._99%E7%B3%BB%E7%BB%9F")]
    [System.SerializableAttribute()]
    public partial class Param_RightPosition : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int _X坐标Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int _Y坐标Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int _权限IDField;
        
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
        public int _X坐标 {
            get {
                return this._X坐标Field;
            }
            set {
                if ((this._X坐标Field.Equals(value) != true)) {
                    this._X坐标Field = value;
                    this.RaisePropertyChanged("_X坐标");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int _Y坐标 {
            get {
                return this._Y坐标Field;
            }
            set {
                if ((this._Y坐标Field.Equals(value) != true)) {
                    this._Y坐标Field = value;
                    this.RaisePropertyChanged("_Y坐标");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int _权限ID {
            get {
                return this._权限IDField;
            }
            set {
                if ((this._权限IDField.Equals(value) != true)) {
                    this._权限IDField = value;
                    this.RaisePropertyChanged("_权限ID");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="Rec_开卡记录", Namespace="http://schemas.datacontract.org/2004/07/Parameters.%E6%95%B0%E6%8D%AE%E5%A4%84%E7%90%86%E5%B1%82")]
    [System.SerializableAttribute()]
    public partial class Rec_开卡记录 : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long 会员IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long 会员类型IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string 卡号Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string 备注Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> 工本费Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long 开卡记录IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<long> 推荐会员IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<long> 提成员工IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string 操作员Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime 日期Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string 状态Field;
        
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
        public long 开卡记录ID {
            get {
                return this.开卡记录IDField;
            }
            set {
                if ((this.开卡记录IDField.Equals(value) != true)) {
                    this.开卡记录IDField = value;
                    this.RaisePropertyChanged("开卡记录ID");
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
        public System.Nullable<long> 提成员工ID {
            get {
                return this.提成员工IDField;
            }
            set {
                if ((this.提成员工IDField.Equals(value) != true)) {
                    this.提成员工IDField = value;
                    this.RaisePropertyChanged("提成员工ID");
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
        public string 状态 {
            get {
                return this.状态Field;
            }
            set {
                if ((object.ReferenceEquals(this.状态Field, value) != true)) {
                    this.状态Field = value;
                    this.RaisePropertyChanged("状态");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="Rec_充值记录", Namespace="http://schemas.datacontract.org/2004/07/Parameters.%E6%95%B0%E6%8D%AE%E5%A4%84%E7%90%86%E5%B1%82")]
    [System.SerializableAttribute()]
    public partial class Rec_充值记录 : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long 会员IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal 充值余额Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string 充值类型Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long 充值记录IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal 充值金额Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string 备注Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<long> 开卡记录IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime 开始时间Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<long> 提成员工IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string 操作员Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime 日期Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<long> 消费单IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime 结束时间Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> 赠送金额Field;
        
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
        public decimal 充值余额 {
            get {
                return this.充值余额Field;
            }
            set {
                if ((this.充值余额Field.Equals(value) != true)) {
                    this.充值余额Field = value;
                    this.RaisePropertyChanged("充值余额");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string 充值类型 {
            get {
                return this.充值类型Field;
            }
            set {
                if ((object.ReferenceEquals(this.充值类型Field, value) != true)) {
                    this.充值类型Field = value;
                    this.RaisePropertyChanged("充值类型");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long 充值记录ID {
            get {
                return this.充值记录IDField;
            }
            set {
                if ((this.充值记录IDField.Equals(value) != true)) {
                    this.充值记录IDField = value;
                    this.RaisePropertyChanged("充值记录ID");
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
        public System.Nullable<long> 开卡记录ID {
            get {
                return this.开卡记录IDField;
            }
            set {
                if ((this.开卡记录IDField.Equals(value) != true)) {
                    this.开卡记录IDField = value;
                    this.RaisePropertyChanged("开卡记录ID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime 开始时间 {
            get {
                return this.开始时间Field;
            }
            set {
                if ((this.开始时间Field.Equals(value) != true)) {
                    this.开始时间Field = value;
                    this.RaisePropertyChanged("开始时间");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> 提成员工ID {
            get {
                return this.提成员工IDField;
            }
            set {
                if ((this.提成员工IDField.Equals(value) != true)) {
                    this.提成员工IDField = value;
                    this.RaisePropertyChanged("提成员工ID");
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
        public System.Nullable<long> 消费单ID {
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
        public System.DateTime 结束时间 {
            get {
                return this.结束时间Field;
            }
            set {
                if ((this.结束时间Field.Equals(value) != true)) {
                    this.结束时间Field = value;
                    this.RaisePropertyChanged("结束时间");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> 赠送金额 {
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
    [System.Runtime.Serialization.DataContractAttribute(Name="Rec_积分变化记录", Namespace="http://schemas.datacontract.org/2004/07/Parameters.%E6%95%B0%E6%8D%AE%E5%A4%84%E7%90%86%E5%B1%82")]
    [System.SerializableAttribute()]
    public partial class Rec_积分变化记录 : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long 会员IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long 关联原因记录IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string 变化原因Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string 备注Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime 日期Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal 积分余额Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string 积分兑现商品Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long 积分变化记录IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal 积分增减数量Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> 积分折现金额Field;
        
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
        public long 关联原因记录ID {
            get {
                return this.关联原因记录IDField;
            }
            set {
                if ((this.关联原因记录IDField.Equals(value) != true)) {
                    this.关联原因记录IDField = value;
                    this.RaisePropertyChanged("关联原因记录ID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string 变化原因 {
            get {
                return this.变化原因Field;
            }
            set {
                if ((object.ReferenceEquals(this.变化原因Field, value) != true)) {
                    this.变化原因Field = value;
                    this.RaisePropertyChanged("变化原因");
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
        public decimal 积分余额 {
            get {
                return this.积分余额Field;
            }
            set {
                if ((this.积分余额Field.Equals(value) != true)) {
                    this.积分余额Field = value;
                    this.RaisePropertyChanged("积分余额");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string 积分兑现商品 {
            get {
                return this.积分兑现商品Field;
            }
            set {
                if ((object.ReferenceEquals(this.积分兑现商品Field, value) != true)) {
                    this.积分兑现商品Field = value;
                    this.RaisePropertyChanged("积分兑现商品");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long 积分变化记录ID {
            get {
                return this.积分变化记录IDField;
            }
            set {
                if ((this.积分变化记录IDField.Equals(value) != true)) {
                    this.积分变化记录IDField = value;
                    this.RaisePropertyChanged("积分变化记录ID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal 积分增减数量 {
            get {
                return this.积分增减数量Field;
            }
            set {
                if ((this.积分增减数量Field.Equals(value) != true)) {
                    this.积分增减数量Field = value;
                    this.RaisePropertyChanged("积分增减数量");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> 积分折现金额 {
            get {
                return this.积分折现金额Field;
            }
            set {
                if ((this.积分折现金额Field.Equals(value) != true)) {
                    this.积分折现金额Field = value;
                    this.RaisePropertyChanged("积分折现金额");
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
    [System.Runtime.Serialization.DataContractAttribute(Name="View_收支记录", Namespace="http://schemas.datacontract.org/2004/07/Parameters.%E4%B8%9A%E5%8A%A1%E9%80%BB%E8%BE%91%E5%B1%82._90%E8%B5%84%E6%96%99.View")]
    [System.SerializableAttribute()]
    public partial class View_收支记录 : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Doc_收支项 doc_收支项Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Doc_门店 doc_门店Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private Rec_收支记录 rec_收支记录Field;
        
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
        public Doc_收支项 doc_收支项 {
            get {
                return this.doc_收支项Field;
            }
            set {
                if ((object.ReferenceEquals(this.doc_收支项Field, value) != true)) {
                    this.doc_收支项Field = value;
                    this.RaisePropertyChanged("doc_收支项");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Doc_门店 doc_门店 {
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
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public Rec_收支记录 rec_收支记录 {
            get {
                return this.rec_收支记录Field;
            }
            set {
                if ((object.ReferenceEquals(this.rec_收支记录Field, value) != true)) {
                    this.rec_收支记录Field = value;
                    this.RaisePropertyChanged("rec_收支记录");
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
