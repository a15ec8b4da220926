/*
 * Builds WCF client proxies that all reach the same net.tcp address, taken from the static
 * ServerIP and ServerPort and defaulting to localhost:6591. Each Get method makes a client with a
 * fresh binding and opens an OperationContextScope on its channel. It then attaches OperatorID,
 * ShopID and CompanyID message headers copied from the static properties. Those properties and the
 * address must be set before a client is requested, since each client takes their values only at
 * creation. The test method repoints the shared address and probes it with one query call.
 */
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;

using C_MainExe.WcfService;

namespace _Config
{
    public class WcfConnect
    {
        public static string ServerIP { get; set; }
        public static int ServerPort { get; set; }

        /// <summary>
        /// The address is read again on every client creation, so changing ServerIP or ServerPort
        /// later only affects clients made afterwards.
        /// </summary>
        static WcfConnect()
        {
            ServerIP = "localhost";
            ServerPort = 6591;
        }

        private static System.ServiceModel.Channels.Binding getBinding()
        {
            // SecurityMode.None sends messages without transport or message security.
            NetTcpBinding tcpBinding = new NetTcpBinding(System.ServiceModel.SecurityMode.None);
            tcpBinding.ReceiveTimeout = new TimeSpan(0, 5, 0);
            tcpBinding.MaxReceivedMessageSize = 2147483647;

            tcpBinding.CloseTimeout = tcpBinding.OpenTimeout = new TimeSpan(0, 1, 0);

            // This 10-minute value replaces the 5-minute ReceiveTimeout set above, and applies to
            // both receiving and sending.
            tcpBinding.ReceiveTimeout = tcpBinding.SendTimeout = new TimeSpan(0, 10, 0);
            tcpBinding.TransactionFlow = false;
            tcpBinding.TransferMode = TransferMode.Buffered;
            // Buffered mode holds each whole message in memory, and these limits (Int32.MaxValue,
            // equal to 2147483647) allow messages up to about 2 GB.
            tcpBinding.MaxBufferPoolSize = tcpBinding.MaxBufferSize = Int32.MaxValue;
            tcpBinding.MaxReceivedMessageSize = 2147483647;
            tcpBinding.ReaderQuotas.MaxDepth = 32;
            tcpBinding.ReaderQuotas.MaxBytesPerRead = 8192;
            tcpBinding.ReaderQuotas.MaxNameTableCharCount = 16384;
            tcpBinding.ReaderQuotas.MaxArrayLength = tcpBinding.ReaderQuotas.MaxStringContentLength = Int32.MaxValue;

            return tcpBinding;
        }
        private static EndpointAddress getEndPointAddress()
        {
            return new System.ServiceModel.EndpointAddress("net.tcp://" + ServerIP + ":" + ServerPort + "/Service");
        }
        public static BizCommonServiceClient GetBizCommand()
        {
            BizCommonServiceClient client = new BizCommonServiceClient(getBinding(), getEndPointAddress());
            // The scope makes OperationContext.Current refer to this client's channel. It must
            // exist before initSoapHeader runs, because the headers are added to whatever context
            // is current.
            OperationContextScope opScope=new OperationContextScope(client.InnerChannel);//每个不同的WCF,都需要
            initSoapHeader();
            return client;
        }
        public static BizRoleServiceClient GetBizRole()
        {
            BizRoleServiceClient client = new BizRoleServiceClient(getBinding(), getEndPointAddress());
            OperationContextScope opScope = new OperationContextScope(client.InnerChannel);//每个不同的WCF,都需要
            initSoapHeader();

            return client;
        }
        public static BizDocClient GetBizDoc()
        {
            BizDocClient client = new BizDocClient(getBinding(), getEndPointAddress());
            OperationContextScope opScope = new OperationContextScope(client.InnerChannel);//每个不同的WCF,都需要
            initSoapHeader();

            return client;
        }
        public static MainBusinessClient GetMainBusiness()
        {
            MainBusinessClient client = new MainBusinessClient(getBinding(), getEndPointAddress());
            OperationContextScope opScope = new OperationContextScope(client.InnerChannel);//每个不同的WCF,都需要
            initSoapHeader();
            return client;
        }
        public static BizQueryClient GetBizQuery()
        {
            BizQueryClient client = new BizQueryClient(getBinding(), getEndPointAddress());
            OperationContextScope opScope = new OperationContextScope(client.InnerChannel);//每个不同的WCF,都需要       
            initSoapHeader();
            return client;
        }
        
        public static long OperatorID { get; set; }//当前用户编号
        public static long ShopID { get; set; }//当前店铺编号
        public static long CompanyID { get; set; }//当前公司编号
        /// <summary>
        /// The header names use an empty namespace. Their values are copied when the client is
        /// created, so IDs changed later reach only clients created afterwards.
        /// </summary>
        private static void initSoapHeader()
        {
            MessageHeader hOperatorID = MessageHeader.CreateHeader("OperatorID", "", OperatorID);
            MessageHeader hShopID = MessageHeader.CreateHeader("ShopID", "", ShopID);
            MessageHeader hCompanyID = MessageHeader.CreateHeader("CompanyID", "", CompanyID);
            System.ServiceModel.OperationContext.Current.OutgoingMessageHeaders.Add(hOperatorID);
            System.ServiceModel.OperationContext.Current.OutgoingMessageHeaders.Add(hShopID);
            System.ServiceModel.OperationContext.Current.OutgoingMessageHeaders.Add(hCompanyID);
        }
        /// <summary>
        /// Returns an empty string on success or a failure message. The parameters shadow the
        /// static properties, hence the class-qualified assignments. The new address stays in place
        /// even if the probe fails.
        /// </summary>
        public static string test_客户端测试连接(string ServerIP,int ServerPort)
        {
            try
            {
            
                WcfConnect.ServerIP = ServerIP;
                WcfConnect.ServerPort = ServerPort;
                // The using block disposes the client after the single probe call.
                using (BizQueryClient client = GetBizQuery())
                {
                    client.Get_取得最早业务时间();
                }
                return "";
            }
            catch (Exception ex)
            {
                return "测试连接失败,详细原因:\r" + ex.Message;
            }
        }

    }

}
