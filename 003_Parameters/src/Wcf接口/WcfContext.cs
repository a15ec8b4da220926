/*
 * Builds a per-request context from the current WCF call. The constructor reads OperatorID, ShopID
 * and CompanyID from custom headers on the incoming message. It then attaches a Session dictionary
 * that is kept in MemoryCache.Default under "Session." plus the operator ID. It must be
 * constructed inside a service operation, because getHeaderValue reads OperationContext.Current.
 * Contexts for the same operator share one Session dictionary until it goes unused for
 * SessionKeepMinute minutes.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel.Channels;
using System.ServiceModel;
using System.Runtime.Caching;

namespace Parameters.Wcf接口
{
   public class WcfContext
    {
        #region 静态变量
        /// <summary>
        /// 服务端必须放的一段代码。比如：Application["CompanyID"] = 123;
        /// </summary>
        public static Dictionary<string, object> Application = new Dictionary<string, object>();

        /// <summary>
        /// 每个会话维持多长时间
        /// </summary>
        public static int SessionKeepMinute = 20;
        #endregion

        /// <summary>
        /// 操作员ID
        /// </summary>
        public long OperatorID { get; set; }

        /// <summary>
        /// 分店ID
        /// </summary>
        public long ShopID { get; set; }

        /// <summary>
        /// 公司ID
        /// </summary>
        public long CompanyID { get; set; }

        /// <summary>
        /// 会话Sessions
        /// </summary>
        public Dictionary<string, object> Session = new Dictionary<string, object>();

        /// <summary>
        /// If a header is missing, getHeaderValue returns null and long.Parse throws, so every call
        /// must carry all three headers as numeric strings.
        /// </summary>
        public WcfContext()
        {
            //客户端必须放的一段代码。
            OperatorID = long.Parse(getHeaderValue("OperatorID"));
            ShopID = long.Parse(getHeaderValue("ShopID"));
            CompanyID = long.Parse(getHeaderValue("CompanyID"));

            // 线程安全：System.Runtime.Caching
            Dictionary<string, object> session = (MemoryCache.Default.Get("Session." + OperatorID, null)) as Dictionary<string, object>;
            if (session == null)
            {
                CacheItemPolicy policy = new CacheItemPolicy();
                // Each cache read restarts the sliding window. SessionKeepMinute is read here, so
                // changing it only affects entries created later.
                policy.SlidingExpiration = new TimeSpan(0, SessionKeepMinute, 0);

                // This instance's new, empty Session becomes the cached entry, so later contexts
                // for this operator see whatever this request puts into it.
                MemoryCache.Default.Add("Session." + OperatorID, Session, policy);
            }
            else
            {
                Session = session;
            }
        }

        /// <summary>
        /// 得到自定义Header属性值
        /// </summary>
        /// <param name="headerName"></param>
        /// <param name="ns"></param>
        /// <returns></returns>
        private string getHeaderValue(string headerName, string ns = "")
        {
            MessageHeaders headers = OperationContext.Current.IncomingMessageHeaders;

            // FindHeader returns -1 when no header has this name and namespace, and the method
            // then returns null.
            int i = headers.FindHeader(headerName, ns);
            if (i > -1)
            {
                return headers.GetHeader<string>(i);
            }
            return null;
        }
    }
}
