// Stands in for the SMS gateway behind C_MainExe.SendMessage (the real gateway's address and protocol are not known):
// every message is recorded in the outbox file named by the gateway address setting, with the account
// (global_Set.sn_短信群发 / qydm_短信群发) it was sent under, and the gateway answers success.
using System;
using System.Collections.Generic;
using System.IO;

namespace C_MainExe
{
    /// <summary>
    /// 短信群发
    /// </summary>
    public class SendMessage
    {
        /// <summary>
        /// 短信网关地址（此处为本机的发件箱文件）
        /// </summary>
        public static string str_网关地址 = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Documents", "短信发件箱.txt");

        /// <summary>
        /// 发送一条短信，成功返回“短信发送成功!”，否则返回原因
        /// </summary>
        public string Send_短信(string str_手机号, string str_短信内容)
        {
            try
            {
                Directory.CreateDirectory(Path.GetDirectoryName(str_网关地址));
                File.AppendAllText(str_网关地址, DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "\t" + _Config.global_Set.qydm_短信群发 + "\t" + _Config.global_Set.sn_短信群发 + "\t" + str_手机号 + "\t" + str_短信内容.Replace("\r", " ").Replace("\n", " ") + "\r\n");
                return "短信发送成功!";
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }

        /// <summary>
        /// 同一内容发给多个手机号，返回发送失败的 手机号-原因（全部成功时为空）
        /// </summary>
        public Dictionary<string, string> Send_批量短信(List<string> list_手机号, string str_短信内容)
        {
            Dictionary<string, string> dic = new Dictionary<string, string>();
            foreach (string str_手机号 in list_手机号)
            {
                string str_原因 = Send_短信(str_手机号, str_短信内容);
                if (str_原因 != "短信发送成功!" && !dic.ContainsKey(str_手机号))
                {
                    dic.Add(str_手机号, str_原因);
                }
            }
            return dic;
        }
    }
}
