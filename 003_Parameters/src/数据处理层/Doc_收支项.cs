/*
 * Maps rows of table dbo.doc_收支项 to Doc_收支项 objects for LINQ to SQL. Each setter ignores an
 * unchanged value and otherwise announces the change before and after writing its private field,
 * which lets a listening change tracker keep the old value.
 */
using System;
using System.ComponentModel;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;

namespace Parameters.数据处理层
{
	[Table(Name="dbo.doc_收支项")]
	public class Doc_收支项 : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _收支项ID;
		
		private long _公司ID;
		
		private string _收入或支出;
		
		private string _名称;
		
		private string _备注;
		
		public Doc_收支项()
		{
		}
		
		/// <summary>
		/// Generated by the database identity and read back into _收支项ID after an insert, so it is 0
		/// on an unsaved object.
		/// </summary>
		[Column(Storage="_收支项ID", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public long 收支项ID
		{
			get
			{
				return this._收支项ID;
			}
			set
			{
				if ((this._收支项ID != value))
				{
					this.SendPropertyChanging();
					this._收支项ID = value;
					this.SendPropertyChanged("收支项ID");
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
		
		/// <summary>
		/// The column is NVarChar(32), shorter than the 256 of the other text columns; the setter
		/// does not check the length.
		/// </summary>
		[Column(Storage="_收入或支出", DbType="NVarChar(32) NOT NULL", CanBeNull=false)]
		public string 收入或支出
		{
			get
			{
				return this._收入或支出;
			}
			set
			{
				// Comparison is by string content, so reassigning an equal string raises no
				// events.
				if ((this._收入或支出 != value))
				{
					this.SendPropertyChanging();
					this._收入或支出 = value;
					this.SendPropertyChanged("收入或支出");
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
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		/// <summary>
		/// Passes on the name each setter supplies; nothing is sent when no handler is attached.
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
