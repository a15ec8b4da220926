namespace C_MainExe.WcfService {
    using System.Runtime.Serialization;
    using System;

    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="Doc_会员类型", Namespace="http://schemas.datacontract.org/2004/07/Parameters.%E6%95%B0%E6%8D%AE%E5%A4%84%E7%90%86%E5%B1%82")]
    [System.SerializableAttribute()]
    public partial class Doc_会员类型 : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long 会员类型IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long 公司IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string 备注Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> 多少积分折一元Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> 折扣比例Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> 推荐奖励积分数Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool 是否停用Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> 是否储值卡Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> 是否折扣卡Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> 是否积分卡Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> 是否计次卡Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<bool> 是否限时卡Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> 最大欠账金额Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> 积分增速倍率Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string 类型名称Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long 门店IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<int> 限时月数Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<decimal> 默认金额Field;

        public string 输入折扣 {
            get {
                if (折扣比例 == null)
                    return "";
                decimal val = 折扣比例.Value;
                if (val >= 1 || val <= 0) return "";
                val = Math.Round(val, 3);
                //数据库会丢失精度，如：多折的值应该是9.5，但数据外表的值有可能是9.500000001
                var count = val.ToString().Length - 2;
                for (int i = 0; i < count; i++) {
                    val = val * 10;
                }
                return ((int)val).ToString().TrimEnd('0');
            }
            set {
                if (System.String.IsNullOrWhiteSpace(value) || decimal.Parse(value) == 10) {
                    this.折扣比例 = 1;
                    return;
                }
                value = value.Trim().TrimEnd('0');
                decimal val = decimal.Parse(value);
                for (int i = 0; i < (value.IndexOf('.') < 0 ? value.Length : value.IndexOf('.')); i++) {
                    val = val / (decimal)10.0;
                }
                if (val == 0) {
                    this.折扣比例 = 1;
                } else {
                    this.折扣比例 = val;
                }
                RaisePropertyChanged("输入折扣");
                //通知界面重绘折扣
                this.RaisePropertyChanged("显示折扣");
            }
        }

        public string 显示折扣 {
            get {
                if (this.是否折扣卡 == false || this.是否折扣卡 == null || (this.折扣比例 >= 1))
                    return "无折扣";
                else
                    return this.输入折扣 + "折";
            }
        }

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
        public System.Nullable<int> 多少积分折一元 {
            get {
                return this.多少积分折一元Field;
            }
            set {
                if ((this.多少积分折一元Field.Equals(value) != true)) {
                    this.多少积分折一元Field = value;
                    this.RaisePropertyChanged("多少积分折一元");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> 折扣比例 {
            get {
                return this.折扣比例Field;
            }
            set {
                if ((this.折扣比例Field.Equals(value) != true)) {
                    this.折扣比例Field = value;
                    this.RaisePropertyChanged("折扣比例");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> 推荐奖励积分数 {
            get {
                return this.推荐奖励积分数Field;
            }
            set {
                if ((this.推荐奖励积分数Field.Equals(value) != true)) {
                    this.推荐奖励积分数Field = value;
                    this.RaisePropertyChanged("推荐奖励积分数");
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
        public System.Nullable<bool> 是否储值卡 {
            get {
                return this.是否储值卡Field;
            }
            set {
                if ((this.是否储值卡Field.Equals(value) != true)) {
                    this.是否储值卡Field = value;
                    this.RaisePropertyChanged("是否储值卡");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> 是否折扣卡 {
            get {
                return this.是否折扣卡Field;
            }
            set {
                if ((this.是否折扣卡Field.Equals(value) != true)) {
                    this.是否折扣卡Field = value;
                    this.RaisePropertyChanged("是否折扣卡");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> 是否积分卡 {
            get {
                return this.是否积分卡Field;
            }
            set {
                if ((this.是否积分卡Field.Equals(value) != true)) {
                    this.是否积分卡Field = value;
                    this.RaisePropertyChanged("是否积分卡");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> 是否计次卡 {
            get {
                return this.是否计次卡Field;
            }
            set {
                if ((this.是否计次卡Field.Equals(value) != true)) {
                    this.是否计次卡Field = value;
                    this.RaisePropertyChanged("是否计次卡");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<bool> 是否限时卡 {
            get {
                return this.是否限时卡Field;
            }
            set {
                if ((this.是否限时卡Field.Equals(value) != true)) {
                    this.是否限时卡Field = value;
                    this.RaisePropertyChanged("是否限时卡");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> 最大欠账金额 {
            get {
                return this.最大欠账金额Field;
            }
            set {
                if ((this.最大欠账金额Field.Equals(value) != true)) {
                    this.最大欠账金额Field = value;
                    this.RaisePropertyChanged("最大欠账金额");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> 积分增速倍率 {
            get {
                return this.积分增速倍率Field;
            }
            set {
                if ((this.积分增速倍率Field.Equals(value) != true)) {
                    this.积分增速倍率Field = value;
                    this.RaisePropertyChanged("积分增速倍率");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string 类型名称 {
            get {
                return this.类型名称Field;
            }
            set {
                if ((object.ReferenceEquals(this.类型名称Field, value) != true)) {
                    this.类型名称Field = value;
                    this.RaisePropertyChanged("类型名称");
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
        public System.Nullable<int> 限时月数 {
            get {
                return this.限时月数Field;
            }
            set {
                if ((this.限时月数Field.Equals(value) != true)) {
                    this.限时月数Field = value;
                    this.RaisePropertyChanged("限时月数");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<decimal> 默认金额 {
            get {
                return this.默认金额Field;
            }
            set {
                if ((this.默认金额Field.Equals(value) != true)) {
                    this.默认金额Field = value;
                    this.RaisePropertyChanged("默认金额");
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
