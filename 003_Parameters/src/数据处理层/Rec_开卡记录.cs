/*
 * Maps one row of dbo.rec_开卡记录 to an object for LINQ to SQL, with each property bound through its
 * Column attribute to a private field. The setters share one pattern: when the new value differs
 * from the field, PropertyChanging fires, the field is overwritten, and PropertyChanged fires with
 * the property name. Three columns are nullable in both the database type and the C# type (推荐会员ID,
 * 提成员工ID, 工本费), and 卡号 is a string column that may be null.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;

namespace Parameters.数据处理层
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.rec_开卡记录")]
	public class Rec_开卡记录 : global::System.ComponentModel.INotifyPropertyChanging, global::System.ComponentModel.INotifyPropertyChanged
	{
		/// <summary>
		/// This instance is shared across all instances and properties, and its empty name tells
		/// PropertyChanging handlers only that the object is about to change.
		/// </summary>
		private static global::System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new global::System.ComponentModel.PropertyChangingEventArgs(string.Empty);
		private long _开卡记录ID;
		private long _门店ID;
		private long _会员ID;
		private long _会员类型ID;
		private long? _推荐会员ID;
		private long? _提成员工ID;
		private string _卡号;
		private string _状态;
		private System.DateTime _日期;
		private string _操作员;
		private decimal? _工本费;
		private string _备注;
		/// <summary>
		/// The constructor is parameterless because LINQ to SQL uses it to materialize rows. Fields
		/// start at their defaults, so 开卡记录ID is 0 and 状态 is null until they are assigned.
		/// </summary>
		public Rec_开卡记录()
		{
		}
		/// <summary>
		/// The key is not generated by the database, so its value has to be supplied before the row
		/// is inserted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_开卡记录ID", DbType="BigInt NOT NULL", IsPrimaryKey=true)]
		public long 开卡记录ID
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
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_会员类型ID", DbType="BigInt NOT NULL")]
		public long 会员类型ID
		{
			get
			{
				return this._会员类型ID;
			}
			set
			{
				if ((this._会员类型ID != value))
				{
					this.SendPropertyChanging();
					this._会员类型ID = value;
					this.SendPropertyChanged("会员类型ID");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_推荐会员ID", DbType="BigInt")]
		public long? 推荐会员ID
		{
			get
			{
				return this._推荐会员ID;
			}
			set
			{
				// This is a lifted comparison on long?: null against null is equal and raises
				// nothing, while null against 5, or 5 against null, counts as a change.
				if ((this._推荐会员ID != value))
				{
					this.SendPropertyChanging();
					this._推荐会员ID = value;
					this.SendPropertyChanged("推荐会员ID");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_提成员工ID", DbType="BigInt")]
		public long? 提成员工ID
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
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_卡号", DbType="NVarChar(256)")]
		public string 卡号
		{
			get
			{
				return this._卡号;
			}
			set
			{
				if ((this._卡号 != value))
				{
					this.SendPropertyChanging();
					this._卡号 = value;
					this.SendPropertyChanged("卡号");
				}
			}
		}
		/// <summary>
		/// Unlike 卡号, 状态 is mapped NOT NULL with CanBeNull=false, though the setter does not check
		/// for null itself.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_状态", DbType="NVarChar(256) NOT NULL", CanBeNull=false)]
		public string 状态
		{
			get
			{
				return this._状态;
			}
			set
			{
				if ((this._状态 != value))
				{
					this.SendPropertyChanging();
					this._状态 = value;
					this.SendPropertyChanged("状态");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_日期", DbType="DateTime NOT NULL")]
		public System.DateTime 日期
		{
			get
			{
				return this._日期;
			}
			set
			{
				// The comparison uses ticks only, so two DateTime values that differ in Kind alone
				// are treated as equal.
				if ((this._日期 != value))
				{
					this.SendPropertyChanging();
					this._日期 = value;
					this.SendPropertyChanged("日期");
				}
			}
		}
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
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_工本费", DbType="Decimal(18,2)")]
		public decimal? 工本费
		{
			get
			{
				return this._工本费;
			}
			set
			{
				// The decimal? comparison is by numeric value, so replacing 10.0m with 10.00m
				// raises nothing. A null 工本费 differs from 0m, so clearing it to null and setting
				// it to zero are distinct changes.
				if ((this._工本费 != value))
				{
					this.SendPropertyChanging();
					this._工本费 = value;
					this.SendPropertyChanged("工本费");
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
		public event global::System.ComponentModel.PropertyChangingEventHandler PropertyChanging;
		public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Fires before the write so listeners observe the old value; it is skipped when nobody has
		/// subscribed.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		/// <summary>
		/// Fires after the write with the name passed by the setter. Overriding either of these
		/// methods changes the notification for every property at once.
		/// </summary>
		protected virtual void SendPropertyChanged(string propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
