/*
 * Two static checks look up a server IP from a web service (by account or by rental card) and
 * point the shared WcfConnect.ServerIP at it. Each runs only when global_Set.str_IP获取方式 names its
 * own mode. Each tests the link, then either saves the IP to local settings or restores the
 * previous one.
 */
using _Config;
using C_MainExe;
using C_MainExe.WpfControl;

namespace C_MainExe
{
    public class Client_test
    {
        /// <summary>
        /// 获取IP并测试连接
        /// </summary>
        public static bool is_新海账号获取IP_并测试连接成功(string str_新海账号, string str_新海密码)
        {
            if (global_Set.str_IP获取方式 == Type_IP获取方式.通过新海账号获取IP.ToString())//单个新海账号--获取IP
            {
                // old_IP is captured before ServerIP is overwritten so the failure branch can roll
                // back.
                string old_IP = WcfConnect.ServerIP; string str_获取结果 = "";

                //从WebService获取服务器IP , Wcf_Connect();测试链接
                WcfConnect.ServerIP = WebService_API.MibeRix_GetIP(str_新海账号, str_新海密码, ref str_获取结果);
                // A non-empty str_获取结果 counts as a failed lookup, and the connection test is then
                // skipped.
                if (string.IsNullOrEmpty(str_获取结果)
                    && FrmD_连接超时.Test_测试链接()//测试服务器可用
                    )
                {
                    //保存可用IP
                    global_Set.ServerIP =WcfConnect.ServerIP; global_Set.SaveAll_LocalSetting();

                    return true;
                }
                else WcfConnect.ServerIP = old_IP;//不可用, 保持原为IP
            }


            // False also covers a non-matching mode, where no lookup is attempted.
            return false;
        }

        /// <summary>
        /// 获取租用服务器得到IP并测试连接
        /// </summary>
        public static bool is_租用服务器获取IP_并测试连接成功(string str_卡号, string str_卡号密码)
        {
            if (global_Set.str_IP获取方式 == Type_IP获取方式.通过新海服务器租用获取.ToString())
            {
                string old_IP = WcfConnect.ServerIP; string str_获取结果 = "";

                //从WebService获取服务器IP , Wcf_Connect();测试链接
                WcfConnect.ServerIP = WebService_API.ServerRent_GetIP(str_卡号, str_卡号密码, ref str_获取结果);
                // Same rule as the account path: a lookup message means failure, and old_IP is
                // restored.
                if (string.IsNullOrEmpty(str_获取结果)
                    && FrmD_连接超时.Test_测试链接()//测试服务器可用
                    )
                {
                    //保存可用IP
                    global_Set.ServerIP = WcfConnect.ServerIP; global_Set.SaveAll_LocalSetting();
                    return true;
                }
                else WcfConnect.ServerIP = old_IP;//不可用, 保持原为IP
            }


            return false;
        }



    }


  
}
