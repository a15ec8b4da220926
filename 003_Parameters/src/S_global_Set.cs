/*
 * Holds the program's process-wide settings as public static fields and keeps the local ones in an
 * XML file under Documents. SaveAll_LocalSetting writes a fixed set of fields and passes both each
 * element name and its value through Add_Pass. LoadAll_LocalSetting reverses this: it reflects
 * over every public static field, encrypts the field's name to find the matching element, and
 * decrypts the text back into the field. return_数据库连接字符串 reads whatever the fields hold, so it
 * reflects the file only after LoadAll_LocalSetting has run.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml;
using System.IO;
using Parameters.公共函数;
using System.Data.SqlClient;
using Parameters.数据处理层;

namespace Parameters
{
    /// <summary>
    /// 全局设置
    /// </summary>
    public class S_global_Set
    {
        public static string S_程序名称 = "RenvoTia";
        public static string sSoftVersion = "1.0";
        
        /// <summary>
        /// Static fields initialise in textual order, so AppStartPath must stay above the three
        /// paths built from it. If it were moved below them, they would be built from null and lose
        /// the base directory.
        /// </summary>
        public static string AppStartPath = AppDomain.CurrentDomain.BaseDirectory;
        public static string rightXml = AppStartPath + @"Documents\Right.xml";//角色右文件存放路径
        public static string xmlFileName = AppStartPath + @"Documents\" + "S_Local_set.xml";//本地配置文件路径
        public static string save_log_Path = AppStartPath + @"log\"; //日志路径
        public static string sDBToolPwd = "000";

        /// <summary>
        /// This key is used by both Add_Pass and Dec_Pass. Changing it makes an existing settings
        /// file unreadable, because neither the encrypted tag names nor the values would match any
        /// more.
        /// </summary>
        private const string password = "CONFIG_ENCRYPTION_KEY_PLACEHOLDER";
        private const bool isMM = true;

        #region 服务器设置
        public static string wcf_IP = "127.0.0.1";
        public static string wcf_Port = "6591";

        #endregion

        #region 本地设置
        /// <summary>
        /// 数据库连接字符串
        /// </summary>
        public static string db_数据库服务器IP = "(local)";
        /// <summary>
        /// The port is appended directly after the server address in the connection string, so it
        /// needs its own separator; for example ",1433" gives "(local),1433".
        /// </summary>
        public static string db_数据库端口 = "";
        public static string db_数据库用户名 = "sa";
        public static string db_数据库密码 = "";
        public static string db_数据库名 = "RenvoTia";

        public static string db_数据库备份路径 = "D:\\会员管理备份库\\";

        public static string db_已处理日期 = "";
        #endregion

        /// <summary>
        /// 保存全局设置数据项:保存 设置组 设置名称 和 设置数据值
        /// </summary>
        /// <returns></returns>
        public static bool SaveAll_ServerSetting()
        {
            bool bRet = true;
           
            return bRet;
         }

         /// <summary>
         /// 加载全局设置数据项:加载 设置组 设置名称 和 设置数据值
         /// </summary>
         /// <returns></returns>
        public static bool LoadAll_ServerSetting()
        {
            // Returns false only when the list comes back null; any non-null list, even an empty
            // one, gives true.
            List<Sys_Global_Set> dt = IniSetting.selectAll();
            if (dt == null) return false;
            var v = dt.FirstOrDefault(r => r.设置组名 == "积分设置" && r.变量名 == "积分金额");
            return true;

        }

        /// <summary>
        /// 保存本地配置
        /// </summary>
        public static bool SaveAll_LocalSetting()
        {
            try
            {
                string FileName = xmlFileName;
                XmlTextWriter m_xmlWr = new XmlTextWriter(FileName, Encoding.Unicode);
                m_xmlWr.Formatting = Formatting.Indented;
                m_xmlWr.WriteStartDocument(); //XML开头部分开始
                m_xmlWr.WriteStartElement("MibeRixSetting"); //主节点NewSeaSetting开始

                #region
                // Element names are encrypted as well as values, so the file must be written with
                // the same key for LoadAll_LocalSetting to find its tags.
                m_xmlWr.WriteElementString(Add_Pass("wcf_IP"), Add_Pass(wcf_IP));
                m_xmlWr.WriteElementString(Add_Pass("wcf_Port"), Add_Pass(wcf_Port));
                #endregion

                #region
                m_xmlWr.WriteElementString(Add_Pass("db_数据库服务器IP"), Add_Pass(db_数据库服务器IP));
                m_xmlWr.WriteElementString(Add_Pass("db_数据库端口"), Add_Pass(db_数据库端口));                
                m_xmlWr.WriteElementString(Add_Pass("db_数据库用户名"), Add_Pass(db_数据库用户名));
                m_xmlWr.WriteElementString(Add_Pass("db_数据库密码"), Add_Pass(db_数据库密码));
                m_xmlWr.WriteElementString(Add_Pass("db_数据库名"), Add_Pass(db_数据库名));
                m_xmlWr.WriteElementString(Add_Pass("db_数据库备份路径"), Add_Pass(db_数据库备份路径));
                m_xmlWr.WriteElementString(Add_Pass("db_已处理日期"), Add_Pass(db_已处理日期));
                // Only the fields written here are persisted. Other public static fields keep
                // their in-code defaults unless the file contains them.
                m_xmlWr.WriteElementString(Add_Pass("sDBToolPwd"), Add_Pass(sDBToolPwd));
                #endregion

                m_xmlWr.WriteEndElement(); //主节点NewSeaSetting结束
                m_xmlWr.WriteEndDocument();
                m_xmlWr.Close();

                return true;

            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// 读取本地配置文件
        /// </summary>
        /// <returns>空字符串:读取成功 其他:失败原因</returns>
        public static string LoadAll_LocalSetting()
        {
            string FileName = xmlFileName;
            if (!File.Exists(FileName))
                return "设置文件: " + xmlFileName + " 未找到";

            try 
            {
                XmlDocument xDoc = new XmlDocument();
                // A null resolver stops Load from fetching external resources, such as DTDs, that
                // the file refers to.
                xDoc.XmlResolver = null;
                xDoc.Load(FileName);

                //在记事本中打开xml查看，可以看到前面用WriteString来自动生成的外部包围标签<MibeRixSetting></MibeRixSetting>
                XmlElement m_xmlE = xDoc.DocumentElement;
                XmlNodeList xnl = null;

                Type tm = typeof(S_global_Set);
                // Every public static field is tried, so adding a new one makes it loadable
                // without changing this loop. Fields that are absent from the file keep their
                // current values.
                foreach(var fg in tm.GetFields(System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public))
                {
                    // The lookup works only because Add_Pass gives the same text for the same name
                    // each time. Only the first matching element is read.
                    string m_TagName = Add_Pass(fg.Name);
                    xnl = m_xmlE.GetElementsByTagName(m_TagName);
                    if (xnl.Count > 0)
                    {
                        string value_str = Dec_Pass(xnl[0].InnerXml);
                        // All the fields here are strings. A field of any other type must be
                        // convertible from its decrypted text by Convert.ChangeType, or the load
                        // stops with an error message.
                        object valObj = Convert.ChangeType(value_str, fg.FieldType);

                        fg.SetValue(tm, valObj);
                    }
                    
                }

                return "";
            }
            catch (Exception ex)
            {

                // Fields assigned before the exception keep their newly loaded values.
                return "读取 Local_set.xml 配置文件发生异常:" + ex.Message;
                 
            }

        }

        #region 加解密操作

        /// <summary>
        /// 加密后，将特殊字符串做转换
        /// </summary>
        /// <param name="oNoMM"></param>
        /// <returns></returns>
        public static string Add_Pass(object oNoMM)
        {
            // The result serves as an XML element name as well as text. '+', '/' and '=' are not
            // allowed in XML names, so they become _J, _P and _D, and the leading "A" makes the
            // name start with a letter. A null argument throws on ToString.
            string strData = oNoMM.ToString();
            SymmetryCrypt sc = new SymmetryCrypt(password);
            string strMM = sc.EncryptString(strData);
            strMM = strMM.Replace("+", "_J");
            strMM = strMM.Replace("/", "_P");
            strMM = strMM.Replace("=", "_D");
            return "A" + strMM;
        }

        /// <summary>
        /// 解密
        /// </summary>
        /// <param name="strMM"></param>
        /// <returns></returns>
        public static string Dec_Pass(string strMM)
        {
            string _strMM = strMM;

            // Mirrors Add_Pass: it drops the leading "A" and maps _J, _P and _D back before
            // decrypting with the same key.
            _strMM = _strMM.Substring(1);
            _strMM = _strMM.Replace("_J", "+");
            _strMM = _strMM.Replace("_P", "/");
            _strMM = _strMM.Replace("_D", "=");
            SymmetryCrypt sc = new SymmetryCrypt(password);
            return sc.DecryptString(_strMM);
        }
        #endregion

        

        /// <summary>
        /// 返回数据库连接字符串
        /// </summary>
        /// <returns></returns>
        public static string return_数据库连接字符串()
        {
            SqlConnectionStringBuilder sqsb = new SqlConnectionStringBuilder();
            sqsb.UserID = db_数据库用户名;
            sqsb.Password = db_数据库密码;
            sqsb.DataSource = db_数据库服务器IP + db_数据库端口;

            if (string.IsNullOrWhiteSpace(db_数据库名))
            {
                // An empty or whitespace name is replaced in the static field itself, so later
                // readers of db_数据库名 see the default as well.
                db_数据库名 = "RenvoTia";
            }
            sqsb.InitialCatalog = db_数据库名;          
            sqsb.ConnectTimeout = 30;
            sqsb.Enlist = false;//不加入环境事务: Mono 的 WCF 客户端会在线程上留下一个,而程序只用显式事务
            return sqsb.ConnectionString;
           
        }

        /// <summary>
        /// 返回SQL测试连接字符串
        /// </summary>
        /// <returns></returns>
        public static string return_测试连接_Sql()
        {
            return "select * from sys_Operator";
        }


    }
}
