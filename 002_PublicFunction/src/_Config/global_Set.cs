/*
 * Holds the application's process-wide settings as public static fields and persists a subset of
 * them to an XML file. Both element names and values are encrypted with SymmetryCrypt under one
 * fixed key. Because that encryption is deterministic, encrypting a field name at load time
 * reproduces the tag written at save time. Loading walks every public static field by reflection,
 * while saving writes an explicit list, so only the listed fields survive a restart.
 */
using System;
using System.Text;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using PublicFunction;


namespace _Config
{
    /// <summary>
    /// The chosen member's name, not its number, is stored in str_IP获取方式.
    /// </summary>
    public enum Type_IP获取方式 { 通过主机名获取 = 1, 通过新海账号获取IP = 2, 通过新海服务器租用获取 = 3 };

    public class global_Set
    {
        #region ==加密钥匙==
        private const string password = "YOUR_SETTINGS_KEY";  //加密钥匙
        private const bool isMM = true;   //XML文件是否加密
        #endregion
        #region ==软件变量==
        public static String sSoftVersion = "1.01";
        public static String AppStartPath = System.AppDomain.CurrentDomain.BaseDirectory;

        public static String xmlFileName = AppStartPath + @"Documents\Local_set.xml";//本地配置文件
        public static string save_log_Path = AppStartPath + @"log\";//本地日志文件


        public static bool isHave_表格工具使用权 = false; //是否有 表格工具 的使用权
        public static String sNowOperatorID = "";    //当前操作员ID
        public static String sNowOperatorName = "";  //当前操作员名称
        public static string reg_type = "";

        public static String ServerIP = "127.0.0.1";             //数据服务IP地址
        public static int ServerPort = 6591;                     //数据服务端口

        /// <summary>
        /// Stored as the enum member name so it persists as text in the XML file.
        /// </summary>
        public static String str_IP获取方式 = Type_IP获取方式.通过主机名获取.ToString(); //IP获取方式
        public static String str_新海账号 = "";                       //账号
        public static String str_新海密码 = "";                       //密码

        public static long s_NowShopID = 0;                      //上次的门店
        public static String LastOperatorName = "";              //上次登录的帐号

        public static string use_code = "111222333444555-1234567890"; // 程序使用号
        public static string reg_code = ""; // 注册号
        public static string install_Date = "2028-08-08"; // 安装日期

        public static string sn_短信群发 = ""; //短信群发
        public static string pw_短信群发 = ""; //短信群发
        public static string qydm_短信群发 = ""; //短信群发

        public static int JiFen_JinE = 10; //10元 1积分
        #endregion

        #region ==定义我的加密码的基本方式==

        //读取程序本地配置
        public static string LoadAll_LocalSetting()
        {
            string filename = xmlFileName;
            if (!File.Exists(filename))
            {
                return "设置文件: " + xmlFileName + " 未找到";
            }
            else
            {
                string sErrMsg = "";
                XmlDocument xdTemp;
                XmlElement myXmlElement;
                XmlNodeList xnlTemp = null;
                try
                {
                    xdTemp = new XmlDocument();
                    xdTemp.Load(filename);
                    myXmlElement = xdTemp.DocumentElement;
                    Type t_GlobalSet = typeof(global_Set); //得到类型name
                    System.Reflection.FieldInfo[] aryFI = t_GlobalSet.GetFields(System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public);
                    // For each public static field, the encrypted field name is looked up as a
                    // tag. Fields with no element keep their current values.
                    foreach (System.Reflection.FieldInfo fi in aryFI)
                    {
                        string sName = Add_Pass(fi.Name);
                        xnlTemp = myXmlElement.GetElementsByTagName(sName);
                        if (xnlTemp.Count > 0)
                        {
                            // If decryption fails it returns "", and Convert.ChangeType of "" to
                            // int or long throws. The catch then stops the loop, so fields already
                            // set keep their new values.
                            string str_value = Dec_Pass(xnlTemp[0].InnerXml);

                            object ooValue = Convert.ChangeType(str_value, fi.FieldType);
                            fi.SetValue(t_GlobalSet, ooValue);
                        }
                    }



                }
                catch (Exception ex)
                {
                    sErrMsg = "读取 Local_set.xml 配置文件发生异常:" + ex.Message;

                }
                // An empty string means success; otherwise it holds the error text.
                return sErrMsg;
            }
        }

