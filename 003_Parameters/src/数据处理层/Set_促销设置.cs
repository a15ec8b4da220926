/*
 * Holds one row of dbo.set_促销设置 as a LINQ to SQL entity with thirteen mapped columns: two ids,
 * four required strings, three decimals, two flags, an int and an optional note. Each setter skips
 * equal values and otherwise runs the partial Changing hook, raises PropertyChanging, stores the
 * field, raises PropertyChanged and runs the partial Changed hook, in that order. The database
 * assigns the key on insert, so the key differs from the other columns in how it gets its value.
 * No setter checks ranges, lengths or how one column relates to another; the database or the
 * callers must enforce those.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.ComponentModel;

namespace Parameters.数据处理层
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.set_促销设置")]
	public partial class Set_促销设置 : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// Shared by every PropertyChanging raise; its empty property name means the event says
		/// that something changes, not which property.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private long _促销ID;

		private long _门店ID;

		private string _促销名称;

		private string _促销时段;

		private string _充值或消费;

		private decimal _金额下限;

		private decimal _金额上限;

		private string _送什么;

		private decimal _送多少;

		private bool _是否金额自动翻倍;

		private bool _是否停用;

		private int _序号;

		private string _备注;

		#region 可扩展性方法定义
    //可扩展性方法定义
    partial void OnCreated();
    partial void On促销IDChanging(long value);
    partial void On促销IDChanged();
    partial void On门店IDChanging(long value);
    partial void On门店IDChanged();
    partial void On促销名称Changing(string value);
    partial void On促销名称Changed();
    partial void On促销时段Changing(string value);
    partial void On促销时段Changed();
    partial void On充值或消费Changing(string value);
    partial void On充值或消费Changed();
    partial void On金额下限Changing(decimal value);
    partial void On金额下限Changed();
    partial void On金额上限Changing(decimal value);
    partial void On金额上限Changed();
    partial void On送什么Changing(string value);
    partial void On送什么Changed();
    partial void On送多少Changing(decimal value);
    partial void On送多少Changed();
    partial void On是否金额自动翻倍Changing(bool value);
    partial void On是否金额自动翻倍Changed();
    partial void On是否停用Changing(bool value);
    partial void On是否停用Changed();
    partial void On序号Changing(int value);
    partial void On序号Changed();
    partial void On备注Changing(string value);
    partial void On备注Changed();
  #endregion

		public Set_促销设置()
		{
			OnCreated();
		}

		/// <summary>
		/// IsDbGenerated leaves this column out of the INSERT, and AutoSync.OnInsert writes the
		/// identity value back through this setter after the insert, so both change events fire for
		/// the key at that moment.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_促销ID", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public long 促销ID
		{
			get
			{
				return this._促销ID;
			}
			set
			{
				// A new object holds 0 here; the value becomes meaningful only after the insert
				// has been written back.
				if ((this._促销ID != value))
				{
					// The hook and PropertyChanging run before the field is overwritten, so
					// handlers still read the old value.
					this.On促销IDChanging(value);
					this.SendPropertyChanging();
					this._促销ID = value;
					this.SendPropertyChanged("促销ID");
					this.On促销IDChanged();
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
					this.On门店IDChanging(value);
					this.SendPropertyChanging();
					this._门店ID = value;
					this.SendPropertyChanged("门店ID");
					this.On门店IDChanged();
				}
			}
		}

		/// <summary>
		/// The setter does not check null or the 256-character limit; a null or longer value is
		/// stopped only when the database receives it on submit.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_促销名称", DbType="NVarChar(256) NOT NULL", CanBeNull=false)]
		public string 促销名称
		{
			get
			{
				return this._促销名称;
			}
			set
			{
				if ((this._促销名称 != value))
				{
					this.On促销名称Changing(value);
					this.SendPropertyChanging();
					this._促销名称 = value;
					this.SendPropertyChanged("促销名称");
					this.On促销名称Changed();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_促销时段", DbType="NVarChar(256) NOT NULL", CanBeNull=false)]
		public string 促销时段
		{
			get
			{
				return this._促销时段;
			}
			set
			{
				if ((this._促销时段 != value))
				{
					this.On促销时段Changing(value);
					this.SendPropertyChanging();
					this._促销时段 = value;
					this.SendPropertyChanged("促销时段");
					this.On促销时段Changed();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_充值或消费", DbType="NVarChar(256) NOT NULL", CanBeNull=false)]
		public string 充值或消费
		{
			get
			{
				return this._充值或消费;
			}
			set
			{
				if ((this._充值或消费 != value))
				{
					this.On充值或消费Changing(value);
					this.SendPropertyChanging();
					this._充值或消费 = value;
					this.SendPropertyChanged("充值或消费");
					this.On充值或消费Changed();
				}
			}
		}

		/// <summary>
		/// Decimal(18,2) keeps two decimal places, so a value of 9.999 is stored as 10.00 and reads
		/// back different from what was set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_金额下限", DbType="Decimal(18,2) NOT NULL")]
		public decimal 金额下限
		{
			get
			{
				return this._金额下限;
			}
			set
			{
				// Decimal equality ignores trailing zeros, so setting 1.00 while 1.0 is held
				// counts as no change and raises nothing.
				if ((this._金额下限 != value))
				{
					this.On金额下限Changing(value);
					this.SendPropertyChanging();
					this._金额下限 = value;
					this.SendPropertyChanged("金额下限");
					this.On金额下限Changed();
				}
			}
		}

		/// <summary>
		/// Nothing here checks that this bound is not below 金额下限; the two setters are independent.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_金额上限", DbType="Decimal(18,2) NOT NULL")]
		public decimal 金额上限
		{
			get
			{
				return this._金额上限;
			}
			set
			{
				if ((this._金额上限 != value))
				{
					this.On金额上限Changing(value);
					this.SendPropertyChanging();
					this._金额上限 = value;
					this.SendPropertyChanged("金额上限");
					this.On金额上限Changed();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_送什么", DbType="NVarChar(256) NOT NULL", CanBeNull=false)]
		public string 送什么
		{
			get
			{
				return this._送什么;
			}
			set
			{
				if ((this._送什么 != value))
				{
					this.On送什么Changing(value);
					this.SendPropertyChanging();
					this._送什么 = value;
					this.SendPropertyChanged("送什么");
					this.On送什么Changed();
				}
			}
		}

		/// <summary>
		/// Shares the two-decimal storage of the bound columns, and the setter accepts zero or
		/// negative values.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_送多少", DbType="Decimal(18,2) NOT NULL")]
		public decimal 送多少
		{
			get
			{
				return this._送多少;
			}
			set
			{
				if ((this._送多少 != value))
				{
					this.On送多少Changing(value);
					this.SendPropertyChanging();
					this._送多少 = value;
					this.SendPropertyChanged("送多少");
					this.On送多少Changed();
				}
			}
		}

		/// <summary>
		/// The column is NOT NULL Bit, so the flag has exactly two states and a new object starts
		/// with false.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_是否金额自动翻倍", DbType="Bit NOT NULL")]
		public bool 是否金额自动翻倍
		{
			get
			{
				return this._是否金额自动翻倍;
			}
			set
			{
				if ((this._是否金额自动翻倍 != value))
				{
					this.On是否金额自动翻倍Changing(value);
					this.SendPropertyChanging();
					this._是否金额自动翻倍 = value;
					this.SendPropertyChanged("是否金额自动翻倍");
					this.On是否金额自动翻倍Changed();
				}
			}
		}

		/// <summary>
		/// Also starts false on a new object, so a freshly built row is not flagged unless set.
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
					this.On是否停用Changing(value);
					this.SendPropertyChanging();
					this._是否停用 = value;
					this.SendPropertyChanged("是否停用");
					this.On是否停用Changed();
				}
			}
		}

		/// <summary>
		/// Plain int with no uniqueness or range check here; equal numbers on several rows are
		/// accepted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_序号", DbType="Int NOT NULL")]
		public int 序号
		{
			get
			{
				return this._序号;
			}
			set
			{
				if ((this._序号 != value))
				{
					this.On序号Changing(value);
					this.SendPropertyChanging();
					this._序号 = value;
					this.SendPropertyChanged("序号");
					this.On序号Changed();
				}
			}
		}

		/// <summary>
		/// Unlike the other strings, this column allows null, so null is a valid stored value.
		/// </summary>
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
					this.On备注Changing(value);
					this.SendPropertyChanging();
					this._备注 = value;
					this.SendPropertyChanged("备注");
					this.On备注Changed();
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Raised once per real change, before the store, and reuses the shared empty-name args.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// Receives the literal property name from each setter, so a renamed property must also
		/// have its string updated.
		/// </summary>
		protected virtual void SendPropertyChanged(string propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
