#pragma warning disable 1591

namespace Parameters.数据处理层
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.doc_服务类型")]
	public class Doc_服务类型 : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _服务类型ID;
		
		private long _公司ID;
		
		private long _门店ID;
		
		private System.Nullable<long> _上级ID;
		
		private string _服务类型名称;
		
		private string _分类编号;
		
		private System.Nullable<int> _序号;
		
		private string _备注;
		
		private System.Nullable<bool> _是否停用;
		
		public Doc_服务类型()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_服务类型ID", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
		public long 服务类型ID
		{
			get
			{
				return this._服务类型ID;
			}
			set
			{
				if ((this._服务类型ID != value))
				{
					this.SendPropertyChanging();
					this._服务类型ID = value;
					this.SendPropertyChanged("服务类型ID");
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
					this.SendPropertyChanging();
					this._公司ID = value;
					this.SendPropertyChanged("公司ID");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_上级ID", DbType="BigInt")]
		public System.Nullable<long> 上级ID
		{
			get
			{
				return this._上级ID;
			}
			set
			{
				if ((this._上级ID != value))
				{
					this.SendPropertyChanging();
					this._上级ID = value;
					this.SendPropertyChanged("上级ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_服务类型名称", DbType="NVarChar(256) NOT NULL", CanBeNull=false)]
		public string 服务类型名称
		{
			get
			{
				return this._服务类型名称;
			}
			set
			{
				if ((this._服务类型名称 != value))
				{
					this.SendPropertyChanging();
					this._服务类型名称 = value;
					this.SendPropertyChanged("服务类型名称");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_分类编号", DbType="NVarChar(50)")]
		public string 分类编号
		{
			get
			{
				return this._分类编号;
			}
			set
			{
				if ((this._分类编号 != value))
				{
					this.SendPropertyChanging();
					this._分类编号 = value;
					this.SendPropertyChanged("分类编号");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_序号", DbType="Int")]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_是否停用", DbType="Bit")]
		public System.Nullable<bool> 是否停用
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
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.doc_服务项")]
	public class Doc_服务项 : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _服务项ID;
		
		private long _服务类型ID;
		
		private string _编号;
		
		private string _服务名称;
		
		private string _输入码;
		
		private decimal _售价;
		
		private System.Nullable<decimal> _参考进价;
		
		private bool _是否商品;
		
		private bool _是否停用;
		
		private string _计量单位;
		
		private System.Data.Linq.Binary _图片;
		
		private decimal _消费时积分数;
		
		private string _备注;
		
		public Doc_服务项()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_服务项ID", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_服务类型ID", DbType="BigInt NOT NULL")]
		public long 服务类型ID
		{
			get
			{
				return this._服务类型ID;
			}
			set
			{
				if ((this._服务类型ID != value))
				{
					this.SendPropertyChanging();
					this._服务类型ID = value;
					this.SendPropertyChanged("服务类型ID");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_编号", DbType="NVarChar(256) NOT NULL", CanBeNull=false)]
		public string 编号
		{
			get
			{
				return this._编号;
			}
			set
			{
				if ((this._编号 != value))
				{
					this.SendPropertyChanging();
					this._编号 = value;
					this.SendPropertyChanged("编号");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_服务名称", DbType="NVarChar(256) NOT NULL", CanBeNull=false)]
		public string 服务名称
		{
			get
			{
				return this._服务名称;
			}
			set
			{
				if ((this._服务名称 != value))
				{
					this.SendPropertyChanging();
					this._服务名称 = value;
					this.SendPropertyChanged("服务名称");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_售价", DbType="Decimal(18,4) NOT NULL")]
		public decimal 售价
		{
			get
			{
				return this._售价;
			}
			set
			{
				if ((this._售价 != value))
				{
					this.SendPropertyChanging();
					this._售价 = value;
					this.SendPropertyChanged("售价");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_参考进价", DbType="Decimal(18,4)")]
		public System.Nullable<decimal> 参考进价
		{
			get
			{
				return this._参考进价;
			}
			set
			{
				if ((this._参考进价 != value))
				{
					this.SendPropertyChanging();
					this._参考进价 = value;
					this.SendPropertyChanged("参考进价");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_是否商品", DbType="Bit NOT NULL")]
		public bool 是否商品
		{
			get
			{
				return this._是否商品;
			}
			set
			{
				if ((this._是否商品 != value))
				{
					this.SendPropertyChanging();
					this._是否商品 = value;
					this.SendPropertyChanged("是否商品");
				}
			}
		}
		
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_计量单位", DbType="NVarChar(256)")]
		public string 计量单位
		{
			get
			{
				return this._计量单位;
			}
			set
			{
				if ((this._计量单位 != value))
				{
					this.SendPropertyChanging();
					this._计量单位 = value;
					this.SendPropertyChanged("计量单位");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_图片", DbType="Image", UpdateCheck=UpdateCheck.Never)]
		public System.Data.Linq.Binary 图片
		{
			get
			{
				return this._图片;
			}
			set
			{
				if ((this._图片 != value))
				{
					this.SendPropertyChanging();
					this._图片 = value;
					this.SendPropertyChanged("图片");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_消费时积分数", DbType="Decimal(10,2) NOT NULL")]
		public decimal 消费时积分数
		{
			get
			{
				return this._消费时积分数;
			}
			set
			{
				if ((this._消费时积分数 != value))
				{
					this.SendPropertyChanging();
					this._消费时积分数 = value;
					this.SendPropertyChanged("消费时积分数");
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
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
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
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="dbo.doc_公司")]
	public class Doc_公司 : INotifyPropertyChanging, INotifyPropertyChanged
	{
		
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private long _公司ID;
		
		private string _名称;
		
		private string _编号;
		
		private string _用户卡号;
		
		private System.DateTime _创建日期;
		
		private string _地址;
		
		private string _联系电话;
		
		private string _联系人;
		
		private bool _是否停用;
		
		private string _备注;
		
		public Doc_公司()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_公司ID", AutoSync=AutoSync.OnInsert, DbType="BigInt NOT NULL IDENTITY", IsPrimaryKey=true, IsDbGenerated=true)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_名称", DbType="NVarChar(256) NOT NULL", CanBeNull=false)]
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_编号", DbType="NVarChar(256)")]
		public string 编号
		{
			get
			{
				return this._编号;
			}
			set
			{
				if ((this._编号 != value))
				{
					this.SendPropertyChanging();
					this._编号 = value;
					this.SendPropertyChanged("编号");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_用户卡号", DbType="NVarChar(64)")]
		public string 用户卡号
		{
			get
			{
				return this._用户卡号;
			}
			set
			{
				if ((this._用户卡号 != value))
				{
					this.SendPropertyChanging();
					this._用户卡号 = value;
					this.SendPropertyChanged("用户卡号");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_创建日期", DbType="DateTime NOT NULL")]
		public System.DateTime 创建日期
		{
			get
			{
				return this._创建日期;
			}
			set
			{
				if ((this._创建日期 != value))
				{
					this.SendPropertyChanging();
					this._创建日期 = value;
					this.SendPropertyChanged("创建日期");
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_联系电话", DbType="NVarChar(256)")]
		public string 联系电话
		{
			get
			{
				return this._联系电话;
			}
			set
			{
				if ((this._联系电话 != value))
				{
					this.SendPropertyChanging();
					this._联系电话 = value;
					this.SendPropertyChanged("联系电话");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_联系人", DbType="NVarChar(256)")]
		public string 联系人
		{
			get
			{
				return this._联系人;
			}
			set
			{
				if ((this._联系人 != value))
				{
					this.SendPropertyChanging();
					this._联系人 = value;
					this.SendPropertyChanged("联系人");
				}
			}
		}
		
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
		
		public event PropertyChangingEventHandler PropertyChanging;
		
		public event PropertyChangedEventHandler PropertyChanged;
		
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
	
	public class RenvoTia : System.Data.Linq.DataContext
	{
		
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
    public RenvoTia(string connection) : 
				base(connection, mappingSource)
    {
    }
    
    public RenvoTia(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
    {
    }
    
    public RenvoTia(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
    {
    }
    
    public RenvoTia(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
    {
    }

		public System.Data.Linq.Table<Doc_服务类型> Doc_服务类型
		{
			get
			{
				return this.GetTable<Doc_服务类型>();
			}
		}
		
		public System.Data.Linq.Table<Doc_服务项> Doc_服务项
		{
			get
			{
				return this.GetTable<Doc_服务项>();
			}
		}
		
		public System.Data.Linq.Table<Doc_公司> Doc_公司
		{
			get
			{
				return this.GetTable<Doc_公司>();
			}
		}
		
		public System.Data.Linq.Table<Doc_会员> Doc_会员
		{
			get
			{
				return this.GetTable<Doc_会员>();
			}
		}
		
		public System.Data.Linq.Table<Doc_会员计次卡次数> Doc_会员计次卡次数
		{
			get
			{
				return this.GetTable<Doc_会员计次卡次数>();
			}
		}
		
		public System.Data.Linq.Table<Doc_会员类型> Doc_会员类型
		{
			get
			{
				return this.GetTable<Doc_会员类型>();
			}
		}
		
		public System.Data.Linq.Table<Doc_门店> Doc_门店
		{
			get
			{
				return this.GetTable<Doc_门店>();
			}
		}
		
		public System.Data.Linq.Table<Doc_收支项> Doc_收支项
		{
			get
			{
				return this.GetTable<Doc_收支项>();
			}
		}
		
		public System.Data.Linq.Table<Doc_小资料> Doc_小资料
		{
			get
			{
				return this.GetTable<Doc_小资料>();
			}
		}
		
		public System.Data.Linq.Table<Doc_员工> Doc_员工
		{
			get
			{
				return this.GetTable<Doc_员工>();
			}
		}
		
		public System.Data.Linq.Table<Doc_员工职务> Doc_员工职务
		{
			get
			{
				return this.GetTable<Doc_员工职务>();
			}
		}
		
		public System.Data.Linq.Table<Rec_按月提成记录> Rec_按月提成记录
		{
			get
			{
				return this.GetTable<Rec_按月提成记录>();
			}
		}
		
		public System.Data.Linq.Table<Rec_充次记录> Rec_充次记录
		{
			get
			{
				return this.GetTable<Rec_充次记录>();
			}
		}
		
		public System.Data.Linq.Table<Rec_充值记录> Rec_充值记录
		{
			get
			{
				return this.GetTable<Rec_充值记录>();
			}
		}
		
		public System.Data.Linq.Table<Rec_付款记录> Rec_付款记录
		{
			get
			{
				return this.GetTable<Rec_付款记录>();
			}
		}
		
		public System.Data.Linq.Table<Rec_积分变化记录> Rec_积分变化记录
		{
			get
			{
				return this.GetTable<Rec_积分变化记录>();
			}
		}
		
		public System.Data.Linq.Table<Rec_会员消费> Rec_会员消费
		{
			get
			{
				return this.GetTable<Rec_会员消费>();
			}
		}
		
		public System.Data.Linq.Table<Rec_开卡记录> Rec_开卡记录
		{
			get
			{
				return this.GetTable<Rec_开卡记录>();
			}
		}
		
		public System.Data.Linq.Table<Rec_收支记录> Rec_收支记录
		{
			get
			{
				return this.GetTable<Rec_收支记录>();
			}
		}
		
		public System.Data.Linq.Table<Rec_消费单> Rec_消费单
		{
			get
			{
				return this.GetTable<Rec_消费单>();
			}
		}
		
		public System.Data.Linq.Table<Rec_消费明细> Rec_消费明细
		{
			get
			{
				return this.GetTable<Rec_消费明细>();
			}
		}
		
		public System.Data.Linq.Table<Rec_消费明细对应员工> Rec_消费明细对应员工
		{
			get
			{
				return this.GetTable<Rec_消费明细对应员工>();
			}
		}
		
		public System.Data.Linq.Table<Rec_员工提成记录> Rec_员工提成记录
		{
			get
			{
				return this.GetTable<Rec_员工提成记录>();
			}
		}
		
		public System.Data.Linq.Table<Rec_作废记录> Rec_作废记录
		{
			get
			{
				return this.GetTable<Rec_作废记录>();
			}
		}
		
		public System.Data.Linq.Table<Set_促销设置> Set_促销设置
		{
			get
			{
				return this.GetTable<Set_促销设置>();
			}
		}
		
		public System.Data.Linq.Table<Set_公司全局参数> Set_公司全局参数
		{
			get
			{
				return this.GetTable<Set_公司全局参数>();
			}
		}
		
		public System.Data.Linq.Table<Set_规则充次设置> Set_规则充次设置
		{
			get
			{
				return this.GetTable<Set_规则充次设置>();
			}
		}
		
		public System.Data.Linq.Table<Set_积分兑现设置> Set_积分兑现设置
		{
			get
			{
				return this.GetTable<Set_积分兑现设置>();
			}
		}
		
		public System.Data.Linq.Table<Set_员工提成设置> Set_员工提成设置
		{
			get
			{
				return this.GetTable<Set_员工提成设置>();
			}
		}
		
		public System.Data.Linq.Table<Sys_AppRemoteParam> Sys_AppRemoteParam
		{
			get
			{
				return this.GetTable<Sys_AppRemoteParam>();
			}
		}
		
		public System.Data.Linq.Table<Sys_ComputerLogin> Sys_ComputerLogin
		{
			get
			{
				return this.GetTable<Sys_ComputerLogin>();
			}
		}
		
		public System.Data.Linq.Table<Sys_Global_Set> Sys_Global_Set
		{
			get
			{
				return this.GetTable<Sys_Global_Set>();
			}
		}
		
		public System.Data.Linq.Table<Sys_Operator> Sys_Operator
		{
			get
			{
				return this.GetTable<Sys_Operator>();
			}
		}
		
		public System.Data.Linq.Table<Sys_OperatorRight> Sys_OperatorRight
		{
			get
			{
				return this.GetTable<Sys_OperatorRight>();
			}
		}
		
		public System.Data.Linq.Table<Sys_Right> Sys_Right
		{
			get
			{
				return this.GetTable<Sys_Right>();
			}
		}
	}
}
#pragma warning restore 1591
