/*
 * Turns any object the BinaryFormatter accepts into a Base64 string and back again, so the object
 * can be kept as text. Serialize lets every error reach the caller, while both Desrialize
 * overloads catch any failure and return default(T).
 */
using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Runtime.Serialization;

namespace Frame
{
    ///<summary>
    ///数据对象的序列化和反序列化
    ///</summary>
    public class SerializeObj
    {
        ///<summary>
        ///构造函数
        ///</summary>
        public SerializeObj()
        {
        }

        ///<summary>
        ///把数据对象序列化到数据库使用
        ///</summary>
        public static string Serialize<T>(T obj)
        {
            try
            {
                IFormatter bf = new BinaryFormatter();  //序列化对象
                MemoryStream ms = new MemoryStream();
                bf.Serialize(ms, obj);
                // The binary bytes become Base64 text; the Desrialize overloads reverse this with
                // Convert.FromBase64String.
                byte[] bsResult = ms.ToArray();
                return Convert.ToBase64String(bsResult);
            }
            catch (Exception)
            {
                throw;
            }
        }

        ///<summary>
        ///把数据库中的对象反序列化成数据对象
        ///</summary>
        public static T Desrialize<T>(T obj, string str)
        {
            try
            {
                // The value passed in is overwritten here, so on any failure the caller gets
                // default(T), not the object it supplied.
                obj = default(T);
                byte[] bytes = Convert.FromBase64String(str);//把字符串转换成二进制数组
                MemoryStream ms = new MemoryStream(bytes);
                IFormatter bf = new BinaryFormatter();
                obj = (T)bf.Deserialize(ms);//反序列化，把对象转换成相应对象
                ms.Close();
            }
            catch (Exception)
            {
            }
            return obj;

        }

        ///<summary>
        ///把数据库中的对象反序列化成数据对象(方法二)
        ///</summary>
        public static T Desrialize<T>(string str_Obj)
        {
            T obj;
            obj = default(T);
            try
            {
                byte[] bytes = Convert.FromBase64String(str_Obj);//把字符串转换成二进制数组
                MemoryStream ms = new MemoryStream(bytes);
                IFormatter bf = new BinaryFormatter();
                obj = (T)bf.Deserialize(ms);//反序列化，把对象转换成相应对象
                ms.Close();
            }
            catch (Exception)
            {
            }
            return obj;
        }
    }
}
