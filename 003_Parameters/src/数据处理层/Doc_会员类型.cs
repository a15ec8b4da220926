/*
 * Maps each row of table dbo.doc_会员类型 to one Doc_会员类型 object through LINQ to SQL attributes. Each
 * property is backed by the private field named in its Column Storage setting. Every setter works
 * in one order: it compares the new value with the field, calls SendPropertyChanging, writes the
 * field, then calls SendPropertyChanged with the property name. Because the changing notice comes
 * before the write, a change tracker listening to PropertyChanging can record the old value first.
 * Assigning the value a property already holds raises neither event, so no change is reported.
 */
using System;
using System.ComponentModel;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;

namespace Parameters.数据处理层
{
	[Table(Name="dbo.doc_会员类型")]
	public class Doc_会员类型 : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One instance, shared by all objects of this type, is passed for every PropertyChanging
		/// notice, so no arguments are allocated per change; its property name is empty, so
		/// listeners learn only that some property is about to change, not which one.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _会员类型ID;
		
		private long _公司ID;
		
		private long _门店ID;
		
		private string _类型名称;
		
		private System.Nullable<decimal> _最大欠账金额;
		
		private bool _是否停用;
		
		private System.Nullable<bool> _是否储值卡;
		
		private System.Nullable<decimal> _默认金额;
		
		private System.Nullable<bool> _是否积分卡;
		
		private System.Nullable<decimal> _积分增速倍率;
		
		private System.Nullable<int> _多少积分折一元;
		
		private System.Nullable<bool> _是否折扣卡;
		
		private System.Nullable<decimal> _折扣比例;
		
		private System.Nullable<bool> _是否计次卡;
		
		private System.Nullable<bool> _是否限时卡;
		
		private System.Nullable<int> _限时月数;
		
		private System.Nullable<decimal> _推荐奖励积分数;
		
		private string _备注;
		
		public Doc_会员类型()
		{
		}
		
