/*
 * Defines a parameter item that is stored as a string, either locally or remotely depending on its
 * SaveType. Subclasses supply the two conversions: stringParam passes the text through, and
 * intParam uses ToString and int.Parse. Save hands the item and its SaveType to ReadWriteParam.
 */
namespace C_MainExe.Config.Param
{
    /// <summary>
    /// 参数的保存位置: 本地文件(Documents\appLocalParam.dat) 或 服务器(Sys_AppRemoteParam)
    /// </summary>
    public enum SaveParamItemType
    {
        LocalSave,
        RemoteSave,
    }

    /// <summary>
    /// 一个参数项: 名称(ParamGroup 自动命名), 保存位置, 与字符串的互相转换
    /// </summary>
    public abstract class AbstractParamItem
    {
        public string PropertyName { get; set; }
        public SaveParamItemType SaveType { get; set; }

        public abstract string ConvertToString();
        public abstract void ConvertToValue(string value);

        /// <summary>
        /// 只保存本参数项
        /// </summary>
        public void Save()
        {
            ReadWriteParam.Save(this, SaveType);
        }
    }

    public class stringParam : AbstractParamItem
    {
        public string Value { get; set; }

        public stringParam(SaveParamItemType saveType, string value)
        {
            SaveType = saveType;
            Value = value;
        }

        public override string ConvertToString()
        {
            // Returns null when Value is null, because no conversion is applied.
            return Value;
        }

        public override void ConvertToValue(string value)
        {
            Value = value;
        }
    }

    public class intParam : AbstractParamItem
    {
        public int Value { get; set; }

        public intParam(SaveParamItemType saveType, int value)
        {
            SaveType = saveType;
            Value = value;
        }

        public override string ConvertToString()
        {
            return Value.ToString();
        }

        public override void ConvertToValue(string value)
        {
            // int.Parse throws FormatException for non-integer text, OverflowException outside the
            // int range (for example "3000000000"), and ArgumentNullException for null.
            Value = int.Parse(value);
        }
    }
}