        //将配置写到 Local_set.xml 文件中
        public static bool SaveAll_LocalSetting()
        {
            string filename = xmlFileName;
            try
            {
                // The file is written as UTF-16 and overwrites any existing file; the Documents
                // folder must already exist or the constructor throws and false is returned.
                XmlTextWriter textWriter = new XmlTextWriter(filename, System.Text.Encoding.Unicode);
                textWriter.Formatting = Formatting.Indented;

                textWriter.WriteStartDocument();
                textWriter.WriteStartElement("MibeRixSetting");


                textWriter.WriteElementString(Add_Pass("str_新海账号"), Add_Pass(str_新海账号));
                textWriter.WriteElementString(Add_Pass("str_新海密码"), Add_Pass(str_新海密码));
                textWriter.WriteElementString(Add_Pass("str_IP获取方式"), Add_Pass(str_IP获取方式));


                textWriter.WriteElementString(Add_Pass("sn_短信群发"), Add_Pass(sn_短信群发));
                textWriter.WriteElementString(Add_Pass("pw_短信群发"), Add_Pass(pw_短信群发));
                textWriter.WriteElementString(Add_Pass("qydm_短信群发"), Add_Pass(qydm_短信群发));

                textWriter.WriteElementString(Add_Pass("ServerIP"), Add_Pass(ServerIP));
                // Numeric fields pass as objects and are stored through their ToString(), which
                // LoadAll_LocalSetting converts back with Convert.ChangeType.
                textWriter.WriteElementString(Add_Pass("ServerPort"), Add_Pass(ServerPort));
                textWriter.WriteElementString(Add_Pass("s_NowShopID"), Add_Pass(s_NowShopID));
                textWriter.WriteElementString(Add_Pass("LastOperatorName"), Add_Pass(LastOperatorName));
                textWriter.WriteElementString(Add_Pass("use_code"), Add_Pass(use_code));
                textWriter.WriteElementString(Add_Pass("reg_code"), Add_Pass(reg_code));
                textWriter.WriteElementString(Add_Pass("install_Date"), Add_Pass(install_Date));



                textWriter.WriteEndElement();
                textWriter.WriteEndDocument();
                textWriter.Close();
                return true;
            }
            catch
            {
                return false;
            }

        }

        #endregion


        #region==2013.1.10 用通地方法对下列 个人信息 加/解密 ==

        public static string Add_Pass(object oNoMM)//加密
        {
            string sNoMM = oNoMM.ToString();
            SymmetryCrypt myCrypt = new SymmetryCrypt(password);
            string sMM = myCrypt.EncryptString(sNoMM);

            // Base64 characters +, / and = cannot appear in XML element names, so they are
            // replaced with two-character tokens that Dec_Pass reverses.
            sMM = sMM.Replace("+", "_J");
            sMM = sMM.Replace("/", "_P");
            sMM = sMM.Replace("=", "_D");

            // The "A" prefix keeps element names from starting with a digit, which Base64 output
            // may do and XML names forbid.
            return "A" + sMM;
        }
        public static string Dec_Pass(string strMM)//解密
        {
            string strNewMM = strMM;
            // Drops the "A" prefix that Add_Pass added; an empty input throws here.
            strNewMM = strNewMM.Substring(1);

            strNewMM = strNewMM.Replace("_J", "+");
            strNewMM = strNewMM.Replace("_P", "/");
            strNewMM = strNewMM.Replace("_D", "=");

            SymmetryCrypt myCrypt = new SymmetryCrypt(password);
            return myCrypt.DecryptString(strNewMM);
        }
        #endregion




    }
}
