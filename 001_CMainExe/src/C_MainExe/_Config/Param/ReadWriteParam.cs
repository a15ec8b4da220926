/*
 * Stores parameter items as a dictionary that maps each PropertyName to a string. The dictionary
 * lives either in a local file written by DataContractSerializer under the application's Documents
 * folder, or behind a WCF business service. Save turns each AbstractParamItem into a string with
 * ConvertToString. For local storage it merges those pairs into what the file already holds and
 * rewrites the whole file; for remote storage it sends only the new pairs. Load reads the
 * dictionary back and calls ConvertToValue on each item whose PropertyName is present. ReadMap
 * treats a file that cannot be deserialized as empty instead of failing.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Security;
using System.Xml;
using System.Runtime.Serialization;
using C_MainExe.Config.Param;


namespace C_MainExe.Config.Param
{
    /// <summary>
    /// 参数的读写类
    /// </summary>
    public class ReadWriteParam
    {
        /// <summary>
        /// 本地参数文件路径
        /// </summary>
        public static string localParamFilePath = AppDomain.CurrentDomain.BaseDirectory + "Documents\\appLocalParam.dat";


        #region 保存参数
        /// <summary>
        /// 保存参数
        /// </summary>
        /// <param name="paramItem"></param>
        public static void Save(AbstractParamItem paramItem, SaveParamItemType type)
        {
            // Wrapping the item in a one-element list lets both overloads share the same
            // merge-and-write logic.
            Save(new List<AbstractParamItem> { paramItem }, type);
        }
        /// <summary>
        /// 保存参数
        /// </summary>
        /// <param name="list_ParamItem"></param>
        public static void Save(List<AbstractParamItem> list_ParamItem, SaveParamItemType type)
        {
            //属性名和参数之间的映射
            Dictionary<string, string> map = new Dictionary<string, string>();


            foreach (AbstractParamItem paramItem in list_ParamItem)
            {

                // Dictionary.Add throws ArgumentException when two items share a PropertyName. The
                // throw happens before any file or service access, so a list with duplicate names
                // stores nothing.
                map.Add(paramItem.PropertyName, paramItem.ConvertToString());

            }


            // A type value other than LocalSave or RemoteSave leaves storage untouched.
            if (type == SaveParamItemType.LocalSave)
            {
                DataContractSerializer Formatter = new DataContractSerializer(typeof(Dictionary<string, string>));
                // Starting from an empty dictionary makes a missing file behave like a file with
                // no saved parameters.
                Dictionary<string, string> local_old = new Dictionary<string, string>();

                //是否读取本地已有的文件
                if (File.Exists(localParamFilePath))
                {

                    // The using block closes the read handle before the same path is reopened for
                    // writing below.
                    using (FileStream input = new FileStream(localParamFilePath, FileMode.Open))
                    {
                        local_old = ReadMap(Formatter, input);

                    }

                }

                //将map中的数据保存到本机路径的文件中（会覆盖已经有的数据）
                foreach (string key in map.Keys)
                {
                    string value = map[key];
                    // Merge example: the file holds {A:1, B:2} and this call passes {B:5, C:7}, so
                    // the result is {A:1, B:5, C:7}. Keys saved earlier but not passed now are
                    // kept.
                    if (local_old.ContainsKey(key))
                    {
                        //覆盖原来的
                        local_old[key] = value;
                    }
                    else
                    {
                        //添加
                        local_old.Add(key, value);
                    }
                }

                // FileMode.Create truncates the existing file, so the full merged dictionary must
                // be written, not just the new pairs.
                using (FileStream output = new FileStream(localParamFilePath, FileMode.Create))
                {
                    Formatter.WriteObject(output, local_old);
                }

            }
            else if (type == SaveParamItemType.RemoteSave)
            {


                // Only the pairs from this call are sent, with no merge on this side. The client
                // is disposed when the using block ends.
                using (global::C_MainExe.WcfService.BizCommonServiceClient BizCommand = global::_Config.WcfConnect.GetBizCommand())
                {
                    BizCommand.SaveRemoteParam(map);
                }


            }

        }
        #endregion


        #region 加载参数
        /// <summary>
        /// 加载参数
        /// </summary>
        /// <param name="paramItem"></param>
        public static AbstractParamItem Load(AbstractParamItem paramItem, SaveParamItemType type)
        {
            List<AbstractParamItem> list = new List<AbstractParamItem>();

            list.Add(paramItem);

            Load(list, type);

            // ConvertToValue updates items in place, so list[0] is the same object that was passed
            // in.
            return list[0];

        }

        /// <summary>
        /// 加载参数
        /// </summary>
        /// <param name="list_ParamItem"></param>
        public static void Load(List<AbstractParamItem> list_ParamItem, SaveParamItemType type)
        {

            if (type == SaveParamItemType.LocalSave)
            {
                DataContractSerializer Formatter = new DataContractSerializer(typeof(Dictionary<string, string>));
                //属性名和参数之间的映射
                Dictionary<string, string> map = new Dictionary<string, string>();

                //是否读取本地已有的文件
                if (File.Exists(localParamFilePath))
                {

                    using (FileStream input = new FileStream(localParamFilePath, FileMode.Open))
                    {
                        map = ReadMap(Formatter, input);

                    }

                }


                // An item whose name is not in the file keeps its current value. Defaults set
                // before Load therefore survive a missing file or a missing key.
                foreach (AbstractParamItem paramItem in list_ParamItem)
                {
                    if (map.ContainsKey(paramItem.PropertyName))
                    {
                        paramItem.ConvertToValue(map[paramItem.PropertyName]);
                    }
                }
            }
            else if (type == SaveParamItemType.RemoteSave)
            {


                using (global::C_MainExe.WcfService.BizCommonServiceClient BizCommand = global::_Config.WcfConnect.GetBizCommand())
                {
                    // The whole remote dictionary is fetched once and then looked up for each
                    // item.
                    Dictionary<string, string> remote_map = BizCommand.GetAllRemoteParam();

                    foreach (AbstractParamItem paramItem in list_ParamItem)
                    {
                        if (remote_map.ContainsKey(paramItem.PropertyName))
                        {
                            paramItem.ConvertToValue(remote_map[paramItem.PropertyName]);
                        }
                    }


                }
            }


        }
        #endregion

        /// <summary>
        /// 读取本地参数文件，格式无法识别时返回空映射
        /// </summary>
        private static Dictionary<string, string> ReadMap(DataContractSerializer Formatter, Stream input)
        {
            // Only SerializationException and XmlException are turned into an empty map; I/O
            // errors from the stream still propagate.
            try
            {
                // The "as" cast yields null when the root object is not a Dictionary<string,
                // string>, and ?? replaces that null with an empty map.
                Dictionary<string, string> map = Formatter.ReadObject(input) as Dictionary<string, string>;
                return map ?? new Dictionary<string, string>();
            }
            catch (SerializationException)
            {
                return new Dictionary<string, string>();
            }
            catch (XmlException)
            {
                return new Dictionary<string, string>();
            }
        }
    }
}
