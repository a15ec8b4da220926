/*
 * Small network lookups using synchronous HTTP requests. IsQQOnline checks an account's online
 * status and getQQName fetches its nickname, both from public web endpoints. Get_本机对应的外网IP地址 finds
 * the machine's public IP and falls back to a second endpoint. Each public method catches failures
 * and returns false or an empty string, so a network error looks the same as a negative answer.
 */
using System;
using System.Net;
using System.Net.Mail;
using System.IO;
using System.Web;
using System.Management;
using System.Text;
using System.Text.RegularExpressions;

namespace Frame
{
   public class MyNetWork
    {
       /// <summary>
       /// 判断QQ用户是否在线
       /// </summary>
       /// <param name="qq"></param>
       /// <returns></returns>
       public static bool IsQQOnline(string qq)
       {
           // An empty id returns false without sending a request.
           if (qq == "") return false;
           try
           {
               string url = string.Format("http://wpa.qq.com/pa?p=1:{0}:3", qq); 
               HttpWebRequest req = (HttpWebRequest)WebRequest.Create(url);
               req.Headers.Set("Pragma", "no-cache");
               // The result depends on the final URI after any redirect: the account counts as
               // online unless that path ends with one of two image names. Any request error
               // counts as offline.
               HttpWebResponse resp = (HttpWebResponse)req.GetResponse();
               string pathAndQueryStr = resp.ResponseUri.PathAndQuery;
               resp.Close();
               if (pathAndQueryStr.EndsWith("3_stop.gif") || pathAndQueryStr.EndsWith("button_old_30.gif"))
               {
                   return false;
               }
               else
               {
                   return true;
               }
           }
           catch (Exception ex)
           {
               return false;
           } 
       }
      /// <summary>
      /// 根据QQ号码取得昵称
      /// </summary>
      /// <param name="qq"></param>
      /// <returns></returns>
       public static string getQQName(string qq)
       {
           if (qq == "") return  "";
           try
           {
               string url = string.Format("http://base.qzone.qq.com/fcg-bin/cgi_get_portrait.fcg?uins={0}", qq); 
               string source = getContent(url);
               // The method takes the first bracketed segment (non-greedy), splits it on commas
               // and returns the seventh field with quotes removed. Example:
               // [a,b,c,d,e,f,"nick",g] gives nick. Fewer than seven fields gives "".
               source = System.Text.RegularExpressions.Regex.Match(source, "\\[.+?\\]").Value;
               string[] srr = source.Split(',');
               if (srr.Length >= 7)
               {
                   return srr[6].Replace("\"","");
               }
           }
           catch (Exception eee)
           {
               return "";
           }
           return "";
       }



       private static string getContent(string Url)
       {
           string sResult = "";
           HttpWebRequest req = (HttpWebRequest)WebRequest.Create(Url);
           // The request has a 30-second timeout, and the body is always decoded as GB2312,
           // whatever encoding the response declares.
           req.Timeout = 30000;
           req.Headers.Set("Pragma", "no-cache");

           HttpWebResponse response = (HttpWebResponse)req.GetResponse();
           Stream stream = response.GetResponseStream();
           Encoding encoding = Encoding.GetEncoding("GB2312");

           StreamReader sr = new StreamReader(stream, encoding);
           sResult = sr.ReadToEnd();
           sr.Close();
           return sResult;
       }


       /// <summary>
       /// 获取公网IP地址 本机对应的外网IP地址
       /// </summary>
       /// <returns></returns>
       public static string Get_本机对应的外网IP地址()
       {
           string sIP = "";
           try
           {
               System.Net.WebRequest webRequest = System.Net.WebRequest.Create("http://city.ip138.com/city.asp");
               System.Net.WebResponse webResponse = webRequest.GetResponse();
               System.IO.StreamReader sr = new System.IO.StreamReader(webResponse.GetResponseStream(), System.Text.Encoding.GetEncoding("gb2312"));
               string myIP = sr.ReadToEnd();
               sr.Close();
               webResponse.Close();
               string strRegex = @"(?<=您的IP是：)[^<]+";
               sIP = Regex.Match(myIP, strRegex).ToString();

               sIP = myIP.Substring(myIP.IndexOf("[") + 1, myIP.LastIndexOf("]") - myIP.IndexOf("[") - 1);
           }
           catch
           {
               sIP = "";
           }


           // If MyString.IsIP rejects the first result, including the empty string left by an
           // exception, the second endpoint is tried.
           if (!MyString.IsIP(sIP))
           {
               try
               {
                   System.Net.WebClient client = new System.Net.WebClient();
                   byte[] data = client.DownloadData("http://www.3322.org/dyndns/getip/");
                   string strIP = System.Text.Encoding.GetEncoding("gb2312").GetString(data);
                   string strRegex = @"[0-9\.]*";
                   // Regex.Match returns the first match, and this pattern matches at position 0
                   // even when empty. The response must start with the address, or the result is
                   // "".
                   sIP = Regex.Match(strIP, strRegex).ToString();
               }
               catch
               {
                   sIP = "";
               }
           }
           // An address is returned only if it passes MyString.IsIP; otherwise the method returns
           // "".
           if (MyString.IsIP(sIP))
           {
               return sIP;
           }
           else
           {
               return "";
           }

       }
    }
}
