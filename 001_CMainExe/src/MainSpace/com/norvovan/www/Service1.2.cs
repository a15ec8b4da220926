// Service1.cs 的其余部分(Web 引用生成代码)：异步完成事件的委托和参数类、数据类。
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;

namespace MainSpace.com.norvovan.www
{
	[GeneratedCode("System.Xml", "4.0.30319.1")]
	[Serializable]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(Namespace="http://tempuri.org/")]
	public partial class os_MibeRixID {
	}

	[GeneratedCode("System.Xml", "4.0.30319.1")]
	[Serializable]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(Namespace="http://tempuri.org/")]
	public partial class os_CloudServer {
	}

	[GeneratedCode("System.Xml", "4.0.30319.1")]
	[Serializable]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(Namespace="http://tempuri.org/")]
	public partial class o_CloudUser {
	}

	[GeneratedCode("System.Xml", "4.0.30319.1")]
	[Serializable]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(Namespace="http://tempuri.org/")]
	public partial class os_CloudUser {
	}

	[GeneratedCode("System.Xml", "4.0.30319.1")]
	[Serializable]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(Namespace="http://tempuri.org/")]
	public partial class o_CloudServer {
	}

	[GeneratedCode("System.Xml", "4.0.30319.1")]
	[Serializable]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(Namespace="http://tempuri.org/")]
	public partial class os_WEBJxc {
	}

	[GeneratedCode("System.Xml", "4.0.30319.1")]
	[Serializable]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[XmlType(Namespace="http://tempuri.org/")]
	public partial class o_WEBJxc {
	}

	[GeneratedCode("System.Web.Services", "4.0.30319.1")]
	public delegate void SetIPCompletedEventHandler(object sender, SetIPCompletedEventArgs e);

	[GeneratedCode("System.Web.Services", "4.0.30319.1")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	public partial class SetIPCompletedEventArgs : AsyncCompletedEventArgs {
		private object[] results;

		internal SetIPCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : 
				base(exception, cancelled, userState) {
			this.results = results;
		}
	}

	[GeneratedCode("System.Web.Services", "4.0.30319.1")]
	public delegate void GetIPCompletedEventHandler(object sender, GetIPCompletedEventArgs e);

	[GeneratedCode("System.Web.Services", "4.0.30319.1")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	public partial class GetIPCompletedEventArgs : AsyncCompletedEventArgs {
		private object[] results;

		internal GetIPCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : 
				base(exception, cancelled, userState) {
			this.results = results;
		}
	}

	[GeneratedCode("System.Web.Services", "4.0.30319.1")]
	public delegate void SetIP2CompletedEventHandler(object sender, SetIP2CompletedEventArgs e);

	[GeneratedCode("System.Web.Services", "4.0.30319.1")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	public partial class SetIP2CompletedEventArgs : AsyncCompletedEventArgs {
		private object[] results;

		internal SetIP2CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : 
				base(exception, cancelled, userState) {
			this.results = results;
		}
	}

	[GeneratedCode("System.Web.Services", "4.0.30319.1")]
	public delegate void GetIP2CompletedEventHandler(object sender, GetIP2CompletedEventArgs e);

	[GeneratedCode("System.Web.Services", "4.0.30319.1")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	public partial class GetIP2CompletedEventArgs : AsyncCompletedEventArgs {
		private object[] results;

		internal GetIP2CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : 
				base(exception, cancelled, userState) {
			this.results = results;
		}
	}

	[GeneratedCode("System.Web.Services", "4.0.30319.1")]
	public delegate void SetIP_NewCompletedEventHandler(object sender, SetIP_NewCompletedEventArgs e);

	[GeneratedCode("System.Web.Services", "4.0.30319.1")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	public partial class SetIP_NewCompletedEventArgs : AsyncCompletedEventArgs {
		private object[] results;

		internal SetIP_NewCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : 
				base(exception, cancelled, userState) {
			this.results = results;
		}
	}

	[GeneratedCode("System.Web.Services", "4.0.30319.1")]
	public delegate void SetIP_FromMiberixCompletedEventHandler(object sender, SetIP_FromMiberixCompletedEventArgs e);

	[GeneratedCode("System.Web.Services", "4.0.30319.1")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	public partial class SetIP_FromMiberixCompletedEventArgs : AsyncCompletedEventArgs {
		private object[] results;

		internal SetIP_FromMiberixCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : 
				base(exception, cancelled, userState) {
			this.results = results;
		}
	}

	[GeneratedCode("System.Web.Services", "4.0.30319.1")]
	public delegate void AddMibeRixIDCompletedEventHandler(object sender, AddMibeRixIDCompletedEventArgs e);

	[GeneratedCode("System.Web.Services", "4.0.30319.1")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	public partial class AddMibeRixIDCompletedEventArgs : AsyncCompletedEventArgs {
		private object[] results;

		internal AddMibeRixIDCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : 
				base(exception, cancelled, userState) {
			this.results = results;
		}
	}

	[GeneratedCode("System.Web.Services", "4.0.30319.1")]
	public delegate void EditMibeRixIDCompletedEventHandler(object sender, EditMibeRixIDCompletedEventArgs e);

	[GeneratedCode("System.Web.Services", "4.0.30319.1")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	public partial class EditMibeRixIDCompletedEventArgs : AsyncCompletedEventArgs {
		private object[] results;

		internal EditMibeRixIDCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : 
				base(exception, cancelled, userState) {
			this.results = results;
		}
	}

	[GeneratedCode("System.Web.Services", "4.0.30319.1")]
	public delegate void GetMibeRixIDs2CompletedEventHandler(object sender, GetMibeRixIDs2CompletedEventArgs e);

	[GeneratedCode("System.Web.Services", "4.0.30319.1")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	public partial class GetMibeRixIDs2CompletedEventArgs : AsyncCompletedEventArgs {
		private object[] results;

		internal GetMibeRixIDs2CompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : 
				base(exception, cancelled, userState) {
			this.results = results;
		}
	}

	[GeneratedCode("System.Web.Services", "4.0.30319.1")]
	public delegate void GetMibeRixIDCompletedEventHandler(object sender, GetMibeRixIDCompletedEventArgs e);

	[GeneratedCode("System.Web.Services", "4.0.30319.1")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	public partial class GetMibeRixIDCompletedEventArgs : AsyncCompletedEventArgs {
		private object[] results;

		internal GetMibeRixIDCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : 
				base(exception, cancelled, userState) {
			this.results = results;
		}
	}

	[GeneratedCode("System.Web.Services", "4.0.30319.1")]
	public delegate void GetMibeRixIDObjectCellCompletedEventHandler(object sender, GetMibeRixIDObjectCellCompletedEventArgs e);

	[GeneratedCode("System.Web.Services", "4.0.30319.1")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	public partial class GetMibeRixIDObjectCellCompletedEventArgs : AsyncCompletedEventArgs {
		private object[] results;

		internal GetMibeRixIDObjectCellCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : 
				base(exception, cancelled, userState) {
			this.results = results;
		}
	}

	[GeneratedCode("System.Web.Services", "4.0.30319.1")]
	public delegate void GetMailInfoCompletedEventHandler(object sender, GetMailInfoCompletedEventArgs e);

	[GeneratedCode("System.Web.Services", "4.0.30319.1")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	public partial class GetMailInfoCompletedEventArgs : AsyncCompletedEventArgs {
		private object[] results;

		internal GetMailInfoCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : 
				base(exception, cancelled, userState) {
			this.results = results;
		}
	}

	[GeneratedCode("System.Web.Services", "4.0.30319.1")]
	public delegate void GetMailParameterCompletedEventHandler(object sender, GetMailParameterCompletedEventArgs e);

	[GeneratedCode("System.Web.Services", "4.0.30319.1")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	public partial class GetMailParameterCompletedEventArgs : AsyncCompletedEventArgs {
		private object[] results;

		internal GetMailParameterCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : 
				base(exception, cancelled, userState) {
			this.results = results;
		}
	}

	[GeneratedCode("System.Web.Services", "4.0.30319.1")]
	public delegate void AddMailTypeCompletedEventHandler(object sender, AddMailTypeCompletedEventArgs e);

	[GeneratedCode("System.Web.Services", "4.0.30319.1")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	public partial class AddMailTypeCompletedEventArgs : AsyncCompletedEventArgs {
		private object[] results;

		internal AddMailTypeCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : 
				base(exception, cancelled, userState) {
			this.results = results;
		}
	}

	[GeneratedCode("System.Web.Services", "4.0.30319.1")]
	public delegate void AddMailCompletedEventHandler(object sender, AddMailCompletedEventArgs e);

	[GeneratedCode("System.Web.Services", "4.0.30319.1")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	public partial class AddMailCompletedEventArgs : AsyncCompletedEventArgs {
		private object[] results;

		internal AddMailCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : 
				base(exception, cancelled, userState) {
			this.results = results;
		}
	}

	[GeneratedCode("System.Web.Services", "4.0.30319.1")]
	public delegate void EditMailTypeCompletedEventHandler(object sender, EditMailTypeCompletedEventArgs e);

	[GeneratedCode("System.Web.Services", "4.0.30319.1")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	public partial class EditMailTypeCompletedEventArgs : AsyncCompletedEventArgs {
		private object[] results;

		internal EditMailTypeCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : 
				base(exception, cancelled, userState) {
			this.results = results;
		}
	}

	[GeneratedCode("System.Web.Services", "4.0.30319.1")]
	public delegate void EditMailCompletedEventHandler(object sender, EditMailCompletedEventArgs e);

	[GeneratedCode("System.Web.Services", "4.0.30319.1")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	public partial class EditMailCompletedEventArgs : AsyncCompletedEventArgs {
		private object[] results;

		internal EditMailCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : 
				base(exception, cancelled, userState) {
			this.results = results;
		}
	}

	[GeneratedCode("System.Web.Services", "4.0.30319.1")]
	public delegate void GetMailTypesCompletedEventHandler(object sender, GetMailTypesCompletedEventArgs e);

	[GeneratedCode("System.Web.Services", "4.0.30319.1")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	public partial class GetMailTypesCompletedEventArgs : AsyncCompletedEventArgs {
		private object[] results;

		internal GetMailTypesCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : 
				base(exception, cancelled, userState) {
			this.results = results;
		}
	}

	[GeneratedCode("System.Web.Services", "4.0.30319.1")]
	public delegate void GetMailTypeCompletedEventHandler(object sender, GetMailTypeCompletedEventArgs e);

	[GeneratedCode("System.Web.Services", "4.0.30319.1")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	public partial class GetMailTypeCompletedEventArgs : AsyncCompletedEventArgs {
		private object[] results;

		internal GetMailTypeCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : 
				base(exception, cancelled, userState) {
			this.results = results;
		}
	}

	[GeneratedCode("System.Web.Services", "4.0.30319.1")]
	public delegate void GetMailsCompletedEventHandler(object sender, GetMailsCompletedEventArgs e);

	[GeneratedCode("System.Web.Services", "4.0.30319.1")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	public partial class GetMailsCompletedEventArgs : AsyncCompletedEventArgs {
		private object[] results;

		internal GetMailsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : 
				base(exception, cancelled, userState) {
			this.results = results;
		}
	}

	[GeneratedCode("System.Web.Services", "4.0.30319.1")]
	public delegate void GetMailCompletedEventHandler(object sender, GetMailCompletedEventArgs e);

	[GeneratedCode("System.Web.Services", "4.0.30319.1")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	public partial class GetMailCompletedEventArgs : AsyncCompletedEventArgs {
		private object[] results;

		internal GetMailCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : 
				base(exception, cancelled, userState) {
			this.results = results;
		}
	}

	[GeneratedCode("System.Web.Services", "4.0.30319.1")]
	public delegate void Get_QQsCompletedEventHandler(object sender, Get_QQsCompletedEventArgs e);

	[GeneratedCode("System.Web.Services", "4.0.30319.1")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	public partial class Get_QQsCompletedEventArgs : AsyncCompletedEventArgs {
		private object[] results;

		internal Get_QQsCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : 
				base(exception, cancelled, userState) {
			this.results = results;
		}
	}

	[GeneratedCode("System.Web.Services", "4.0.30319.1")]
	public delegate void Get_osXHKFCompletedEventHandler(object sender, Get_osXHKFCompletedEventArgs e);

	[GeneratedCode("System.Web.Services", "4.0.30319.1")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	public partial class Get_osXHKFCompletedEventArgs : AsyncCompletedEventArgs {
		private object[] results;

		internal Get_osXHKFCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : 
				base(exception, cancelled, userState) {
			this.results = results;
		}
	}

	[GeneratedCode("System.Web.Services", "4.0.30319.1")]
	public delegate void Add_oXHKFCompletedEventHandler(object sender, Add_oXHKFCompletedEventArgs e);

	[GeneratedCode("System.Web.Services", "4.0.30319.1")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	public partial class Add_oXHKFCompletedEventArgs : AsyncCompletedEventArgs {
		private object[] results;

		internal Add_oXHKFCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : 
				base(exception, cancelled, userState) {
			this.results = results;
		}
	}

	[GeneratedCode("System.Web.Services", "4.0.30319.1")]
	public delegate void Edit_oXHKFCompletedEventHandler(object sender, Edit_oXHKFCompletedEventArgs e);

	[GeneratedCode("System.Web.Services", "4.0.30319.1")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	public partial class Edit_oXHKFCompletedEventArgs : AsyncCompletedEventArgs {
		private object[] results;

		internal Edit_oXHKFCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : 
				base(exception, cancelled, userState) {
			this.results = results;
		}
	}

	[GeneratedCode("System.Web.Services", "4.0.30319.1")]
	public delegate void Get_UserCloudServersCompletedEventHandler(object sender, Get_UserCloudServersCompletedEventArgs e);

	[GeneratedCode("System.Web.Services", "4.0.30319.1")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	public partial class Get_UserCloudServersCompletedEventArgs : AsyncCompletedEventArgs {
		private object[] results;

		internal Get_UserCloudServersCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : 
				base(exception, cancelled, userState) {
			this.results = results;
		}
	}

	[GeneratedCode("System.Web.Services", "4.0.30319.1")]
	public delegate void Add_CloudUserCompletedEventHandler(object sender, Add_CloudUserCompletedEventArgs e);

	[GeneratedCode("System.Web.Services", "4.0.30319.1")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	public partial class Add_CloudUserCompletedEventArgs : AsyncCompletedEventArgs {
		private object[] results;

		internal Add_CloudUserCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : 
				base(exception, cancelled, userState) {
			this.results = results;
		}
	}

	[GeneratedCode("System.Web.Services", "4.0.30319.1")]
	public delegate void Get_CloudUsersCompletedEventHandler(object sender, Get_CloudUsersCompletedEventArgs e);

	[GeneratedCode("System.Web.Services", "4.0.30319.1")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	public partial class Get_CloudUsersCompletedEventArgs : AsyncCompletedEventArgs {
		private object[] results;

		internal Get_CloudUsersCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : 
				base(exception, cancelled, userState) {
			this.results = results;
		}
	}

	[GeneratedCode("System.Web.Services", "4.0.30319.1")]
	public delegate void Edit_CloudUserCompletedEventHandler(object sender, Edit_CloudUserCompletedEventArgs e);

	[GeneratedCode("System.Web.Services", "4.0.30319.1")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	public partial class Edit_CloudUserCompletedEventArgs : AsyncCompletedEventArgs {
		private object[] results;

		internal Edit_CloudUserCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : 
				base(exception, cancelled, userState) {
			this.results = results;
		}
	}

	[GeneratedCode("System.Web.Services", "4.0.30319.1")]
	public delegate void Add_CloudServerCompletedEventHandler(object sender, Add_CloudServerCompletedEventArgs e);

	[GeneratedCode("System.Web.Services", "4.0.30319.1")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	public partial class Add_CloudServerCompletedEventArgs : AsyncCompletedEventArgs {
		private object[] results;

		internal Add_CloudServerCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : 
				base(exception, cancelled, userState) {
			this.results = results;
		}
	}

	[GeneratedCode("System.Web.Services", "4.0.30319.1")]
	public delegate void Get_CloudServersCompletedEventHandler(object sender, Get_CloudServersCompletedEventArgs e);

	[GeneratedCode("System.Web.Services", "4.0.30319.1")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	public partial class Get_CloudServersCompletedEventArgs : AsyncCompletedEventArgs {
		private object[] results;

		internal Get_CloudServersCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : 
				base(exception, cancelled, userState) {
			this.results = results;
		}
	}

	[GeneratedCode("System.Web.Services", "4.0.30319.1")]
	public delegate void Edit_CloudServerCompletedEventHandler(object sender, Edit_CloudServerCompletedEventArgs e);

	[GeneratedCode("System.Web.Services", "4.0.30319.1")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	public partial class Edit_CloudServerCompletedEventArgs : AsyncCompletedEventArgs {
		private object[] results;

		internal Edit_CloudServerCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : 
				base(exception, cancelled, userState) {
			this.results = results;
		}
	}

	[GeneratedCode("System.Web.Services", "4.0.30319.1")]
	public delegate void Check_ClientCheckNumberCompletedEventHandler(object sender, Check_ClientCheckNumberCompletedEventArgs e);

	[GeneratedCode("System.Web.Services", "4.0.30319.1")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	public partial class Check_ClientCheckNumberCompletedEventArgs : AsyncCompletedEventArgs {
		private object[] results;

		internal Check_ClientCheckNumberCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : 
				base(exception, cancelled, userState) {
			this.results = results;
		}
	}

	[GeneratedCode("System.Web.Services", "4.0.30319.1")]
	public delegate void Check_ClientCheckCompletedEventHandler(object sender, Check_ClientCheckCompletedEventArgs e);

	[GeneratedCode("System.Web.Services", "4.0.30319.1")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	public partial class Check_ClientCheckCompletedEventArgs : AsyncCompletedEventArgs {
		private object[] results;

		internal Check_ClientCheckCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : 
				base(exception, cancelled, userState) {
			this.results = results;
		}
	}

	[GeneratedCode("System.Web.Services", "4.0.30319.1")]
	public delegate void Add_ClientCheckCompletedEventHandler(object sender, Add_ClientCheckCompletedEventArgs e);

	[GeneratedCode("System.Web.Services", "4.0.30319.1")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	public partial class Add_ClientCheckCompletedEventArgs : AsyncCompletedEventArgs {
		private object[] results;

		internal Add_ClientCheckCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : 
				base(exception, cancelled, userState) {
			this.results = results;
		}
	}

	[GeneratedCode("System.Web.Services", "4.0.30319.1")]
	public delegate void Modify_ClientCheckCompletedEventHandler(object sender, Modify_ClientCheckCompletedEventArgs e);

	[GeneratedCode("System.Web.Services", "4.0.30319.1")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	public partial class Modify_ClientCheckCompletedEventArgs : AsyncCompletedEventArgs {
		private object[] results;

		internal Modify_ClientCheckCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : 
				base(exception, cancelled, userState) {
			this.results = results;
		}
	}

	[GeneratedCode("System.Web.Services", "4.0.30319.1")]
	public delegate void Get_ClientCheckPWDCompletedEventHandler(object sender, Get_ClientCheckPWDCompletedEventArgs e);

	[GeneratedCode("System.Web.Services", "4.0.30319.1")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	public partial class Get_ClientCheckPWDCompletedEventArgs : AsyncCompletedEventArgs {
		private object[] results;

		internal Get_ClientCheckPWDCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : 
				base(exception, cancelled, userState) {
			this.results = results;
		}
	}

	[GeneratedCode("System.Web.Services", "4.0.30319.1")]
	public delegate void GET_WEBJxcCompletedEventHandler(object sender, GET_WEBJxcCompletedEventArgs e);

	[GeneratedCode("System.Web.Services", "4.0.30319.1")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	public partial class GET_WEBJxcCompletedEventArgs : AsyncCompletedEventArgs {
		private object[] results;

		internal GET_WEBJxcCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : 
				base(exception, cancelled, userState) {
			this.results = results;
		}
	}

	[GeneratedCode("System.Web.Services", "4.0.30319.1")]
	public delegate void AddWEJxcCompletedEventHandler(object sender, AddWEJxcCompletedEventArgs e);

	[GeneratedCode("System.Web.Services", "4.0.30319.1")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	public partial class AddWEJxcCompletedEventArgs : AsyncCompletedEventArgs {
		private object[] results;

		internal AddWEJxcCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : 
				base(exception, cancelled, userState) {
			this.results = results;
		}
	}

	[GeneratedCode("System.Web.Services", "4.0.30319.1")]
	public delegate void EditWEJxcCompletedEventHandler(object sender, EditWEJxcCompletedEventArgs e);

	[GeneratedCode("System.Web.Services", "4.0.30319.1")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	public partial class EditWEJxcCompletedEventArgs : AsyncCompletedEventArgs {
		private object[] results;

		internal EditWEJxcCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : 
				base(exception, cancelled, userState) {
			this.results = results;
		}
	}

	[GeneratedCode("System.Web.Services", "4.0.30319.1")]
	public delegate void Get_DownLoadURLCompletedEventHandler(object sender, Get_DownLoadURLCompletedEventArgs e);

	[GeneratedCode("System.Web.Services", "4.0.30319.1")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	public partial class Get_DownLoadURLCompletedEventArgs : AsyncCompletedEventArgs {
		private object[] results;

		internal Get_DownLoadURLCompletedEventArgs(object[] results, Exception exception, bool cancelled, object userState) : 
				base(exception, cancelled, userState) {
			this.results = results;
		}
	}
}
