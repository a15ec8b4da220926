using System;

namespace C_MainExe.WcfService
{
  

    /// <summary>
    /// 付款记录数据实体，来源于: Parameters.数据处理层.Rec_付款记录
    /// </summary>
    [Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Name = "Rec_付款记录", Namespace = "http://schemas.datacontract.org/2004/07/Parameters.%E6%95%B0%E6%8D%AE%E5%A4%84%E7%90%86%E5%B1%82")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    public class Rec_付款记录 : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// 构造方法
        /// </summary>
        public  Rec_付款记录()
        {
        }
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string 付款方式Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long 付款记录IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string 付款银行Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long 公司IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string 备注Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string 操作员Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime 日期Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string 来源Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long 来源记录IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal 金额Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long 门店IDField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return this.extensionDataField;
            }
            set
            {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string 付款方式
        {
            get
            {
                return this.付款方式Field;
            }
            set
            {
                if ((object.ReferenceEquals(this.付款方式Field, value) != true))
                {
                    this.付款方式Field = value;
                    this.RaisePropertyChanged("付款方式");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long 付款记录ID
        {
            get
            {
                return this.付款记录IDField;
            }
            set
            {
                if ((this.付款记录IDField.Equals(value) != true))
                {
                    this.付款记录IDField = value;
                    this.RaisePropertyChanged("付款记录ID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string 付款银行
        {
            get
            {
                return this.付款银行Field;
            }
            set
            {
                if ((object.ReferenceEquals(this.付款银行Field, value) != true))
                {
                    this.付款银行Field = value;
                    this.RaisePropertyChanged("付款银行");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long 公司ID
        {
            get
            {
                return this.公司IDField;
            }
            set
            {
                if ((this.公司IDField.Equals(value) != true))
                {
                    this.公司IDField = value;
                    this.RaisePropertyChanged("公司ID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string 备注
        {
            get
            {
                return this.备注Field;
            }
            set
            {
                if ((object.ReferenceEquals(this.备注Field, value) != true))
                {
                    this.备注Field = value;
                    this.RaisePropertyChanged("备注");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string 操作员
        {
            get
            {
                return this.操作员Field;
            }
            set
            {
                if ((object.ReferenceEquals(this.操作员Field, value) != true))
                {
                    this.操作员Field = value;
                    this.RaisePropertyChanged("操作员");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime 日期
        {
            get
            {
                return this.日期Field;
            }
            set
            {
                if ((this.日期Field.Equals(value) != true))
                {
                    this.日期Field = value;
                    this.RaisePropertyChanged("日期");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string 来源
        {
            get
            {
                return this.来源Field;
            }
            set
            {
                if ((object.ReferenceEquals(this.来源Field, value) != true))
                {
                    this.来源Field = value;
                    this.RaisePropertyChanged("来源");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long 来源记录ID
        {
            get
            {
                return this.来源记录IDField;
            }
            set
            {
                if ((this.来源记录IDField.Equals(value) != true))
                {
                    this.来源记录IDField = value;
                    this.RaisePropertyChanged("来源记录ID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal 金额
        {
            get
            {
                return this.金额Field;
            }
            set
            {
                if ((this.金额Field.Equals(value) != true))
                {
                    this.金额Field = value;
                    this.RaisePropertyChanged("金额");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long 门店ID
        {
            get
            {
                return this.门店IDField;
            }
            set
            {
                if ((this.门店IDField.Equals(value) != true))
                {
                    this.门店IDField = value;
                    this.RaisePropertyChanged("门店ID");
                }
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// 引发PropertyChanged事件
        /// </summary>
        /// <param name="propertyName">属性名称</param>
        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// 充次记录数据实体，来源于: Parameters.数据处理层.Rec_充次记录
    /// </summary>
    [Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Name = "Rec_充次记录", Namespace = "http://schemas.datacontract.org/2004/07/Parameters.%E6%95%B0%E6%8D%AE%E5%A4%84%E7%90%86%E5%B1%82")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    public class Rec_充次记录 : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// 构造方法
        /// </summary>
        public  Rec_充次记录()
        {
        }
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long 会员IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string 充次类型Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long 充次记录IDField;
        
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
        private long 服务项IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private int 次数Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<long> 消费明细IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal 等价总金额Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.DateTime 结束时间Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private System.Nullable<long> 规则充次IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long 门店IDField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return this.extensionDataField;
            }
            set
            {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long 会员ID
        {
            get
            {
                return this.会员IDField;
            }
            set
            {
                if ((this.会员IDField.Equals(value) != true))
                {
                    this.会员IDField = value;
                    this.RaisePropertyChanged("会员ID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string 充次类型
        {
            get
            {
                return this.充次类型Field;
            }
            set
            {
                if ((object.ReferenceEquals(this.充次类型Field, value) != true))
                {
                    this.充次类型Field = value;
                    this.RaisePropertyChanged("充次类型");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long 充次记录ID
        {
            get
            {
                return this.充次记录IDField;
            }
            set
            {
                if ((this.充次记录IDField.Equals(value) != true))
                {
                    this.充次记录IDField = value;
                    this.RaisePropertyChanged("充次记录ID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string 备注
        {
            get
            {
                return this.备注Field;
            }
            set
            {
                if ((object.ReferenceEquals(this.备注Field, value) != true))
                {
                    this.备注Field = value;
                    this.RaisePropertyChanged("备注");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> 开卡记录ID
        {
            get
            {
                return this.开卡记录IDField;
            }
            set
            {
                if ((this.开卡记录IDField.Equals(value) != true))
                {
                    this.开卡记录IDField = value;
                    this.RaisePropertyChanged("开卡记录ID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime 开始时间
        {
            get
            {
                return this.开始时间Field;
            }
            set
            {
                if ((this.开始时间Field.Equals(value) != true))
                {
                    this.开始时间Field = value;
                    this.RaisePropertyChanged("开始时间");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> 提成员工ID
        {
            get
            {
                return this.提成员工IDField;
            }
            set
            {
                if ((this.提成员工IDField.Equals(value) != true))
                {
                    this.提成员工IDField = value;
                    this.RaisePropertyChanged("提成员工ID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string 操作员
        {
            get
            {
                return this.操作员Field;
            }
            set
            {
                if ((object.ReferenceEquals(this.操作员Field, value) != true))
                {
                    this.操作员Field = value;
                    this.RaisePropertyChanged("操作员");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime 日期
        {
            get
            {
                return this.日期Field;
            }
            set
            {
                if ((this.日期Field.Equals(value) != true))
                {
                    this.日期Field = value;
                    this.RaisePropertyChanged("日期");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long 服务项ID
        {
            get
            {
                return this.服务项IDField;
            }
            set
            {
                if ((this.服务项IDField.Equals(value) != true))
                {
                    this.服务项IDField = value;
                    this.RaisePropertyChanged("服务项ID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int 次数
        {
            get
            {
                return this.次数Field;
            }
            set
            {
                if ((this.次数Field.Equals(value) != true))
                {
                    this.次数Field = value;
                    this.RaisePropertyChanged("次数");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> 消费明细ID
        {
            get
            {
                return this.消费明细IDField;
            }
            set
            {
                if ((this.消费明细IDField.Equals(value) != true))
                {
                    this.消费明细IDField = value;
                    this.RaisePropertyChanged("消费明细ID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal 等价总金额
        {
            get
            {
                return this.等价总金额Field;
            }
            set
            {
                if ((this.等价总金额Field.Equals(value) != true))
                {
                    this.等价总金额Field = value;
                    this.RaisePropertyChanged("等价总金额");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.DateTime 结束时间
        {
            get
            {
                return this.结束时间Field;
            }
            set
            {
                if ((this.结束时间Field.Equals(value) != true))
                {
                    this.结束时间Field = value;
                    this.RaisePropertyChanged("结束时间");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<long> 规则充次ID
        {
            get
            {
                return this.规则充次IDField;
            }
            set
            {
                if ((this.规则充次IDField.Equals(value) != true))
                {
                    this.规则充次IDField = value;
                    this.RaisePropertyChanged("规则充次ID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long 门店ID
        {
            get
            {
                return this.门店IDField;
            }
            set
            {
                if ((this.门店IDField.Equals(value) != true))
                {
                    this.门店IDField = value;
                    this.RaisePropertyChanged("门店ID");
                }
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// 引发PropertyChanged事件
        /// </summary>
        /// <param name="propertyName">属性名称</param>
        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// 消费明细数据实体，来源于: Parameters.数据处理层.Rec_消费明细
    /// </summary>
    [Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Name = "Rec_消费明细", Namespace = "http://schemas.datacontract.org/2004/07/Parameters.%E6%95%B0%E6%8D%AE%E5%A4%84%E7%90%86%E5%B1%82")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    public class Rec_消费明细 : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// 构造方法
        /// </summary>
        public  Rec_消费明细()
        {
        }
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal 单价Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string 折扣Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private string 明细备注Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long 服务项IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long 消费单IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private decimal 消费数量Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long 消费明细IDField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return this.extensionDataField;
            }
            set
            {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal 单价
        {
            get
            {
                return this.单价Field;
            }
            set
            {
                if ((this.单价Field.Equals(value) != true))
                {
                    this.单价Field = value;
                    this.RaisePropertyChanged("单价");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string 折扣
        {
            get
            {
                return this.折扣Field;
            }
            set
            {
                if ((object.ReferenceEquals(this.折扣Field, value) != true))
                {
                    this.折扣Field = value;
                    this.RaisePropertyChanged("折扣");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string 明细备注
        {
            get
            {
                return this.明细备注Field;
            }
            set
            {
                if ((object.ReferenceEquals(this.明细备注Field, value) != true))
                {
                    this.明细备注Field = value;
                    this.RaisePropertyChanged("明细备注");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long 服务项ID
        {
            get
            {
                return this.服务项IDField;
            }
            set
            {
                if ((this.服务项IDField.Equals(value) != true))
                {
                    this.服务项IDField = value;
                    this.RaisePropertyChanged("服务项ID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long 消费单ID
        {
            get
            {
                return this.消费单IDField;
            }
            set
            {
                if ((this.消费单IDField.Equals(value) != true))
                {
                    this.消费单IDField = value;
                    this.RaisePropertyChanged("消费单ID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public decimal 消费数量
        {
            get
            {
                return this.消费数量Field;
            }
            set
            {
                if ((this.消费数量Field.Equals(value) != true))
                {
                    this.消费数量Field = value;
                    this.RaisePropertyChanged("消费数量");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long 消费明细ID
        {
            get
            {
                return this.消费明细IDField;
            }
            set
            {
                if ((this.消费明细IDField.Equals(value) != true))
                {
                    this.消费明细IDField = value;
                    this.RaisePropertyChanged("消费明细ID");
                }
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// 引发PropertyChanged事件
        /// </summary>
        /// <param name="propertyName">属性名称</param>
        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
    
    /// <summary>
    /// 消费明细对应员工数据实体，来源于: Parameters.数据处理层.Rec_消费明细对应员工
    /// </summary>
    [Serializable()]
    [System.Runtime.Serialization.DataContractAttribute(Name = "Rec_消费明细对应员工", Namespace = "http://schemas.datacontract.org/2004/07/Parameters.%E6%95%B0%E6%8D%AE%E5%A4%84%E7%90%86%E5%B1%82")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Diagnostics.DebuggerStepThrough()]
    public class Rec_消费明细对应员工 : object, System.Runtime.Serialization.IExtensibleDataObject, System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// 构造方法
        /// </summary>
        public  Rec_消费明细对应员工()
        {
        }
        /// <summary>
        /// 是否选择
        /// </summary>
        private bool _是否选择=false;
        /// <summary>
        /// 员工
        /// </summary>
        private Doc_员工 _提成员工;
        /// <summary>
        /// 员工职务
        /// </summary>
        private Doc_员工职务 _员工职务;
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long AutoIDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long 员工IDField;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private bool 是否指定Field;
        
        [System.Runtime.Serialization.OptionalFieldAttribute()]
        private long 消费明细IDField;
        
        [global::System.ComponentModel.BrowsableAttribute(false)]
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData
        {
            get
            {
                return this.extensionDataField;
            }
            set
            {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long AutoID
        {
            get
            {
                return this.AutoIDField;
            }
            set
            {
                if ((this.AutoIDField.Equals(value) != true))
                {
                    this.AutoIDField = value;
                    this.RaisePropertyChanged("AutoID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long 员工ID
        {
            get
            {
                return this.员工IDField;
            }
            set
            {
                if ((this.员工IDField.Equals(value) != true))
                {
                    this.员工IDField = value;
                    this.RaisePropertyChanged("员工ID");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public bool 是否指定
        {
            get
            {
                return this.是否指定Field;
            }
            set
            {
                if ((this.是否指定Field.Equals(value) != true))
                {
                    this.是否指定Field = value;
                    this.RaisePropertyChanged("是否指定");
                }
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public long 消费明细ID
        {
            get
            {
                return this.消费明细IDField;
            }
            set
            {
                if ((this.消费明细IDField.Equals(value) != true))
                {
                    this.消费明细IDField = value;
                    this.RaisePropertyChanged("消费明细ID");
                }
            }
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// 引发PropertyChanged事件
        /// </summary>
        /// <param name="propertyName">属性名称</param>
        protected void RaisePropertyChanged(string propertyName)
        {
            System.ComponentModel.PropertyChangedEventHandler propertyChanged = this.PropertyChanged;
            if ((propertyChanged != null))
            {
                propertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
        /// <summary>
        /// 是否选择
        /// </summary>
        public bool 是否选择
        {
            get { return _是否选择; }
            set { _是否选择 = value;
            this.RaisePropertyChanged("是否选择");
            }
        }
        /// <summary>
        /// 提成员工
        /// </summary>
        public Doc_员工 提成员工
        {
            get { return _提成员工; }
            set { _提成员工 = value;
            if (_提成员工 == null) {
                this.员工ID = 0;
            }
            else {
                this.员工ID = _提成员工.员工ID;
            }
            this.RaisePropertyChanged("提成员工");
            }
        }
        /// <summary>
        /// 员工职务
        /// </summary>
        public Doc_员工职务 员工职务
        {
            get { return _员工职务; }
            set { _员工职务 = value; }
        }
    }
}
