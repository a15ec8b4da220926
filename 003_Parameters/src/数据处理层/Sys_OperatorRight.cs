/*
 * Maps dbo.sys_OperatorRight for LINQ to SQL, where one row holds a 权限值 for a pair of operator and
 * right. Setters follow the same pattern as in Sys_Operator: they raise PropertyChanging before
 * and PropertyChanged after a real change, and nothing on an equal value.
 */
namespace Parameters.数据处理层 {
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.sys_OperatorRight")]
	public class Sys_OperatorRight : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _操作员ID;
		
		private int _权限ID;
		
		private string _权限值;
		
		public Sys_OperatorRight()
		{
		}
		
		/// <summary>
		/// Together with 权限ID, this forms the composite primary key, so one operator has at most
		/// one row per right. Unlike Sys_Operator.操作员ID, it is not generated by the database.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_操作员ID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int 操作员ID
		{
			get
			{
				return this._操作员ID;
			}
			set
			{
				if ((this._操作员ID != value))
				{
					this.SendPropertyChanging();
					this._操作员ID = value;
					this.SendPropertyChanged("操作员ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_权限ID", DbType="Int NOT NULL", IsPrimaryKey=true)]
		public int 权限ID
		{
			get
			{
				return this._权限ID;
			}
			set
			{
				if ((this._权限ID != value))
				{
					this.SendPropertyChanging();
					this._权限ID = value;
					this.SendPropertyChanged("权限ID");
				}
			}
		}
		
		/// <summary>
		/// Holds up to 20 non-Unicode characters, and is nullable since no NOT NULL is declared.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_权限值", DbType="VarChar(20)")]
		public string 权限值
		{
			get
			{
				return this._权限值;
			}
			set
			{
				if ((this._权限值 != value))
				{
					this.SendPropertyChanging();
					this._权限值 = value;
					this.SendPropertyChanged("权限值");
				}
			}
		}
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
		protected virtual void SendPropertyChanging()
		{
			if ((this.PropertyChanging != null))
			{
				// Uses the same shared empty-name args as Sys_Operator, so the changing notice
				// carries no property name.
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
