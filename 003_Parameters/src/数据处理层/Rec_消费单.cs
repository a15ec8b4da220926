/*
 * Maps four database tables to LINQ to SQL entity classes whose Column attributes give each
 * column's SQL type and the private field that backs it. Every setter compares the new value with
 * the stored one and, only when they differ, raises PropertyChanging, writes the field, then
 * raises PropertyChanged with the property name. A DataContext tracking these objects needs
 * PropertyChanging to come before the write so it can keep the original row values. The classes
 * share ID columns (消费单ID, 消费明细ID, 员工ID) but declare no association attributes, so related rows
 * have to be joined explicitly in queries.
 */
using System;
using System.ComponentModel;
using System.Data.Linq.Mapping;

namespace Parameters.数据处理层
{
    /// <summary>
    /// Entity for dbo.rec_消费单, keyed by 消费单ID, the value that Rec_消费明细.消费单ID carries. Its money
    /// columns use scale 2, unlike the scale-4 quantity and price columns of Rec_消费明细.
    /// </summary>
    [Table(Name = "dbo.rec_消费单")]
    public class Rec_消费单 : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// Used by every PropertyChanging call in this class. The event always carries an empty
        /// property name, so one static instance avoids an allocation per setter call. Listeners
        /// cannot tell from it which property is about to change.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);

        /// <summary>
        /// LINQ to SQL reads and writes these fields directly, through each Column's Storage
        /// setting. Loading a row therefore fills them without going through the setters and raises
        /// no events.
        /// </summary>
        private long _消费单ID;
        private long _会员ID;
        private long _门店ID;
        /// <summary>
        /// The constructor leaves this null, but its column is NOT NULL with CanBeNull false, so it
        /// needs a value before the row is inserted.
        /// </summary>
        private string _票号;
        /// <summary>
        /// Both DateTime fields start at DateTime.MinValue, which is below the range of the SQL
        /// datetime type, so 日期 and 时间 must be set before insert.
        /// </summary>
        private DateTime _日期;
        private DateTime _时间;
        private string _操作员;
        /// <summary>
        /// Four amounts mapped to Decimal(18,2). Nothing in this class relates them to one another,
        /// so any balance between them is kept by whatever code sets them.
        /// </summary>
        private decimal _消费总金额;
        private decimal _收款额;
        private decimal _优惠额;
        private decimal _欠款额;
        /// <summary>
        /// Both flags default to false and map to non-nullable Bit columns.
        /// </summary>
        private bool _是否按次消费;
        private bool _是否审核;
        private string _首次付款说明;
        private string _票备注;

        /// <summary>
        /// The LINQ to SQL change tracker subscribes to PropertyChanging, while data binding and
        /// other listeners use PropertyChanged.
        /// </summary>
        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Leaves every field at its default: IDs and amounts 0, flags false, strings null.
        /// </summary>
        public Rec_消费单()
        {

        }

        /// <summary>
        /// IsPrimaryKey is set without IsDbGenerated, so the caller assigns the key before insert.
        /// Two new objects left at 0 would share the same key.
        /// </summary>
        [Column(Storage = "_消费单ID", DbType = "BigInt NOT NULL", IsPrimaryKey = true)]
        public long 消费单ID
        {
            get { return _消费单ID; }
            set
            {
                // Because of this guard, assigning the current value does nothing: no events fire
                // and the tracker sees no change.
                if (_消费单ID != value)
                {
                    // Raised before the field changes, so a listener can still read the old value.
                    SendPropertyChanging();
                    _消费单ID = value;
                    SendPropertyChanged("消费单ID");
                }
            }
        }

        [Column(Storage = "_会员ID", DbType = "BigInt NOT NULL")]
        public long 会员ID
        {
            get { return _会员ID; }
            set
            {
                if (_会员ID != value)
                {
                    SendPropertyChanging();
                    _会员ID = value;
                    SendPropertyChanged("会员ID");
                }
            }
        }

        [Column(Storage = "_门店ID", DbType = "BigInt NOT NULL")]
        public long 门店ID
        {
            get { return _门店ID; }
            set
            {
                if (_门店ID != value)
                {
                    SendPropertyChanging();
                    _门店ID = value;
                    SendPropertyChanged("门店ID");
                }
            }
        }

