/*
 * Declares SOAP client proxies for two IP lookup services, each in two variants. Each Web2 class
 * inherits its Web1 class with every method unchanged. Its constructor only replaces Url with a
 * different address from application settings, so choosing the class chooses the endpoint.
 */
using System.ComponentModel;
using System.Diagnostics;
using System.Web.Services;
using System.Web.Services.Protocols;

// IP 获取用的 Web 服务代理（两个站点），地址在配置文件的 MainSpace.Properties.Settings 里。
namespace Service1.Web1
{
    /// <summary>
    /// 站点 1 即 MainSpace.com.norvovan.www.Service1（地址 MainApp_com_norvovan_www_Service1）
    /// </summary>
    [DesignerCategory("code")]
    public class Service1 : global::MainSpace.com.norvovan.www.Service1
    {
    }
}

namespace Service1.Web2
{
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [WebServiceBinding(Name="Service1Soap", Namespace="http://tempuri.org/")]
    public class Service1 : global::Service1.Web1.Service1
    {
        public Service1() {
            // Runs after the base constructor, so this settings value replaces whatever Url the
            // base proxy set.
            this.Url = global::MainSpace.Properties.Settings.Default.MainApp_Service1_Web2;
        }
    }
}

namespace ServerRent.Web1
{
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [WebServiceBinding(Name="ServerRentSoap", Namespace="http://tempuri.org/")]
    public class ServerRent : SoapHttpClientProtocol
    {
        public ServerRent() {
            // The address is read from application settings each time a proxy is constructed.
            this.Url = global::MainSpace.Properties.Settings.Default.MainApp_ServerRent_Web1;
        }

        [SoapDocumentMethod("http://tempuri.org/ServerRent_GetIP", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=SoapParameterStyle.Wrapped)]
        public string ServerRent_GetIP(string str_卡号, string str_密码) {
            // Sends the two arguments in this order as a wrapped literal SOAP request and blocks
            // until the response arrives.
            object[] results = this.Invoke("ServerRent_GetIP", new object[] {
                        str_卡号,
                        str_密码});
            // The first element of the response is the return value, and the cast expects a string
            // or null there.
            return ((string)(results[0]));
        }
    }
}

namespace ServerRent.Web2
{
    [DebuggerStepThrough]
    [DesignerCategory("code")]
    [WebServiceBinding(Name="ServerRentSoap", Namespace="http://tempuri.org/")]
    public class ServerRent : global::ServerRent.Web1.ServerRent
    {
        public ServerRent() {
            // Same as the base class, with only the endpoint replaced.
            this.Url = global::MainSpace.Properties.Settings.Default.MainApp_ServerRent_Web2;
        }
    }
}
