/*
 * Holds one row of dbo.set_规则充次设置 as a LINQ to SQL entity: a generated key, three long ids, a
 * count, a two-decimal amount, an optional note and a flag. Each setter returns at once on an
 * equal value; otherwise it runs the partial Changing hook, raises PropertyChanging, stores the
 * field, raises PropertyChanged and runs the partial Changed hook. PropertyChanging is raised with
 * the old value still in place, so a tracking DataContext can record the original before the
 * update. No setter validates ranges or links between the ids.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.ComponentModel;

namespace Parameters.数据处理层
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.set_规则充次设置")]
	public partial class Set_规则充次设置 : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// Every PropertyChanging raise reuses this args object, so its property name is always
		/// empty.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private long _规则充次ID;

		private long _公司ID;

		private long _门店ID;

		private long _服务项ID;

		private int _次数;

		private decimal _金额;

		private string _备注;

		private bool _是否停用;

		#region 可扩展性方法定义
    //可扩展性方法定义
    partial void OnCreated();
    partial void On规则充次IDChanging(long value);
    partial void On规则充次IDChanged();
    partial void On公司IDChanging(long value);
    partial void On公司IDChanged();
    partial void On门店IDChanging(long value);
    partial void On门店IDChanged();
    partial void On服务项IDChanging(long value);
    partial void On服务项IDChanged();
    partial void On次数Changing(int value);
    partial void On次数Changed();
    partial void On金额Changing(decimal value);
    partial void On金额Changed();
    partial void On备注Changing(string value);
    partial void On备注Changed();
    partial void On是否停用Changing(bool value);
    partial void On是否停用Changed();
  #endregion

		public Set_规则充次设置()
		{
			OnCreated();
		}

		/// <summary>
		/// The database assigns the identity on insert, and AutoSync.OnInsert copies it back
		/// through this setter, firing the change events for the key.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_规则充次ID", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public long 规则充次ID
		{
			get
			{
				return this._规则充次ID;
			}
			set
			{
				// A new object holds 0 here until that write-back.
				if ((this._规则充次ID != value))
				{
					// The hook and PropertyChanging run while the field is still unchanged;
					// reordering would hand trackers the new value as the original.
					this.On规则充次IDChanging(value);
					this.SendPropertyChanging();
					this._规则充次ID = value;
					this.SendPropertyChanged("规则充次ID");
					this.On规则充次IDChanged();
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
					this.On公司IDChanging(value);
					this.SendPropertyChanging();
					this._公司ID = value;
					this.SendPropertyChanged("公司ID");
					this.On公司IDChanged();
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
					this.On门店IDChanging(value);
					this.SendPropertyChanging();
					this._门店ID = value;
					this.SendPropertyChanged("门店ID");
					this.On门店IDChanged();
				}
			}
		}

		/// <summary>
		/// Only a number is stored; nothing here checks that a matching row exists elsewhere.
		/// </summary>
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
					this.On服务项IDChanging(value);
					this.SendPropertyChanging();
					this._服务项ID = value;
					this.SendPropertyChanged("服务项ID");
					this.On服务项IDChanged();
				}
			}
		}

		/// <summary>
		/// Any int is accepted, including 0 or negative counts; callers must enforce a sensible
		/// range.
		/// </summary>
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
					this.On次数Changing(value);
					this.SendPropertyChanging();
					this._次数 = value;
					this.SendPropertyChanged("次数");
					this.On次数Changed();
				}
			}
		}

		/// <summary>
		/// Stored with two decimal places, so 12.345 is kept as 12.35; decimal equality also treats
		/// 5.0 and 5.00 as the same, which raises no events.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_金额", DbType="Decimal(18,2) NOT NULL")]
		public decimal 金额
		{
			get
			{
				return this._金额;
			}
			set
			{
				if ((this._金额 != value))
				{
					this.On金额Changing(value);
					this.SendPropertyChanging();
					this._金额 = value;
					this.SendPropertyChanged("金额");
					this.On金额Changed();
				}
			}
		}

		/// <summary>
		/// The column allows null, so clearing the note to null is a valid change.
		/// </summary>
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
					this.On备注Changing(value);
					this.SendPropertyChanging();
					this._备注 = value;
					this.SendPropertyChanged("备注");
					this.On备注Changed();
				}
			}
		}

		/// <summary>
		/// Starts as false on a new object.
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
					this.On是否停用Changing(value);
					this.SendPropertyChanging();
					this._是否停用 = value;
					this.SendPropertyChanged("是否停用");
					this.On是否停用Changed();
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Called by each setter just before storing; it does nothing when there are no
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
		/// Each setter passes its own property name as a literal, so renaming a property needs the
		/// string updated too.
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