        /// <summary>
        /// C# string != compares contents, so assigning an equal string raises nothing. Null and
        /// the empty string count as different values.
        /// </summary>
        [Column(Storage = "_票号", DbType = "NVarChar(256) NOT NULL", CanBeNull = false)]
        public string 票号
        {
            get { return _票号; }
            set
            {
                if (_票号 != value)
                {
                    SendPropertyChanging();
                    _票号 = value;
                    SendPropertyChanged("票号");
                }
            }
        }

        /// <summary>
        /// DateTime != compares ticks only, so a new value that differs just in Kind is treated as
        /// unchanged and is not stored.
        /// </summary>
        [Column(Storage = "_日期", DbType = "DateTime NOT NULL")]
        public DateTime 日期
        {
            get { return _日期; }
            set
            {
                if (_日期 != value)
                {
                    SendPropertyChanging();
                    _日期 = value;
                    SendPropertyChanged("日期");
                }
            }
        }

        [Column(Storage = "_时间", DbType = "DateTime NOT NULL")]
        public DateTime 时间
        {
            get { return _时间; }
            set
            {
                if (_时间 != value)
                {
                    SendPropertyChanging();
                    _时间 = value;
                    SendPropertyChanged("时间");
                }
            }
        }

        /// <summary>
        /// The column is nullable NVarChar and CanBeNull is not set, so 操作员 may stay null.
        /// </summary>
        [Column(Storage = "_操作员", DbType = "NVarChar(256)")]
        public string 操作员
        {
            get { return _操作员; }
            set
            {
                if (_操作员 != value)
                {
                    SendPropertyChanging();
                    _操作员 = value;
                    SendPropertyChanged("操作员");
                }
            }
        }

        /// <summary>
        /// Decimal equality ignores scale: assigning 10.50m over 10.5m counts as no change, so the
        /// stored 10.5m is kept.
        /// </summary>
        [Column(Storage = "_消费总金额", DbType = "Decimal(18,2) NOT NULL")]
        public decimal 消费总金额
        {
            get { return _消费总金额; }
            set
            {
                if (_消费总金额 != value)
                {
                    SendPropertyChanging();
                    _消费总金额 = value;
                    SendPropertyChanged("消费总金额");
                }
            }
        }

        [Column(Storage = "_收款额", DbType = "Decimal(18,2) NOT NULL")]
        public decimal 收款额
        {
            get { return _收款额; }
            set
            {
                if (_收款额 != value)
                {
                    SendPropertyChanging();
                    _收款额 = value;
                    SendPropertyChanged("收款额");
                }
            }
        }

        [Column(Storage = "_优惠额", DbType = "Decimal(18,2) NOT NULL")]
        public decimal 优惠额
        {
            get { return _优惠额; }
            set
            {
                if (_优惠额 != value)
                {
                    SendPropertyChanging();
                    _优惠额 = value;
                    SendPropertyChanged("优惠额");
                }
            }
        }

        [Column(Storage = "_欠款额", DbType = "Decimal(18,2) NOT NULL")]
        public decimal 欠款额
        {
            get { return _欠款额; }
            set
            {
                if (_欠款额 != value)
                {
                    SendPropertyChanging();
                    _欠款额 = value;
                    SendPropertyChanged("欠款额");
                }
            }
        }

        [Column(Storage = "_是否按次消费", DbType = "Bit NOT NULL")]
        public bool 是否按次消费
        {
            get { return _是否按次消费; }
            set
            {
                if (_是否按次消费 != value)
                {
                    SendPropertyChanging();
                    _是否按次消费 = value;
                    SendPropertyChanged("是否按次消费");
                }
            }
        }

        [Column(Storage = "_是否审核", DbType = "Bit NOT NULL")]
        public bool 是否审核
        {
            get { return _是否审核; }
            set
            {
                if (_是否审核 != value)
                {
                    SendPropertyChanging();
                    _是否审核 = value;
                    SendPropertyChanged("是否审核");
                }
            }
        }

        [Column(Storage = "_首次付款说明", DbType = "NVarChar(256)")]
        public string 首次付款说明
        {
            get { return _首次付款说明; }
            set
            {
                if (_首次付款说明 != value)
                {
                    SendPropertyChanging();
                    _首次付款说明 = value;
                    SendPropertyChanged("首次付款说明");
                }
            }
        }

