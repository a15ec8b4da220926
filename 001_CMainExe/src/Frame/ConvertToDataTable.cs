/*
 * Converts in-memory lists of objects into DataTable or DataSet form by reflecting over public
 * properties, giving one column per property and one row per element. ToDataTable and ToDataSet
 * map only top-level properties. They type Nullable<T> columns as T and store null values as
 * DBNull. ToDataTable_View flattens nested objects. getPropertyInfo walks the first element's type
 * recursively, expanding properties whose type is in the same namespace as Doc_会员 into dotted
 * column names such as Parent.Child, and skipping types named in a comma-separated exclusion
 * string. The fill loop then follows each dotted path on every element to read the cell value.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using C_MainExe.WcfService;
namespace Frame
{
    /// <summary>
    /// List<实体类> 转DataTable / DataSet类型
    /// </summary>
    public static class ConvertToDataTable
    {




        #region 暂时用的不多
        /// <summary>
        /// 将IEnumerable类型转为DataTable类型
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="varlist"></param>
        /// <returns></returns>
        public static DataTable ToDataTable<T>(this IEnumerable<T> varlist)
        {
            DataTable dtReturn = new DataTable();
            // Columns are built from the first record, so an empty sequence yields a table with no
            // columns and no rows.
            PropertyInfo[] oProps = null;

            foreach (T rec in varlist)
            {
                if (oProps == null)
                {
                    // The schema comes from the first record's runtime type rather than from T, so
                    // properties declared only on a derived type also become columns.
                    oProps = ((Type)rec.GetType()).GetProperties();
                    foreach (PropertyInfo pi in oProps)
                    {
                        Type colType = pi.PropertyType;

                        // DataColumn does not accept Nullable<T> as its DataType, so the
                        // underlying type is used, e.g. int? becomes an int column.
                        if ((colType.IsGenericType) && (colType.GetGenericTypeDefinition() == typeof(Nullable<>)))
                        {
                            colType = colType.GetGenericArguments()[0];
                        }
                        dtReturn.Columns.Add(new DataColumn(pi.Name, colType));
                    }
                }

                DataRow dr = dtReturn.NewRow();

                foreach (PropertyInfo pi in oProps)
                {
                    // DataRow cannot hold a CLR null, so null property values are stored as
                    // DBNull.Value.
                    dr[pi.Name] = pi.GetValue(rec, null) == null ? DBNull.Value : pi.GetValue(rec, null);
                }
                dtReturn.Rows.Add(dr);
            }
            return dtReturn;
        }



        /// <summary>
        /// 根据List生成DataSet
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="list"></param>
        /// <returns></returns>
        public static DataSet ToDataSet<T>(IList<T> list)
        {
            // A null or empty list returns null rather than an empty DataSet, so callers must
            // check the result.
            if (list == null || list.Count <= 0)
            {
                return null;
            }

            DataSet ds = new DataSet();
            // The table is named after T's simple type name. Unlike ToDataTable, properties come
            // from the compile-time type T, limited to public instance members.
            DataTable dt = new DataTable(typeof(T).Name);
            DataColumn column;
            DataRow row;

            //System.Reflection.BindingFlags.Public：公共成员、
            //System.Reflection.BindingFlags.Instance：实例成员
            System.Reflection.PropertyInfo[] myPropertyInfo = typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance);

            foreach (T t in list)
            {
                // Null elements are skipped, so the row count can be lower than list.Count.
                if (t == null)
                {
                    continue;
                }

                //一行数据
                row = dt.NewRow();

                //里面的每一个属性 （存到行数据中）
                for (int i = 0, j = myPropertyInfo.Length; i < j; i++)
                {
                    PropertyInfo pi = myPropertyInfo[i];

                    string name = pi.Name;

                    // Columns are added while the first non-null element is processed. T's
                    // property set is fixed, so every later element finds its columns already
                    // present.
                    if (dt.Columns[name] == null)
                    {
                        //加列
                        if (Nullable.GetUnderlyingType(pi.PropertyType) != null)
                        {
                            column = new DataColumn(name, Nullable.GetUnderlyingType(pi.PropertyType));
                            dt.Columns.Add(column);
                        }
                        else
                        {
                            column = new DataColumn(name, pi.PropertyType);
                            dt.Columns.Add(column);
                        }
                    }

                    // GetValue is called twice, once to test for null and once to store the value.
                    if (pi.GetValue(t, null) != null)
                    {
                        row[name] = pi.GetValue(t, null);
                    }
                    else
                    {
                        row[name] = System.DBNull.Value;
                    }
                }


                dt.Rows.Add(row);
            }
            ds.Tables.Add(dt);



            return ds;
        }


        #endregion


        /// <summary>
        /// 将实体TList<T> list实体集转为 DataTable
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="list"></param>
        /// <returns></returns>
        public static DataTable ToDataTable_View<T>(this IList<T> list)
        {

            // An empty exclusion string makes is_需要检索 return true for every type, so all nested
            // entity types are expanded.
            return ToDataTable_View_private(list, "");


        }

        /// <summary>
        /// 将实体TList<T> list实体集转为 DataTable
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="list"></param>
        /// <param name="list_noShowTClass"></param>
        /// <returns></returns>
        public static DataTable ToDataTable_View<T>(this IList<T> list, string list_noShowTClass)
        {
            return ToDataTable_View_private(list, list_noShowTClass);
        }


        /// <summary>
        /// 将实体TList<T> list实体集转为 DataTable
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="list"></param>
        /// <param name="list_noShowTClass"></param>
        /// <returns></returns>
        private static DataTable ToDataTable_View_private<T>(IList<T> list, string list_noShowTClass)
        {
            // A null or empty list returns a DataTable with no columns, which differs from
            // ToDataSet returning null.
            DataTable dt = new DataTable();

            // Holds one entry per leaf column: the dotted path and the column type with Nullable
            // unwrapped.
            List<PropertyInfoExtend> list_propertiesExtend = new List<PropertyInfoExtend>();


            //有数据时，按第一条数据判断
            if (list != null && list.Count != 0)
            {


                //第一条数据 提取属性列表
                getPropertyInfo(list[0].GetType(), "", list_noShowTClass, ref list_propertiesExtend);

                //加列
                foreach (PropertyInfoExtend var in list_propertiesExtend)
                {
                    // The schema comes only from list[0]'s runtime type. Later elements are read
                    // through the dotted names, not through these type objects.
                    dt.Columns.Add(var.name, var.type);
                }


                //给 deta设置数据
                for (int x = 0; x < list.Count; x++)
                {
                    var var = list[x];

                    DataRow dr = dt.NewRow();
                    foreach (DataColumn m in dt.Columns)
                    {

                        //这里只考虑 其中属性是类  其他属性都是值类型
                        string colName = m.ColumnName;
                        // Path trace: column "A.B" splits into ["A","B"]. The value starts as the
                        // element, becomes element.A, then (element.A).B.
                        string[] colNames = colName.Split('.');

                        object object_value = var;

                        foreach (string subColumnName in colNames)
                        {
                            // If an intermediate object is null, the walk stops with a null value
                            // and the cell keeps its default DBNull.
                            if (object_value == null) break;
                            Type type_sub = object_value.GetType();

                            // Each step looks up the property on the current value's runtime type,
                            // not on the declared type used to build the columns.
                            PropertyInfo info = type_sub.GetProperty(subColumnName);

                            object_value = info.GetValue(object_value, null);
                        }



                        // Null results are not assigned, so those cells stay DBNull.
                        if (object_value != null)
                        {
                            dr[colName] = object_value;
                        }


                    }
                    dt.Rows.Add(dr);
                }




            }

            return dt;

        }


        /// <summary>
        /// 得到 属性列表，加到List list
        /// </summary>
        /// <param name="t"></param>
        /// <param name="str_前缀"></param>
        /// <param name="list_noShowTClass"></param>
        /// <returns></returns>
        private static PropertyInfo[] getPropertyInfo(Type t, string str_前缀, string list_noShowTClass, ref List<PropertyInfoExtend> list)
        {


            // A type whose full name (Type.ToString) matches an exclusion entry, ignoring case,
            // adds no columns. This also applies to the top-level element type, which then leaves
            // the table without columns.
            if (!is_需要检索(list_noShowTClass, t.ToString()))
            {
                return null;
            }


            foreach (PropertyInfo var in t.GetProperties())
            {




                Type colType = var.PropertyType;

                if ((colType.IsGenericType) && (colType.GetGenericTypeDefinition() == typeof(Nullable<>)))
                {
                    colType = colType.GetGenericArguments()[0];
                }

                // The namespace test decides between recursing and emitting a column. Properties
                // declared with a type from Doc_会员's namespace are flattened; all other types,
                // including Nullable<T>, which lives in System, become leaf columns.
                if (var.PropertyType.Namespace != typeof(Doc_会员).Namespace)
                {


                    list.Add(new PropertyInfoExtend()
                    {
                        name = str_前缀 == "" ? var.Name : str_前缀 + "." + var.Name,
                        type = colType
                    });

                }
                else
                {

                    // Prefix example: a top-level property Member gives "Member", and its child
                    // property Name gives "Member.Name".
                    string str_前缀_new = str_前缀 == "" ? var.Name : str_前缀 + "." + var.Name;


                    // Recursion follows the declared property type, while the row fill follows
                    // runtime types.
                    getPropertyInfo(var.PropertyType, str_前缀_new, list_noShowTClass, ref list);
                }



            }

            // Results are delivered only through the ref list; the return value is null.
            return null;




        }

        /// <summary>
        /// Returns false when subname matches an entry of the comma-separated list, ignoring case
        /// and surrounding spaces. For example, " X.Y , ,Z " excludes "X.Y" and "Z", and the blank
        /// entry is ignored. A blank or whitespace-only list excludes nothing.
        /// </summary>
        private static bool is_需要检索(string list_noShowTClass, string subname)
        {
            //all
            if (list_noShowTClass.Trim() == "") return true;


            //有搜寻标志

            foreach (var var in list_noShowTClass.Split(','))
            {
                if (var.Trim() == "") continue;
                if (var.Trim().ToLower() == subname.ToLower())
                {
                    return false;
                }

            }



            return true;
        }





        /// <summary>
        /// One flattened column: its dotted path and its DataColumn type.
        /// </summary>
        class PropertyInfoExtend
        {
            public string name { set; get; }
            public Type type { set; get; }
        }

    }
}
