/*
 * Static helpers that return fixed results without reading their arguments. The Get_ methods
 * return null, the bool Check_ methods return true, and Check_票据 returns 0. No method writes to
 * its ref parameters, so callers keep the values they passed in. Nothing is shared between calls,
 * and the order of calls does not matter.
 */
using System.Data;
using System.Windows.Forms;
namespace Common
{
    public static class CheckData
    {


        /// <summary>
        /// Returns null, so a caller must check for null before reading rows from the result.
        /// </summary>
        public static DataTable Get_当前商品库存()
        {
                return null;
        }


        /// <summary>
        /// Returns true for any input, and deci_统计数量 and deci_统计金额 keep the caller's values.
        /// </summary>
        public static bool Check_库存与统计库存(string str_商品ID, decimal deci_库存数量, decimal deci_库存金额,
            ref decimal deci_统计数量, ref decimal deci_统计金额)
        {
            return true;
        }


        public static DataTable Get_所有供应商()
        {
                return null;
        }


        public static bool Check_应付_By付款记录(string str_供应商ID, decimal deci_应付额, decimal deci_期初应付额,
            ref decimal deci_统计金额)
        {
            return true;
        }


        public static bool Check_应付_By票(string str_供应商ID, decimal deci_应付额, decimal deci_期初欠款额,
            ref decimal deci_统计金额)
        {
            return true;
        }


        public static bool Check_预付(string str_供应商ID, decimal deci_预付款, ref decimal deci_统计金额)
        {
            return true;
        } 

        public static DataTable Get_全部顾客()
        {
                return null;
        }


        public static DataTable Get_全部启用了序列号管理且有库存的商品()
        {
                return null;
        }


        public static bool Check_商品序列号数(string str_商品ID, decimal dec_库存数量, ref decimal dec_序列号数)
        {
            return true;
        }


        public static bool Check_应收_By收款记录(string str_顾客ID, decimal deci_顾客应收, decimal deci_期初应收额,
            ref decimal deci_统计金额)
        {
           return true;
        }


        public static bool Check_应收_By票(string str_顾客ID, decimal deci_顾客应收, decimal deci_期初欠款额,
            ref decimal deci_统计金额)
        {
            return true;
        }


        public static bool Check_预收(string str_顾客ID, decimal deci_预收款, ref decimal deci_统计金额)
        {
            return true;
        }

        # region 票据与表数据对应检查

        public static int Check_票据(int i,ref int[] Array_错误)
        {
            // int_flag starts at 0 and is returned unchanged. The method does not read i or
            // Array_错误.
            int int_flag = 0;
            return int_flag;
        }

        #endregion
    }
}
