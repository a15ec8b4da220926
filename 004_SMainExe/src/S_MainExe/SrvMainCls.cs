/*
 * A WCF endpoint behavior that, once added to a service endpoint, registers a dispatch message
 * inspector on that endpoint's runtime. The inspector's hooks leave requests and replies as they
 * are, and it holds helpers for reading the incoming action and custom headers.
 */
using System;
using System.Windows.Forms;
using System.ServiceModel;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using System.ServiceModel.Channels;

namespace S_MainExe
{
    public class MyEndpointBehavior  : IEndpointBehavior
    {

        public void AddBindingParameters(ServiceEndpoint endpoint, BindingParameterCollection bindingParameters)
        { }

        public void ApplyClientBehavior(ServiceEndpoint endpoint, ClientRuntime clientRuntime)
        {

        }

        /// <summary>
        /// Server side only: each endpoint the behavior is attached to gets one new inspector, and
        /// the client hook does nothing.
        /// </summary>
        public void ApplyDispatchBehavior(ServiceEndpoint endpoint, EndpointDispatcher endpointDispatcher)
        {
            endpointDispatcher.DispatchRuntime.MessageInspectors.Add(new MyDispatchMessageInspector());
        }

        public void Validate(ServiceEndpoint endpoint)
        { }
    }


    public class MyDispatchMessageInspector : IDispatchMessageInspector
    {

        public object AfterReceiveRequest(ref System.ServiceModel.Channels.Message request, IClientChannel channel, InstanceContext instanceContext)
        {  //请求消息到达之后调用，即请求消息签名被分派消息格式化操作时调用，返回值为运行时时关联状态对象
            return null;
        }
        /// <summary>
        /// True when interface/method appears in the incoming Action after its first character; for
        /// the action ns/IFoo/Bar, the pair (IFoo, Bar) gives true.
        /// </summary>
        bool isVisitMethod(string interfaceName, string methodName)
        {
            OperationContext context = OperationContext.Current;
            var description = context.Host.Description;

            return context.IncomingMessageHeaders.Action.LastIndexOf(interfaceName + "/" + methodName) > 0;
        }



        public void BeforeSendReply(ref System.ServiceModel.Channels.Message reply, object correlationState)
        { //返回消息之前调用。
        }
        /// <summary>
        /// Returns the first header matching the name and namespace, read as a string, or null when
        /// FindHeader reports -1.
        /// </summary>
        string GetHeaderValue(string name, string ns = "")
        {//获取自定义消息头
            MessageHeaders headers = OperationContext.Current.IncomingMessageHeaders;
            int index = headers.FindHeader(name, ns);
            if (index > -1)
                return headers.GetHeader<string>(index);
            return null;
        }
    }

}