        [Column(Storage = "_票备注", DbType = "NVarChar(256)")]
        public string 票备注
        {
            get { return _票备注; }
            set
            {
                if (_票备注 != value)
                {
                    SendPropertyChanging();
                    _票备注 = value;
                    SendPropertyChanged("票备注");
                }
            }
        }

        /// <summary>
        /// Every setter calls this before writing its field. It does nothing when no handler is
        /// attached, and being protected virtual, a subclass can override it.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if (PropertyChanging != null)
            {
                PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Called after the field is written, with the name string each setter hard-codes. A new
        /// args object is built per call because the name varies.
        /// </summary>
        protected virtual void SendPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Entity for dbo.rec_消费明细. 消费单ID holds the key of a Rec_消费单 row, and 消费明细ID is in turn stored
    /// by Rec_消费明细对应员工. It uses the same notification pattern as Rec_消费单.
    /// </summary>
    [Table(Name = "dbo.rec_消费明细")]
    public class Rec_消费明细 : INotifyPropertyChanging, INotifyPropertyChanged
    {
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);

        private long _消费明细ID;
        private long _消费单ID;
        private long _服务项ID;
        /// <summary>
        /// 消费数量 and 单价 map to Decimal(18,4), two more decimal places than the amounts in Rec_消费单.
        /// </summary>
        private decimal _消费数量;
        private decimal _单价;
        /// <summary>
        /// 折扣 is kept as text of up to 64 characters rather than a number, so arithmetic on it
        /// needs a parse step first.
        /// </summary>
        private string _折扣;
        private string _明细备注;

        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;

        public Rec_消费明细()
        {

        }

        /// <summary>
        /// This key is also not IsDbGenerated, so each new detail row needs a distinct 消费明细ID
        /// assigned before insert.
        /// </summary>
        [Column(Storage = "_消费明细ID", DbType = "BigInt NOT NULL", IsPrimaryKey = true)]
        public long 消费明细ID
        {
            get { return _消费明细ID; }
            set
            {
                if (_消费明细ID != value)
                {
                    SendPropertyChanging();
                    _消费明细ID = value;
                    SendPropertyChanged("消费明细ID");
                }
            }
        }

        /// <summary>
        /// A plain long with no association attribute, so the mapping does not check that it
        /// matches an existing Rec_消费单.消费单ID.
        /// </summary>
        [Column(Storage = "_消费单ID", DbType = "BigInt NOT NULL")]
        public long 消费单ID
        {
            get { return _消费单ID; }
            set
            {
                if (_消费单ID != value)
                {
                    SendPropertyChanging();
                    _消费单ID = value;
                    SendPropertyChanged("消费单ID");
                }
            }
        }

        [Column(Storage = "_服务项ID", DbType = "BigInt NOT NULL")]
        public long 服务项ID
        {
            get { return _服务项ID; }
            set
            {
                if (_服务项ID != value)
                {
                    SendPropertyChanging();
                    _服务项ID = value;
                    SendPropertyChanged("服务项ID");
                }
            }
        }

        [Column(Storage = "_消费数量", DbType = "Decimal(18,4) NOT NULL")]
        public decimal 消费数量
        {
            get { return _消费数量; }
            set
            {
                if (_消费数量 != value)
                {
                    SendPropertyChanging();
                    _消费数量 = value;
                    SendPropertyChanged("消费数量");
                }
            }
        }

        [Column(Storage = "_单价", DbType = "Decimal(18,4) NOT NULL")]
        public decimal 单价
        {
            get { return _单价; }
            set
            {
                if (_单价 != value)
                {
                    SendPropertyChanging();
                    _单价 = value;
                    SendPropertyChanged("单价");
                }
            }
        }

        /// <summary>
        /// A nullable NVarChar(64) column, so null is accepted. The guard below treats null and the
        /// empty string as different.
        /// </summary>
        [Column(Storage = "_折扣", DbType = "NVarChar(64)")]
        public string 折扣
        {
            get { return _折扣; }
            set
            {
                if (_折扣 != value)
                {
                    SendPropertyChanging();
                    _折扣 = value;
                    SendPropertyChanged("折扣");
                }
            }
        }

        [Column(Storage = "_明细备注", DbType = "NVarChar(256)")]
        public string 明细备注
        {
            get { return _明细备注; }
            set
            {
                if (_明细备注 != value)
                {
                    SendPropertyChanging();
                    _明细备注 = value;
                    SendPropertyChanged("明细备注");
                }
            }
        }

        /// <summary>
        /// Same as the helper in Rec_消费单. Each class keeps its own copy of this helper and its own
        /// static empty args.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if (PropertyChanging != null)
            {
                PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Subscribers get the property name passed by the setter, such as "单价", and can re-read
        /// that one value.
        /// </summary>
        protected virtual void SendPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Entity for dbo.rec_消费明细对应员工: each row pairs a 员工ID with a 消费明细ID and adds the 是否指定 flag.
    /// Nothing in the mapping stops two rows from holding the same pair.
    /// </summary>
    [Table(Name = "dbo.rec_消费明细对应员工")]
    public class Rec_消费明细对应员工 : INotifyPropertyChanging, INotifyPropertyChanged
    {
        /// <summary>
        /// The same static empty args and notification helpers appear again here, private to this
        /// class.
        /// </summary>
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);

        private long _AutoID;
        private long _员工ID;
        private long _消费明细ID;
        private bool _是否指定;

        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;

        public Rec_消费明细对应员工()
        {

        }

        /// <summary>
        /// The column name autoID differs in case from the property name AutoID, so queries use the
        /// property and the mapping supplies the column name. The key is not IsDbGenerated.
        /// </summary>
        [Column(Name = "autoID", Storage = "_AutoID", DbType = "BigInt NOT NULL", IsPrimaryKey = true)]
        public long AutoID
        {
            get { return _AutoID; }
            set
            {
                if (_AutoID != value)
                {
                    SendPropertyChanging();
                    _AutoID = value;
                    SendPropertyChanged("AutoID");
                }
            }
        }

        [Column(Storage = "_员工ID", DbType = "BigInt NOT NULL")]
        public long 员工ID
        {
            get { return _员工ID; }
            set
            {
                if (_员工ID != value)
                {
                    SendPropertyChanging();
                    _员工ID = value;
                    SendPropertyChanged("员工ID");
                }
            }
        }

        /// <summary>
        /// Holds a Rec_消费明细 key without an association, so a wrong value is not caught by this
        /// mapping.
        /// </summary>
        [Column(Storage = "_消费明细ID", DbType = "BigInt NOT NULL")]
        public long 消费明细ID
        {
            get { return _消费明细ID; }
            set
            {
                if (_消费明细ID != value)
                {
                    SendPropertyChanging();
                    _消费明细ID = value;
                    SendPropertyChanged("消费明细ID");
                }
            }
        }

        /// <summary>
        /// This flag's value changes only through the setter, which goes through the same
        /// inequality guard and events.
        /// </summary>
        [Column(Storage = "_是否指定", DbType = "Bit NOT NULL")]
        public bool 是否指定
        {
            get { return _是否指定; }
            set
            {
                if (_是否指定 != value)
                {
                    SendPropertyChanging();
                    _是否指定 = value;
                    SendPropertyChanged("是否指定");
                }
            }
        }

        /// <summary>
        /// Raised before each field write, as in the other classes, so the tracker can keep the
        /// row's original values.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if (PropertyChanging != null)
            {
                PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        protected virtual void SendPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }

    /// <summary>
    /// Entity for dbo.rec_员工提成记录. Besides 员工ID it holds 关联来源ID, whose target table the mapping does
    /// not fix, next to the required text column 提成来源.
    /// </summary>
    [Table(Name = "dbo.rec_员工提成记录")]
    public class Rec_员工提成记录 : INotifyPropertyChanging, INotifyPropertyChanged
    {
        private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(string.Empty);

        private long _员工提成记录ID;
        private long _员工ID;
        private string _提成来源;
        private long _关联来源ID;
        private DateTime _日期;
        /// <summary>
        /// 提成比例 has scale 4 and 提成金额 has scale 2. Nothing here computes one from the other, so both
        /// are set independently.
        /// </summary>
        private decimal _提成比例;
        private decimal _提成金额;
        private bool _是否指定;
        private string _提成备注;

        public event PropertyChangingEventHandler PropertyChanging;
        public event PropertyChangedEventHandler PropertyChanged;

        public Rec_员工提成记录()
        {

        }

        /// <summary>
        /// The caller assigns this key too, since IsDbGenerated is not set.
        /// </summary>
        [Column(Storage = "_员工提成记录ID", DbType = "BigInt NOT NULL", IsPrimaryKey = true)]
        public long 员工提成记录ID
        {
            get { return _员工提成记录ID; }
            set
            {
                if (_员工提成记录ID != value)
                {
                    SendPropertyChanging();
                    _员工提成记录ID = value;
                    SendPropertyChanged("员工提成记录ID");
                }
            }
        }

        [Column(Storage = "_员工ID", DbType = "BigInt NOT NULL")]
        public long 员工ID
        {
            get { return _员工ID; }
            set
            {
                if (_员工ID != value)
                {
                    SendPropertyChanging();
                    _员工ID = value;
                    SendPropertyChanged("员工ID");
                }
            }
        }

        /// <summary>
        /// Non-nullable text: the constructor leaves it null, so it must be set before insert.
        /// </summary>
        [Column(Storage = "_提成来源", DbType = "NVarChar(256) NOT NULL", CanBeNull = false)]
        public string 提成来源
        {
            get { return _提成来源; }
            set
            {
                if (_提成来源 != value)
                {
                    SendPropertyChanging();
                    _提成来源 = value;
                    SendPropertyChanged("提成来源");
                }
            }
        }

        /// <summary>
        /// A bare long with no association, so the mapping does not check which row it refers to.
        /// </summary>
        [Column(Storage = "_关联来源ID", DbType = "BigInt NOT NULL")]
        public long 关联来源ID
        {
            get { return _关联来源ID; }
            set
            {
                if (_关联来源ID != value)
                {
                    SendPropertyChanging();
                    _关联来源ID = value;
                    SendPropertyChanged("关联来源ID");
                }
            }
        }

        /// <summary>
        /// Starts at DateTime.MinValue, below the SQL datetime range, so it must be set before
        /// insert.
        /// </summary>
        [Column(Storage = "_日期", DbType = "DateTime NOT NULL")]
        public DateTime 日期
        {
            get { return _日期; }
            set
            {
                if (_日期 != value)
                {
                    SendPropertyChanging();
                    _日期 = value;
                    SendPropertyChanged("日期");
                }
            }
        }

        [Column(Storage = "_提成比例", DbType = "Decimal(18,4) NOT NULL")]
        public decimal 提成比例
        {
            get { return _提成比例; }
            set
            {
                if (_提成比例 != value)
                {
                    SendPropertyChanging();
                    _提成比例 = value;
                    SendPropertyChanged("提成比例");
                }
            }
        }

        /// <summary>
        /// A change at the third decimal place, for example 5.125m replacing 5.12m, passes the
        /// guard in memory even though the column keeps only two places.
        /// </summary>
        [Column(Storage = "_提成金额", DbType = "Decimal(18,2) NOT NULL")]
        public decimal 提成金额
        {
            get { return _提成金额; }
            set
            {
                if (_提成金额 != value)
                {
                    SendPropertyChanging();
                    _提成金额 = value;
                    SendPropertyChanged("提成金额");
                }
            }
        }

        [Column(Storage = "_是否指定", DbType = "Bit NOT NULL")]
        public bool 是否指定
        {
            get { return _是否指定; }
            set
            {
                if (_是否指定 != value)
                {
                    SendPropertyChanging();
                    _是否指定 = value;
                    SendPropertyChanged("是否指定");
                }
            }
        }

        /// <summary>
        /// Nullable NVarChar(256), so a null remark is allowed.
        /// </summary>
        [Column(Storage = "_提成备注", DbType = "NVarChar(256)")]
        public string 提成备注
        {
            get { return _提成备注; }
            set
            {
                if (_提成备注 != value)
                {
                    SendPropertyChanging();
                    _提成备注 = value;
                    SendPropertyChanged("提成备注");
                }
            }
        }

        /// <summary>
        /// Uses the empty-name args like the other classes, so only the change that follows names
        /// the property.
        /// </summary>
        protected virtual void SendPropertyChanging()
        {
            if (PropertyChanging != null)
            {
                PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        /// <summary>
        /// Null when nothing has subscribed, and then the call only skips raising the event.
        /// </summary>
        protected virtual void SendPropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
