/*
 * Holds one row of dbo.set_公司全局参数 as a LINQ to SQL entity: a generated key, two long ids and a
 * required name string paired with a required value string. Each setter raises no events for an
 * equal value; otherwise it runs the Changing hook, PropertyChanging, the store, PropertyChanged
 * and the Changed hook, in that order.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Linq.Expressions;
using System.ComponentModel;

namespace Parameters.数据处理层
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.set_公司全局参数")]
	public partial class Set_公司全局参数 : INotifyPropertyChanging, INotifyPropertyChanged
	{
		/// <summary>
		/// A single args object with an empty name backs every PropertyChanging raise for this
		/// type.
		/// </summary>
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private long _AutoID;

		private long _公司ID;

		private long _门店ID;

		private string _参数名称;

		private string _参数值;

		#region 可扩展性方法定义
    //可扩展性方法定义
    partial void OnCreated();
    partial void OnAutoIDChanging(long value);
    partial void OnAutoIDChanged();
    partial void On公司IDChanging(long value);
    partial void On公司IDChanged();
    partial void On门店IDChanging(long value);
    partial void On门店IDChanged();
    partial void On参数名称Changing(string value);
    partial void On参数名称Changed();
    partial void On参数值Changing(string value);
    partial void On参数值Changed();
  #endregion

		public Set_公司全局参数()
		{
			OnCreated();
		}

		/// <summary>
		/// Name="autoID" maps this property to a column with a different spelling; the database
		/// generates the value, which is copied back through the setter after insert.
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
				// The value is 0 until an insert has written back the identity.
				if ((this._AutoID != value))
				{
					this.OnAutoIDChanging(value);
					this.SendPropertyChanging();
					this._AutoID = value;
					this.SendPropertyChanged("AutoID");
					this.OnAutoIDChanged();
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
		/// Nothing here keeps names unique per 公司ID and 门店ID; duplicate rows are accepted unless
		/// the database forbids them.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_参数名称", DbType="NVarChar(256) NOT NULL", CanBeNull=false)]
		public string 参数名称
		{
			get
			{
				return this._参数名称;
			}
			set
			{
				if ((this._参数名称 != value))
				{
					this.On参数名称Changing(value);
					this.SendPropertyChanging();
					this._参数名称 = value;
					this.SendPropertyChanged("参数名称");
					this.On参数名称Changed();
				}
			}
		}

		/// <summary>
		/// The value is free text of up to 512 characters; any typed meaning must be parsed by the
		/// reader.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_参数值", DbType="NVarChar(512) NOT NULL", CanBeNull=false)]
		public string 参数值
		{
			get
			{
				return this._参数值;
			}
			set
			{
				if ((this._参数值 != value))
				{
					this.On参数值Changing(value);
					this.SendPropertyChanging();
					this._参数值 = value;
					this.SendPropertyChanged("参数值");
					this.On参数值Changed();
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		/// <summary>
		/// Fires before the field changes, which a tracking DataContext uses to keep the original
		/// values.
		/// </summary>
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}

		/// <summary>
		/// Builds new args with the given name on each call.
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
