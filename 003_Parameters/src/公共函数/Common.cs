/*
 * Standalone helpers. Two of them convert between dotted IPv4 text and a single int. The other two
 * use reflection to turn a list of objects into a DataTable or a one-table DataSet, with one
 * column per public property.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Reflection;

namespace Parameters.公共函数
{
    public class Common
    {
        /// <summary>
        /// 把IP地址转化为数字
        /// </summary>
        /// <param name="strIPAddress"></param>
        public static int IPToNumber(string strIPAddress)
        {
            string[] sArray;
            int numA;
            int numB;
            int numC;
            int numD;

            try
            {
                sArray = strIPAddress.Split('.');
                numA = int.Parse(sArray[0]);
                numB = int.Parse(sArray[1]);
                numC = int.Parse(sArray[2]);
                numD = int.Parse(sArray[3]);
            }
            catch
            {
                string s = "127.0.0.1";
                sArray = s.Split('.');
                numA = int.Parse(sArray[0]);
                numB = int.Parse(sArray[1]);
                numC = int.Parse(sArray[2]);
                numD = int.Parse(sArray[3]);
            }

                

            int numReturn = numA*256*256*256+numB*256*256+numC*256+numD;

            return numReturn;
        }


        /// <summary>
        /// 数字转IP地址
        /// </summary>
        /// <param name="intIPAddress"></param>
        /// <returns></returns>
        public static string NumberToIP(int intIPAddress)
        {
            int intIPAddressConv;
            // Non-negative input is split by plain division: 167772161 gives 10, 0, 0 and 1.
            if (intIPAddress >= 0)
            {
                intIPAddressConv = intIPAddress;
            }
            else
            {
                // Negative input is shifted by one, and each division truncates toward zero, which
                // gives negative parts that are offset by 255 below. For example, -1062731775
                // becomes -1062731774, splits into -63, -87, -255 and -254, and ends as
                // 192.168.0.1.
                intIPAddressConv = intIPAddress + 1;
            }
            int numA = intIPAddressConv / 256 / 256 / 256;
            int numTempB = numA * 256 * 256 * 256;
            int numB = (intIPAddressConv - numTempB) / 256 / 256;

            int numTempC = numB * 256 * 256 + numTempB;

            int numC = (intIPAddressConv - numTempC) / 256;

            int numD = intIPAddressConv - numC * 256 - numTempC;

            if (intIPAddress < 0)
            {
                numA = 255 + numA;
                numB = 255 + numB;
                numC = 255 + numC;
                numD = 255 + numD;
            }
            
            string strIPAddress = numA.ToString() + "." + numB.ToString() + "." + numC.ToString() + "." + numD.ToString();

            return strIPAddress;
        }

    }

    /// <summary>   
    /// 扩展类型，提供LIST转DataTable   
    /// </summary>   
    public static class LinqToDataTable
    {
        public delegate object[] CreateRowDelegate<T>(T t);
        /// <summary>   
        /// 将列表转换为表   
        /// </summary>   
        /// <typeparam name="T">转换泛型</typeparam>   
        /// <param name="varlist">列表</param>   
        /// <param name="fn">创建对象的行</param>   
        /// <returns>列表数据的表</returns>   
        public static DataTable ToDataTable<T>(this IEnumerable<T> varlist, CreateRowDelegate<T> fn)
        {
            // Columns come from the runtime type of the first item, so an empty sequence gives a
            // table with no columns and no rows. Later items are read through that first item's
            // property list, so they must be of that type or derive from it.
            DataTable dtReturn = new DataTable();

            // column names 
            PropertyInfo[] oProps = null;

            foreach (T rec in varlist)
            {
                // Use reflection to get property names, to create table, Only first time, others will follow 
                if (oProps == null)
                {
                    oProps = ((Type)rec.GetType()).GetProperties();
                    foreach (PropertyInfo pi in oProps)
                    {
                        Type colType = pi.PropertyType;

                        // A Nullable<X> property produces a column of type X. For example, an int?
                        // property yields an int column, and its null values are written as DBNull
                        // below.
                        if ((colType.IsGenericType) && (colType.GetGenericTypeDefinition()
                        == typeof(Nullable<>)))
                        {
                            colType = colType.GetGenericArguments()[0];
                        }
                        dtReturn.Columns.Add(new DataColumn(pi.Name, colType));
                    }
                }
                DataRow dr = dtReturn.NewRow();
                foreach (PropertyInfo pi in oProps)
                {
                    dr[pi.Name] = pi.GetValue(rec, null) == null ? DBNull.Value : pi.GetValue(rec, null);
                }

                dtReturn.Rows.Add(dr);
            }
            return dtReturn;
        }

        public static System.Data.DataSet ConvertToDataSet<T>(IList<T> list)
        {
            // A null or empty list returns null rather than an empty DataSet.
            if (list == null || list.Count <= 0)
            {
                return null;
            }
            DataSet ds = new DataSet();
            // The table is named after T, and its columns follow T's public instance properties
            // rather than each item's runtime type.
            DataTable dt = new DataTable(typeof(T).Name);
            DataColumn column;
            DataRow row;

            System.Reflection.PropertyInfo[] myPropertyInfo = typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance);

            foreach (T t in list)
            {
                // Null items are skipped. If every item is null, the DataSet still holds one table
                // with no columns or rows.
                if (t == null)
                {
                    continue;
                }
                row = dt.NewRow();

                for (int i = 0, j = myPropertyInfo.Length; i < j; i++)
                {
                    System.Reflection.PropertyInfo pi = myPropertyInfo[i];

                    string name = pi.Name;

                    // Columns are added for the first non-null item; values are written for every item.
                    if (dt.Columns[name] == null)
                    {
                        // Nullable property types are unwrapped to their underlying type, because
                        // DataColumn cannot hold Nullable.
                        if (pi.PropertyType.UnderlyingSystemType.ToString() == "System.Nullable`1[System.Int32]")
                        {
                            column = new DataColumn(name, typeof(int));
                            dt.Columns.Add(column);

                            if (pi.GetValue(t, null) != null)
                            {
                                row[name] = pi.GetValue(t, null);
                            }
                            else
                            {
                                row[name] = System.DBNull.Value;
                            }
                        }
                        else
                        {
                            column = new DataColumn(name, Nullable.GetUnderlyingType(pi.PropertyType) ?? pi.PropertyType);
                            dt.Columns.Add(column);

                            row[name] = pi.GetValue(t, null) ?? System.DBNull.Value;
                        }
                    }
                    else
                    {
                        row[name] = pi.GetValue(t, null) ?? System.DBNull.Value;
                    }
                }
                dt.Rows.Add(row);
            }
            ds.Tables.Add(dt);
            return ds;
        }
    }
}
