/*
 * Maps one row of dbo.doc_会员计次卡次数 for LINQ to SQL. It ties a 会员ID and a 服务项ID to a remaining count
 * and an amount. Its setters use the same skip-if-equal, changing, assign, changed order as
 * Doc_会员.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.ComponentModel;

namespace Parameters.数据处理层
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.doc_会员计次卡次数")]
	public class Doc_会员计次卡次数 : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// The empty name tells listeners only that some column on this row is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _AutoID;
		
		private long _会员ID;
		
		private long _服务项ID;
		
		private int _剩余次数;
		
		private decimal _等价金额;

		public Doc_会员计次卡次数()
		{
		}
		
		/// <summary>
		/// Name maps the property to the column autoID; the database assigns it on insert and
		/// copies it back, so it reads 0 before submit.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="autoID", Storage="_AutoID", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public long AutoID
		{
			get
			{
				return this._AutoID;
			}
			set
			{
				if ((this._AutoID != value))
				{
					this.SendPropertyChanging();
					this._AutoID = value;
					this.SendPropertyChanged("AutoID");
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
		/// Plain int with NOT NULL, so an unset count is saved as 0, and the setter accepts
		/// negative values.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_剩余次数", DbType="Int NOT NULL")]
		public int 剩余次数
		{
			get
			{
				return this._剩余次数;
			}
			set
			{
				if ((this._剩余次数 != value))
				{
					this.SendPropertyChanging();
					this._剩余次数 = value;
					this.SendPropertyChanged("剩余次数");
				}
			}
		}
		
		/// <summary>
		/// Non-nullable decimal with two places, so a plain != compares values, and 0 stands in
		/// where no amount was set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_等价金额", DbType="Decimal(18,2) NOT NULL")]
		public decimal 等价金额
		{
			get
			{
				return this._等价金额;
			}
			set
			{
				if ((this._等价金额 != value))
				{
					this.SendPropertyChanging();
					this._等价金额 = value;
					this.SendPropertyChanged("等价金额");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		/// <summary>
		/// It does nothing when no handler is attached, so a detached object can be filled freely.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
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
