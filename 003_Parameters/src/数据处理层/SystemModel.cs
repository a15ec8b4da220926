#pragma warning disable 1591

namespace Parameters.数据处理层
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	/// <summary>
	/// Entity for the staff table; 员工ID is its database-generated key, and 门店ID and the nullable
	/// 职务ID are plain long columns with no association mapped here.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.doc_员工")]
	public class Doc_员工 : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared, read-only-in-practice instance serves every PropertyChanging call, because
		/// the event is raised before the assignment without a property name, which avoids
		/// allocating per set.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _员工ID;
		
		private long _门店ID;
		
		/// <summary>
		/// Nullable because the BigInt column allows NULL; a value of null is written as SQL NULL.
		/// </summary>
		private System.Nullable<long> _职务ID;
		
		private string _编号;
		
		private string _姓名;
		
		private string _输入码;
		
		private string _性别;
		
		private string _手机;
		
		private string _固定电话;
		
		private string _地址;
		
		private string _QQ;
		
		private bool _是否停用;
		
		private System.Nullable<System.DateTime> _出生日期;
		
		private string _身份证号;
		
		private string _备注;

		public Doc_员工()
		{
		}

		/// <summary>
		/// IsDbGenerated means SQL Server assigns this IDENTITY value, so any value set before
		/// insert is not sent; AutoSync.OnInsert reads the generated key back into _员工ID after
		/// SubmitChanges inserts the row.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_员工ID", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public long 员工ID
		{
			get
			{
				return this._员工ID;
			}
			set
			{
				// Setting the same value is a no-op with no events, so the DataContext does not
				// mark the row as changed; for the nullable properties the lifted != treats null
				// versus 5 as different and null versus null as equal.
				if ((this._员工ID != value))
				{
					// PropertyChanging must fire before the field changes so a tracking
					// DataContext can capture the original value; reversing these two lines would
					// leave it with the new value as the original.
					this.SendPropertyChanging();
					this._员工ID = value;
					this.SendPropertyChanged("员工ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_门店ID", DbType="BigInt NOT NULL")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_职务ID", DbType="BigInt")]
		public System.Nullable<long> 职务ID
		{
			get
			{
				return this._职务ID;
			}
			set
			{
				if ((this._职务ID != value))
				{
					this.SendPropertyChanging();
					this._职务ID = value;
					this.SendPropertyChanged("职务ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_编号", DbType="NVarChar(256)")]
		public string 编号
		{
			get
			{
				return this._编号;
			}
			set
			{
				if ((this._编号 != value))
				{
					this.SendPropertyChanging();
					this._编号 = value;
					this.SendPropertyChanged("编号");
				}
			}
		}
		
		/// <summary>
		/// CanBeNull=false matches the NOT NULL column, so a row must carry a non-null 姓名 by the
		/// time it is submitted or the database rejects it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_姓名", DbType="NVarChar(256) NOT NULL", CanBeNull=false)]
		public string 姓名
		{
			get
			{
				return this._姓名;
			}
			set
			{
				if ((this._姓名 != value))
				{
					this.SendPropertyChanging();
					this._姓名 = value;
					this.SendPropertyChanged("姓名");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_输入码", DbType="NVarChar(256)")]
		public string 输入码
		{
			get
			{
				return this._输入码;
			}
			set
			{
				if ((this._输入码 != value))
				{
					this.SendPropertyChanging();
					this._输入码 = value;
					this.SendPropertyChanged("输入码");
				}
			}
		}
		
		/// <summary>
		/// The column is NVarChar(2), so at most two characters fit, far shorter than the 256 used
		/// by the other text columns.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_性别", DbType="NVarChar(2)")]
		public string 性别
		{
			get
			{
				return this._性别;
			}
			set
			{
				if ((this._性别 != value))
				{
					this.SendPropertyChanging();
					this._性别 = value;
					this.SendPropertyChanged("性别");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_手机", DbType="NVarChar(256)")]
		public string 手机
		{
			get
			{
				return this._手机;
			}
			set
			{
				if ((this._手机 != value))
				{
					this.SendPropertyChanging();
					this._手机 = value;
					this.SendPropertyChanged("手机");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_固定电话", DbType="NVarChar(256)")]
		public string 固定电话
		{
			get
			{
				return this._固定电话;
			}
			set
			{
				if ((this._固定电话 != value))
				{
					this.SendPropertyChanging();
					this._固定电话 = value;
					this.SendPropertyChanged("固定电话");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_地址", DbType="NVarChar(256)")]
		public string 地址
		{
			get
			{
				return this._地址;
			}
			set
			{
				if ((this._地址 != value))
				{
					this.SendPropertyChanging();
					this._地址 = value;
					this.SendPropertyChanged("地址");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QQ", DbType="NVarChar(256)")]
		public string QQ
		{
			get
			{
				return this._QQ;
			}
			set
			{
				if ((this._QQ != value))
				{
					this.SendPropertyChanging();
					this._QQ = value;
					this.SendPropertyChanged("QQ");
				}
			}
		}
		
		/// <summary>
		/// Non-nullable bool over a NOT NULL bit column; a new object starts as false until set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_是否停用", DbType="Bit NOT NULL")]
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
		
		/// <summary>
		/// Nullable DateTime so a missing birth date round-trips as SQL NULL rather than a default
		/// date.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_出生日期", DbType="DateTime")]
		public System.Nullable<System.DateTime> 出生日期
		{
			get
			{
				return this._出生日期;
			}
			set
			{
				if ((this._出生日期 != value))
				{
					this.SendPropertyChanging();
					this._出生日期 = value;
					this.SendPropertyChanged("出生日期");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_身份证号", DbType="NVarChar(256)")]
		public string 身份证号
		{
			get
			{
				return this._身份证号;
			}
			set
			{
				if ((this._身份证号 != value))
				{
					this.SendPropertyChanging();
					this._身份证号 = value;
					this.SendPropertyChanged("身份证号");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_备注", DbType="NVarChar(256)")]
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
		
		/// <summary>
		/// Raised with the shared empty-name arguments before any mapped property changes.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		/// <summary>
		/// Raised after a mapped property changes, carrying that property's name as a string
		/// literal, so renaming a property means updating the literal in its setter too.
		/// </summary>
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Virtual so a subclass can hook or replace notification; the null check skips raising
		/// when nobody has subscribed.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// A new PropertyChangedEventArgs is built per call because each carries the specific
		/// property name.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
	
	/// <summary>
	/// Entity for the staff position table, with a database-generated key and a NOT NULL 公司ID; its
	/// property and notification pattern is the same as Doc_员工.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.doc_员工职务")]
	public class Doc_员工职务 : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _职务ID;
		
		private long _公司ID;
		
		private string _职务名称;
		
		private bool _是否停用;
		
		private string _备注;

		public Doc_员工职务()
		{
		}

		/// <summary>
		/// Same IDENTITY and AutoSync setup as 员工ID, so the key is filled in from the database
		/// after insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_职务ID", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public long 职务ID
		{
			get
			{
				return this._职务ID;
			}
			set
			{
				if ((this._职务ID != value))
				{
					this.SendPropertyChanging();
					this._职务ID = value;
					this.SendPropertyChanged("职务ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_公司ID", DbType="BigInt NOT NULL")]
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
		
		/// <summary>
		/// Position name is required: CanBeNull=false with a NOT NULL column means a null value
		/// fails on submit.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_职务名称", DbType="NVarChar(256) NOT NULL", CanBeNull=false)]
		public string 职务名称
		{
			get
			{
				return this._职务名称;
			}
			set
			{
				if ((this._职务名称 != value))
				{
					this.SendPropertyChanging();
					this._职务名称 = value;
					this.SendPropertyChanged("职务名称");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_是否停用", DbType="Bit NOT NULL")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_备注", DbType="NVarChar(256)")]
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
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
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
	}
	
	/// <summary>
	/// Entity for the monthly commission record table, keyed by an ID the caller supplies, holding
	/// year and month plus two large text columns and a total amount.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.rec_按月提成记录")]
	public class Rec_按月提成记录 : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _按月提成记录ID;
		
		private long _公司ID;
		
		private int _统计年;
		
		private int _统计月;
		
		private string _提成设置;
		
		private string _当月统计结果;
		
		private decimal _提成总金额;
		
		private string _操作员;
		
		private System.DateTime _操作时间;

		public Rec_按月提成记录()
		{
		}

		/// <summary>
		/// Unlike the staff tables this key is neither IDENTITY nor IsDbGenerated, so the caller
		/// must assign a unique value before inserting; leaving it at the default 0 makes every
		/// unassigned new row collide on key 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_按月提成记录ID", DbType="BigInt NOT NULL", IsPrimaryKey=true)]
		public long 按月提成记录ID
		{
			get
			{
				return this._按月提成记录ID;
			}
			set
			{
				if ((this._按月提成记录ID != value))
				{
					this.SendPropertyChanging();
					this._按月提成记录ID = value;
					this.SendPropertyChanged("按月提成记录ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_公司ID", DbType="BigInt NOT NULL")]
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
		
		/// <summary>
		/// Plain int with no range check here, so nothing in this class stops a month outside 1 to
		/// 12 or any year value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_统计年", DbType="Int NOT NULL")]
		public int 统计年
		{
			get
			{
				return this._统计年;
			}
			set
			{
				if ((this._统计年 != value))
				{
					this.SendPropertyChanging();
					this._统计年 = value;
					this.SendPropertyChanged("统计年");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_统计月", DbType="Int NOT NULL")]
		public int 统计月
		{
			get
			{
				return this._统计月;
			}
			set
			{
				if ((this._统计月 != value))
				{
					this.SendPropertyChanging();
					this._统计月 = value;
					this.SendPropertyChanged("统计月");
				}
			}
		}
		
		/// <summary>
		/// NText columns cannot be compared in SQL WHERE clauses, so UpdateCheck.Never removes this
		/// column from the optimistic concurrency check that LINQ to SQL builds when updating.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_提成设置", DbType="NText", UpdateCheck=UpdateCheck.Never)]
		public string 提成设置
		{
			get
			{
				return this._提成设置;
			}
			set
			{
				if ((this._提成设置 != value))
				{
					this.SendPropertyChanging();
					this._提成设置 = value;
					this.SendPropertyChanged("提成设置");
				}
			}
		}
		
		/// <summary>
		/// Also NText and excluded from concurrency checks, for the same reason as 提成设置.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_当月统计结果", DbType="NText", UpdateCheck=UpdateCheck.Never)]
		public string 当月统计结果
		{
			get
			{
				return this._当月统计结果;
			}
			set
			{
				if ((this._当月统计结果 != value))
				{
					this.SendPropertyChanging();
					this._当月统计结果 = value;
					this.SendPropertyChanged("当月统计结果");
				}
			}
		}
		
		/// <summary>
		/// Decimal(18,2) stores two fractional digits, so a value such as 12.345 does not keep its
		/// third digit in the database.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_提成总金额", DbType="Decimal(18,2) NOT NULL")]
		public decimal 提成总金额
		{
			get
			{
				return this._提成总金额;
			}
			set
			{
				if ((this._提成总金额 != value))
				{
					this.SendPropertyChanging();
					this._提成总金额 = value;
					this.SendPropertyChanged("提成总金额");
				}
			}
		}
		
		/// <summary>
		/// Required here (CanBeNull=false), whereas the 操作员 column of the top-up record table is
		/// nullable.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_操作员", DbType="NVarChar(256) NOT NULL", CanBeNull=false)]
		public string 操作员
		{
			get
			{
				return this._操作员;
			}
			set
			{
				if ((this._操作员 != value))
				{
					this.SendPropertyChanging();
					this._操作员 = value;
					this.SendPropertyChanged("操作员");
				}
			}
		}
		
		/// <summary>
		/// A NOT NULL SQL datetime cannot hold DateTime's default 0001-01-01, since that type
		/// starts at 1753, so this must be assigned before insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_操作时间", DbType="DateTime NOT NULL")]
		public System.DateTime 操作时间
		{
			get
			{
				return this._操作时间;
			}
			set
			{
				if ((this._操作时间 != value))
				{
					this.SendPropertyChanging();
					this._操作时间 = value;
					this.SendPropertyChanged("操作时间");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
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
	}
	
	/// <summary>
	/// Entity for the top-up record table; besides its mapped columns it carries two DateTime
	/// properties with no Column attribute, which LINQ to SQL neither loads nor saves.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.rec_充值记录")]
	public class Rec_充值记录 : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _充值记录ID;
		
		private long _门店ID;
		
		private long _会员ID;
		
		private string _充值类型;
		
		private System.DateTime _日期;
		
		/// <summary>
		/// Optional links stored as nullable BigInt; either may be null independently of the other.
		/// </summary>
		private System.Nullable<long> _开卡记录ID;
		
		private System.Nullable<long> _消费单ID;
		
		private decimal _充值金额;
		
		private System.Nullable<decimal> _赠送金额;
		
		private decimal _充值余额;
		
		private System.Nullable<long> _提成员工ID;
		
		private string _操作员;
		
		private string _备注;
		
		private System.DateTime _开始时间;
		
		private System.DateTime _结束时间;

		public Rec_充值记录()
		{
		}

		/// <summary>
		/// Caller-assigned key like 按月提成记录ID: not database-generated, so a unique value must be set
		/// before insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_充值记录ID", DbType="BigInt NOT NULL", IsPrimaryKey=true)]
		public long 充值记录ID
		{
			get
			{
				return this._充值记录ID;
			}
			set
			{
				if ((this._充值记录ID != value))
				{
					this.SendPropertyChanging();
					this._充值记录ID = value;
					this.SendPropertyChanged("充值记录ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_门店ID", DbType="BigInt NOT NULL")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_会员ID", DbType="BigInt NOT NULL")]
		public long 会员ID
		{
			get
			{
				return this._会员ID;
			}
			set
			{
				if ((this._会员ID != value))
				{
					this.SendPropertyChanging();
					this._会员ID = value;
					this.SendPropertyChanged("会员ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_充值类型", DbType="NVarChar(256) NOT NULL", CanBeNull=false)]
		public string 充值类型
		{
			get
			{
				return this._充值类型;
			}
			set
			{
				if ((this._充值类型 != value))
				{
					this.SendPropertyChanging();
					this._充值类型 = value;
					this.SendPropertyChanged("充值类型");
				}
			}
		}
		
		/// <summary>
		/// NOT NULL datetime, so the default DateTime value must be replaced before insert for the
		/// same range reason as 操作时间.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_日期", DbType="DateTime NOT NULL")]
		public System.DateTime 日期
		{
			get
			{
				return this._日期;
			}
			set
			{
				if ((this._日期 != value))
				{
					this.SendPropertyChanging();
					this._日期 = value;
					this.SendPropertyChanged("日期");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_开卡记录ID", DbType="BigInt")]
		public System.Nullable<long> 开卡记录ID
		{
			get
			{
				return this._开卡记录ID;
			}
			set
			{
				if ((this._开卡记录ID != value))
				{
					this.SendPropertyChanging();
					this._开卡记录ID = value;
					this.SendPropertyChanged("开卡记录ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_消费单ID", DbType="BigInt")]
		public System.Nullable<long> 消费单ID
		{
			get
			{
				return this._消费单ID;
			}
			set
			{
				if ((this._消费单ID != value))
				{
					this.SendPropertyChanging();
					this._消费单ID = value;
					this.SendPropertyChanged("消费单ID");
				}
			}
		}
		
		/// <summary>
		/// Required amount with two fractional digits; 赠送金额 below is the optional companion and may
		/// be null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_充值金额", DbType="Decimal(18,2) NOT NULL")]
		public decimal 充值金额
		{
			get
			{
				return this._充值金额;
			}
			set
			{
				if ((this._充值金额 != value))
				{
					this.SendPropertyChanging();
					this._充值金额 = value;
					this.SendPropertyChanged("充值金额");
				}
			}
		}
		
		/// <summary>
		/// Nullable, so a null here stays distinct from 0 in the database and in the setter's
		/// change check.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_赠送金额", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> 赠送金额
		{
			get
			{
				return this._赠送金额;
			}
			set
			{
				if ((this._赠送金额 != value))
				{
					this.SendPropertyChanging();
					this._赠送金额 = value;
					this.SendPropertyChanged("赠送金额");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_充值余额", DbType="Decimal(18,2) NOT NULL")]
		public decimal 充值余额
		{
			get
			{
				return this._充值余额;
			}
			set
			{
				if ((this._充值余额 != value))
				{
					this.SendPropertyChanging();
					this._充值余额 = value;
					this.SendPropertyChanged("充值余额");
				}
			}
		}
		
		/// <summary>
		/// Nullable link to a staff key, allowing a top-up with no commission staff member.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_提成员工ID", DbType="BigInt")]
		public System.Nullable<long> 提成员工ID
		{
			get
			{
				return this._提成员工ID;
			}
			set
			{
				if ((this._提成员工ID != value))
				{
					this.SendPropertyChanging();
					this._提成员工ID = value;
					this.SendPropertyChanged("提成员工ID");
				}
			}
		}
		
		/// <summary>
		/// Nullable in this table: no CanBeNull=false, and the DbType has no NOT NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_操作员", DbType="NVarChar(256)")]
		public string 操作员
		{
			get
			{
				return this._操作员;
			}
			set
			{
				if ((this._操作员 != value))
				{
					this.SendPropertyChanging();
					this._操作员 = value;
					this.SendPropertyChanged("操作员");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_备注", DbType="NVarChar(256)")]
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
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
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
		
		/// <summary>
		/// Not mapped to any column, so this value is never read from or written to the database
		/// and is lost when an entity is reloaded.
		/// </summary>
		public System.DateTime 开始时间
		{
			get
			{
				return this._开始时间;
			}
			// This setter does no equality check and raises no events, so bindings and the
			// DataContext do not see changes to it.
			set
			{
				this._开始时间 = value;
			}
		}
		
		/// <summary>
		/// Also unmapped and silent on change, like 开始时间; the two properties are held only in
		/// memory on the object.
		/// </summary>
		public System.DateTime 结束时间
		{
			get
			{
				return this._结束时间;
			}
			set
			{
				this._结束时间 = value;
			}
		}
	}
}
#pragma warning restore 1591
