/*
 * Reads a named setting from a DataTable of global settings, matching on group-name and
 * variable-name columns. It returns the first match's text or numeric column, or the caller's
 * default when no row matches.
 */
using System;
using System.Data;

namespace _Config
{
    public class IniSetting
    {
        public IniSetting()
        {

        }
        //得到数据表中全局设置表的文本值
        public static string LoadGlobalSet(string sGroup, string sName, string sDefault, DataTable dt)
        {
            // The DataTable.Select filter quotes values in single quotes, so each quote is doubled
            // (O'Neil → O''Neil) and null becomes an empty match value.
            string strSelect = "设置组名='" + EscapeFilterValue(sGroup) + "' and 变量名='" + EscapeFilterValue(sName) + "'";
            DataRow[] drs = dt.Select(strSelect);
            if (drs == null || drs.Length == 0)
            {
                return sDefault;
            }
            else
            {
                // With several matching rows only the first is used. A DBNull text cell comes back
                // as "".
                return drs[0]["文字值"].ToString();
            }
        }
        //得到数据表中全局设置表的数字值
        public static decimal LoadGlobalSet(string sGroup, string sName, decimal dDefault, DataTable dt)
        {
            string strSelect = "设置组名='" + EscapeFilterValue(sGroup) + "' and 变量名='" + EscapeFilterValue(sName) + "'";
            DataRow[] drs = dt.Select(strSelect);
            if (drs == null || drs.Length == 0)
            {
                return dDefault;
            }
            else
            {
                // A matching row whose numeric cell is blank, DBNull or unparsable yields 0 via
                // strToDecimal, not dDefault.
                return PublicFunction.DataType.strToDecimal(drs[0]["数字值"].ToString());
            }
        }

        //筛选条件中的文字值转义单引号
        private static string EscapeFilterValue(string sValue)
        {
            return sValue == null ? "" : sValue.Replace("'", "''");
        }









    }//cles

    
}
