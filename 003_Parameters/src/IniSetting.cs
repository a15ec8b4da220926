/*
 * Reads and writes grouped global settings. selectAll and the two SaveGlobalSet overloads hand the
 * work to Biz_系统. The LoadGlobalSet overloads look a value up by group name and variable name in a
 * DataTable the caller already holds. Text values come from the 文字值 column and numbers from 数字值,
 * and a missing row yields the caller's default.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using Parameters.数据处理层;
using Parameters.业务逻辑层._99系统;

namespace Parameters
{
    /// <summary>
    /// 全局配置相关设置
    /// </summary>
    public class IniSetting
    {
                
        public IniSetting()
        {
 
        }

        /// <summary>
        /// 查询所有全局设置
        /// </summary>
        /// <returns></returns>
        public static List<Sys_Global_Set> selectAll()
        {
            // Each call creates a fresh Biz_系统 and returns its list as it comes back.
            return new Biz_系统().SelectAll_GlobalSet();
             
        }

        /// <summary>
        /// 转义筛选条件中的单引号
        /// </summary>
        /// <param name="sValue"></param>
        /// <returns></returns>
        private static string EscapeFilterValue(string sValue)
        {
            // DataTable.Select filters wrap values in single quotes, so each quote inside a value
            // is doubled; for example a'b becomes a''b. Null passes through and ends up as an
            // empty quoted value once concatenated.
            return sValue == null ? sValue : sValue.Replace("'", "''");
        }

        /// <summary>
        /// 从本地设置值读取值
        /// </summary>
        /// <param name="sGroup"></param>
        /// <param name="sName"></param>
        /// <param name="sDefault">默认值</param>
        /// <returns></returns>
        public static string LoadGlobalSet(string sGroup, string sName, string sDefault, DataTable dt)
        {
            // The table must have 设置组名 and 变量名 columns, or Select throws instead of returning the
            // default.
            string s0 = "设置组名='" + EscapeFilterValue(sGroup) + "' and 变量名='" + EscapeFilterValue(sName) + "'";
            var dr = dt.Select(s0);//查询条件 
            if (dr == null || dr.Length==0)
            {
                return sDefault;
            }
            else
            {
                // When several rows match, only the first one is used.
                return dr[0]["文字值"].ToString();
            }            
            
        }

        /// <summary>
        /// 从本地设置值读取值
        /// </summary>
        /// <param name="sGroup"></param>
        /// <param name="sName"></param>
        /// <param name="dDefault">默认值</param>
        /// <returns></returns>
        public static decimal LoadGlobalSet(string sGroup, string sName, decimal dDefault, DataTable dt)
        {
             string s0 = "设置组名='" + EscapeFilterValue(sGroup) + "' and 变量名='" + EscapeFilterValue(sName) + "'";
            var dr = dt.Select(s0);//查询条件 
            if (dr == null || dr.Length==0)
            {
                return dDefault;
            }
            else
            {
                // A matched row whose 数字值 is DBNull still goes through ToString, which hands an
                // empty string to strToDecimal.
                return Frame.S_DataType.strToDecimal(dr[0]["数字值"].ToString());
            }
        }        

        /// <summary>
        /// 保存本地设置值 填充文字值
        /// </summary>
        /// <param name="sGroup"></param>
        /// <param name="sName"></param>
        /// <param name="sVal"></param>
        /// <returns></returns>
        public static bool SaveGlobalSet(string sGroup, string sName, string sVal)
        {
            // Any exception from the save is swallowed and reported only as false, so callers
            // cannot tell why it failed.
            try
            {
                new Biz_系统().SaveGlobalSet_string(sGroup, sName, sVal);
                return true;
            }
            catch { return false; }
        }

        /// <summary>
        /// 保存本地设置值 填充数字值
        /// </summary>
        /// <param name="sGroup"></param>
        /// <param name="sName"></param>
        /// <param name="dVal"></param>
        /// <returns></returns>
        public static bool SaveGlobalSet(string sGroup, string sName, decimal dVal)
        {

            try
            {
                new Biz_系统().SaveGlobalSet_decimal(sGroup, sName, dVal);
                return true;
            }
            catch { return false; }
        }
       
    }
}
