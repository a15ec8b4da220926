/*
 * Maps one row of table dbo.doc_会员 to an object for LINQ to SQL, with one property per column
 * whose attribute gives the column's SQL type, nullability and backing field. Every setter follows
 * the same order: if the new value equals the current one it does nothing; otherwise it raises
 * PropertyChanging, stores the value, then raises PropertyChanged naming the property. Columns
 * that allow NULL and hold value types use Nullable fields. NOT NULL columns use plain long and
 * bool fields, which start as 0 or false on a new instance until set.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.ComponentModel;

namespace Parameters.数据处理层
{
	/// <summary>
	/// The table name binds this class to dbo.doc_会员, and the two change interfaces let a
	/// DataContext or a bound UI observe edits made through the setters below.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.doc_会员")]
	public class Doc_会员 : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty property name serves every PropertyChanging raise, so
		/// announcing a change allocates nothing and never says which column is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _会员ID;
		
		private long _公司ID;
		
		private long _登记门店ID;
		
		private long _会员类型ID;
		
		private string _卡号;
		
		private string _顾客密码;
		
		private string _会员名称;
		
		private string _输入码;
		
		private string _性别;
		
		/// <summary>
		/// Nullable so a database NULL stays distinct from 0; the same holds for the other Nullable
		/// decimal, long and DateTime fields.
		/// </summary>
		private System.Nullable<decimal> _储值额;
		
		private System.Nullable<decimal> _欠款额;
		
		private System.Nullable<decimal> _积分;
		
		private System.Nullable<decimal> _累计消费金额;
		
		private System.Nullable<decimal> _累计积分;
		
		private System.Nullable<long> _推荐会员ID;
		
		private System.Nullable<System.DateTime> _登记日期;
		
		private System.Nullable<System.DateTime> _有效期截止;

		private bool _是否停用;

		private string _手机;

		private string _固定电话;

		private System.Nullable<System.DateTime> _生日;

		private string _身份证;

		private string _地址;

		private string _QQ;

		private string _车牌号;

		private string _备注;

		private System.Nullable<System.DateTime> _阴历生日;

		/// <summary>
		/// Holds the Image column as a Binary, and is null when the row stores NULL.
		/// </summary>
		private System.Data.Linq.Binary _照片;

		/// <summary>
		/// Leaves every field at its default: ids 0, 是否停用 false, and all strings, Nullable values
		/// and 照片 null.
		/// </summary>
		public Doc_会员()
		{
		}
		
		/// <summary>
		/// The key comes from the database: IsDbGenerated keeps it out of the INSERT, and
		/// AutoSync.OnInsert reads the new identity back after insert, so a new object reports 0
		/// until it is submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_会员ID", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public long 会员ID
		{
			get
			{
				return this._会员ID;
			}
			set
			{
				// Skipping equal values means assigning a field its current value raises no events
				// and does not mark the entity as changed.
				if ((this._会员ID != value))
				{
					// Changing is raised before the field is written so a listener still sees the
					// old value, and Changed comes after so it sees the new one; swapping them
					// would hand both listeners the same state.
					this.SendPropertyChanging();
					this._会员ID = value;
					this.SendPropertyChanged("会员ID");
				}
			}
		}
		
		/// <summary>
		/// NOT NULL with a plain long, so an object that never had this set is saved with 0 rather
		/// than rejected.
		/// </summary>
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_登记门店ID", DbType="BigInt NOT NULL")]
		public long 登记门店ID
		{
			get
			{
				return this._登记门店ID;
			}
			set
			{
				if ((this._登记门店ID != value))
				{
					this.SendPropertyChanging();
					this._登记门店ID = value;
					this.SendPropertyChanged("登记门店ID");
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
		
		/// <summary>
		/// The setter does not check length against NVarChar(256), so an over-long value is only
		/// caught when the database receives it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_卡号", DbType="NVarChar(256)")]
		public string 卡号
		{
			get
			{
				return this._卡号;
			}
			set
			{
				// String != compares contents ordinally, so "A" and "a" count as a change, while a
				// new string with the same characters does not.
				if ((this._卡号 != value))
				{
					this.SendPropertyChanging();
					this._卡号 = value;
					this.SendPropertyChanged("卡号");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_顾客密码", DbType="NVarChar(64)")]
		public string 顾客密码
		{
			get
			{
				return this._顾客密码;
			}
			set
			{
				if ((this._顾客密码 != value))
				{
					this.SendPropertyChanging();
					this._顾客密码 = value;
					this.SendPropertyChanged("顾客密码");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_会员名称", DbType="NVarChar(256)")]
		public string 会员名称
		{
			get
			{
				return this._会员名称;
			}
			set
			{
				if ((this._会员名称 != value))
				{
					this.SendPropertyChanging();
					this._会员名称 = value;
					this.SendPropertyChanged("会员名称");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_输入码", DbType="NVarChar(32)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_性别", DbType="NVarChar(4)")]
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
		
		/// <summary>
		/// Decimal(18,2) holds two places after the point, so reading back can differ in scale from
		/// what was assigned.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_储值额", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> 储值额
		{
			get
			{
				return this._储值额;
			}
			set
			{
				// The lifted != treats null and null as equal and null against 0 as different, so
				// changing null to 0 raises both events.
				if ((this._储值额 != value))
				{
					this.SendPropertyChanging();
					this._储值额 = value;
					this.SendPropertyChanged("储值额");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_欠款额", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> 欠款额
		{
			get
			{
				return this._欠款额;
			}
			set
			{
				if ((this._欠款额 != value))
				{
					this.SendPropertyChanging();
					this._欠款额 = value;
					this.SendPropertyChanged("欠款额");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_积分", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> 积分
		{
			get
			{
				return this._积分;
			}
			set
			{
				if ((this._积分 != value))
				{
					this.SendPropertyChanging();
					this._积分 = value;
					this.SendPropertyChanged("积分");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_累计消费金额", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> 累计消费金额
		{
			get
			{
				return this._累计消费金额;
			}
			set
			{
				if ((this._累计消费金额 != value))
				{
					this.SendPropertyChanging();
					this._累计消费金额 = value;
					this.SendPropertyChanged("累计消费金额");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_累计积分", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> 累计积分
		{
			get
			{
				return this._累计积分;
			}
			set
			{
				if ((this._累计积分 != value))
				{
					this.SendPropertyChanging();
					this._累计积分 = value;
					this.SendPropertyChanged("累计积分");
				}
			}
		}
		
		/// <summary>
		/// Nullable long, so a member with no value here keeps NULL in the column instead of 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_推荐会员ID", DbType="BigInt")]
		public System.Nullable<long> 推荐会员ID
		{
			get
			{
				return this._推荐会员ID;
			}
			set
			{
				if ((this._推荐会员ID != value))
				{
					this.SendPropertyChanging();
					this._推荐会员ID = value;
					this.SendPropertyChanged("推荐会员ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_登记日期", DbType="DateTime")]
		public System.Nullable<System.DateTime> 登记日期
		{
			get
			{
				return this._登记日期;
			}
			set
			{
				if ((this._登记日期 != value))
				{
					this.SendPropertyChanging();
					this._登记日期 = value;
					this.SendPropertyChanged("登记日期");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_有效期截止", DbType="DateTime")]
		public System.Nullable<System.DateTime> 有效期截止
		{
			get
			{
				return this._有效期截止;
			}
			set
			{
				if ((this._有效期截止 != value))
				{
					this.SendPropertyChanging();
					this._有效期截止 = value;
					this.SendPropertyChanged("有效期截止");
				}
			}
		}

		/// <summary>
		/// Bit NOT NULL maps to a plain bool, so a new row is saved as false unless set to true.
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_生日", DbType="DateTime")]
		public System.Nullable<System.DateTime> 生日
		{
			get
			{
				return this._生日;
			}
			set
			{
				if ((this._生日 != value))
				{
					this.SendPropertyChanging();
					this._生日 = value;
					this.SendPropertyChanged("生日");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_身份证", DbType="NVarChar(32)")]
		public string 身份证
		{
			get
			{
				return this._身份证;
			}
			set
			{
				if ((this._身份证 != value))
				{
					this.SendPropertyChanging();
					this._身份证 = value;
					this.SendPropertyChanged("身份证");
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_QQ", DbType="NVarChar(32)")]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_车牌号", DbType="NVarChar(64)")]
		public string 车牌号
		{
			get
			{
				return this._车牌号;
			}
			set
			{
				if ((this._车牌号 != value))
				{
					this.SendPropertyChanging();
					this._车牌号 = value;
					this.SendPropertyChanged("车牌号");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_备注", DbType="NVarChar(512)")]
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

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_阴历生日", DbType="DateTime")]
		public System.Nullable<System.DateTime> 阴历生日
		{
			get
			{
				return this._阴历生日;
			}
			set
			{
				if ((this._阴历生日 != value))
				{
					this.SendPropertyChanging();
					this._阴历生日 = value;
					this.SendPropertyChanged("阴历生日");
				}
			}
		}

		/// <summary>
		/// UpdateCheck.Never leaves this column out of the optimistic concurrency comparison on
		/// update, so a changed photo in the database does not make the row's update conflict.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_照片", DbType="Image", UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary 照片
		{
			get
			{
				return this._照片;
			}
			set
			{
				if ((this._照片 != value))
				{
					this.SendPropertyChanging();
					this._照片 = value;
					this.SendPropertyChanged("照片");
				}
			}
		}
		
		/// <summary>
		/// PropertyChanging carries no property name, while PropertyChanged carries the name of the
		/// property that changed.
		/// </summary>
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// Virtual so a subclass can replace or extend how the changing notice is raised; it does
		/// nothing when no handler is attached.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Builds a new args object each time because, unlike the changing notice, it must name the
		/// property that changed.
		/// </summary>
		protected virtual void SendPropertyChanged(String propertyName)
		{
			if ((this.PropertyChanged != null))
			{
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
