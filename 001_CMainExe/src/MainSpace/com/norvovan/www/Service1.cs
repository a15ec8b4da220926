using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Xml.Serialization;

namespace MainSpace.com.norvovan.www
{
	[GeneratedCode("System.Web.Services", "4.0.30319.1")]
	[DebuggerStepThrough]
	[DesignerCategory("code")]
	[WebServiceBinding(Name="Service1Soap", Namespace="http://tempuri.org/")]
	public class Service1 : SoapHttpClientProtocol
	{
		private System.Threading.SendOrPostCallback SetIPOperationCompleted;

		private System.Threading.SendOrPostCallback GetIPOperationCompleted;

		private System.Threading.SendOrPostCallback SetIP2OperationCompleted;

		private System.Threading.SendOrPostCallback GetIP2OperationCompleted;

		private System.Threading.SendOrPostCallback SetIP_NewOperationCompleted;

		private System.Threading.SendOrPostCallback SetIP_FromMiberixOperationCompleted;

		private System.Threading.SendOrPostCallback AddMibeRixIDOperationCompleted;

		private System.Threading.SendOrPostCallback EditMibeRixIDOperationCompleted;

		private System.Threading.SendOrPostCallback GetMibeRixIDs2OperationCompleted;

		private System.Threading.SendOrPostCallback GetMibeRixIDOperationCompleted;

		private System.Threading.SendOrPostCallback GetMibeRixIDObjectCellOperationCompleted;

		private System.Threading.SendOrPostCallback GetMailInfoOperationCompleted;

		private System.Threading.SendOrPostCallback GetMailParameterOperationCompleted;

		private System.Threading.SendOrPostCallback AddMailTypeOperationCompleted;

		private System.Threading.SendOrPostCallback AddMailOperationCompleted;

		private System.Threading.SendOrPostCallback EditMailTypeOperationCompleted;

		private System.Threading.SendOrPostCallback EditMailOperationCompleted;

		private System.Threading.SendOrPostCallback GetMailTypesOperationCompleted;

		private System.Threading.SendOrPostCallback GetMailTypeOperationCompleted;

		private System.Threading.SendOrPostCallback GetMailsOperationCompleted;

		private System.Threading.SendOrPostCallback GetMailOperationCompleted;

		private System.Threading.SendOrPostCallback Get_QQsOperationCompleted;

		private System.Threading.SendOrPostCallback Get_osXHKFOperationCompleted;

		private System.Threading.SendOrPostCallback Add_oXHKFOperationCompleted;

		private System.Threading.SendOrPostCallback Edit_oXHKFOperationCompleted;

		private System.Threading.SendOrPostCallback Get_UserCloudServersOperationCompleted;

		private System.Threading.SendOrPostCallback Add_CloudUserOperationCompleted;

		private System.Threading.SendOrPostCallback Get_CloudUsersOperationCompleted;

		private System.Threading.SendOrPostCallback Edit_CloudUserOperationCompleted;

		private System.Threading.SendOrPostCallback Add_CloudServerOperationCompleted;

		private System.Threading.SendOrPostCallback Get_CloudServersOperationCompleted;

		private System.Threading.SendOrPostCallback Edit_CloudServerOperationCompleted;

		private System.Threading.SendOrPostCallback Check_ClientCheckNumberOperationCompleted;

		private System.Threading.SendOrPostCallback Check_ClientCheckOperationCompleted;

		private System.Threading.SendOrPostCallback Add_ClientCheckOperationCompleted;

		private System.Threading.SendOrPostCallback Modify_ClientCheckOperationCompleted;

		private System.Threading.SendOrPostCallback Get_ClientCheckPWDOperationCompleted;

		private System.Threading.SendOrPostCallback GET_WEBJxcOperationCompleted;

		private System.Threading.SendOrPostCallback AddWEJxcOperationCompleted;

		private System.Threading.SendOrPostCallback EditWEJxcOperationCompleted;

		private System.Threading.SendOrPostCallback Get_DownLoadURLOperationCompleted;

		private bool useDefaultCredentialsSetExplicitly;

		public event SetIPCompletedEventHandler SetIPCompleted;

		public event GetIPCompletedEventHandler GetIPCompleted;

		public event SetIP2CompletedEventHandler SetIP2Completed;

		public event GetIP2CompletedEventHandler GetIP2Completed;

		public event SetIP_NewCompletedEventHandler SetIP_NewCompleted;

		public event SetIP_FromMiberixCompletedEventHandler SetIP_FromMiberixCompleted;

		public event AddMibeRixIDCompletedEventHandler AddMibeRixIDCompleted;

		public event EditMibeRixIDCompletedEventHandler EditMibeRixIDCompleted;

		public event GetMibeRixIDs2CompletedEventHandler GetMibeRixIDs2Completed;

		public event GetMibeRixIDCompletedEventHandler GetMibeRixIDCompleted;

		public event GetMibeRixIDObjectCellCompletedEventHandler GetMibeRixIDObjectCellCompleted;

		public event GetMailInfoCompletedEventHandler GetMailInfoCompleted;

		public event GetMailParameterCompletedEventHandler GetMailParameterCompleted;

		public event AddMailTypeCompletedEventHandler AddMailTypeCompleted;

		public event AddMailCompletedEventHandler AddMailCompleted;

		public event EditMailTypeCompletedEventHandler EditMailTypeCompleted;

		public event EditMailCompletedEventHandler EditMailCompleted;

		public event GetMailTypesCompletedEventHandler GetMailTypesCompleted;

		public event GetMailTypeCompletedEventHandler GetMailTypeCompleted;

		public event GetMailsCompletedEventHandler GetMailsCompleted;

		public event GetMailCompletedEventHandler GetMailCompleted;

		public event Get_QQsCompletedEventHandler Get_QQsCompleted;

		public event Get_osXHKFCompletedEventHandler Get_osXHKFCompleted;

		public event Add_oXHKFCompletedEventHandler Add_oXHKFCompleted;

		public event Edit_oXHKFCompletedEventHandler Edit_oXHKFCompleted;

		public event Get_UserCloudServersCompletedEventHandler Get_UserCloudServersCompleted;

		public event Add_CloudUserCompletedEventHandler Add_CloudUserCompleted;

		public event Get_CloudUsersCompletedEventHandler Get_CloudUsersCompleted;

		public event Edit_CloudUserCompletedEventHandler Edit_CloudUserCompleted;

		public event Add_CloudServerCompletedEventHandler Add_CloudServerCompleted;

		public event Get_CloudServersCompletedEventHandler Get_CloudServersCompleted;

		public event Edit_CloudServerCompletedEventHandler Edit_CloudServerCompleted;

		public event Check_ClientCheckNumberCompletedEventHandler Check_ClientCheckNumberCompleted;

		public event Check_ClientCheckCompletedEventHandler Check_ClientCheckCompleted;

