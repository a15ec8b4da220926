/*
 * Maps one row of the dbo.rec_付款记录 table to an object for LINQ to SQL, and each public property is
 * bound by its Column attribute to a private field and a database type. Every setter follows the
 * same sequence. It compares the new value with the field, and only when they differ does it raise
 * PropertyChanging, store the value, then raise PropertyChanged with the property's name. The
 * order matters because Changing listeners still see the old value.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;

namespace Parameters.数据处理层
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.rec_付款记录")]
	public class Rec_付款记录 : global::System.ComponentModel.INotifyPropertyChanging, global::System.ComponentModel.INotifyPropertyChanged
	{
		/// <summary>
		/// One args instance with an empty property name is shared by every instance and every
		/// setter, so PropertyChanging handlers learn that the object is about to change but not
		/// which property.
		/// </summary>
		private static global::System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new global::System.ComponentModel.PropertyChangingEventArgs(string.Empty);
		private long _付款记录ID;
		private long _公司ID;
		private long _门店ID;
		private string _来源;
		private long _来源记录ID;
		private System.DateTime _日期;
		private string _付款方式;
		private string _付款银行;
		private decimal _金额;
		private string _操作员;
		private string _备注;
		/// <summary>
		/// LINQ to SQL builds instances through this parameterless constructor. Until assigned, the
		/// long fields are 0, strings are null and 日期 is DateTime.MinValue, which is below the 1753
		/// lower bound of SQL Server datetime.
		/// </summary>
		public Rec_付款记录()
		{
		}
		/// <summary>
		/// The key is not marked IsDbGenerated, so the caller must assign 付款记录ID before inserting;
		/// an unassigned instance carries 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_付款记录ID", DbType="BigInt NOT NULL", IsPrimaryKey=true)]
		public long 付款记录ID
		{
			get
			{
				return this._付款记录ID;
			}
			set
			{
				// Because of this guard, assigning the current value raises no events and records
				// no change.
				if ((this._付款记录ID != value))
				{
					this.SendPropertyChanging();
					this._付款记录ID = value;
					this.SendPropertyChanged("付款记录ID");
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
		/// <summary>
		/// CanBeNull=false describes the column only; the setter itself does not reject null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_来源", DbType="NVarChar(64) NOT NULL", CanBeNull=false)]
		public string 来源
		{
			get
			{
				return this._来源;
			}
			set
			{
				if ((this._来源 != value))
				{
					this.SendPropertyChanging();
					this._来源 = value;
					this.SendPropertyChanged("来源");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_来源记录ID", DbType="BigInt NOT NULL")]
		public long 来源记录ID
		{
			get
			{
				return this._来源记录ID;
			}
			set
			{
				if ((this._来源记录ID != value))
				{
					this.SendPropertyChanging();
					this._来源记录ID = value;
					this.SendPropertyChanged("来源记录ID");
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
				// DateTime inequality compares ticks and ignores Kind, so a value that differs
				// only in Kind leaves the field and the notifications untouched.
				if ((this._日期 != value))
				{
					this.SendPropertyChanging();
					this._日期 = value;
					this.SendPropertyChanged("日期");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_付款方式", DbType="NVarChar(64) NOT NULL", CanBeNull=false)]
		public string 付款方式
		{
			get
			{
				return this._付款方式;
			}
			set
			{
				if ((this._付款方式 != value))
				{
					this.SendPropertyChanging();
					this._付款方式 = value;
					this.SendPropertyChanged("付款方式");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_付款银行", DbType="NVarChar(256)")]
		public string 付款银行
		{
			get
			{
				return this._付款银行;
			}
			set
			{
				if ((this._付款银行 != value))
				{
					this.SendPropertyChanging();
					this._付款银行 = value;
					this.SendPropertyChanged("付款银行");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_金额", DbType="Decimal(18,2) NOT NULL")]
		public decimal 金额
		{
			get
			{
				return this._金额;
			}
			set
			{
				// Decimal inequality is numeric, so setting 5.00m when 5.0m is stored counts as
				// equal: no event fires and the stored value keeps scale 5.0m. The setter does not
				// round to the column's two decimal places.
				if ((this._金额 != value))
				{
					this.SendPropertyChanging();
					this._金额 = value;
					this.SendPropertyChanged("金额");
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
		/// Raised before the field is overwritten, so handlers can still read the old value; it
		/// does nothing when no handler is attached, and it is virtual so a subclass can extend it.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		protected virtual void SendPropertyChanged(string propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				// A new args object carries the name the setter passes in, and by now the field
				// already holds the new value.
				this.PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
