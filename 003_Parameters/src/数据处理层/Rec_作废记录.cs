/*
 * Holds one row of dbo.rec_作废记录 as a LINQ to SQL entity, with one property per column. Each setter
 * compares the new value with the stored one and, only when they differ, runs the partial Changing
 * hook, raises PropertyChanging, stores the value, raises PropertyChanged and runs the partial
 * Changed hook. A tracking DataContext relies on PropertyChanging arriving while the field still
 * holds the old value, so it can keep that value as the original for its update.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.ComponentModel;

namespace Parameters.数据处理层
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.rec_作废记录")]
	public partial class Rec_作废记录 : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// One shared args object with an empty property name serves every PropertyChanging raise,
		/// so listeners cannot tell from it which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private long _作废记录ID;

		private System.DateTime _作废日期;

		private string _单据类型;

		private string _作废原因;

		private string _作废金额;

		private System.Nullable<long> _顾客ID;

		private string _操作员;

		#region 可扩展性方法定义
    //可扩展性方法定义
    partial void OnCreated();
    partial void On作废记录IDChanging(long value);
    partial void On作废记录IDChanged();
    partial void On作废日期Changing(System.DateTime value);
    partial void On作废日期Changed();
    partial void On单据类型Changing(string value);
    partial void On单据类型Changed();
    partial void On作废原因Changing(string value);
    partial void On作废原因Changed();
    partial void On作废金额Changing(string value);
    partial void On作废金额Changed();
    partial void On顾客IDChanging(System.Nullable<long> value);
    partial void On顾客IDChanged();
    partial void On操作员Changing(string value);
    partial void On操作员Changed();
  #endregion

		public Rec_作废记录()
		{
			OnCreated();
		}

		/// <summary>
		/// The key is not marked as database generated, so the caller must assign a unique value
		/// before insert; a new object holds 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_作废记录ID", DbType="BigInt NOT NULL", IsPrimaryKey=true)]
		public long 作废记录ID
		{
			get
			{
				return this._作废记录ID;
			}
			set
			{
				// Equal values return without any hook or event, so assigning the same number
				// again causes no tracking.
				if ((this._作废记录ID != value))
				{
					// The hook and PropertyChanging run before the assignment; storing first would
					// let a tracker record the new value as the original.
					this.On作废记录IDChanging(value);
					this.SendPropertyChanging();
					this._作废记录ID = value;
					this.SendPropertyChanged("作废记录ID");
					this.On作废记录IDChanged();
				}
			}
		}

		/// <summary>
		/// The field starts at DateTime.MinValue, which is below the lowest value a SQL Server
		/// DateTime column accepts, so it must be set before the row is inserted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_作废日期", DbType="DateTime NOT NULL")]
		public System.DateTime 作废日期
		{
			get
			{
				return this._作废日期;
			}
			set
			{
				if ((this._作废日期 != value))
				{
					this.On作废日期Changing(value);
					this.SendPropertyChanging();
					this._作废日期 = value;
					this.SendPropertyChanged("作废日期");
					this.On作废日期Changed();
				}
			}
		}

		/// <summary>
		/// CanBeNull=false marks the column as required, but the setter itself accepts null, so a
		/// null must be replaced before submit.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_单据类型", DbType="NVarChar(50) NOT NULL", CanBeNull=false)]
		public string 单据类型
		{
			get
			{
				return this._单据类型;
			}
			set
			{
				if ((this._单据类型 != value))
				{
					this.On单据类型Changing(value);
					this.SendPropertyChanging();
					this._单据类型 = value;
					this.SendPropertyChanged("单据类型");
					this.On单据类型Changed();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_作废原因", DbType="NVarChar(100)")]
		public string 作废原因
		{
			get
			{
				return this._作废原因;
			}
			set
			{
				if ((this._作废原因 != value))
				{
					this.On作废原因Changing(value);
					this.SendPropertyChanging();
					this._作废原因 = value;
					this.SendPropertyChanged("作废原因");
					this.On作废原因Changed();
				}
			}
		}

		/// <summary>
		/// Kept as text of up to 100 characters; nothing here parses it or checks it as a number.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_作废金额", DbType="NVarChar(100)")]
		public string 作废金额
		{
			get
			{
				return this._作废金额;
			}
			set
			{
				if ((this._作废金额 != value))
				{
					this.On作废金额Changing(value);
					this.SendPropertyChanging();
					this._作废金额 = value;
					this.SendPropertyChanged("作废金额");
					this.On作废金额Changed();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_顾客ID", DbType="BigInt")]
		public System.Nullable<long> 顾客ID
		{
			get
			{
				return this._顾客ID;
			}
			set
			{
				// This is a lifted comparison: null to null counts as equal and raises nothing,
				// while null to 5 or 5 to null counts as a change.
				if ((this._顾客ID != value))
				{
					this.On顾客IDChanging(value);
					this.SendPropertyChanging();
					this._顾客ID = value;
					this.SendPropertyChanged("顾客ID");
					this.On顾客IDChanged();
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_操作员", DbType="NVarChar(50)")]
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
					this.On操作员Changing(value);
					this.SendPropertyChanging();
					this._操作员 = value;
					this.SendPropertyChanged("操作员");
					this.On操作员Changed();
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

		/// <summary>
		/// A new args object carrying the property name is built on each raise, unlike the shared
		/// changing args.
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
