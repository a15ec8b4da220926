/*
 * Maps rows of table dbo.doc_小资料 to Doc_小资料 objects for LINQ to SQL. Each setter skips a value
 * equal to its private storage field; otherwise it raises PropertyChanging before the write and
 * PropertyChanged after it.
 */
using System;
using System.ComponentModel;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;

namespace Parameters.数据处理层
{
	[Table(Name="dbo.doc_小资料")]
	public class Doc_小资料 : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _MainID;
		
		private System.Nullable<long> _公司ID;
		
		private string _类别;
		
		private string _名称;
		
		private System.Nullable<int> _序号;
		
		private string _备注;
		
		public Doc_小资料()
		{
		}
		
		/// <summary>
		/// Identity key filled by the database and copied back into _MainID after an insert; a new
		/// object holds 0 until then.
		/// </summary>
		[Column(Storage="_MainID", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public long MainID
		{
			get
			{
				return this._MainID;
			}
			set
			{
				if ((this._MainID != value))
				{
					this.SendPropertyChanging();
					this._MainID = value;
					this.SendPropertyChanged("MainID");
				}
			}
		}
		
		/// <summary>
		/// This 公司ID is a nullable BigInt, so a row may have none; assigning null when the field
		/// already holds null raises no events, while null to any number raises both.
		/// </summary>
		[Column(Storage="_公司ID", DbType="BigInt")]
		public System.Nullable<long> 公司ID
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
		
		/// <summary>
		/// Both 类别 and 名称 are NOT NULL columns, but their setters accept null and nothing here
		/// fills them on a new object.
		/// </summary>
		[Column(Storage="_类别", DbType="NVarChar(256) NOT NULL", CanBeNull=false)]
		public string 类别
		{
			get
			{
				return this._类别;
			}
			set
			{
				if ((this._类别 != value))
				{
					this.SendPropertyChanging();
					this._类别 = value;
					this.SendPropertyChanged("类别");
				}
			}
		}
		
		[Column(Storage="_名称", DbType="NVarChar(256) NOT NULL", CanBeNull=false)]
		public string 名称
		{
			get
			{
				return this._名称;
			}
			set
			{
				if ((this._名称 != value))
				{
					this.SendPropertyChanging();
					this._名称 = value;
					this.SendPropertyChanged("名称");
				}
			}
		}
		
		/// <summary>
		/// Nullable int, so an unset 序号 stays null rather than 0.
		/// </summary>
		[Column(Storage="_序号", DbType="Int")]
		public System.Nullable<int> 序号
		{
			get
			{
				return this._序号;
			}
			set
			{
				if ((this._序号 != value))
				{
					this.SendPropertyChanging();
					this._序号 = value;
					this.SendPropertyChanged("序号");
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
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				// Every changing notice reuses the one shared argument object with an empty
				// property name.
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
