/*
 * Wraps two copies of each remote web service, called sites 1 and 2, behind failover calls: each
 * public method asks the site-1 proxy first, returns its answer if it passes a check, and
 * otherwise asks the site-2 proxy the same thing. Failures are kept per site (the service's error
 * text, a fixed message when the reply fails the check, or an exception message) and joined into
 * str_Err when both fail, with an empty string returned. The four proxies are static and shared by
 * every call.
 */
using System;

namespace C_MainExe
{
    public class WebService_API
    {
        /// <summary>
        /// There is one proxy per site for each service, and Web1 is tried before Web2 in every
        /// method below; the same instances serve all calls for the life of the type.
        /// </summary>
        private static Service1.Web1.Service1 myService1 = new Service1.Web1.Service1();
        private static Service1.Web2.Service1 myService2 = new Service1.Web2.Service1();
        private static ServerRent.Web1.ServerRent myServerRent1 = new ServerRent.Web1.ServerRent();
        private static ServerRent.Web2.ServerRent myServerRent2 = new ServerRent.Web2.ServerRent();

        /// <summary>
        /// UU跳进入游戏，获取IP
        /// </summary>
        public static string MibeRix_GetIP(string str_新海账号, string str_新海密码, ref string str_Err)
        {
            // Cleared first so the caller's old text never leaks into the result; the same
            // variable is also handed to the service calls, which may fill it.
            str_Err = "";
            string re = "";
            string str_1 = "";
            string str_2 = "";
            try
            {
                re = myService1.GetIP2(str_新海账号, str_新海密码, ref str_Err);
                // A reply counts only if Frame.MyString.IsIP accepts it and no error text was
                // returned; a non-IP reply with an empty error is recorded as the format message
                // instead.
                if (Frame.MyString.IsIP(re) && str_Err == "")
                {
                    return re;
                }
                else
                {
                    if (str_Err != "")
                    {
                        str_1 = str_Err;
                    }
                    else
                    {
                        str_1 = "IP地址格式错误";
                    }
                }
            }
            catch (Exception error)
            {
                // Network or service faults are caught so site 2 is still tried, and the exception
                // message becomes site 1's error.
                str_1 = error.Message;
            }
            try
            {
                re = myService2.GetIP2(str_新海账号, str_新海密码, ref str_Err);
                if (Frame.MyString.IsIP(re) && str_Err == "")
                {
                    return re;
                }
                else
                {
                    if (str_Err != "")
                    {
                        str_2 = str_Err;
                    }
                    else
                    {
                        str_2 = "IP地址格式错误";
                    }
                }
            }
            catch (Exception error)
            {
                str_2 = error.Message;
            }
            // Reached only when both sites failed, e.g. site 1 threw a timeout and site 2 returned
            // a non-IP, giving "站点1：<timeout message>\r\n站点2：IP地址格式错误"; the empty return tells the
            // caller to read str_Err.
            str_Err = "站点1：" + str_1 + "\r\n站点2：" + str_2;
            return "";
        }

        /// <summary>
        /// UU跳进入游戏，获取客服QQ
        /// </summary>
        public static string NewSea_GetQQs(string cond, ref string str_Err)
        {
            str_Err = "";
            string re = "";
            string str_1 = "";
            string str_2 = "";
            try
            {
                re = myService1.Get_QQs(cond, ref str_Err);
                // Here success is just a non-empty reply with no error text; the content itself is
                // not checked.
                if (re != "" && str_Err == "")
                {
                    return re;
                }
                else
                {
                    if (str_Err != "")
                    {
                        str_1 = str_Err;
                    }
                    else
                    {
                        str_1 = "获取客服QQs失败。";
                    }
                }
            }
            catch (Exception error)
            {
                str_1 = error.Message;
            }
            try
            {
                re = myService2.Get_QQs(cond, ref str_Err);
                if (re != "" && str_Err == "")
                {
                    return re;
                }
                else
                {
                    if (str_Err != "")
                    {
                        str_2 = str_Err;
                    }
                    else
                    {
                        str_2 = "获取客服QQs失败。";
                    }
                }
            }
            catch (Exception error)
            {
                str_2 = error.Message;
            }
            str_Err = "站点1：" + str_1 + "\r\n站点2：" + str_2;
            return "";
        }

        /// <summary>
        /// 云一码通，获取服务器列表
        /// </summary>
        public static string ServerRent_GetIP(string str_卡号, string str_密码, ref string str_Err)
        {
            str_Err = "";
            string re = "";
            string str_1 = "";
            string str_2 = "";
            try
            {
                // This service call takes no error argument, so str_Err stays empty throughout and
                // a site's failure text comes only from the IP check or an exception.
                re = myServerRent1.ServerRent_GetIP(str_卡号, str_密码);
                if (Frame.MyString.IsIP(re) && str_Err == "")
                {
                    return re;
                }
                else
                {
                    if (str_Err != "")
                    {
                        str_1 = str_Err;
                    }
                    else
                    {
                        str_1 = "IP地址格式错误";
                    }
                }
            }
            catch (Exception error)
            {
                str_1 = error.Message;
            }
            try
            {
                re = myServerRent2.ServerRent_GetIP(str_卡号, str_密码);
                if (Frame.MyString.IsIP(re) && str_Err == "")
                {
                    return re;
                }
                else
                {
                    if (str_Err != "")
                    {
                        str_2 = str_Err;
                    }
                    else
                    {
                        str_2 = "IP地址格式错误";
                    }
                }
            }
            catch (Exception error)
            {
                str_2 = error.Message;
            }
            str_Err = "站点1：" + str_1 + "\r\n站点2：" + str_2;
            return "";
        }

        /// <summary>
        /// 获取软件下载链接
        /// </summary>
        public static string Get_DownLoadURL(string str_type)
        {
            string DownLoadURL = "";
            try
            {
                DownLoadURL = myService1.Get_DownLoadURL(str_type);
                if (DownLoadURL != "")
                {
                    return DownLoadURL;
                }
            }
            catch (Exception)
            {
            }
            // Exceptions from site 1 are swallowed and an empty reply is treated as failure, so
            // both fall through to site 2 without any error detail reaching the caller.
            try
            {
                DownLoadURL = myService2.Get_DownLoadURL(str_type);
                if (DownLoadURL != "")
                {
                    return DownLoadURL;
                }
            }
            catch (Exception)
            {
            }
            // An empty string is the only signal that neither site produced a link.
            return "";
        }
    }
}
