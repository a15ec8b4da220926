/*
 * Wraps the remote common business service in a WCF client, giving callers the IBizCommonService
 * contract as plain method calls. Every public method passes its arguments unchanged to the
 * channel that ClientBase provides and returns the reply, so logs, remaining days, global settings
 * and remote parameters are all read and written on the service side. Callers construct the client
 * with an endpoint name, an address or a binding, make calls, then dispose it. Disposal tries a
 * graceful close and falls back to aborting the channel.
 */
namespace C_MainExe.WcfService
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Diagnostics;
    using System.ServiceModel;
    using System.ServiceModel.Channels;

    [DebuggerStepThrough, GeneratedCode("System.ServiceModel", "4.0.0.0")]
    public class BizCommonServiceClient : ClientBase<IBizCommonService>, IBizCommonService, IDisposable
    {
        public BizCommonServiceClient()
        {
        }

        /// <summary>
        /// endpointConfigurationName must match a client endpoint declared in the application
        /// configuration, or ClientBase throws on construction.
        /// </summary>
        public BizCommonServiceClient(string endpointConfigurationName) : base(endpointConfigurationName)
        {
        }

        public BizCommonServiceClient(string endpointConfigurationName, string remoteAddress) : base(endpointConfigurationName, remoteAddress)
        {
        }

        public BizCommonServiceClient(string endpointConfigurationName, EndpointAddress remoteAddress) : base(endpointConfigurationName, remoteAddress)
        {
        }

        /// <summary>
        /// Binding and address are supplied in code, so this overload needs no endpoint entry in
        /// the configuration file.
        /// </summary>
        public BizCommonServiceClient(System.ServiceModel.Channels.Binding binding, EndpointAddress remoteAddress) : base(binding, remoteAddress)
        {
        }

        /// <summary>
        /// Close can throw when the channel is faulted or the close handshake times out. Abort
        /// tears the channel down locally without that exchange, so the client is always released.
        /// </summary>
        void IDisposable.Dispose()
        {
            try
            {
                this.Close();
            }
            catch (CommunicationException)
            {
                // Communication and timeout failures on close are swallowed after aborting, so a
                // using block ends normally.
                this.Abort();
            }
            catch (TimeoutException)
            {
                this.Abort();
            }
            catch (Exception)
            {
                this.Abort();
                // Any other failure still aborts the channel first and is then rethrown to the
                // caller.
                throw;
            }
        }

        public void Delete_删除日志文件(string fileName)
        {
            base.Channel.Delete_删除日志文件(fileName);
        }

        public byte[] Get_取得日志文件内容(string fileName)
        {
            return base.Channel.Get_取得日志文件内容(fileName);
        }

        public int Get_软件使用剩余天数()
        {
            return base.Channel.Get_软件使用剩余天数();
        }

        public Dictionary<string, string> GetAllRemoteParam()
        {
            return base.Channel.GetAllRemoteParam();
        }

        public ObservableCollection<LogFile> Query_所有日志文件()
        {
            return base.Channel.Query_所有日志文件();
        }

        public ObservableCollection<WcfService.Sys_Global_Set> SelectAll_GlobalSet()
        {
            return base.Channel.SelectAll_GlobalSet();
        }

        public void SaveGlobalSet_decimal(string sGroup, string sName, decimal sVal)
        {
            base.Channel.SaveGlobalSet_decimal(sGroup, sName, sVal);
        }

        public void SaveGlobalSet_string(string sGroup, string sName, string sVal)
        {
            base.Channel.SaveGlobalSet_string(sGroup, sName, sVal);
        }

        public void SaveRemoteParam(Dictionary<string, string> dic_RemoteParams)
        {
            base.Channel.SaveRemoteParam(dic_RemoteParams);
        }
    }
}
