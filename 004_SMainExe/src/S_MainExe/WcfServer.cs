/*
 * Hosts the WCF business services over net.tcp. Start hands the address to a background thread,
 * which builds a ServiceHost with five contracts on one endpoint address and opens it. Stop closes
 * and forgets the host. Progress and errors are reported only through StateChange, whose handlers
 * may run on the background thread or on the thread that called Stop, so UI subscribers have to
 * marshal to the UI thread.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using System.Threading;
using System.ServiceModel.Description;
using System.Net;
using System.Net.Sockets;

namespace S_MainExe
{
    /// <summary>
    /// WCF 服务
    /// </summary>
    public class WcfServer
    {
        #region StateChange 监听服务的启动与停止
        /// <summary>
        /// 服务的状态改变触发事件
        /// </summary>
        public event WcfChangeStateHandler StateChange;
        /// <summary>
        /// 触发事件
        /// </summary>
        /// <param name="isRunning"></param>
        /// <param name="stateMessage"></param>
        private void rasieStateChange(bool isRunning, string stateMessage)
        {
            // With no subscribers the state change is simply dropped.
            if (StateChange != null)
            {
                StateChange(isRunning, stateMessage);
            }
        }
        #endregion

        #region 启动 start 与 停止 Stop
        private ServiceHost wcfHost;
        /// <summary>
        /// 启动
        /// </summary>
        /// <param name="host">服务器IP地址与端口号</param>
        public void Start(KeyValuePair<string,int> host)
        {
            //启动 wcf
            Thread th = new Thread(start);
            // A background thread does not keep the process alive after the main form closes.
            // Start returns before the host is open, so success or failure is known only through
            // StateChange.
            th.IsBackground = true;
            th.Start(host);

        }
        /// <summary>
        /// 停止
        /// </summary>
        public void Stop()
        {
            try
            {
                if (this.wcfHost != null)
                {
                    // Close raises Closed, which reports "服务已停止"; clearing the field lets a later
                    // Start create a new host.
                    this.wcfHost.Close();
                    this.wcfHost = null;
                }
            }
            catch (Exception exp)
            {
                // A failed close is reported with isRunning true.
                rasieStateChange(true, "错误:" + exp.Message);
            }            
        }
        /// <summary>
        /// start
        /// </summary>
        /// <param name="hostObj"></param>
        private void start(object hostObj)
        {
            try
            {
                // Key is the IP address and Value is the port.
                KeyValuePair<string, int> host = (KeyValuePair<string, int>)hostObj;

                //创建host
                wcfHost = getHost(host.Value, host.Key);
                //启动
                wcfHost.Opened += new EventHandler(wcfHost_Opened);
                // Handlers are attached before Open so the Opened notification is not missed.
                wcfHost.Closed += new EventHandler(wcfHost_Closed);
                wcfHost.Open();
            }
            catch (Exception exp)
            {
                // Open failures, such as a port already in use, surface as StateChange(false,
                // ...).
                rasieStateChange(false, "错误:" + exp.Message);
            }
        }

        /// <summary>
        /// 关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void wcfHost_Closed(object sender, EventArgs e)
        {
            rasieStateChange(false, "服务已停止");
        }
        /// <summary>
        /// 启动
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void wcfHost_Opened(object sender, EventArgs e)
        {
            rasieStateChange(true, "服务已启动");
        }
        #endregion

        /// <summary>
        /// 创建wcf服务端
        /// </summary>
        /// <param name="port">端口号</param>
        /// <param name="hostIp">服务器IP地址</param>
        /// <returns>返回ServiceHost对象</returns>
        private ServiceHost getHost(int port, string hostIp)
        {
            var uri = new Uri("net.tcp://" + hostIp + ":" + port + "/");
            var host = new ServiceHost(typeof(Parameters.Wcf接口.Service), uri);

            //设置Binding
            var tcpBingding = new NetTcpBinding(SecurityMode.None);
            // Open and close time out after 1 minute, and send and receive after 10 minutes, so an
            // idle session is dropped after 10 minutes.
            tcpBingding.CloseTimeout = tcpBingding.OpenTimeout = new TimeSpan(0, 1, 0);
            tcpBingding.ReceiveTimeout = tcpBingding.SendTimeout = new TimeSpan(0, 10, 0);
            tcpBingding.TransactionFlow = false;
            tcpBingding.TransferMode = TransferMode.Buffered;
            // Buffer, message and reader quotas are raised to int.MaxValue so large results are
            // not rejected; nesting depth stays at 32.
            tcpBingding.MaxBufferPoolSize = tcpBingding.MaxBufferSize = int.MaxValue;
            tcpBingding.MaxReceivedMessageSize = int.MaxValue;
            tcpBingding.ReaderQuotas.MaxDepth = 32;
            tcpBingding.ReaderQuotas.MaxStringContentLength = int.MaxValue;
            tcpBingding.ReaderQuotas.MaxArrayLength = int.MaxValue;
            tcpBingding.ReaderQuotas.MaxBytesPerRead = int.MaxValue;
            tcpBingding.ReaderQuotas.MaxNameTableCharCount = int.MaxValue;
            if (tcpBingding.ReliableSession != null) //Mono 的 NetTcpBinding 没有 ReliableSession（为 null）
                tcpBingding.ReliableSession.Enabled = false;
            //设置EndPoint，此处指定接口类型和binding的名称
            host.AddServiceEndpoint(typeof(Parameters.Wcf接口.IBizCommonService), tcpBingding, "Service");
            host.AddServiceEndpoint(typeof(Parameters.业务逻辑层._99系统.IBizRoleService), tcpBingding, "Service");
            host.AddServiceEndpoint(typeof(Parameters.业务逻辑层._90资料.IBizDoc), tcpBingding, "Service");
            host.AddServiceEndpoint(typeof(Parameters.业务逻辑层._91主业务.IMainBusiness), tcpBingding, "Service");
            host.AddServiceEndpoint(typeof(Parameters.业务逻辑层._92查询.IBizQuery), tcpBingding, "Service");
             
            //加载行为拓展
            foreach (ServiceEndpoint setp in host.Description.Endpoints)
            {
                setp.Behaviors.Add(new MyEndpointBehavior());
            }

            return host;
        }
        /// <summary>
        /// 测试IP地址及端口号
        /// </summary>
        /// <param name="ServerIP"></param>
        /// <param name="ServerPort"></param>
        /// <returns></returns>
        public static string test_测试IP地址及端口号(string ServerIP, string ServerPort)
        {
            if (ServerIP.Trim() == "")
            {
                return "服务器IP地址未设置。";
            }
            if (ServerPort == "")
            {
                return "公开端口号 未填写";
            }
            IPAddress ipAddress = IPAddress.Parse(ServerIP);

            int i_ServerPort = Frame.DataType.int_from_obj( ServerPort);
            try
            {
                // A listener binds only when the address is local and the port is free. It is held
                // for half a second and then released, and any failure is reported as the port
                // being occupied.
                var listener = new TcpListener(ipAddress, i_ServerPort);
                listener.Start();
                Thread.Sleep(500);
                listener.Stop();
            }
            catch (Exception exp)
            {
                return "端口号 " + i_ServerPort + " 已被占用, 请关闭使用此端口的程序或者设置其它端口。" +
                    "\r\n请注意:更该端口号，会导致客户端程序需重新设置连接:" + exp.Message;
            }
            // "" means the address and port can be bound.
            return "";
        }
    }
}
