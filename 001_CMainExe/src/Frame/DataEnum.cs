/*
 * Turns the members of an enum type into value/display pairs for binding to a WinForms ComboBoxEx.
 * QueryAll builds one o_Enum per enum value, with the member name as DisplayMember, and wraps the
 * array in os_Enum. DataBindings gives that array to the combo box, with DisplayMember and
 * ValueMember set to the o_Enum property names. GetCount and GetType are separate lookups over an
 * enum type.
 */
using System;
using DevComponents.DotNetBar.Controls;
using System.Windows.Forms;

namespace Frame
{
    /// <summary>
    /// 枚举对象
    /// </summary>
    public class o_Enum
    {
        /// <summary>
        /// 值
        /// </summary>
        public Int32 _SelectedValue = 0;
        public Int32 SelectedValue
        {
            get { return _SelectedValue; }
            set { _SelectedValue = value; }
        }

        public string DisplayMember { get { return _DisplayMember; } set { _DisplayMember = value; } }
        /// <summary>
        /// 显示
        /// </summary>
        public string _DisplayMember = "";
        public o_Enum()
        {
        }
        public o_Enum(Int32 value, string display)
        {
            _SelectedValue = value;
            _DisplayMember = display;
        }

    }
    /// <summary>
    /// 枚举管理
    /// </summary>
    public class os_Enum
    {
        /// <summary>
        /// 枚举数据
        /// </summary>
        public o_Enum[] objs;
        /// <summary>
        /// 数据是否有误
        /// </summary>
        public bool isValid;
        /// <summary>
        /// 构造函数
        /// </summary>
        public os_Enum()
        {
            isValid = false;
        }
    }

    public class biz_Enum
    {
        /// <summary>
        /// 查询所有基本数据结构变量
        /// </summary>
        public static os_Enum QueryAll(Type myType)
        {
            Int32 icount = Enum.GetValues(myType).Length;
            // os stays null for an enum with no values, and DataBindings takes null as no data and
            // clears the DataSource.
            os_Enum os = null;
            if (icount > 0)
            {
                os = new os_Enum();
                os.objs = new o_Enum[icount];
                // Items follow the order Enum.GetValues returns, which is sorted by underlying
                // value and not by declaration order. A value that does not fit in Int32 makes
                // Convert.ToInt32 throw OverflowException.
                for (Int32 i = 0; i < Enum.GetValues(myType).Length; i++)
                {
                    string str_Key = Enum.GetValues(myType).GetValue(i).ToString();
                    // SelectedValue is the enum's own value: for an enum with A = 1 and B = 5, A is 1
                    // and B is 5.
                    os.objs[i] = new o_Enum(Convert.ToInt32(Enum.GetValues(myType).GetValue(i)), str_Key);
                }

            }
            return os;
        }

        /// <summary>
        ///  获取枚举值数量
        /// </summary>
        public static Int32 GetCount(Type myType)
        {
            Int32 icount = Enum.GetValues(myType).Length;
            return icount;
        }
        /// <summary>
        /// 获取当前枚举值
        /// </summary>
        public static object GetType(Type myType, string str_Type)
        {
            object obj = null;
            try
            {
                // Enum.Parse accepts a member name or a numeric string. Any exception, such as for
                // an unknown name or null input, is caught, and null is returned.
                obj = Enum.Parse(myType, str_Type);
            }
            catch
            { }
            return obj;
        }

        /// <summary>
        /// 自动绑定枚举数据
        /// </summary>
        public static void DataBindings(object obj, Type myType)
        {
            string str_Type = obj.GetType().Name.ToString();
            // The match is on the simple type name, so an object whose class has either name is
            // cast to ComboBoxEx. Objects of any other class are left unbound.
            if (str_Type == "MyComboBox" || str_Type == "ComboBoxEx")
            {
                os_Enum osEnum = biz_Enum.QueryAll(myType);
                // The DisplayMember and ValueMember strings must match the o_Enum property names.
                // SelectedIndex 0 then selects the first item, the one QueryAll built from the
                // lowest enum value.
                if (osEnum != null)
                {
                    ((ComboBoxEx)obj).DataSource = osEnum.objs;
                    ((ComboBoxEx)obj).DisplayMember = "DisplayMember";
                    ((ComboBoxEx)obj).ValueMember = "SelectedValue";
                    ((ComboBoxEx)obj).SelectedIndex = 0;
                }
                else
                {
                    ((ComboBoxEx)obj).DataSource = null;

                }
            }
        }
    }
}
