/*
 * Maps five SQL Server tables onto LINQ to SQL entity classes, with one property per column and
 * the column shape declared in its ColumnAttribute. Each property reads and writes the private
 * field named by its Storage setting. LINQ to SQL fills those fields directly when it loads rows,
 * so loading raises no events. In the first four classes every setter checks whether the value
 * differs, then raises PropertyChanging, stores the value and raises PropertyChanged with the
 * property name. That first event lets a DataContext copy the entity's original values only when
 * it is about to be modified. Sys_Global_Set has no events, so its changes are found by comparing
 * against the values loaded.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
namespace Parameters.数据处理层
{
    /// <summary>
    /// Each instance is one row of set_积分兑现设置. Create one with the parameterless constructor and
    /// attach it to a Table&lt;Set_积分兑现设置&gt; of a DataContext to insert it.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.set_积分兑现设置")]
    public class Set_积分兑现设置 : INotifyPropertyChanging, INotifyPropertyChanged
    {
        #region 私有字段

        /// <summary>
        /// Backing field for the identity key. Because Storage names this field, LINQ to SQL writes
        /// it directly when it reads rows and after inserts, without going through the setter.
        /// </summary>
        private long _积分兑现设置ID;

        private long _公司ID;

        private long _门店ID;

        /// <summary>
        /// Held as decimal to match the Decimal(18,2) column, which keeps two fractional digits. A
        /// value such as 12.345 is stored by the server as 12.35.
        /// </summary>
        private decimal _消耗积分;

        /// <summary>
        /// Declared NOT NULL with CanBeNull = false, so a null here is rejected when the row is
        /// inserted or updated.
        /// </summary>
        private string _礼品名称;

        private string _备注;

        /// <summary>
        /// Maps to a Bit column. A new instance starts as false until the setter is called.
        /// </summary>
        private bool _是否停用;

        #endregion 私有字段

        #region 构造方法

        public Set_积分兑现设置()
        {
        }

        #endregion 构造方法

        #region 公开属性

        /// <summary>
        /// IsDbGenerated means the database assigns this key on insert, and any value set
        /// beforehand is not sent. AutoSync.OnInsert copies the generated number back into
        /// _积分兑现设置ID after SubmitChanges inserts the row.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_积分兑现设置ID", AutoSync = AutoSync.OnInsert, DbType = "BigInt NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public long 积分兑现设置ID
        {
            get
            {
                return this._积分兑现设置ID;
            }
            set
            {
                // When the same value is assigned again, no events fire, so the entity is not
                // marked as changed. For example, setting 5 when the field already holds 5 does
                // nothing.
                if ((this._积分兑现设置ID != value))
                {
                    // The changing event must come before the field is written. A DataContext
                    // listening to it copies the original values at this point, and copying after
                    // the write would record the new value as the original.
                    this.SendPropertyChanging();
                    this._积分兑现设置ID = value;
                    // The string must match the property name exactly. Listeners such as data
                    // bindings use it to decide which property to refresh.
                    this.SendPropertyChanged("积分兑现设置ID");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_公司ID", DbType = "BigInt NOT NULL")]
        public long 公司ID
        {
            get
            {
                return this._公司ID;
            }
            set
            {
                if ((this._公司ID != value))
                {
                    this.SendPropertyChanging();
                    this._公司ID = value;
                    this.SendPropertyChanged("公司ID");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_门店ID", DbType = "BigInt NOT NULL")]
        public long 门店ID
        {
            get
            {
                return this._门店ID;
            }
            set
            {
                if ((this._门店ID != value))
                {
                    this.SendPropertyChanging();
                    this._门店ID = value;
                    this.SendPropertyChanged("门店ID");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_消耗积分", DbType = "Decimal(18,2) NOT NULL")]
        public decimal 消耗积分
        {
            get
            {
                return this._消耗积分;
            }
            set
            {
                if ((this._消耗积分 != value))
                {
                    this.SendPropertyChanging();
                    this._消耗积分 = value;
                    this.SendPropertyChanged("消耗积分");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_礼品名称", DbType = "NVarChar(256) NOT NULL", CanBeNull = false)]
        public string 礼品名称
        {
            get
            {
                return this._礼品名称;
            }
            set
            {
                // String != compares contents ordinally, not references. Assigning a different
                // string object with the same characters is treated as no change.
                if ((this._礼品名称 != value))
                {
                    this.SendPropertyChanging();
                    this._礼品名称 = value;
                    this.SendPropertyChanged("礼品名称");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_备注", DbType = "NVarChar(256)")]
        public string 备注
        {
            get
            {
                return this._备注;
            }
            set
            {
                if ((this._备注 != value))
                {
                    this.SendPropertyChanging();
                    this._备注 = value;
                    this.SendPropertyChanged("备注");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_是否停用", DbType = "Bit NOT NULL")]
        public bool 是否停用
        {
            get
            {
                return this._是否停用;
            }
            set
            {
                if ((this._是否停用 != value))
                {
                    this.SendPropertyChanging();
                    this._是否停用 = value;
                    this.SendPropertyChanged("是否停用");
                }
            }
        }

        #endregion 公开属性

        #region 定义事件

        /// <summary>
        /// Raised before any mapped property changes. It is null until something subscribes.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;

        /// <summary>
        /// A single static instance with an empty name is shared by every property and every object
        /// of this class. PropertyChanging subscribers therefore learn only that the object is
        /// about to change, not which property.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        public event PropertyChangedEventHandler PropertyChanged;

        #endregion 定义事件

        #region 定义方法

        /// <summary>
        /// The null check skips the call when nothing has subscribed. Being virtual, a derived
        /// class can add work around the notification.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Unlike the changing event, this builds new arguments on each call so that it can carry
        /// the name of the property that changed.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion 定义方法
    }

    /// <summary>
    /// Each instance is one row of set_员工提成设置, keyed by a database-generated 员工提成ID and tied to a
    /// row through 员工ID.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.set_员工提成设置")]
    public class Set_员工提成设置 : INotifyPropertyChanging, INotifyPropertyChanged
    {
        #region 私有字段

        private long _员工提成ID;

        private long _员工ID;

        /// <summary>
        /// The value is kept as a nullable NVarChar(256) string, not a number. Nothing here parses
        /// or validates its format, so whatever text callers store is written as it is.
        /// </summary>
        private string _开卡提成额;

        private string _充值提成;

        private string _消费提成;

        private string _充次提成;

        private string _按次消费提成;

        private string _备注;

        #endregion 私有字段

        #region 构造方法

        public Set_员工提成设置()
        {
        }

        #endregion 构造方法

        #region 公开属性

        /// <summary>
        /// Same identity pattern as 积分兑现设置ID: the server assigns the key, and it is read back into
        /// _员工提成ID after the insert.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_员工提成ID", AutoSync = AutoSync.OnInsert, DbType = "BigInt NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public long 员工提成ID
        {
            get
            {
                return this._员工提成ID;
            }
            set
            {
                if ((this._员工提成ID != value))
                {
                    this.SendPropertyChanging();
                    this._员工提成ID = value;
                    this.SendPropertyChanged("员工提成ID");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_员工ID", DbType = "BigInt NOT NULL")]
        public long 员工ID
        {
            get
            {
                return this._员工ID;
            }
            set
            {
                // Changing 员工ID only changes the stored number. No relationship to another entity
                // is mapped here.
                if ((this._员工ID != value))
                {
                    this.SendPropertyChanging();
                    this._员工ID = value;
                    this.SendPropertyChanged("员工ID");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_开卡提成额", DbType = "NVarChar(256)")]
        public string 开卡提成额
        {
            get
            {
                return this._开卡提成额;
            }
            set
            {
                if ((this._开卡提成额 != value))
                {
                    this.SendPropertyChanging();
                    this._开卡提成额 = value;
                    this.SendPropertyChanged("开卡提成额");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_充值提成", DbType = "NVarChar(256)")]
        public string 充值提成
        {
            get
            {
                return this._充值提成;
            }
            set
            {
                if ((this._充值提成 != value))
                {
                    this.SendPropertyChanging();
                    this._充值提成 = value;
                    this.SendPropertyChanged("充值提成");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_消费提成", DbType = "NVarChar(256)")]
        public string 消费提成
        {
            get
            {
                return this._消费提成;
            }
            set
            {
                if ((this._消费提成 != value))
                {
                    this.SendPropertyChanging();
                    this._消费提成 = value;
                    this.SendPropertyChanged("消费提成");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_充次提成", DbType = "NVarChar(256)")]
        public string 充次提成
        {
            get
            {
                return this._充次提成;
            }
            set
            {
                if ((this._充次提成 != value))
                {
                    this.SendPropertyChanging();
                    this._充次提成 = value;
                    this.SendPropertyChanged("充次提成");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_按次消费提成", DbType = "NVarChar(256)")]
        public string 按次消费提成
        {
            get
            {
                return this._按次消费提成;
            }
            set
            {
                if ((this._按次消费提成 != value))
                {
                    this.SendPropertyChanging();
                    this._按次消费提成 = value;
                    this.SendPropertyChanged("按次消费提成");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_备注", DbType = "NVarChar(256)")]
        public string 备注
        {
            get
            {
                return this._备注;
            }
            set
            {
                if ((this._备注 != value))
                {
                    this.SendPropertyChanging();
                    this._备注 = value;
                    this.SendPropertyChanged("备注");
                }
            }
        }

        #endregion 公开属性

        #region 定义事件

        public event PropertyChangingEventHandler PropertyChanging;

        /// <summary>
        /// Same shared empty-name arguments as in Set_积分兑现设置, so PropertyChanging here does not
        /// identify the property either.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        public event PropertyChangedEventHandler PropertyChanged;
        #endregion 定义事件

        #region 定义方法

        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Raised after the field has been written, so handlers that read the property see the new
        /// value.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        #endregion 定义方法
    }

    /// <summary>
    /// Name/value pairs stored in sys_AppRemoteParam. The key is the caller-supplied ParamName, not
    /// a generated number.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.sys_AppRemoteParam")]
    public class Sys_AppRemoteParam : INotifyPropertyChanging, INotifyPropertyChanged
    {
        #region 私有字段

        private string _ParamName;

        private string _ParamValue;

        #endregion 私有字段

        #region 构造方法

        public Sys_AppRemoteParam()
        {
        }

        #endregion 构造方法

        #region 公开属性

        /// <summary>
        /// Primary key and NOT NULL, so it must be set before the row is inserted. LINQ to SQL
        /// rejects changes to the key of an entity it is already tracking.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ParamName", DbType = "NVarChar(256) NOT NULL", CanBeNull = false, IsPrimaryKey = true)]
        public string ParamName
        {
            get
            {
                return this._ParamName;
            }
            set
            {
                if ((this._ParamName != value))
                {
                    this.SendPropertyChanging();
                    this._ParamName = value;
                    this.SendPropertyChanged("ParamName");
                }
            }
        }

        /// <summary>
        /// Nullable and limited to 256 characters by the column. A null value means the row exists
        /// without a value.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_ParamValue", DbType = "NVarChar(256)")]
        public string ParamValue
        {
            get
            {
                return this._ParamValue;
            }
            set
            {
                if ((this._ParamValue != value))
                {
                    this.SendPropertyChanging();
                    this._ParamValue = value;
                    this.SendPropertyChanged("ParamValue");
                }
            }
        }
        #endregion 公开属性

        #region 事件定义

        public event PropertyChangingEventHandler PropertyChanging;

        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        public event PropertyChangedEventHandler PropertyChanged;
        #endregion 事件定义

        #region 定义方法
        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion 定义方法
    }

    /// <summary>
    /// Rows of sys_ComputerLogin. Each one gets a server-generated int 本机号 when it is inserted.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.sys_ComputerLogin")]
    public class Sys_ComputerLogin : INotifyPropertyChanging, INotifyPropertyChanged
    {
        #region 私有字段

        private int _本机号;

        /// <summary>
        /// Stored as an Int NOT NULL column, not a Bit. The mapping accepts any int and imposes no
        /// range.
        /// </summary>
        private int _是否上线;

        /// <summary>
        /// Nullable to match a DateTime column that allows NULL. A null here is written as NULL,
        /// and a loaded NULL comes back as null.
        /// </summary>
        private System.Nullable<System.DateTime> _登录时间;

        private System.Nullable<System.DateTime> _退出时间;

        private string _机器编号;

        #endregion 私有字段

        #region 构造方法

        public Sys_ComputerLogin()
        {
        }

        #endregion 构造方法

        #region 公开属性

        /// <summary>
        /// Identity key read back after insert via AutoSync.OnInsert, like the other generated keys
        /// in this file, but typed as int instead of long.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_本机号", AutoSync = AutoSync.OnInsert, DbType = "Int NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public int 本机号
        {
            get
            {
                return this._本机号;
            }
            set
            {
                if ((this._本机号 != value))
                {
                    this.SendPropertyChanging();
                    this._本机号 = value;
                    this.SendPropertyChanged("本机号");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_是否上线", DbType = "Int NOT NULL")]
        public int 是否上线
        {
            get
            {
                return this._是否上线;
            }
            set
            {
                if ((this._是否上线 != value))
                {
                    this.SendPropertyChanging();
                    this._是否上线 = value;
                    this.SendPropertyChanged("是否上线");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_登录时间", DbType = "DateTime")]
        public System.Nullable<System.DateTime> 登录时间
        {
            get
            {
                return this._登录时间;
            }
            set
            {
                // The lifted != on Nullable<DateTime> treats two nulls as equal and null versus
                // any date as different. Setting null over null fires nothing, while setting a
                // date over null fires both events.
                if ((this._登录时间 != value))
                {
                    this.SendPropertyChanging();
                    this._登录时间 = value;
                    this.SendPropertyChanged("登录时间");
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_退出时间", DbType = "DateTime")]
        public System.Nullable<System.DateTime> 退出时间
        {
            get
            {
                return this._退出时间;
            }
            set
            {
                if ((this._退出时间 != value))
                {
                    this.SendPropertyChanging();
                    this._退出时间 = value;
                    this.SendPropertyChanged("退出时间");
                }
            }
        }

        /// <summary>
        /// Mapped to VarChar(300), a non-Unicode column unlike the NVarChar columns elsewhere.
        /// Characters that the database code page cannot represent may not survive a round trip.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_机器编号", DbType = "VarChar(300)")]
        public string 机器编号
        {
            get
            {
                return this._机器编号;
            }
            set
            {
                if ((this._机器编号 != value))
                {
                    this.SendPropertyChanging();
                    this._机器编号 = value;
                    this.SendPropertyChanged("机器编号");
                }
            }
        }

        #endregion 公开属性

        #region 事件定义

        public event PropertyChangingEventHandler PropertyChanging;

        /// <summary>
        /// Again one static, empty-name argument object, allocated once per class and reused for
        /// every notification.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

        public event PropertyChangedEventHandler PropertyChanged;

        #endregion 事件定义

        #region 定义方法

        protected virtual void SendPropertyChanging()
        {
            if ((this.PropertyChanging != null))
            {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        protected virtual void SendPropertyChanged(String propertyName)
        {
            if ((this.PropertyChanged != null))
            {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
        #endregion 定义方法
    }

    /// <summary>
    /// The key is 设置组名 + 变量名. This class raises no change events, so LINQ to SQL tracks its
    /// changes by comparing with a copy of the values it loaded.
    /// </summary>
    [global::System.Data.Linq.Mapping.TableAttribute(Name = "dbo.sys_Global_Set")]
    public class Sys_Global_Set
    {
        #region 私有字段

        /// <summary>
        /// Together with _变量名, this forms the two-part key. Both must be set before the row is
        /// inserted.
        /// </summary>
        private string _设置组名;

        private string _变量名;

        /// <summary>
        /// Decimal(18,4) keeps four fractional digits. A row may use this value, 文字值, or both.
        /// </summary>
        private System.Nullable<decimal> _数字值;

        private string _文字值;

        #endregion 私有字段

        #region 构造方法

        public Sys_Global_Set()
        {
        }

        #endregion 构造方法

        #region 公开属性

        /// <summary>
        /// First half of the composite key, limited to 32 characters and never null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_设置组名", DbType = "NVarChar(32) NOT NULL", CanBeNull = false, IsPrimaryKey = true)]
        public string 设置组名
        {
            get
            {
                return this._设置组名;
            }
            set
            {
                // Without change events, this check only skips a redundant assignment. Change
                // detection happens when the DataContext compares current values with the values
                // it loaded.
                if ((this._设置组名 != value))
                {
                    this._设置组名 = value;
                }
            }
        }

        /// <summary>
        /// Second half of the composite key, limited to 40 characters. Two rows may share a 变量名
        /// only if their 设置组名 differ.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_变量名", DbType = "NVarChar(40) NOT NULL", CanBeNull = false, IsPrimaryKey = true)]
        public string 变量名
        {
            get
            {
                return this._变量名;
            }
            set
            {
                if ((this._变量名 != value))
                {
                    this._变量名 = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_数字值", DbType = "Decimal(18,4)")]
        public System.Nullable<decimal> 数字值
        {
            get
            {
                return this._数字值;
            }
            set
            {
                // Decimal comparison ignores scale, so 1.00m equals a stored 1.0m. Assigning 1.00m
                // therefore keeps the old field value and its scale unchanged.
                if ((this._数字值 != value))
                {
                    this._数字值 = value;
                }
            }
        }

        /// <summary>
        /// Nullable NVarChar(200). Longer text is rejected or truncated by the server, not checked
        /// here.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage = "_文字值", DbType = "NVarChar(200)")]
        public string 文字值
        {
            get
            {
                return this._文字值;
            }
            set
            {
                if ((this._文字值 != value))
                {
                    this._文字值 = value;
                }
            }
        }

        #endregion 公开属性
    }
}
