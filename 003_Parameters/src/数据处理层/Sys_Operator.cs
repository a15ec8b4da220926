/*
 * Maps the dbo.sys_Operator table for LINQ to SQL, with one property per column backed by a
 * storage field. Every setter does nothing when the value is unchanged. Otherwise it raises
 * PropertyChanging, stores the value, then raises PropertyChanged with the column's name. This is
 * how a DataContext learns that an entity has been edited before SubmitChanges.
 */
namespace Parameters.数据处理层 {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.sys_Operator")]
	public class Sys_Operator : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		/// <summary>
		/// One shared instance with an empty name serves every PropertyChanging call, so the
		/// changing notice never says which property is about to change.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _操作员ID;
		
		private long _门店ID;
		
		private string _输入码;
		
		private string _权限类别;
		
		private string _姓名;
		
		private string _性别;
		
		private System.Nullable<System.DateTime> _有效日期;
		
		private string _联系方式;
		
		private string _密码;
		
		private string _是否停用;
		
		private System.Nullable<decimal> _销售优惠限额;
		
		private string _备注;
		
		public Sys_Operator()
		{
		}
		
		/// <summary>
		/// The database assigns this identity value. AutoSync.OnInsert reads it back into the
		/// entity after the insert, so on a new object it is still 0 before SubmitChanges.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_操作员ID", AutoSync=AutoSync.OnInsert, DbType="Int NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public int 操作员ID
		{
			get
			{
				return this._操作员ID;
			}
			set
			{
				// Assigning the same value raises no events, so the row is not marked as changed.
				if ((this._操作员ID != value))
				{
					// PropertyChanging comes before the field is written, so a listener can still
					// see the old value.
					this.SendPropertyChanging();
					this._操作员ID = value;
					this.SendPropertyChanged("操作员ID");
				}
			}
		}
		
		/// <summary>
		/// A BigInt, while 操作员ID is an Int.
		/// </summary>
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
		/// VarChar, unlike the other text columns, which are NVarChar.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_输入码", DbType="VarChar(50)")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_权限类别", DbType="NVarChar(16)")]
		public string 权限类别
		{
			get
			{
				return this._权限类别;
			}
			set
			{
				if ((this._权限类别 != value))
				{
					this.SendPropertyChanging();
					this._权限类别 = value;
					this.SendPropertyChanged("权限类别");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_姓名", DbType="NVarChar(40)")]
		public string 姓名
		{
			get
			{
				return this._姓名;
			}
			set
			{
				if ((this._姓名 != value))
				{
					this.SendPropertyChanging();
					this._姓名 = value;
					this.SendPropertyChanged("姓名");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_性别", DbType="NVarChar(2)")]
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
		/// Nullable, so an operator may have no 有效日期.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_有效日期", DbType="DateTime")]
		public System.Nullable<System.DateTime> 有效日期
		{
			get
			{
				return this._有效日期;
			}
			set
			{
				// A lifted comparison: null versus a date counts as different, and two nulls count
				// as equal.
				if ((this._有效日期 != value))
				{
					this.SendPropertyChanging();
					this._有效日期 = value;
					this.SendPropertyChanged("有效日期");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_联系方式", DbType="NVarChar(30)")]
		public string 联系方式
		{
			get
			{
				return this._联系方式;
			}
			set
			{
				if ((this._联系方式 != value))
				{
					this.SendPropertyChanging();
					this._联系方式 = value;
					this.SendPropertyChanged("联系方式");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_密码", DbType="NVarChar(64)")]
		public string 密码
		{
			get
			{
				return this._密码;
			}
			set
			{
				if ((this._密码 != value))
				{
					this.SendPropertyChanging();
					this._密码 = value;
					this.SendPropertyChanged("密码");
				}
			}
		}
		
		/// <summary>
		/// A short text flag, not a bool column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_是否停用", DbType="NVarChar(4)")]
		public string 是否停用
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
		
		/// <summary>
		/// Stored with two decimal places; null means no value has been set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_销售优惠限额", DbType="Decimal(18,2)")]
		public System.Nullable<decimal> 销售优惠限额
		{
			get
			{
				return this._销售优惠限额;
			}
			set
			{
				if ((this._销售优惠限额 != value))
				{
					this.SendPropertyChanging();
					this._销售优惠限额 = value;
					this.SendPropertyChanged("销售优惠限额");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_备注", DbType="NVarChar(100)")]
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
		/// Raises nothing when no handler is attached.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// A new event-args object carrying the property's name is created for each change.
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
