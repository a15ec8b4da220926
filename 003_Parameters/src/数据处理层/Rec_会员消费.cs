/*
 * Maps the read-only view to a LINQ to SQL entity: each column has a private field and a property
 * whose setter raises PropertyChanging and PropertyChanged only when the value actually changes.
 * No column is marked as primary key, so LINQ to SQL can read these rows but will not insert,
 * update or delete them.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace Parameters.数据处理层
{
	/// <summary>
	/// 视图 dbo.rec_会员消费：已收款消费单的每条明细与其对应员工（消费单 ⨝ 消费明细 ⨝ 明细对应员工 ⨝ 员工 ⨝ 职务），只读
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.rec_会员消费")]
	public class Rec_会员消费 : global::System.ComponentModel.INotifyPropertyChanging, global::System.ComponentModel.INotifyPropertyChanged
	{
		/// <summary>
		/// One shared args instance with an empty name serves every PropertyChanging event, so no
		/// allocation happens per change.
		/// </summary>
		private static global::System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new global::System.ComponentModel.PropertyChangingEventArgs(string.Empty);
		private long _会员ID;
		private long _公司ID;
		private long _消费门店ID;
		private System.DateTime _消费日期;
		private long _主管员工ID;
		private string _主管员工;
		private string _主管员工职务;
		private decimal _消费次数;
		public Rec_会员消费()
		{
		}
		/// <summary>
		/// Storage names the field LINQ to SQL fills directly when loading, bypassing the setter
		/// and its events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_会员ID", DbType="BigInt NOT NULL")]
		public long 会员ID
		{
			get
			{
				return this._会员ID;
			}
			set
			{
				// Equal values return early, so assigning the same value raises no events.
				if ((this._会员ID != value))
				{
					// Changing is raised before the field is written so a listener can still see
					// the old value.
					this.SendPropertyChanging();
					this._会员ID = value;
					this.SendPropertyChanged("会员ID");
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
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_消费门店ID", DbType="BigInt NOT NULL")]
		public long 消费门店ID
		{
			get
			{
				return this._消费门店ID;
			}
			set
			{
				if ((this._消费门店ID != value))
				{
					this.SendPropertyChanging();
					this._消费门店ID = value;
					this.SendPropertyChanged("消费门店ID");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_消费日期", DbType="DateTime NOT NULL")]
		public System.DateTime 消费日期
		{
			get
			{
				return this._消费日期;
			}
			set
			{
				if ((this._消费日期 != value))
				{
					this.SendPropertyChanging();
					this._消费日期 = value;
					this.SendPropertyChanged("消费日期");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_主管员工ID", DbType="BigInt NOT NULL")]
		public long 主管员工ID
		{
			get
			{
				return this._主管员工ID;
			}
			set
			{
				if ((this._主管员工ID != value))
				{
					this.SendPropertyChanging();
					this._主管员工ID = value;
					this.SendPropertyChanged("主管员工ID");
				}
			}
		}
		/// <summary>
		/// CanBeNull=false tells LINQ to SQL the column is NOT NULL even though string allows null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_主管员工", DbType="NVarChar(256) NOT NULL", CanBeNull=false)]
		public string 主管员工
		{
			get
			{
				return this._主管员工;
			}
			set
			{
				if ((this._主管员工 != value))
				{
					this.SendPropertyChanging();
					this._主管员工 = value;
					this.SendPropertyChanged("主管员工");
				}
			}
		}
		/// <summary>
		/// The only string column here that may be NULL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_主管员工职务", DbType="NVarChar(256)")]
		public string 主管员工职务
		{
			get
			{
				return this._主管员工职务;
			}
			set
			{
				if ((this._主管员工职务 != value))
				{
					this.SendPropertyChanging();
					this._主管员工职务 = value;
					this.SendPropertyChanged("主管员工职务");
				}
			}
		}
		/// <summary>
		/// Decimal(18,4) keeps up to four decimal places, e.g. 1.2500, unlike the int count of
		/// Rec_充次记录.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_消费次数", DbType="Decimal(18,4) NOT NULL")]
		public decimal 消费次数
		{
			get
			{
				return this._消费次数;
			}
			set
			{
				if ((this._消费次数 != value))
				{
					this.SendPropertyChanging();
					this._消费次数 = value;
					this.SendPropertyChanged("消费次数");
				}
			}
		}
		public event global::System.ComponentModel.PropertyChangingEventHandler PropertyChanging;
		public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Passes the shared empty-name args, so listeners learn that something is changing but not
		/// which property.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		/// <summary>
		/// Unlike the changing event, this one names the property, building new args per call.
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
