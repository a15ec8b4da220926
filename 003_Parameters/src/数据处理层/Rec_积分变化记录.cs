/*
 * Maps one row of dbo.rec_积分变化记录 to an object for LINQ to SQL, with each property bound by its
 * Column attribute to a private field. Every setter ignores an assignment equal to the stored
 * value; otherwise it raises PropertyChanging, stores the value, and raises PropertyChanged with
 * the property name. 积分增减数量 and 积分余额 are set independently, and nothing here derives one from the
 * other, so callers keep them consistent.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;

namespace Parameters.数据处理层
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.rec_积分变化记录")]
	public class Rec_积分变化记录 : global::System.ComponentModel.INotifyPropertyChanging, global::System.ComponentModel.INotifyPropertyChanged
	{
		/// <summary>
		/// One shared args object with an empty name serves every PropertyChanging raise in every
		/// instance.
		/// </summary>
		private static global::System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new global::System.ComponentModel.PropertyChangingEventArgs(string.Empty);
		private long _积分变化记录ID;
		private long _会员ID;
		private string _变化原因;
		private long _关联原因记录ID;
		private System.DateTime _日期;
		private decimal _积分增减数量;
		private decimal? _积分折现金额;
		private string _积分兑现商品;
		private decimal _积分余额;
		private string _备注;
		/// <summary>
		/// LINQ to SQL needs this constructor to materialize rows. An unassigned 日期 stays
		/// DateTime.MinValue and 关联原因记录ID stays 0.
		/// </summary>
		public Rec_积分变化记录()
		{
		}
		/// <summary>
		/// The key is assigned by the caller, not generated by the database.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_积分变化记录ID", DbType="BigInt NOT NULL", IsPrimaryKey=true)]
		public long 积分变化记录ID
		{
			get
			{
				return this._积分变化记录ID;
			}
			set
			{
				if ((this._积分变化记录ID != value))
				{
					this.SendPropertyChanging();
					this._积分变化记录ID = value;
					this.SendPropertyChanged("积分变化记录ID");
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
		/// <summary>
		/// 变化原因 is NOT NULL in the mapping, while the setter still accepts null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_变化原因", DbType="NVarChar(256) NOT NULL", CanBeNull=false)]
		public string 变化原因
		{
			get
			{
				return this._变化原因;
			}
			set
			{
				if ((this._变化原因 != value))
				{
					this.SendPropertyChanging();
					this._变化原因 = value;
					this.SendPropertyChanged("变化原因");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_关联原因记录ID", DbType="BigInt NOT NULL")]
		public long 关联原因记录ID
		{
			get
			{
				return this._关联原因记录ID;
			}
			set
			{
				if ((this._关联原因记录ID != value))
				{
					this.SendPropertyChanging();
					this._关联原因记录ID = value;
					this.SendPropertyChanged("关联原因记录ID");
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
				if ((this._日期 != value))
				{
					this.SendPropertyChanging();
					this._日期 = value;
					this.SendPropertyChanged("日期");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_积分增减数量", DbType="Decimal(18,2) NOT NULL")]
		public decimal 积分增减数量
		{
			get
			{
				return this._积分增减数量;
			}
			set
			{
				// Decimal comparison is numeric, so changing -20.0m to -20.00m raises no events.
				// The setter accepts either sign and does not round to the column's two decimal
				// places.
				if ((this._积分增减数量 != value))
				{
					this.SendPropertyChanging();
					this._积分增减数量 = value;
					this.SendPropertyChanged("积分增减数量");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_积分折现金额", DbType="Decimal(18,2)")]
		public decimal? 积分折现金额
		{
			get
			{
				return this._积分折现金额;
			}
			set
			{
				// This is a lifted decimal? comparison: null against 0m counts as a change, while
				// null against null does not.
				if ((this._积分折现金额 != value))
				{
					this.SendPropertyChanging();
					this._积分折现金额 = value;
					this.SendPropertyChanged("积分折现金额");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_积分兑现商品", DbType="NVarChar(256)")]
		public string 积分兑现商品
		{
			get
			{
				return this._积分兑现商品;
			}
			set
			{
				if ((this._积分兑现商品 != value))
				{
					this.SendPropertyChanging();
					this._积分兑现商品 = value;
					this.SendPropertyChanged("积分兑现商品");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_积分余额", DbType="Decimal(18,2) NOT NULL")]
		public decimal 积分余额
		{
			get
			{
				return this._积分余额;
			}
			set
			{
				// This field is compared and stored on its own; writing 积分增减数量 never updates it.
				if ((this._积分余额 != value))
				{
					this.SendPropertyChanging();
					this._积分余额 = value;
					this.SendPropertyChanged("积分余额");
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
		/// Invoked before each write so handlers see the old value; it does nothing without
		/// subscribers.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		/// <summary>
		/// Invoked after each write, with a new args object that names the property.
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
