/*
 * Maps one row of dbo.rec_收支记录 to an object for LINQ to SQL: a key, 门店ID, 收支项ID, 日期, 金额 and an
 * optional 备注, each bound through its Column attribute to a private field. Each setter raises
 * PropertyChanging, writes the field, then raises PropertyChanged, and it skips all three steps
 * when the value is unchanged.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;

namespace Parameters.数据处理层
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.rec_收支记录")]
	public class Rec_收支记录 : global::System.ComponentModel.INotifyPropertyChanging, global::System.ComponentModel.INotifyPropertyChanged
	{
		/// <summary>
		/// A single args object with an empty property name is reused by every setter of every
		/// instance, so PropertyChanging handlers cannot tell which property is changing.
		/// </summary>
		private static global::System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new global::System.ComponentModel.PropertyChangingEventArgs(string.Empty);
		private long _收支记录ID;
		private long _门店ID;
		private long _收支项ID;
		private System.DateTime _日期;
		private decimal _金额;
		private string _备注;
		public Rec_收支记录()
		{
		}
		/// <summary>
		/// The key is not IsDbGenerated, so 收支记录ID must be set by the caller; its default is 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_收支记录ID", DbType="BigInt NOT NULL", IsPrimaryKey=true)]
		public long 收支记录ID
		{
			get
			{
				return this._收支记录ID;
			}
			set
			{
				if ((this._收支记录ID != value))
				{
					this.SendPropertyChanging();
					this._收支记录ID = value;
					this.SendPropertyChanged("收支记录ID");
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
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_收支项ID", DbType="BigInt NOT NULL")]
		public long 收支项ID
		{
			get
			{
				return this._收支项ID;
			}
			set
			{
				if ((this._收支项ID != value))
				{
					this.SendPropertyChanging();
					this._收支项ID = value;
					this.SendPropertyChanged("收支项ID");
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
				// An unassigned 日期 is DateTime.MinValue, which lies outside the range of the
				// datetime column, so assign it before inserting.
				if ((this._日期 != value))
				{
					this.SendPropertyChanging();
					this._日期 = value;
					this.SendPropertyChanged("日期");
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
				// 金额 has no sign check, and equal numeric values such as 3.5m and 3.50m are not
				// treated as a change.
				if ((this._金额 != value))
				{
					this.SendPropertyChanging();
					this._金额 = value;
					this.SendPropertyChanged("金额");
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
		/// Fires before the field is overwritten, so handlers still see the old value; it does
		/// nothing when there are no subscribers.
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
				// A fresh args object names the property after the field already holds its new
				// value.
				this.PropertyChanged(this, new global::System.ComponentModel.PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
