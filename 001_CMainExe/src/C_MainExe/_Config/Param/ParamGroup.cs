/*
 * Loads and saves a tree of settings. Each concrete group declares its settings as public fields
 * of AbstractParamItem types and may nest further groups as public fields. The constructor gives
 * each unnamed item a default name. The save and read methods walk the tree, collect the items
 * whose SaveType matches one storage kind, and pass that list to ReadWriteParam.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;


namespace C_MainExe.Config.Param
{
    public abstract class ParamGroup
    {
        /// <summary>
        /// C# runs a derived class's field initializers before this base constructor, so items
        /// created inline are visible here. Fields assigned later in a derived constructor are
        /// still null and get no default name. For example, field Speed on class Foo in namespace
        /// A.B is named "A.B.Foo.Speed" unless a name was already set.
        /// </summary>
        public ParamGroup()
        {
            foreach (FieldInfo a_field in this.GetType().GetFields())
            {
                // The test uses the field's declared type, so an item held in a field typed as
                // object is not seen.
                if (a_field.FieldType == typeof(AbstractParamItem)
                    || a_field.FieldType.IsSubclassOf(typeof(AbstractParamItem)) == true)
                {
                    object a_obj = a_field.GetValue(this);
                    if (a_obj != null)
                    {
                        AbstractParamItem a_paramItem = (AbstractParamItem)a_obj;
                        if (String.IsNullOrEmpty(a_paramItem.PropertyName))
                        {
                            a_paramItem.PropertyName = this.GetType().Namespace + "." + this.GetType().Name + "." + a_field.Name;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Walks the group's fields depth-first and appends matching items to the caller's list in
        /// field order. A field typed as a group is entered recursively, and null fields are
        /// skipped.
        /// </summary>
        private void get_All_List_ParamItem(ParamGroup group,
            List<AbstractParamItem> list_ParamItem, SaveParamItemType saveType)
        {
            foreach (FieldInfo a_field in group.GetType().GetFields())
            {
                object a_obj = a_field.GetValue(group);
                if (a_obj != null)
                {
                    if (a_field.FieldType == typeof(AbstractParamItem)
                        || a_field.FieldType.IsSubclassOf(typeof(AbstractParamItem)) == true)
                    {
                        AbstractParamItem a_paramItem = (AbstractParamItem)a_obj;
                        if (a_paramItem.SaveType == saveType)
                        {
                            list_ParamItem.Add(a_paramItem);
                        }
                    }
                    else if (a_field.FieldType == typeof(ParamGroup)
                        || a_field.FieldType.IsSubclassOf(typeof(ParamGroup)) == true)
                    {
                        ParamGroup a_paramGroup = (ParamGroup)a_obj;
                        this.get_All_List_ParamItem(a_paramGroup, list_ParamItem, saveType);
                    }
                }
            }
        }


        public void SaveLocalParam()
        {
            List<AbstractParamItem> list_ParamItem = new List<AbstractParamItem>();
            this.get_All_List_ParamItem(this, list_ParamItem, SaveParamItemType.LocalSave);
            ReadWriteParam.Save(list_ParamItem, SaveParamItemType.LocalSave);
        }

        public void SaveRemoteParam()
        {
            List<AbstractParamItem> list_ParamItem = new List<AbstractParamItem>();
            this.get_All_List_ParamItem(this, list_ParamItem, SaveParamItemType.RemoteSave);
            ReadWriteParam.Save(list_ParamItem, SaveParamItemType.RemoteSave);
        }

        /// <summary>
        /// Local storage is written first, then remote.
        /// </summary>
        public void SaveAll()
        {
            this.SaveLocalParam();
            this.SaveRemoteParam();
        }

        public void ReadLocalParam()
        {
            List<AbstractParamItem> list_ParamItem = new List<AbstractParamItem>();
            this.get_All_List_ParamItem(this, list_ParamItem, SaveParamItemType.LocalSave);
            ReadWriteParam.Load(list_ParamItem, SaveParamItemType.LocalSave);
        }

        public void ReadRemoteParam()
        {
            List<AbstractParamItem> list_ParamItem = new List<AbstractParamItem>();
            this.get_All_List_ParamItem(this, list_ParamItem, SaveParamItemType.RemoteSave);
            ReadWriteParam.Load(list_ParamItem, SaveParamItemType.RemoteSave);
        }

        /// <summary>
        /// Reads in the same order as SaveAll, local then remote.
        /// </summary>
        public void ReadAll()
        {
            this.ReadLocalParam();
            this.ReadRemoteParam();
        }
    }
}
