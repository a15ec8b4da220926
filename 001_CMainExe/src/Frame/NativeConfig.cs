/*
 * Keeps one shared view of the native.xml file. The file lists modules (moudle elements identified
 * by window type, form title and title), and each module holds an ordered list of steps: a
 * description shown for a time, a property value to set, or an event on a named control. On first
 * use the file is loaded into an XmlDocument and indexed in menu_dictonary, first by the
 * "type-formTitle" key and then by title. Every method that changes the file edits the document,
 * saves it to the same path and calls loadConfig, so after a successful change the index matches
 * the disk. Static helpers turn a WinForms form, or the window that has focus, into the key and
 * titles used for lookups.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;
using System.Drawing;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Management;
using System.Linq;
using System.ComponentModel;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Media;
using System.Data.OleDb;
using Microsoft.Win32;
using System.Security.Cryptography;
using System.Web;
using System.Security.Principal;

namespace Frame
{
    public class NativeConfig
    {
        /// <summary>
        /// Attribute and element names used in native.xml. The step_ names share values with the
        /// module ones ("type", "formTitle"), so a step element carries the same type and formTitle
        /// attributes as its module.
        /// </summary>
        public const string title = "title";
        public const string type = "type";
        /// <summary>
        /// 窗体名称
        /// </summary>
        public const string formTitle = "formTitle";
        /// <summary>
        /// Attributes that every step element is expected to carry. getNativeVoList reads
        /// contrlName and contrlType without null checks, while colName is optional and is written
        /// only when it is non-empty.
        /// </summary>
        public const string step_contrlName = "contrlName";
        public const string step_contrlType = "contrlType";
        public const string step_type = "type";
        /// <summary>
        /// 窗体名称
        /// </summary>
        public const string step_formTitle = "formTitle";
        public const string step_colName = "colName";
        public const string step_description_showTime = "showTime";
        public const string step_description = "description";
        public const string step_setValue_property = "property";
        public const string step_setValue_value = "value";
        /// <summary>
        /// Attributes of a step's event child element. isEndEvent is only read here, by
        /// getIsEndEvent; addStep never writes it.
        /// </summary>
        public const string setp_event_eventType = "eventType";
        public const string setp_event_isEndEvent = "isEndEvent";

        /// <summary>
        /// 配置管理文件
        /// docment目录下的native.xml文件
        /// </summary>
        private static NativeConfig _nativeConfig;
        
        /// <summary>
        /// 模块的窗体名称
        /// </summary>
        public static string moudle_formTitle;
        /// <summary>
        /// 模块的类型
        /// </summary>
        public static string moudle_type;
        /// <summary>
        /// 当前窗体
        /// </summary>
        public static Control currentFormControl;
        public static Point formShowLoaction;

        // Import the GetFocus Windows API function using P/Invoke
        [DllImport("user32.dll", EntryPoint = "GetFocus", CharSet = CharSet.Auto)]
        internal static extern IntPtr GetFocus();

        /// <summary>
        /// Two-level index built by loadConfig. The outer key is getkey(type, formTitle), for
        /// example "MyApp.FrmX-Edit", and the inner key is the module title, whose value is that
        /// module's moudle element in configXml.
        /// </summary>
        private Dictionary<string, Dictionary<string, XmlNode>> menu_dictonary = new Dictionary<string, Dictionary<string, XmlNode>>();
        
        //xml保存路径
        private String configPath = _Config.global_Set.AppStartPath + "Documents\\" + "native.xml";
        private XmlDocument configXml = new XmlDocument();

        /// <summary>
        /// Private so that instances come only from getInstance, which guarantees a single document
        /// and index per process.
        /// </summary>
        private NativeConfig()
        {
            //加载文件
            loadConfig();
        }

        /// <summary>
        /// Lazily creates the single instance. The file is read from disk only here and after each
        /// change this class makes, so edits made to native.xml by anything else are not seen until
        /// one of the mutating methods reloads it.
        /// </summary>
        public static NativeConfig getInstance()
        {            
            if (_nativeConfig == null)
            {
                _nativeConfig = new NativeConfig();
            }
            return _nativeConfig;
        }

        /// <summary>
        /// Forces the first load of native.xml without needing the returned instance.
        /// </summary>
        public static void Load_配置文件()
        {
            getInstance();
        }
     
        /// <summary>
        /// Rebuilds menu_dictonary from disk. XmlDocument.Load replaces the whole content of
        /// configXml, so any XmlNode taken from getXmlNode before a save belongs to the replaced
        /// content and must be fetched again.
        /// </summary>
        private void loadConfig()
        {
            menu_dictonary.Clear();
            // A missing file leaves the index empty and configXml without a root element.
            // getMoudlesXmlNode then creates the moudles root on the first createMoudle, and the
            // save in that method creates the file.
            if (!File.Exists(configPath))
            {
                return;
            }
            configXml.Load(configPath);
            XmlNodeList moudleNodeList = configXml.SelectNodes("moudles/moudle");
            foreach (XmlNode xmlnode in moudleNodeList)
            {
                // Every moudle must have type, formTitle and title attributes; a missing one makes
                // the indexer return null and Value throws.
                String key = getkey(xmlnode.Attributes[type].Value, xmlnode.Attributes[formTitle].Value);
                Dictionary<string, XmlNode> tmp_dictonary = new Dictionary<string, XmlNode>();
                tmp_dictonary.Add(xmlnode.Attributes[title].Value, xmlnode);

                if (!menu_dictonary.ContainsKey(key))
                {
                    menu_dictonary.Add(key, tmp_dictonary);
                }
                else
                {
                    // Two modules with the same type, formTitle and title make Dictionary.Add
                    // throw, so loading fails on such a file.
                    menu_dictonary[key].Add(xmlnode.Attributes[title].Value, xmlnode);
                }
            }
        }

        /// <summary>
        /// Removes the first moudle whose title, type and formTitle all match, then saves and
        /// reloads. Returns false, and writes nothing, when none matches.
        /// </summary>
        public bool delMoudle(string type, string formTitle, string title)
        {
            XmlNode moudlesNode = getMoudlesXmlNode();
            XmlNodeList moudleNodeList = moudlesNode.SelectNodes("moudle");
            if (moudleNodeList.Count > 0)
            {
                foreach (XmlNode moudleNode in moudleNodeList)
                {
                    if (moudleNode.Attributes[NativeConfig.title].Value == title && moudleNode.Attributes["type"].Value == type && moudleNode.Attributes["formTitle"].Value == formTitle)
                    {
                        moudleNode.ParentNode.RemoveChild(moudleNode);
                        configXml.Save(configPath);
                        loadConfig();
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Removes the steps of the module that match nv on control name, type, formTitle and
        /// colName, and whose child element fits nv's step kind. Requires the module to exist,
        /// because getXmlNode throws otherwise.
        /// </summary>
        public bool delStep(string type, string formTitle, string title, NativeVo nv)
        {
            string key = getkey(type, formTitle);
            XmlNode menu_xmlNode = getXmlNode(key, title);

            XmlNodeList stepNodeList = menu_xmlNode.SelectNodes("steps/step");
            if (stepNodeList.Count == 0)
            {
                return false;
            }
            bool result = false;
            foreach (XmlNode stepNode in stepNodeList)
            {
                // A step without colName compares as "", so an nv whose colName is null matches no
                // step, while an nv with "" matches steps that have no colName.
                string temp_colName = stepNode.Attributes[step_colName] != null ? stepNode.Attributes[step_colName].Value : "";
                if (stepNode.Attributes[step_contrlName].Value == nv.contrlName && stepNode.Attributes["type"].Value == nv.type && stepNode.Attributes["formTitle"].Value == nv.formTitle && temp_colName == nv.colName)
                {
                    if (nv.getStepType() == StepType.Description && stepNode.SelectNodes(step_description).Count > 0)
                    {
                        stepNode.ParentNode.RemoveChild(stepNode);
                        result = true;
                    }

                    if (nv.getStepType() == StepType.SetValue && stepNode.SelectNodes("setValue").Count > 0)
                    {
                        stepNode.ParentNode.RemoveChild(stepNode);
                        result = true;
                    }

                    if (nv.getStepType() == StepType.Click && stepNode.SelectNodes("event").Count > 0)
                    {
                        stepNode.ParentNode.RemoveChild(stepNode);
                        result = true;
                    }
                }
            }

            // The file is saved and reloaded even when nothing was removed; result alone tells the
            // caller whether a step went away.
            configXml.Save(configPath);
            loadConfig();
            return result;
        }

        /// <summary>
        /// Appends one step to the end of the module's first steps element, creating that element
        /// if the module has none. Step order in the file is the order returned by getNativeVoList.
        /// </summary>
        public bool addStep(string type, string formTitle, string title, NativeVo nv)
        {
            string key = getkey(type, formTitle);
            XmlNode menu_xmlNode = getXmlNode(key, title);

            XmlNodeList stepsNodeList = menu_xmlNode.SelectNodes("steps");
            XmlNode steps;
            if (stepsNodeList.Count == 0)
            {
                steps = configXml.CreateElement("steps");
                menu_xmlNode.AppendChild(steps);
            }
            else
            {
                steps = stepsNodeList[0];
            }
            XmlNode step = configXml.CreateElement("step");
            step.Attributes.Append(CreateAttribute(step, step_contrlName, nv.contrlName));
            step.Attributes.Append(CreateAttribute(step, "type", nv.type));
            step.Attributes.Append(CreateAttribute(step, "formTitle", nv.formTitle));
            step.Attributes.Append(CreateAttribute(step, step_contrlType, nv.contrlType));
            if (nv.colName != null && nv.colName != "")
            {
                step.Attributes.Append(CreateAttribute(step, step_colName, nv.colName));
            }
            XmlNode step_type = null;
            // Chooses the child element from nv's step kind. Description writes showTime and the
            // message text, SetValue writes property and value, and Click writes eventType.
            if (nv.getStepType() == StepType.Description)
            {
                step_type = configXml.CreateElement(step_description);
                step_type.Attributes.Append(CreateAttribute(step_type, step_description_showTime, nv.description_showTime.ToString()));
                step_type.InnerText = nv.description_showMessage;
            }
            if (nv.getStepType() == StepType.SetValue)
            {
                step_type = configXml.CreateElement("setValue");
                step_type.Attributes.Append(CreateAttribute(step_type, step_setValue_property, nv.setValue_property));
                step_type.Attributes.Append(CreateAttribute(step_type, step_setValue_value, nv.setValue_value));
            }
            if (nv.getStepType() == StepType.Click)
            {
                step_type = configXml.CreateElement("event");
                step_type.Attributes.Append(CreateAttribute(step_type, setp_event_eventType, nv.event_eventType));
            }
            // For any other step kind, returns false before appending the step or saving, so the
            // file is left unchanged.
            if (step_type == null)
            {
                return false;
            }
            step.AppendChild(step_type);
            steps.AppendChild(step);
            configXml.Save(configPath);
            loadConfig();
            return true;
        }

        /// <summary>
        /// Changes the matched steps in place without changing their position. Only Description
        /// (showTime and text) and SetValue (value only, never property) are handled, so a Click
        /// step is never changed and the method returns false.
        /// </summary>
        public bool updateStep(string type, string formTitle, string title, NativeVo nv)
        {
            string key = getkey(type, formTitle);
            XmlNode menu_xmlNode = getXmlNode(key, title);

            XmlNodeList stepNodeList = menu_xmlNode.SelectNodes("steps/step");
            if (stepNodeList.Count == 0)
            {
                return false;
            }
            bool result = false;
            foreach (XmlNode stepNode in stepNodeList)
            {
                string temp_colName = stepNode.Attributes[step_colName] != null ? stepNode.Attributes[step_colName].Value : "";
                if (stepNode.Attributes[step_contrlName].Value == nv.contrlName && stepNode.Attributes["type"].Value == nv.type && stepNode.Attributes["formTitle"].Value == nv.formTitle && temp_colName == nv.colName)
                {
                    if (nv.getStepType() == StepType.Description && stepNode.SelectNodes(step_description).Count > 0)
                    {
                        XmlNode temp_NoteNode = stepNode.SelectNodes(step_description)[0];
                        // Expects the existing description to have a showTime attribute; this
                        // method does not create one.
                        temp_NoteNode.Attributes[step_description_showTime].Value = nv.description_showTime.ToString();
                        temp_NoteNode.InnerText = nv.description_showMessage;
                        result = true;
                    }
                    if (nv.getStepType() == StepType.SetValue && stepNode.SelectNodes("setValue").Count > 0)
                    {
                        XmlNode temp_setvalueNode = stepNode.SelectNodes("setValue")[0];
                        temp_setvalueNode.Attributes[step_setValue_value].Value = nv.setValue_value;
                        result = true;
                    }
                }
            }
            // Saves and reloads only when at least one step changed. Returns false when the module
            // has no steps or nothing matched.
            if (result)
            {
                configXml.Save(configPath);
                loadConfig();
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Always appends a new module, even when one with the same type, formTitle and title
        /// already exists. In that case the loadConfig that follows throws on the duplicate title,
        /// so callers can check isHaveMenu first.
        /// </summary>
        public bool createMoudle(string type, string formTitlte, string title)
        {
            XmlNode moudle = configXml.CreateElement("moudle");
            moudle.Attributes.Append(CreateAttribute(moudle, NativeConfig.title, title));
            moudle.Attributes.Append(CreateAttribute(moudle, "formTitle", formTitlte));
            moudle.Attributes.Append(CreateAttribute(moudle, "type", type));
            // getMoudlesXmlNode returns null when the file has a root other than moudles, and
            // AppendChild then throws.
            getMoudlesXmlNode().AppendChild(moudle);
            configXml.Save(configPath);
            loadConfig();
            return true;
        }

        /// <summary>
        /// Renames the first matching module. A newTitle already used under the same type and
        /// formTitle causes the same duplicate failure in loadConfig.
        /// </summary>
        public bool updateMoudleTitlte(string type, string formTitle, string oldTitle, string newTitle)
        {
            XmlNode moudlesNode = getMoudlesXmlNode();
            XmlNodeList moudleNodeList = moudlesNode.SelectNodes("moudle");
            if (moudleNodeList.Count > 0)
            {
                foreach (XmlNode moudleNode in moudleNodeList)
                {
                    if (moudleNode.Attributes[title].Value == oldTitle && moudleNode.Attributes["type"].Value == type && moudleNode.Attributes["formTitle"].Value == formTitle)
                    {
                        moudleNode.Attributes[title].Value = newTitle;
                        configXml.Save(configPath);
                        loadConfig();
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Sets the attribute on node through SetNamedItem, which replaces any attribute with the
        /// same name, and returns it for the caller's Append. Any exception is swallowed and null
        /// is returned.
        /// </summary>
        private XmlAttribute CreateAttribute(XmlNode node, string attributeName, string value)
        {
            try
            {
                XmlDocument doc = node.OwnerDocument;
                XmlAttribute attr = null;
                attr = doc.CreateAttribute(attributeName);
                attr.Value = value;
                node.Attributes.SetNamedItem(attr);
                return attr;
            }
            catch (Exception error)
            {
                string Error = error.Message;
                return null;
            }
        }

        /// <summary>
        /// Builds the index key, for example type "MyApp.FrmX" and formTitle "Edit" give
        /// "MyApp.FrmX-Edit". A hyphen inside type or formTitle can make two different pairs give
        /// the same key.
        /// </summary>
        public string getkey(string type, string formTitle)
        {
            return type + "-" + formTitle;
        }

    

        /// <summary>
        /// Builds one NativeVo per step in document order. Each get* helper returns a default for
        /// the kinds the step lacks, so a description step gets "" for setValue_property,
        /// setValue_value and event_eventType, and a step without a description gets showTime 100.
        /// </summary>
        public List<NativeVo> getNativeVoList(string key, string title)
        {
            List<NativeVo> list = new List<NativeVo>();
            XmlNode menu_xmlNode = getXmlNode(key, title);

            XmlNodeList stepNodeList = menu_xmlNode.SelectNodes("steps/step");
            foreach (XmlNode stepNode in stepNodeList)
            {
                NativeVo nv = new NativeVo();
                nv.contrlName = stepNode.Attributes[step_contrlName].Value;
                nv.type = stepNode.Attributes["type"].Value;
                nv.formTitle = stepNode.Attributes["formTitle"].Value;
                nv.colName = stepNode.Attributes[step_colName] != null ? stepNode.Attributes[step_colName].Value : "";

                nv.description_showMessage = getStepDescription(stepNode);
                nv.description_showTime = getDescriptionShowTime(stepNode);
                nv.setValue_property = getSetValueProperty(stepNode);
                nv.setValue_value = getSetValueValue(stepNode);
                nv.event_eventType = getEventType(stepNode);
                nv.contrlType = stepNode.Attributes[step_contrlType].Value;
                list.Add(nv);
            }
            return list;
        }

        /// <summary>
        /// Scans the XML rather than the index. Note that the parameter order is title, formTitle,
        /// type, unlike the type-first order of the other methods.
        /// </summary>
        public bool isHaveMenu(string title, string formTitle, string type)
        {
            XmlNode moudlesNode = getMoudlesXmlNode();
            XmlNodeList moudleNodeList = moudlesNode.SelectNodes("moudle");
            if (moudleNodeList.Count > 0)
            {
                foreach (XmlNode moudleNode in moudleNodeList)
                {
                    if (moudleNode.Attributes[NativeConfig.title].Value == title && moudleNode.Attributes["type"].Value == type && moudleNode.Attributes["formTitle"].Value == formTitle)
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        public static Boolean is_确定菜单 = false;
        public static string str_当前菜单名称 = "";
        public static Boolean is_启用 = false;


        /// <summary>
        /// True only when the matching module's first steps element holds at least one step
        /// element; an empty steps element counts as no steps.
        /// </summary>
        public bool isHaveStep(string title, string ft, string type)
        {
            XmlNode moudlesNode = getMoudlesXmlNode();
            XmlNodeList moudleNodeList = moudlesNode.SelectNodes("moudle");
            if (moudleNodeList.Count > 0)
            {
                foreach (XmlNode moudleNode in moudleNodeList)
                {
                    if (moudleNode.Attributes[NativeConfig.title].Value == title && moudleNode.Attributes["type"].Value == type && moudleNode.Attributes["formTitle"].Value == ft)
                    {
                        if (moudleNode.SelectNodes("steps").Count != 0 && moudleNode.SelectNodes("steps")[0].SelectNodes("step").Count != 0)
                        {
                            return true;
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Index-only check that at least one module exists for the type and formTitle pair,
        /// whatever its title.
        /// </summary>
        public bool isHaveMenu(string key)
        {
            return menu_dictonary.ContainsKey(key);
        }

        /// <summary>
        /// Returns the module titles under key in the index's own order. Returns an empty list for
        /// an unknown key.
        /// </summary>
        public List<string> getMenutItems(string key)
        {
            List<string> list = new List<string>();
            if (menu_dictonary.ContainsKey(key))
            {
                if (menu_dictonary[key].Keys.Count == 0)
                {
                    return list;
                }
                foreach (String menu in menu_dictonary[key].Keys)
                {
                    list.Add(menu);
                }
            }
            return list;
        }

        /// <summary>
        /// XmlNodeList's indexer gives null when nothing is found. A root is created only when the
        /// document has no element at all, which is the case after a missing file.
        /// </summary>
        private XmlNode getMoudlesXmlNode()
        {
            XmlNode moudles = configXml.SelectNodes("moudles")[0];
            if (moudles == null && configXml.DocumentElement == null)
            {
                moudles = configXml.AppendChild(configXml.CreateElement("moudles"));
            }
            return moudles;
        }

        /// <summary>
        /// Throws KeyNotFoundException when key or title is not in the index. delStep, addStep,
        /// updateStep and getNativeVoList all depend on the module existing.
        /// </summary>
        public XmlNode getXmlNode(string key, string title)
        {
            Dictionary<string, XmlNode> menu_dic = menu_dictonary[key];
            return menu_dic[title];
        }

        public string getStepControlName(XmlNode xmlNode)
        {
            return xmlNode.Attributes[step_contrlName].Value;
        }

        public string getStepColName(XmlNode xmlNode)
        {
            if (xmlNode.Attributes[step_colName] == null)
            {
                return null;
            }
            return xmlNode.Attributes[step_colName].Value;
        }

        /// <summary>
        /// Defaults to 100 when there is no description element or it has no showTime attribute.
        /// Otherwise the attribute text is converted by DataType.strToInt.
        /// </summary>
        public int getDescriptionShowTime(XmlNode xmlNode)
        {
            XmlNodeList descList = xmlNode.SelectNodes(step_description);
            if (descList.Count == 0)
            {
                return 100;
            }
            if (descList[0].Attributes[step_description_showTime] == null)
            {
                return 100;
            }
            return DataType.strToInt(descList[0].Attributes[step_description_showTime].Value);
        }

        /// <summary>
        /// 判断该控件是不是提示描述步骤
        /// </summary>
        /// <param name="xmlNode"></param>
        /// <returns></returns>
        public bool isDescription(XmlNode xmlNode)
        {
            XmlNodeList descList = xmlNode.SelectNodes(step_description);
            if (descList.Count == 0)
            {
                return false;
            }
            // A description element with empty text does not count, so it is treated as not being
            // a description step.
            if (descList[0].InnerText == "")
            {
                return false;
            }
            return true;
        }

        public string getStepDescription(XmlNode xmlNode)
        {
            XmlNodeList descList = xmlNode.SelectNodes(step_description);
            if (descList.Count == 0)
            {
                return "";
            }
            return descList[0].InnerText;
        }

        public bool isSetValue(XmlNode xmlNode)
        {
            XmlNodeList descList = xmlNode.SelectNodes("setValue");
            if (descList.Count > 0)
            {
                return true;
            }
            return false;
        }

        public bool isEvent(XmlNode xmlNode)
        {
            XmlNodeList descList = xmlNode.SelectNodes("event");
            if (descList.Count > 0)
            {
                return true;
            }
            return false;
        }

        public string getEventType(XmlNode xmlNode)
        {
            XmlNodeList eventList = xmlNode.SelectNodes("event");
            if (eventList.Count == 0)
            {
                return "";
            }
            string eventType = eventList[0].Attributes[setp_event_eventType].Value;
            return eventType;
        }

        /// <summary>
        /// Expects the step to have an event child, since the first one is read directly. A missing
        /// isEndEvent gives false, and any other value must be parsable by Boolean.Parse.
        /// </summary>
        public bool getIsEndEvent(XmlNode xmlNode)
        {
            XmlNodeList eventList = xmlNode.SelectNodes("event");
            if (eventList[0].Attributes[setp_event_isEndEvent] == null)
            {
                return false;
            }
            return Boolean.Parse(eventList[0].Attributes[setp_event_isEndEvent].Value);
        }

        /// <summary>
        /// Returns "" when there is no setValue child. When the child exists, its property
        /// attribute must be present.
        /// </summary>
        public string getSetValueProperty(XmlNode xmlNode)
        {
            XmlNodeList descList = xmlNode.SelectNodes("setValue");
            if (descList.Count == 0)
            {
                return "";
            }
            string eventType = descList[0].Attributes[step_setValue_property].Value;
            return eventType;
        }

        /// <summary>
        /// Returns "" when there is no setValue child. When the child exists, its value attribute
        /// must be present.
        /// </summary>
        public string getSetValueValue(XmlNode xmlNode)
        {
            XmlNodeList descList = xmlNode.SelectNodes("setValue");
            if (descList.Count == 0)
            {
                return "";
            }
            string eventType = descList[0].Attributes[step_setValue_value].Value;
            return eventType;
        }

        public static Control getCurrentForm(Control c)
        {
            return c.FindForm();
        }

         /// <summary>
        /// 获取窗体名称
        /// </summary>
        /// <param name="formControl"></param>
        /// <returns></returns>
        public static string getFormTitle(Control formControl)
        {
            // A form with empty Text falls back to its grandparent's Text, and gives "" when there
            // is no grandparent.
            if (formControl.Text != "")
            {
                return formControl.Text;
            }
            else if (formControl.Parent != null && formControl.Parent.Parent != null)
            {
                return formControl.Parent.Parent.Text;
            } 

            return "";
        }

        /// <summary>
        /// Combines the runtime type's full name with getFormTitle to give the index key for a
        /// form. Returns "" for null.
        /// </summary>
        public static string getKey(Control formControl)
        {
            if (formControl == null)
            {
                return "";
            }
            string name = formControl.GetType().ToString();
            // The cast throws InvalidCastException unless formControl is an FrmBaseFrame, so only
            // such forms produce a key.
            FrmBaseFrame moudle_formControl = (FrmBaseFrame)formControl;
            return NativeConfig.getInstance().getkey(name, getFormTitle(formControl));
        }

        /// <summary>
        /// 获取当前窗体下焦点控件
        /// </summary>
        /// <returns></returns>
        public static Control GetFocusedControl()
        {
            // Initalize an empty control to hold the button that has the focus
            Control focusedControl = null;

            // Get the handle of the control that has the focus using the GetFocus function
            IntPtr focusedHwnd = GetFocus();

            // If the focused handle is not zero then we can obtain a reference to the control from the handle
            if (focusedHwnd != IntPtr.Zero)
            {
                // Convert the handle to a .NET control
                focusedControl = Control.FromHandle(focusedHwnd);
            }
            // Null when no window on this thread has focus, or when the focused handle does not
            // belong to a WinForms control.
            return focusedControl;
        }

    }
}
