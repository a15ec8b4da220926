/*
 * Maps dbo.rec_充次记录 to a LINQ to SQL entity with change notification: each property setter raises
 * PropertyChanging before and PropertyChanged after a real change and stays silent when the value
 * is equal. The constructor presets the validity window, and 充次记录ID is the primary key, so this
 * entity can be inserted and updated through the context.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace Parameters.数据处理层
{
	/// <summary>
	/// 会员计次卡的充次、消费、退卡、调整记录（次数为负表示消费）
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.rec_充次记录")]
	public class Rec_充次记录 : global::System.ComponentModel.INotifyPropertyChanging, global::System.ComponentModel.INotifyPropertyChanged
	{
		/// <summary>
		/// Shared empty-name args reused by every PropertyChanging event.
		/// </summary>
		private static global::System.ComponentModel.PropertyChangingEventArgs emptyChangingEventArgs = new global::System.ComponentModel.PropertyChangingEventArgs(string.Empty);
		private long _充次记录ID;
		private long _会员ID;
		private long _门店ID;
		private long _服务项ID;
		private string _充次类型;
		/// <summary>
		/// Whole counts only, unlike the decimal 消费次数 of Rec_会员消费.
		/// </summary>
		private int _次数;
		/// <summary>
		/// Two decimal places, e.g. 128.50.
		/// </summary>
		private decimal _等价总金额;
		/// <summary>
		/// These four links are nullable and map to nullable BigInt, so a record may carry none,
		/// some or all of them.
		/// </summary>
		private System.Nullable<long> _开卡记录ID;
		private System.Nullable<long> _规则充次ID;
		private System.Nullable<long> _提成员工ID;
		private System.Nullable<long> _消费明细ID;
		/// <summary>
		/// No default is set here, so it starts at DateTime.MinValue; a value below the SQL
		/// DateTime minimum of 1753-01-01 makes the insert fail, so callers must assign it.
		/// </summary>
		private System.DateTime _日期;
		private System.DateTime _开始时间;
		private System.DateTime _结束时间;
		private string _操作员;
		private string _备注;
		/// <summary>
		/// 服务端不给开始时间/结束时间赋值，默认为当天起长期有效
		/// </summary>
		public Rec_充次记录()
		{
			// Date only: built at 15:30 on a day, the start is 00:00 that day.
			this._开始时间 = System.DateTime.Now.Date;
			// Midnight of the last day SQL DateTime can store, so the value fits the NOT NULL
			// DateTime column.
			this._结束时间 = new System.DateTime(9999, 12, 31);
		}
		/// <summary>
		/// Primary key without IsDbGenerated, so the caller must set the ID before inserting; the
		/// context also uses it to track the row's identity.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_充次记录ID", DbType="BigInt NOT NULL", IsPrimaryKey=true)]
		public long 充次记录ID
		{
			get
			{
				return this._充次记录ID;
			}
			set
			{
				// Same pattern in every setter: an equal value returns early with no events.
				if ((this._充次记录ID != value))
				{
					// Raised before the write so the context can note the row as changed.
					this.SendPropertyChanging();
					this._充次记录ID = value;
					this.SendPropertyChanged("充次记录ID");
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
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_服务项ID", DbType="BigInt NOT NULL")]
		public long 服务项ID
		{
			get
			{
				return this._服务项ID;
			}
			set
			{
				if ((this._服务项ID != value))
				{
					this.SendPropertyChanging();
					this._服务项ID = value;
					this.SendPropertyChanged("服务项ID");
				}
			}
		}
		/// <summary>
		/// CanBeNull=false matches NOT NULL; the column holds at most 64 characters.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_充次类型", DbType="NVarChar(64) NOT NULL", CanBeNull=false)]
		public string 充次类型
		{
			get
			{
				return this._充次类型;
			}
			set
			{
				if ((this._充次类型 != value))
				{
					this.SendPropertyChanging();
					this._充次类型 = value;
					this.SendPropertyChanged("充次类型");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_次数", DbType="Int NOT NULL")]
		public int 次数
		{
			get
			{
				return this._次数;
			}
			set
			{
				if ((this._次数 != value))
				{
					this.SendPropertyChanging();
					this._次数 = value;
					this.SendPropertyChanged("次数");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_等价总金额", DbType="Decimal(18,2) NOT NULL")]
		public decimal 等价总金额
		{
			get
			{
				return this._等价总金额;
			}
			set
			{
				if ((this._等价总金额 != value))
				{
					this.SendPropertyChanging();
					this._等价总金额 = value;
					this.SendPropertyChanged("等价总金额");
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
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_规则充次ID", DbType="BigInt")]
		public System.Nullable<long> 规则充次ID
		{
			get
			{
				return this._规则充次ID;
			}
			set
			{
				if ((this._规则充次ID != value))
				{
					this.SendPropertyChanging();
					this._规则充次ID = value;
					this.SendPropertyChanged("规则充次ID");
				}
			}
		}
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
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_消费明细ID", DbType="BigInt")]
		public System.Nullable<long> 消费明细ID
		{
			get
			{
				return this._消费明细ID;
			}
			set
			{
				if ((this._消费明细ID != value))
				{
					this.SendPropertyChanging();
					this._消费明细ID = value;
					this.SendPropertyChanged("消费明细ID");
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
		/// <summary>
		/// Not nullable, so the constructor default is what is stored unless a caller overwrites
		/// it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_开始时间", DbType="DateTime NOT NULL")]
		public System.DateTime 开始时间
		{
			get
			{
				return this._开始时间;
			}
			set
			{
				if ((this._开始时间 != value))
				{
					this.SendPropertyChanging();
					this._开始时间 = value;
					this.SendPropertyChanged("开始时间");
				}
			}
		}
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_结束时间", DbType="DateTime NOT NULL")]
		public System.DateTime 结束时间
		{
			get
			{
				return this._结束时间;
			}
			set
			{
				if ((this._结束时间 != value))
				{
					this.SendPropertyChanging();
					this._结束时间 = value;
					this.SendPropertyChanged("结束时间");
				}
			}
		}
		/// <summary>
		/// Nullable columns: operator and remark may be NULL, unlike 充次类型.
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
		/// <summary>
		/// Raised through the two Send methods below; a null handler means no one listens and
		/// nothing is raised.
		/// </summary>
		public event global::System.ComponentModel.PropertyChangingEventHandler PropertyChanging;
		public event global::System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
		/// <summary>
		/// Passes the shared empty-name args, so listeners are not told which property changes.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		/// <summary>
		/// Names the changed property with fresh args per call.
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
