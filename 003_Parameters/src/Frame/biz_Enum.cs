/*
 * Turns an enum type into an os_Enum holding one o_Enum per value, each pairing the value's
 * integer form with its name. It can also count an enum's values and parse a name back into a
 * value.
 */
using System;

namespace Frame
{
    public class biz_Enum
    {
        /// <summary>
        /// 得到某个枚举类的所有实体， 并类型转化
        /// </summary>
        /// <param name="myType">枚举类 </param>
        /// <returns></returns>
        public static os_Enum QueryAll(Type myType)
        {
            // GetValues throws if myType is not an enum. An enum with no members gives length 0,
            // so QueryAll then returns null rather than an empty os_Enum.
            int length = System.Enum.GetValues(myType).Length;
            os_Enum vos = null;
           
            if (length > 0)
            {
                vos = new os_Enum();
                vos.objs = new o_Enum[length];
                for (int i = 0; i < System.Enum.GetValues(myType).Length; i++)
                {
                    string strName = System.Enum.GetValues(myType).GetValue(i).ToString();
                    // Convert.ToInt32 turns each boxed value into its number, so a member Red = 2
                    // becomes o_Enum(2, "Red"). Values outside Int32 range throw
                    // OverflowException.
                    vos.objs[i] = new o_Enum(Convert.ToInt32(System.Enum.GetValues(myType).GetValue(i)), strName);
                }
            }

            return vos;
        }

        public static int GetCount(Type myType)
        {
            int length = System.Enum.GetValues(myType).Length;

            return length;
        }

        /// <summary>
        /// 根据str类型得到一个枚举类
        /// </summary>
        /// <param name="myType">枚举类</param>
        /// <param name="str_Type">要转化为的枚举类名称</param>
        /// <returns></returns>
        public static object GetType(Type myType, string str_Type)
        {
            object myObj = null;

            try
            {
                // A name that does not match, or a type that is not an enum, makes Parse throw;
                // the catch leaves myObj null, so callers must check for null.
                myObj = Enum.Parse(myType, str_Type);
            }
            catch (Exception )
            {
               
            }

            return myObj;
        }
    }
}