		/// <summary>
		/// The database fills this identity key; IsDbGenerated with AutoSync.OnInsert has LINQ to
		/// SQL read the generated value back into _会员类型ID after an insert, so on a new object it
		/// stays at 0 until then.
		/// </summary>
		[Column(Storage="_会员类型ID", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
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
		
		[Column(Storage="_公司ID", DbType="BigInt NOT NULL")]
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
		
		[Column(Storage="_门店ID", DbType="BigInt NOT NULL")]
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
		/// CanBeNull=false marks the NOT NULL column for LINQ to SQL, but the setter itself accepts
		/// null, and nothing in this class fills the field on a new object.
		/// </summary>
		[Column(Storage="_类型名称", DbType="NVarChar(256) NOT NULL", CanBeNull=false)]
		public string 类型名称
		{
			get
			{
				return this._类型名称;
			}
			set
			{
				// String != compares contents, so assigning an equal string held in a different
				// instance raises no events.
				if ((this._类型名称 != value))
				{
					this.SendPropertyChanging();
					this._类型名称 = value;
					this.SendPropertyChanged("类型名称");
				}
			}
		}
		
		/// <summary>
		/// Decimal(18,2) keeps two digits after the point in the database column.
		/// </summary>
		[Column(Storage="_最大欠账金额", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> 最大欠账金额
		{
			get
			{
				return this._最大欠账金额;
			}
			set
			{
				// The lifted != on Nullable<decimal> treats two nulls as equal and null versus any
				// value as different: null to null raises nothing, while null to 0 raises both
				// events.
				if ((this._最大欠账金额 != value))
				{
					this.SendPropertyChanging();
					this._最大欠账金额 = value;
					this.SendPropertyChanged("最大欠账金额");
				}
			}
		}
		
		/// <summary>
		/// Unlike the nullable Bit columns below, this flag is a plain bool and is false on a new
		/// object.
		/// </summary>
		[Column(Storage="_是否停用", DbType="Bit NOT NULL")]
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
		
		[Column(Storage="_是否储值卡", DbType="Bit")]
		public System.Nullable<bool> 是否储值卡
		{
			get
			{
				return this._是否储值卡;
			}
			set
			{
				if ((this._是否储值卡 != value))
				{
					this.SendPropertyChanging();
					this._是否储值卡 = value;
					this.SendPropertyChanged("是否储值卡");
				}
			}
		}
		
		[Column(Storage="_默认金额", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> 默认金额
		{
			get
			{
				return this._默认金额;
			}
			set
			{
				if ((this._默认金额 != value))
				{
					this.SendPropertyChanging();
					this._默认金额 = value;
					this.SendPropertyChanged("默认金额");
				}
			}
		}
		
		[Column(Storage="_是否积分卡", DbType="Bit")]
		public System.Nullable<bool> 是否积分卡
		{
			get
			{
				return this._是否积分卡;
			}
			set
			{
				if ((this._是否积分卡 != value))
				{
					this.SendPropertyChanging();
					this._是否积分卡 = value;
					this.SendPropertyChanged("是否积分卡");
				}
			}
		}
		
		/// <summary>
		/// The column is declared with scale 0, so it holds no digits after the point even though
		/// the property is decimal.
		/// </summary>
		[Column(Storage="_积分增速倍率", DbType="Decimal(10,0)")]
		public System.Nullable<decimal> 积分增速倍率
		{
			get
			{
				return this._积分增速倍率;
			}
			set
			{
				if ((this._积分增速倍率 != value))
				{
					this.SendPropertyChanging();
					this._积分增速倍率 = value;
					this.SendPropertyChanged("积分增速倍率");
				}
			}
		}
		
		[Column(Storage="_多少积分折一元", DbType="Int")]
		public System.Nullable<int> 多少积分折一元
		{
			get
			{
				return this._多少积分折一元;
			}
			set
			{
				if ((this._多少积分折一元 != value))
				{
					this.SendPropertyChanging();
					this._多少积分折一元 = value;
					this.SendPropertyChanged("多少积分折一元");
				}
			}
		}
		
		[Column(Storage="_是否折扣卡", DbType="Bit")]
		public System.Nullable<bool> 是否折扣卡
		{
			get
			{
				return this._是否折扣卡;
			}
			set
			{
				if ((this._是否折扣卡 != value))
				{
					this.SendPropertyChanging();
					this._是否折扣卡 = value;
					this.SendPropertyChanged("是否折扣卡");
				}
			}
		}
		
		[Column(Storage="_折扣比例", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> 折扣比例
		{
			get
			{
				return this._折扣比例;
			}
			set
			{
				if ((this._折扣比例 != value))
				{
					this.SendPropertyChanging();
					this._折扣比例 = value;
					this.SendPropertyChanged("折扣比例");
				}
			}
		}
		
		[Column(Storage="_是否计次卡", DbType="Bit")]
		public System.Nullable<bool> 是否计次卡
		{
			get
			{
				return this._是否计次卡;
			}
			set
			{
				if ((this._是否计次卡 != value))
				{
					this.SendPropertyChanging();
					this._是否计次卡 = value;
					this.SendPropertyChanged("是否计次卡");
				}
			}
		}
		
		[Column(Storage="_是否限时卡", DbType="Bit")]
		public System.Nullable<bool> 是否限时卡
		{
			get
			{
				return this._是否限时卡;
			}
			set
			{
				if ((this._是否限时卡 != value))
				{
					this.SendPropertyChanging();
					this._是否限时卡 = value;
					this.SendPropertyChanged("是否限时卡");
				}
			}
		}
		
		[Column(Storage="_限时月数", DbType="Int")]
		public System.Nullable<int> 限时月数
		{
			get
			{
				return this._限时月数;
			}
			set
			{
				if ((this._限时月数 != value))
				{
					this.SendPropertyChanging();
					this._限时月数 = value;
					this.SendPropertyChanged("限时月数");
				}
			}
		}
		
		[Column(Storage="_推荐奖励积分数", DbType="Decimal(18,0)")]
		public System.Nullable<decimal> 推荐奖励积分数
		{
			get
			{
				return this._推荐奖励积分数;
			}
			set
			{
				if ((this._推荐奖励积分数 != value))
				{
					this.SendPropertyChanging();
					this._推荐奖励积分数 = value;
					this.SendPropertyChanged("推荐奖励积分数");
				}
			}
		}
		
		[Column(Storage="_备注", DbType="NVarChar(256)")]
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
		
		/// <summary>
		/// Raises PropertyChanging with the shared empty-name arguments when a handler is attached
		/// and does nothing otherwise; being virtual, a derived type can change how the notice is
		/// sent.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Creates new arguments on each call, carrying the name the setter passes, so
		/// PropertyChanged listeners, unlike PropertyChanging listeners, learn which property
		/// changed.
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
