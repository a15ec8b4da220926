/*
 * Holds a reflection-based copy used to turn an incoming object into an update of a tracked row.
 */
using System;
using System.Reflection;

namespace Parameters.公共函数
{
    /// <summary>
    /// 扩展方法
    /// </summary>
    public static class ExpandMethod
    {
        /// <summary>
        /// 把 source 的所有可读写公共属性复制到 target（数据上下文跟踪的实体），
        /// 直接改动 target，提交时即为更新。返回 target。
        /// </summary>
        public static T CopyProperty<T>(this T source, T target)
        {
            // A null target throws before anything is copied.
            if (target == null)
            {
                throw new Exception("要修改的" + typeof(T).Name + "记录不存在");
            }
            foreach (PropertyInfo p in typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                // Only plain properties that are both readable and writable are copied; indexers
                // and read-only or write-only ones are skipped.
                if (p.CanRead && p.CanWrite && p.GetIndexParameters().Length == 0)
                {
                    p.SetValue(target, p.GetValue(source, null), null);
                }
            }
            return target;
        }
    }
}