		public event Add_ClientCheckCompletedEventHandler Add_ClientCheckCompleted;

		public event Modify_ClientCheckCompletedEventHandler Modify_ClientCheckCompleted;

		public event Get_ClientCheckPWDCompletedEventHandler Get_ClientCheckPWDCompleted;

		public event GET_WEBJxcCompletedEventHandler GET_WEBJxcCompleted;

		public event AddWEJxcCompletedEventHandler AddWEJxcCompleted;

		public event EditWEJxcCompletedEventHandler EditWEJxcCompleted;

		public event Get_DownLoadURLCompletedEventHandler Get_DownLoadURLCompleted;

		public Service1() {
			this.Url = global::MainSpace.Properties.Settings.Default.MainApp_com_norvovan_www_Service1;
			if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
				this.UseDefaultCredentials = true;
				this.useDefaultCredentialsSetExplicitly = false;
			}
			else {
				this.useDefaultCredentialsSetExplicitly = true;
			}
		}

		public new string Url {
			get {
				return base.Url;
			}
			set {
				if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
							&& (this.useDefaultCredentialsSetExplicitly == false)) 
							&& (this.IsLocalFileSystemWebService(value) == false))) {
					base.UseDefaultCredentials = false;
				}
				base.Url = value;
			}
		}

		public new bool UseDefaultCredentials {
			get {
				return base.UseDefaultCredentials;
			}
			set {
				base.UseDefaultCredentials = value;
				this.useDefaultCredentialsSetExplicitly = true;
			}
		}

		[SoapDocumentMethod("http://tempuri.org/SetIP", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
		public string SetIP(string userName, string passWord) {
			object[] results = this.Invoke("SetIP", new object[] {
                        userName,
                        passWord});
			return ((string)(results[0]));
		}

		public void SetIPAsync(string userName, string passWord) {
			this.SetIPAsync(userName, passWord, null);
		}

		public void SetIPAsync(string userName, string passWord, object userState) {
			if ((this.SetIPOperationCompleted == null)) {
				this.SetIPOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetIPOperationCompleted);
			}
			this.InvokeAsync("SetIP", new object[] {
                        userName,
                        passWord}, this.SetIPOperationCompleted, userState);
		}

		private void OnSetIPOperationCompleted(object arg) {
			if ((this.SetIPCompleted != null)) {
				InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
				this.SetIPCompleted(this, new SetIPCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		[SoapDocumentMethod("http://tempuri.org/GetIP", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
		public string GetIP(string userName, string passWord) {
			object[] results = this.Invoke("GetIP", new object[] {
                        userName,
                        passWord});
			return ((string)(results[0]));
		}

		public void GetIPAsync(string userName, string passWord) {
			this.GetIPAsync(userName, passWord, null);
		}

		public void GetIPAsync(string userName, string passWord, object userState) {
			if ((this.GetIPOperationCompleted == null)) {
				this.GetIPOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetIPOperationCompleted);
			}
			this.InvokeAsync("GetIP", new object[] {
                        userName,
                        passWord}, this.GetIPOperationCompleted, userState);
		}

		private void OnGetIPOperationCompleted(object arg) {
			if ((this.GetIPCompleted != null)) {
				InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
				this.GetIPCompleted(this, new GetIPCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		[SoapDocumentMethod("http://tempuri.org/SetIP2", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
		public void SetIP2(string userName, string passWord, ref string str_Err) {
			object[] results = this.Invoke("SetIP2", new object[] {
                        userName,
                        passWord,
                        str_Err});
			str_Err = ((string)(results[0]));
		}

		public void SetIP2Async(string userName, string passWord, string str_Err) {
			this.SetIP2Async(userName, passWord, str_Err, null);
		}

		public void SetIP2Async(string userName, string passWord, string str_Err, object userState) {
			if ((this.SetIP2OperationCompleted == null)) {
				this.SetIP2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetIP2OperationCompleted);
			}
			this.InvokeAsync("SetIP2", new object[] {
                        userName,
                        passWord,
                        str_Err}, this.SetIP2OperationCompleted, userState);
		}

		private void OnSetIP2OperationCompleted(object arg) {
			if ((this.SetIP2Completed != null)) {
				InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
				this.SetIP2Completed(this, new SetIP2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		[SoapDocumentMethod("http://tempuri.org/GetIP2", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
		public string GetIP2(string userName, string passWord, ref string str_Err) {
			object[] results = this.Invoke("GetIP2", new object[] {
                        userName,
                        passWord,
                        str_Err});
			str_Err = ((string)(results[1]));
			return ((string)(results[0]));
		}

		public void GetIP2Async(string userName, string passWord, string str_Err) {
			this.GetIP2Async(userName, passWord, str_Err, null);
		}

		public void GetIP2Async(string userName, string passWord, string str_Err, object userState) {
			if ((this.GetIP2OperationCompleted == null)) {
				this.GetIP2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetIP2OperationCompleted);
			}
			this.InvokeAsync("GetIP2", new object[] {
                        userName,
                        passWord,
                        str_Err}, this.GetIP2OperationCompleted, userState);
		}

		private void OnGetIP2OperationCompleted(object arg) {
			if ((this.GetIP2Completed != null)) {
				InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
				this.GetIP2Completed(this, new GetIP2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		[SoapDocumentMethod("http://tempuri.org/SetIP_New", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
		public void SetIP_New(string userName, string passWord, string str_IP, ref string str_Err) {
			object[] results = this.Invoke("SetIP_New", new object[] {
                        userName,
                        passWord,
                        str_IP,
                        str_Err});
			str_Err = ((string)(results[0]));
		}

		public void SetIP_NewAsync(string userName, string passWord, string str_IP, string str_Err) {
			this.SetIP_NewAsync(userName, passWord, str_IP, str_Err, null);
		}

		public void SetIP_NewAsync(string userName, string passWord, string str_IP, string str_Err, object userState) {
			if ((this.SetIP_NewOperationCompleted == null)) {
				this.SetIP_NewOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetIP_NewOperationCompleted);
			}
			this.InvokeAsync("SetIP_New", new object[] {
                        userName,
                        passWord,
                        str_IP,
                        str_Err}, this.SetIP_NewOperationCompleted, userState);
		}

		private void OnSetIP_NewOperationCompleted(object arg) {
			if ((this.SetIP_NewCompleted != null)) {
				InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
				this.SetIP_NewCompleted(this, new SetIP_NewCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		[SoapDocumentMethod("http://tempuri.org/SetIP_FromMiberix", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
		public void SetIP_FromMiberix(string userName, string passWord, string str_IP, ref string str_Err) {
			object[] results = this.Invoke("SetIP_FromMiberix", new object[] {
                        userName,
                        passWord,
                        str_IP,
                        str_Err});
			str_Err = ((string)(results[0]));
		}

		public void SetIP_FromMiberixAsync(string userName, string passWord, string str_IP, string str_Err) {
			this.SetIP_FromMiberixAsync(userName, passWord, str_IP, str_Err, null);
		}

		public void SetIP_FromMiberixAsync(string userName, string passWord, string str_IP, string str_Err, object userState) {
			if ((this.SetIP_FromMiberixOperationCompleted == null)) {
				this.SetIP_FromMiberixOperationCompleted = new System.Threading.SendOrPostCallback(this.OnSetIP_FromMiberixOperationCompleted);
			}
			this.InvokeAsync("SetIP_FromMiberix", new object[] {
                        userName,
                        passWord,
                        str_IP,
                        str_Err}, this.SetIP_FromMiberixOperationCompleted, userState);
		}

		private void OnSetIP_FromMiberixOperationCompleted(object arg) {
			if ((this.SetIP_FromMiberixCompleted != null)) {
				InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
				this.SetIP_FromMiberixCompleted(this, new SetIP_FromMiberixCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		[SoapDocumentMethod("http://tempuri.org/AddMibeRixID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
		public void AddMibeRixID(string str_objectUser, ref string str_Err) {
			object[] results = this.Invoke("AddMibeRixID", new object[] {
                        str_objectUser,
                        str_Err});
			str_Err = ((string)(results[0]));
		}

		public void AddMibeRixIDAsync(string str_objectUser, string str_Err) {
			this.AddMibeRixIDAsync(str_objectUser, str_Err, null);
		}

		public void AddMibeRixIDAsync(string str_objectUser, string str_Err, object userState) {
			if ((this.AddMibeRixIDOperationCompleted == null)) {
				this.AddMibeRixIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddMibeRixIDOperationCompleted);
			}
			this.InvokeAsync("AddMibeRixID", new object[] {
                        str_objectUser,
                        str_Err}, this.AddMibeRixIDOperationCompleted, userState);
		}

		private void OnAddMibeRixIDOperationCompleted(object arg) {
			if ((this.AddMibeRixIDCompleted != null)) {
				InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
				this.AddMibeRixIDCompleted(this, new AddMibeRixIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		[SoapDocumentMethod("http://tempuri.org/EditMibeRixID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
		public void EditMibeRixID(string str_objectUser, ref string str_Err) {
			object[] results = this.Invoke("EditMibeRixID", new object[] {
                        str_objectUser,
                        str_Err});
			str_Err = ((string)(results[0]));
		}

		public void EditMibeRixIDAsync(string str_objectUser, string str_Err) {
			this.EditMibeRixIDAsync(str_objectUser, str_Err, null);
		}

		public void EditMibeRixIDAsync(string str_objectUser, string str_Err, object userState) {
			if ((this.EditMibeRixIDOperationCompleted == null)) {
				this.EditMibeRixIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEditMibeRixIDOperationCompleted);
			}
			this.InvokeAsync("EditMibeRixID", new object[] {
                        str_objectUser,
                        str_Err}, this.EditMibeRixIDOperationCompleted, userState);
		}

		private void OnEditMibeRixIDOperationCompleted(object arg) {
			if ((this.EditMibeRixIDCompleted != null)) {
				InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
				this.EditMibeRixIDCompleted(this, new EditMibeRixIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		[SoapDocumentMethod("http://tempuri.org/GetMibeRixIDs2", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
		public string GetMibeRixIDs2(string cond, ref string str_Err) {
			object[] results = this.Invoke("GetMibeRixIDs2", new object[] {
                        cond,
                        str_Err});
			str_Err = ((string)(results[1]));
			return ((string)(results[0]));
		}

		public void GetMibeRixIDs2Async(string cond, string str_Err) {
			this.GetMibeRixIDs2Async(cond, str_Err, null);
		}

		public void GetMibeRixIDs2Async(string cond, string str_Err, object userState) {
			if ((this.GetMibeRixIDs2OperationCompleted == null)) {
				this.GetMibeRixIDs2OperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMibeRixIDs2OperationCompleted);
			}
			this.InvokeAsync("GetMibeRixIDs2", new object[] {
                        cond,
                        str_Err}, this.GetMibeRixIDs2OperationCompleted, userState);
		}

		private void OnGetMibeRixIDs2OperationCompleted(object arg) {
			if ((this.GetMibeRixIDs2Completed != null)) {
				InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
				this.GetMibeRixIDs2Completed(this, new GetMibeRixIDs2CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		[SoapDocumentMethod("http://tempuri.org/GetMibeRixID", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
		public string GetMibeRixID(string cond, ref string str_Err) {
			object[] results = this.Invoke("GetMibeRixID", new object[] {
                        cond,
                        str_Err});
			str_Err = ((string)(results[1]));
			return ((string)(results[0]));
		}

		public void GetMibeRixIDAsync(string cond, string str_Err) {
			this.GetMibeRixIDAsync(cond, str_Err, null);
		}

		public void GetMibeRixIDAsync(string cond, string str_Err, object userState) {
			if ((this.GetMibeRixIDOperationCompleted == null)) {
				this.GetMibeRixIDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMibeRixIDOperationCompleted);
			}
			this.InvokeAsync("GetMibeRixID", new object[] {
                        cond,
                        str_Err}, this.GetMibeRixIDOperationCompleted, userState);
		}

		private void OnGetMibeRixIDOperationCompleted(object arg) {
			if ((this.GetMibeRixIDCompleted != null)) {
				InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
				this.GetMibeRixIDCompleted(this, new GetMibeRixIDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		[SoapDocumentMethod("http://tempuri.org/GetMibeRixIDObjectCell", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
		public os_MibeRixID GetMibeRixIDObjectCell(string cond, ref string str_Err) {
			object[] results = this.Invoke("GetMibeRixIDObjectCell", new object[] {
                        cond,
                        str_Err});
			str_Err = ((string)(results[1]));
			return ((os_MibeRixID)(results[0]));
		}

		public void GetMibeRixIDObjectCellAsync(string cond, string str_Err) {
			this.GetMibeRixIDObjectCellAsync(cond, str_Err, null);
		}

		public void GetMibeRixIDObjectCellAsync(string cond, string str_Err, object userState) {
			if ((this.GetMibeRixIDObjectCellOperationCompleted == null)) {
				this.GetMibeRixIDObjectCellOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMibeRixIDObjectCellOperationCompleted);
			}
			this.InvokeAsync("GetMibeRixIDObjectCell", new object[] {
                        cond,
                        str_Err}, this.GetMibeRixIDObjectCellOperationCompleted, userState);
		}

		private void OnGetMibeRixIDObjectCellOperationCompleted(object arg) {
			if ((this.GetMibeRixIDObjectCellCompleted != null)) {
				InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
				this.GetMibeRixIDObjectCellCompleted(this, new GetMibeRixIDObjectCellCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		[SoapDocumentMethod("http://tempuri.org/GetMailInfo", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
		public void GetMailInfo(string userName, string passWord, ref string str_Err, ref string str_邮箱IDs, ref string is_启用云备份) {
			object[] results = this.Invoke("GetMailInfo", new object[] {
                        userName,
                        passWord,
                        str_Err,
                        str_邮箱IDs,
                        is_启用云备份});
			str_Err = ((string)(results[0]));
			str_邮箱IDs = ((string)(results[1]));
			is_启用云备份 = ((string)(results[2]));
		}

		public void GetMailInfoAsync(string userName, string passWord, string str_Err, string str_邮箱IDs, string is_启用云备份) {
			this.GetMailInfoAsync(userName, passWord, str_Err, str_邮箱IDs, is_启用云备份, null);
		}

		public void GetMailInfoAsync(string userName, string passWord, string str_Err, string str_邮箱IDs, string is_启用云备份, object userState) {
			if ((this.GetMailInfoOperationCompleted == null)) {
				this.GetMailInfoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMailInfoOperationCompleted);
			}
			this.InvokeAsync("GetMailInfo", new object[] {
                        userName,
                        passWord,
                        str_Err,
                        str_邮箱IDs,
                        is_启用云备份}, this.GetMailInfoOperationCompleted, userState);
		}

		private void OnGetMailInfoOperationCompleted(object arg) {
			if ((this.GetMailInfoCompleted != null)) {
				InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
				this.GetMailInfoCompleted(this, new GetMailInfoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		[SoapDocumentMethod("http://tempuri.org/GetMailParameter", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
		public void GetMailParameter(string MailID, ref string str_Err, ref string Smtp服务器地址, ref string Smtp端口, ref string Pop服务器地址, ref string Pop端口, ref string MailUser, ref string MailPassword, ref string MaxBoxSize) {
			object[] results = this.Invoke("GetMailParameter", new object[] {
                        MailID,
                        str_Err,
                        Smtp服务器地址,
                        Smtp端口,
                        Pop服务器地址,
                        Pop端口,
                        MailUser,
                        MailPassword,
                        MaxBoxSize});
			str_Err = ((string)(results[0]));
			Smtp服务器地址 = ((string)(results[1]));
			Smtp端口 = ((string)(results[2]));
			Pop服务器地址 = ((string)(results[3]));
			Pop端口 = ((string)(results[4]));
			MailUser = ((string)(results[5]));
			MailPassword = ((string)(results[6]));
			MaxBoxSize = ((string)(results[7]));
		}

		public void GetMailParameterAsync(string MailID, string str_Err, string Smtp服务器地址, string Smtp端口, string Pop服务器地址, string Pop端口, string MailUser, string MailPassword, string MaxBoxSize) {
			this.GetMailParameterAsync(MailID, str_Err, Smtp服务器地址, Smtp端口, Pop服务器地址, Pop端口, MailUser, MailPassword, MaxBoxSize, null);
		}

		public void GetMailParameterAsync(string MailID, string str_Err, string Smtp服务器地址, string Smtp端口, string Pop服务器地址, string Pop端口, string MailUser, string MailPassword, string MaxBoxSize, object userState) {
			if ((this.GetMailParameterOperationCompleted == null)) {
				this.GetMailParameterOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMailParameterOperationCompleted);
			}
			this.InvokeAsync("GetMailParameter", new object[] {
                        MailID,
                        str_Err,
                        Smtp服务器地址,
                        Smtp端口,
                        Pop服务器地址,
                        Pop端口,
                        MailUser,
                        MailPassword,
                        MaxBoxSize}, this.GetMailParameterOperationCompleted, userState);
		}

		private void OnGetMailParameterOperationCompleted(object arg) {
			if ((this.GetMailParameterCompleted != null)) {
				InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
				this.GetMailParameterCompleted(this, new GetMailParameterCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		[SoapDocumentMethod("http://tempuri.org/AddMailType", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
		public void AddMailType(string str_objectUser, ref string str_Err) {
			object[] results = this.Invoke("AddMailType", new object[] {
                        str_objectUser,
                        str_Err});
			str_Err = ((string)(results[0]));
		}

		public void AddMailTypeAsync(string str_objectUser, string str_Err) {
			this.AddMailTypeAsync(str_objectUser, str_Err, null);
		}

		public void AddMailTypeAsync(string str_objectUser, string str_Err, object userState) {
			if ((this.AddMailTypeOperationCompleted == null)) {
				this.AddMailTypeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddMailTypeOperationCompleted);
			}
			this.InvokeAsync("AddMailType", new object[] {
                        str_objectUser,
                        str_Err}, this.AddMailTypeOperationCompleted, userState);
		}

		private void OnAddMailTypeOperationCompleted(object arg) {
			if ((this.AddMailTypeCompleted != null)) {
				InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
				this.AddMailTypeCompleted(this, new AddMailTypeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		[SoapDocumentMethod("http://tempuri.org/AddMail", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
		public void AddMail(string str_objectUser, ref string str_Err) {
			object[] results = this.Invoke("AddMail", new object[] {
                        str_objectUser,
                        str_Err});
			str_Err = ((string)(results[0]));
		}

		public void AddMailAsync(string str_objectUser, string str_Err) {
			this.AddMailAsync(str_objectUser, str_Err, null);
		}

		public void AddMailAsync(string str_objectUser, string str_Err, object userState) {
			if ((this.AddMailOperationCompleted == null)) {
				this.AddMailOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddMailOperationCompleted);
			}
			this.InvokeAsync("AddMail", new object[] {
                        str_objectUser,
                        str_Err}, this.AddMailOperationCompleted, userState);
		}

		private void OnAddMailOperationCompleted(object arg) {
			if ((this.AddMailCompleted != null)) {
				InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
				this.AddMailCompleted(this, new AddMailCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		[SoapDocumentMethod("http://tempuri.org/EditMailType", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
		public void EditMailType(string str_objectUser, ref string str_Err) {
			object[] results = this.Invoke("EditMailType", new object[] {
                        str_objectUser,
                        str_Err});
			str_Err = ((string)(results[0]));
		}

		public void EditMailTypeAsync(string str_objectUser, string str_Err) {
			this.EditMailTypeAsync(str_objectUser, str_Err, null);
		}

		public void EditMailTypeAsync(string str_objectUser, string str_Err, object userState) {
			if ((this.EditMailTypeOperationCompleted == null)) {
				this.EditMailTypeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEditMailTypeOperationCompleted);
			}
			this.InvokeAsync("EditMailType", new object[] {
                        str_objectUser,
                        str_Err}, this.EditMailTypeOperationCompleted, userState);
		}

		private void OnEditMailTypeOperationCompleted(object arg) {
			if ((this.EditMailTypeCompleted != null)) {
				InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
				this.EditMailTypeCompleted(this, new EditMailTypeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		[SoapDocumentMethod("http://tempuri.org/EditMail", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
		public void EditMail(string str_objectUser, ref string str_Err) {
			object[] results = this.Invoke("EditMail", new object[] {
                        str_objectUser,
                        str_Err});
			str_Err = ((string)(results[0]));
		}

		public void EditMailAsync(string str_objectUser, string str_Err) {
			this.EditMailAsync(str_objectUser, str_Err, null);
		}

		public void EditMailAsync(string str_objectUser, string str_Err, object userState) {
			if ((this.EditMailOperationCompleted == null)) {
				this.EditMailOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEditMailOperationCompleted);
			}
			this.InvokeAsync("EditMail", new object[] {
                        str_objectUser,
                        str_Err}, this.EditMailOperationCompleted, userState);
		}

		private void OnEditMailOperationCompleted(object arg) {
			if ((this.EditMailCompleted != null)) {
				InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
				this.EditMailCompleted(this, new EditMailCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		[SoapDocumentMethod("http://tempuri.org/GetMailTypes", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
		public string GetMailTypes(string cond, ref string str_Err) {
			object[] results = this.Invoke("GetMailTypes", new object[] {
                        cond,
                        str_Err});
			str_Err = ((string)(results[1]));
			return ((string)(results[0]));
		}

		public void GetMailTypesAsync(string cond, string str_Err) {
			this.GetMailTypesAsync(cond, str_Err, null);
		}

		public void GetMailTypesAsync(string cond, string str_Err, object userState) {
			if ((this.GetMailTypesOperationCompleted == null)) {
				this.GetMailTypesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMailTypesOperationCompleted);
			}
			this.InvokeAsync("GetMailTypes", new object[] {
                        cond,
                        str_Err}, this.GetMailTypesOperationCompleted, userState);
		}

		private void OnGetMailTypesOperationCompleted(object arg) {
			if ((this.GetMailTypesCompleted != null)) {
				InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
				this.GetMailTypesCompleted(this, new GetMailTypesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		[SoapDocumentMethod("http://tempuri.org/GetMailType", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
		public string GetMailType(string cond, ref string str_Err) {
			object[] results = this.Invoke("GetMailType", new object[] {
                        cond,
                        str_Err});
			str_Err = ((string)(results[1]));
			return ((string)(results[0]));
		}

		public void GetMailTypeAsync(string cond, string str_Err) {
			this.GetMailTypeAsync(cond, str_Err, null);
		}

		public void GetMailTypeAsync(string cond, string str_Err, object userState) {
			if ((this.GetMailTypeOperationCompleted == null)) {
				this.GetMailTypeOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMailTypeOperationCompleted);
			}
			this.InvokeAsync("GetMailType", new object[] {
                        cond,
                        str_Err}, this.GetMailTypeOperationCompleted, userState);
		}

		private void OnGetMailTypeOperationCompleted(object arg) {
			if ((this.GetMailTypeCompleted != null)) {
				InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
				this.GetMailTypeCompleted(this, new GetMailTypeCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		[SoapDocumentMethod("http://tempuri.org/GetMails", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
		public string GetMails(string cond, ref string str_Err) {
			object[] results = this.Invoke("GetMails", new object[] {
                        cond,
                        str_Err});
			str_Err = ((string)(results[1]));
			return ((string)(results[0]));
		}

		public void GetMailsAsync(string cond, string str_Err) {
			this.GetMailsAsync(cond, str_Err, null);
		}

		public void GetMailsAsync(string cond, string str_Err, object userState) {
			if ((this.GetMailsOperationCompleted == null)) {
				this.GetMailsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMailsOperationCompleted);
			}
			this.InvokeAsync("GetMails", new object[] {
                        cond,
                        str_Err}, this.GetMailsOperationCompleted, userState);
		}

		private void OnGetMailsOperationCompleted(object arg) {
			if ((this.GetMailsCompleted != null)) {
				InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
				this.GetMailsCompleted(this, new GetMailsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		[SoapDocumentMethod("http://tempuri.org/GetMail", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
		public string GetMail(string cond, ref string str_Err) {
			object[] results = this.Invoke("GetMail", new object[] {
                        cond,
                        str_Err});
			str_Err = ((string)(results[1]));
			return ((string)(results[0]));
		}

		public void GetMailAsync(string cond, string str_Err) {
			this.GetMailAsync(cond, str_Err, null);
		}

		public void GetMailAsync(string cond, string str_Err, object userState) {
			if ((this.GetMailOperationCompleted == null)) {
				this.GetMailOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGetMailOperationCompleted);
			}
			this.InvokeAsync("GetMail", new object[] {
                        cond,
                        str_Err}, this.GetMailOperationCompleted, userState);
		}

		private void OnGetMailOperationCompleted(object arg) {
			if ((this.GetMailCompleted != null)) {
				InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
				this.GetMailCompleted(this, new GetMailCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		[SoapDocumentMethod("http://tempuri.org/Get_QQs", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
		public string Get_QQs(string cond, ref string str_Err) {
			object[] results = this.Invoke("Get_QQs", new object[] {
                        cond,
                        str_Err});
			str_Err = ((string)(results[1]));
			return ((string)(results[0]));
		}

		public void Get_QQsAsync(string cond, string str_Err) {
			this.Get_QQsAsync(cond, str_Err, null);
		}

		public void Get_QQsAsync(string cond, string str_Err, object userState) {
			if ((this.Get_QQsOperationCompleted == null)) {
				this.Get_QQsOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGet_QQsOperationCompleted);
			}
			this.InvokeAsync("Get_QQs", new object[] {
                        cond,
                        str_Err}, this.Get_QQsOperationCompleted, userState);
		}

		private void OnGet_QQsOperationCompleted(object arg) {
			if ((this.Get_QQsCompleted != null)) {
				InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
				this.Get_QQsCompleted(this, new Get_QQsCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		[SoapDocumentMethod("http://tempuri.org/Get_osXHKF", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
		public string Get_osXHKF(string cond, ref string str_Err) {
			object[] results = this.Invoke("Get_osXHKF", new object[] {
                        cond,
                        str_Err});
			str_Err = ((string)(results[1]));
			return ((string)(results[0]));
		}

		public void Get_osXHKFAsync(string cond, string str_Err) {
			this.Get_osXHKFAsync(cond, str_Err, null);
		}

		public void Get_osXHKFAsync(string cond, string str_Err, object userState) {
			if ((this.Get_osXHKFOperationCompleted == null)) {
				this.Get_osXHKFOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGet_osXHKFOperationCompleted);
			}
			this.InvokeAsync("Get_osXHKF", new object[] {
                        cond,
                        str_Err}, this.Get_osXHKFOperationCompleted, userState);
		}

		private void OnGet_osXHKFOperationCompleted(object arg) {
			if ((this.Get_osXHKFCompleted != null)) {
				InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
				this.Get_osXHKFCompleted(this, new Get_osXHKFCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		[SoapDocumentMethod("http://tempuri.org/Add_oXHKF", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
		public void Add_oXHKF(string str_objectUser, ref string str_Err) {
			object[] results = this.Invoke("Add_oXHKF", new object[] {
                        str_objectUser,
                        str_Err});
			str_Err = ((string)(results[0]));
		}

		public void Add_oXHKFAsync(string str_objectUser, string str_Err) {
			this.Add_oXHKFAsync(str_objectUser, str_Err, null);
		}

		public void Add_oXHKFAsync(string str_objectUser, string str_Err, object userState) {
			if ((this.Add_oXHKFOperationCompleted == null)) {
				this.Add_oXHKFOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAdd_oXHKFOperationCompleted);
			}
			this.InvokeAsync("Add_oXHKF", new object[] {
                        str_objectUser,
                        str_Err}, this.Add_oXHKFOperationCompleted, userState);
		}

		private void OnAdd_oXHKFOperationCompleted(object arg) {
			if ((this.Add_oXHKFCompleted != null)) {
				InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
				this.Add_oXHKFCompleted(this, new Add_oXHKFCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		[SoapDocumentMethod("http://tempuri.org/Edit_oXHKF", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
		public void Edit_oXHKF(string str_objectUser, ref string str_Err) {
			object[] results = this.Invoke("Edit_oXHKF", new object[] {
                        str_objectUser,
                        str_Err});
			str_Err = ((string)(results[0]));
		}

		public void Edit_oXHKFAsync(string str_objectUser, string str_Err) {
			this.Edit_oXHKFAsync(str_objectUser, str_Err, null);
		}

		public void Edit_oXHKFAsync(string str_objectUser, string str_Err, object userState) {
			if ((this.Edit_oXHKFOperationCompleted == null)) {
				this.Edit_oXHKFOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEdit_oXHKFOperationCompleted);
			}
			this.InvokeAsync("Edit_oXHKF", new object[] {
                        str_objectUser,
                        str_Err}, this.Edit_oXHKFOperationCompleted, userState);
		}

		private void OnEdit_oXHKFOperationCompleted(object arg) {
			if ((this.Edit_oXHKFCompleted != null)) {
				InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
				this.Edit_oXHKFCompleted(this, new Edit_oXHKFCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		[SoapDocumentMethod("http://tempuri.org/Get_UserCloudServers", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
		public os_CloudServer Get_UserCloudServers(string cardNum, string passWord, ref string err) {
			object[] results = this.Invoke("Get_UserCloudServers", new object[] {
                        cardNum,
                        passWord,
                        err});
			err = ((string)(results[1]));
			return ((os_CloudServer)(results[0]));
		}

		public void Get_UserCloudServersAsync(string cardNum, string passWord, string err) {
			this.Get_UserCloudServersAsync(cardNum, passWord, err, null);
		}

		public void Get_UserCloudServersAsync(string cardNum, string passWord, string err, object userState) {
			if ((this.Get_UserCloudServersOperationCompleted == null)) {
				this.Get_UserCloudServersOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGet_UserCloudServersOperationCompleted);
			}
			this.InvokeAsync("Get_UserCloudServers", new object[] {
                        cardNum,
                        passWord,
                        err}, this.Get_UserCloudServersOperationCompleted, userState);
		}

		private void OnGet_UserCloudServersOperationCompleted(object arg) {
			if ((this.Get_UserCloudServersCompleted != null)) {
				InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
				this.Get_UserCloudServersCompleted(this, new Get_UserCloudServersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		[SoapDocumentMethod("http://tempuri.org/Add_CloudUser", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
		public string Add_CloudUser(o_CloudUser oCloudUser) {
			object[] results = this.Invoke("Add_CloudUser", new object[] {
                        oCloudUser});
			return ((string)(results[0]));
		}

		public void Add_CloudUserAsync(o_CloudUser oCloudUser) {
			this.Add_CloudUserAsync(oCloudUser, null);
		}

		public void Add_CloudUserAsync(o_CloudUser oCloudUser, object userState) {
			if ((this.Add_CloudUserOperationCompleted == null)) {
				this.Add_CloudUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAdd_CloudUserOperationCompleted);
			}
			this.InvokeAsync("Add_CloudUser", new object[] {
                        oCloudUser}, this.Add_CloudUserOperationCompleted, userState);
		}

		private void OnAdd_CloudUserOperationCompleted(object arg) {
			if ((this.Add_CloudUserCompleted != null)) {
				InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
				this.Add_CloudUserCompleted(this, new Add_CloudUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		[SoapDocumentMethod("http://tempuri.org/Get_CloudUsers", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
		public os_CloudUser Get_CloudUsers(string cond, ref string err) {
			object[] results = this.Invoke("Get_CloudUsers", new object[] {
                        cond,
                        err});
			err = ((string)(results[1]));
			return ((os_CloudUser)(results[0]));
		}

		public void Get_CloudUsersAsync(string cond, string err) {
			this.Get_CloudUsersAsync(cond, err, null);
		}

		public void Get_CloudUsersAsync(string cond, string err, object userState) {
			if ((this.Get_CloudUsersOperationCompleted == null)) {
				this.Get_CloudUsersOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGet_CloudUsersOperationCompleted);
			}
			this.InvokeAsync("Get_CloudUsers", new object[] {
                        cond,
                        err}, this.Get_CloudUsersOperationCompleted, userState);
		}

		private void OnGet_CloudUsersOperationCompleted(object arg) {
			if ((this.Get_CloudUsersCompleted != null)) {
				InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
				this.Get_CloudUsersCompleted(this, new Get_CloudUsersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		[SoapDocumentMethod("http://tempuri.org/Edit_CloudUser", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
		public string Edit_CloudUser(o_CloudUser oCloudUser) {
			object[] results = this.Invoke("Edit_CloudUser", new object[] {
                        oCloudUser});
			return ((string)(results[0]));
		}

		public void Edit_CloudUserAsync(o_CloudUser oCloudUser) {
			this.Edit_CloudUserAsync(oCloudUser, null);
		}

		public void Edit_CloudUserAsync(o_CloudUser oCloudUser, object userState) {
			if ((this.Edit_CloudUserOperationCompleted == null)) {
				this.Edit_CloudUserOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEdit_CloudUserOperationCompleted);
			}
			this.InvokeAsync("Edit_CloudUser", new object[] {
                        oCloudUser}, this.Edit_CloudUserOperationCompleted, userState);
		}

		private void OnEdit_CloudUserOperationCompleted(object arg) {
			if ((this.Edit_CloudUserCompleted != null)) {
				InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
				this.Edit_CloudUserCompleted(this, new Edit_CloudUserCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		[SoapDocumentMethod("http://tempuri.org/Add_CloudServer", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
		public string Add_CloudServer(o_CloudServer oCloudServer) {
			object[] results = this.Invoke("Add_CloudServer", new object[] {
                        oCloudServer});
			return ((string)(results[0]));
		}

		public void Add_CloudServerAsync(o_CloudServer oCloudServer) {
			this.Add_CloudServerAsync(oCloudServer, null);
		}

		public void Add_CloudServerAsync(o_CloudServer oCloudServer, object userState) {
			if ((this.Add_CloudServerOperationCompleted == null)) {
				this.Add_CloudServerOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAdd_CloudServerOperationCompleted);
			}
			this.InvokeAsync("Add_CloudServer", new object[] {
                        oCloudServer}, this.Add_CloudServerOperationCompleted, userState);
		}

		private void OnAdd_CloudServerOperationCompleted(object arg) {
			if ((this.Add_CloudServerCompleted != null)) {
				InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
				this.Add_CloudServerCompleted(this, new Add_CloudServerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		[SoapDocumentMethod("http://tempuri.org/Get_CloudServers", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
		public os_CloudServer Get_CloudServers(string cond, ref string err) {
			object[] results = this.Invoke("Get_CloudServers", new object[] {
                        cond,
                        err});
			err = ((string)(results[1]));
			return ((os_CloudServer)(results[0]));
		}

		public void Get_CloudServersAsync(string cond, string err) {
			this.Get_CloudServersAsync(cond, err, null);
		}

		public void Get_CloudServersAsync(string cond, string err, object userState) {
			if ((this.Get_CloudServersOperationCompleted == null)) {
				this.Get_CloudServersOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGet_CloudServersOperationCompleted);
			}
			this.InvokeAsync("Get_CloudServers", new object[] {
                        cond,
                        err}, this.Get_CloudServersOperationCompleted, userState);
		}

		private void OnGet_CloudServersOperationCompleted(object arg) {
			if ((this.Get_CloudServersCompleted != null)) {
				InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
				this.Get_CloudServersCompleted(this, new Get_CloudServersCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		[SoapDocumentMethod("http://tempuri.org/Edit_CloudServer", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
		public string Edit_CloudServer(o_CloudServer oCloudServer) {
			object[] results = this.Invoke("Edit_CloudServer", new object[] {
                        oCloudServer});
			return ((string)(results[0]));
		}

		public void Edit_CloudServerAsync(o_CloudServer oCloudServer) {
			this.Edit_CloudServerAsync(oCloudServer, null);
		}

		public void Edit_CloudServerAsync(o_CloudServer oCloudServer, object userState) {
			if ((this.Edit_CloudServerOperationCompleted == null)) {
				this.Edit_CloudServerOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEdit_CloudServerOperationCompleted);
			}
			this.InvokeAsync("Edit_CloudServer", new object[] {
                        oCloudServer}, this.Edit_CloudServerOperationCompleted, userState);
		}

		private void OnEdit_CloudServerOperationCompleted(object arg) {
			if ((this.Edit_CloudServerCompleted != null)) {
				InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
				this.Edit_CloudServerCompleted(this, new Edit_CloudServerCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		[SoapDocumentMethod("http://tempuri.org/Check_ClientCheckNumber", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
		public bool Check_ClientCheckNumber(string cardNum) {
			object[] results = this.Invoke("Check_ClientCheckNumber", new object[] {
                        cardNum});
			return ((bool)(results[0]));
		}

		public void Check_ClientCheckNumberAsync(string cardNum) {
			this.Check_ClientCheckNumberAsync(cardNum, null);
		}

		public void Check_ClientCheckNumberAsync(string cardNum, object userState) {
			if ((this.Check_ClientCheckNumberOperationCompleted == null)) {
				this.Check_ClientCheckNumberOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheck_ClientCheckNumberOperationCompleted);
			}
			this.InvokeAsync("Check_ClientCheckNumber", new object[] {
                        cardNum}, this.Check_ClientCheckNumberOperationCompleted, userState);
		}

		private void OnCheck_ClientCheckNumberOperationCompleted(object arg) {
			if ((this.Check_ClientCheckNumberCompleted != null)) {
				InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
				this.Check_ClientCheckNumberCompleted(this, new Check_ClientCheckNumberCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		[SoapDocumentMethod("http://tempuri.org/Check_ClientCheck", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
		public string Check_ClientCheck(string cardNum, string passWord) {
			object[] results = this.Invoke("Check_ClientCheck", new object[] {
                        cardNum,
                        passWord});
			return ((string)(results[0]));
		}

		public void Check_ClientCheckAsync(string cardNum, string passWord) {
			this.Check_ClientCheckAsync(cardNum, passWord, null);
		}

		public void Check_ClientCheckAsync(string cardNum, string passWord, object userState) {
			if ((this.Check_ClientCheckOperationCompleted == null)) {
				this.Check_ClientCheckOperationCompleted = new System.Threading.SendOrPostCallback(this.OnCheck_ClientCheckOperationCompleted);
			}
			this.InvokeAsync("Check_ClientCheck", new object[] {
                        cardNum,
                        passWord}, this.Check_ClientCheckOperationCompleted, userState);
		}

		private void OnCheck_ClientCheckOperationCompleted(object arg) {
			if ((this.Check_ClientCheckCompleted != null)) {
				InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
				this.Check_ClientCheckCompleted(this, new Check_ClientCheckCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		[SoapDocumentMethod("http://tempuri.org/Add_ClientCheck", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
		public string Add_ClientCheck(string cardNum, string passWord) {
			object[] results = this.Invoke("Add_ClientCheck", new object[] {
                        cardNum,
                        passWord});
			return ((string)(results[0]));
		}

		public void Add_ClientCheckAsync(string cardNum, string passWord) {
			this.Add_ClientCheckAsync(cardNum, passWord, null);
		}

		public void Add_ClientCheckAsync(string cardNum, string passWord, object userState) {
			if ((this.Add_ClientCheckOperationCompleted == null)) {
				this.Add_ClientCheckOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAdd_ClientCheckOperationCompleted);
			}
			this.InvokeAsync("Add_ClientCheck", new object[] {
                        cardNum,
                        passWord}, this.Add_ClientCheckOperationCompleted, userState);
		}

		private void OnAdd_ClientCheckOperationCompleted(object arg) {
			if ((this.Add_ClientCheckCompleted != null)) {
				InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
				this.Add_ClientCheckCompleted(this, new Add_ClientCheckCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		[SoapDocumentMethod("http://tempuri.org/Modify_ClientCheck", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
		public string Modify_ClientCheck(string cardNum, string passWord) {
			object[] results = this.Invoke("Modify_ClientCheck", new object[] {
                        cardNum,
                        passWord});
			return ((string)(results[0]));
		}

		public void Modify_ClientCheckAsync(string cardNum, string passWord) {
			this.Modify_ClientCheckAsync(cardNum, passWord, null);
		}

		public void Modify_ClientCheckAsync(string cardNum, string passWord, object userState) {
			if ((this.Modify_ClientCheckOperationCompleted == null)) {
				this.Modify_ClientCheckOperationCompleted = new System.Threading.SendOrPostCallback(this.OnModify_ClientCheckOperationCompleted);
			}
			this.InvokeAsync("Modify_ClientCheck", new object[] {
                        cardNum,
                        passWord}, this.Modify_ClientCheckOperationCompleted, userState);
		}

		private void OnModify_ClientCheckOperationCompleted(object arg) {
			if ((this.Modify_ClientCheckCompleted != null)) {
				InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
				this.Modify_ClientCheckCompleted(this, new Modify_ClientCheckCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		[SoapDocumentMethod("http://tempuri.org/Get_ClientCheckPWD", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
		public string Get_ClientCheckPWD(string cardNum) {
			object[] results = this.Invoke("Get_ClientCheckPWD", new object[] {
                        cardNum});
			return ((string)(results[0]));
		}

		public void Get_ClientCheckPWDAsync(string cardNum) {
			this.Get_ClientCheckPWDAsync(cardNum, null);
		}

		public void Get_ClientCheckPWDAsync(string cardNum, object userState) {
			if ((this.Get_ClientCheckPWDOperationCompleted == null)) {
				this.Get_ClientCheckPWDOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGet_ClientCheckPWDOperationCompleted);
			}
			this.InvokeAsync("Get_ClientCheckPWD", new object[] {
                        cardNum}, this.Get_ClientCheckPWDOperationCompleted, userState);
		}

		private void OnGet_ClientCheckPWDOperationCompleted(object arg) {
			if ((this.Get_ClientCheckPWDCompleted != null)) {
				InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
				this.Get_ClientCheckPWDCompleted(this, new Get_ClientCheckPWDCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		[SoapDocumentMethod("http://tempuri.org/GET_WEBJxc", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
		public os_WEBJxc GET_WEBJxc(string cond, ref string err) {
			object[] results = this.Invoke("GET_WEBJxc", new object[] {
                        cond,
                        err});
			err = ((string)(results[1]));
			return ((os_WEBJxc)(results[0]));
		}

		public void GET_WEBJxcAsync(string cond, string err) {
			this.GET_WEBJxcAsync(cond, err, null);
		}

		public void GET_WEBJxcAsync(string cond, string err, object userState) {
			if ((this.GET_WEBJxcOperationCompleted == null)) {
				this.GET_WEBJxcOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGET_WEBJxcOperationCompleted);
			}
			this.InvokeAsync("GET_WEBJxc", new object[] {
                        cond,
                        err}, this.GET_WEBJxcOperationCompleted, userState);
		}

		private void OnGET_WEBJxcOperationCompleted(object arg) {
			if ((this.GET_WEBJxcCompleted != null)) {
				InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
				this.GET_WEBJxcCompleted(this, new GET_WEBJxcCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		[SoapDocumentMethod("http://tempuri.org/AddWEJxc", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
		public void AddWEJxc(o_WEBJxc webjxc, ref string str_Err) {
			object[] results = this.Invoke("AddWEJxc", new object[] {
                        webjxc,
                        str_Err});
			str_Err = ((string)(results[0]));
		}

		public void AddWEJxcAsync(o_WEBJxc webjxc, string str_Err) {
			this.AddWEJxcAsync(webjxc, str_Err, null);
		}

		public void AddWEJxcAsync(o_WEBJxc webjxc, string str_Err, object userState) {
			if ((this.AddWEJxcOperationCompleted == null)) {
				this.AddWEJxcOperationCompleted = new System.Threading.SendOrPostCallback(this.OnAddWEJxcOperationCompleted);
			}
			this.InvokeAsync("AddWEJxc", new object[] {
                        webjxc,
                        str_Err}, this.AddWEJxcOperationCompleted, userState);
		}

		private void OnAddWEJxcOperationCompleted(object arg) {
			if ((this.AddWEJxcCompleted != null)) {
				InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
				this.AddWEJxcCompleted(this, new AddWEJxcCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		[SoapDocumentMethod("http://tempuri.org/EditWEJxc", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
		public void EditWEJxc(o_WEBJxc webjxc, ref string str_Err) {
			object[] results = this.Invoke("EditWEJxc", new object[] {
                        webjxc,
                        str_Err});
			str_Err = ((string)(results[0]));
		}

		public void EditWEJxcAsync(o_WEBJxc webjxc, string str_Err) {
			this.EditWEJxcAsync(webjxc, str_Err, null);
		}

		public void EditWEJxcAsync(o_WEBJxc webjxc, string str_Err, object userState) {
			if ((this.EditWEJxcOperationCompleted == null)) {
				this.EditWEJxcOperationCompleted = new System.Threading.SendOrPostCallback(this.OnEditWEJxcOperationCompleted);
			}
			this.InvokeAsync("EditWEJxc", new object[] {
                        webjxc,
                        str_Err}, this.EditWEJxcOperationCompleted, userState);
		}

		private void OnEditWEJxcOperationCompleted(object arg) {
			if ((this.EditWEJxcCompleted != null)) {
				InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
				this.EditWEJxcCompleted(this, new EditWEJxcCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		[SoapDocumentMethod("http://tempuri.org/Get_DownLoadURL", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
		public string Get_DownLoadURL(string str_type) {
			object[] results = this.Invoke("Get_DownLoadURL", new object[] {
                        str_type});
			return ((string)(results[0]));
		}

		public void Get_DownLoadURLAsync(string str_type) {
			this.Get_DownLoadURLAsync(str_type, null);
		}

		public void Get_DownLoadURLAsync(string str_type, object userState) {
			if ((this.Get_DownLoadURLOperationCompleted == null)) {
				this.Get_DownLoadURLOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGet_DownLoadURLOperationCompleted);
			}
			this.InvokeAsync("Get_DownLoadURL", new object[] {
                        str_type}, this.Get_DownLoadURLOperationCompleted, userState);
		}

		private void OnGet_DownLoadURLOperationCompleted(object arg) {
			if ((this.Get_DownLoadURLCompleted != null)) {
				InvokeCompletedEventArgs invokeArgs = ((InvokeCompletedEventArgs)(arg));
				this.Get_DownLoadURLCompleted(this, new Get_DownLoadURLCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
			}
		}

		public new void CancelAsync(object userState) {
			base.CancelAsync(userState);
		}

		private bool IsLocalFileSystemWebService(string url) {
			if (((url == null) 
						|| (url == string.Empty))) {
				return false;
			}
			System.Uri wsUri = new System.Uri(url);
			if (((wsUri.Port >= 1024) 
						&& (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
				return true;
			}
			return false;
		}
	}
}
