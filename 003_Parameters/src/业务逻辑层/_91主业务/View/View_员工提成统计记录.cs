/*
 * Turns one employee's commission totals, plus that employee's commission settings, into a single
 * delimited string and back again. ToString joins the fields with _字段分割符 and puts the settings,
 * joined with _提成设置分割符, in the last slot. GetNew splits that same layout, so both must keep the
 * same field order.
 */
namespace Parameters.业务逻辑层._91主业务.View
{
    using System;

    public class View_员工提成统计记录
    {
        /// <summary>
        /// The three separators differ so that the settings string, nested as the eighth field, is
        /// not cut apart when the record is split on _字段分割符. No text field may contain any of them.
        /// </summary>
        public static string _提成记录分割符 = "#*#";
        public static string _字段分割符 = "|*|";
        public static string _提成设置分割符 = "$*$";

        public decimal 充次提成额 { get; set; }

        public decimal 充值提成额 { get; set; }

        public decimal 按次消费提成额 { get; set; }

        public decimal 消费提成额 { get; set; }

        public decimal 开卡提成额 { get; set; }

        public long 员工ID { get; set; }

        public string 员工姓名 { get; set; }

        public Parameters.数据处理层.Set_员工提成设置 Set_员工提成设置 { get; set; }

        public static Parameters.数据处理层.Set_员工提成设置 Get_Set_员工提成设置_New(string str_Item)
        {
            string[] strArray = str_Item.Split(new string[] { _提成设置分割符 }, StringSplitOptions.None);
            // Expects exactly the eight parts written by Set_员工提成设置_ToString: two numeric IDs,
            // then six strings kept as they are.
            return new Parameters.数据处理层.Set_员工提成设置 { 员工提成ID = long.Parse(strArray[0]), 员工ID = long.Parse(strArray[1]), 开卡提成额 = strArray[2], 充值提成 = strArray[3], 充次提成 = strArray[4], 消费提成 = strArray[5], 按次消费提成 = strArray[6], 备注 = strArray[7] };
        }

        public static View_员工提成统计记录 GetNew(string str_item)
        {
            View_员工提成统计记录 record = new View_员工提成统计记录();
            string[] strArray = str_item.Split(new string[] { _字段分割符 }, StringSplitOptions.None);
            record.员工ID = long.Parse(strArray[0]);
            record.员工姓名 = strArray[1];
            // decimal.Parse uses the current culture, as does the decimal concatenation in
            // ToString, so both ends need the same culture.
            record.开卡提成额 = decimal.Parse(strArray[2]);
            record.充值提成额 = decimal.Parse(strArray[3]);
            record.充次提成额 = decimal.Parse(strArray[4]);
            record.消费提成额 = decimal.Parse(strArray[5]);
            record.按次消费提成额 = decimal.Parse(strArray[6]);
            record.Set_员工提成设置 = Get_Set_员工提成设置_New(strArray[7]);
            return record;
        }

        private string Set_员工提成设置_ToString()
        {
            // Throws if Set_员工提成设置 is null, so ToString needs it set.
            return this.Set_员工提成设置.员工提成ID.ToString() + _提成设置分割符 + this.Set_员工提成设置.员工ID.ToString() + _提成设置分割符 + this.Set_员工提成设置.开卡提成额 + _提成设置分割符 + this.Set_员工提成设置.充值提成 + _提成设置分割符 + this.Set_员工提成设置.充次提成 + _提成设置分割符 + this.Set_员工提成设置.消费提成 + _提成设置分割符 + this.Set_员工提成设置.按次消费提成 + _提成设置分割符 + this.Set_员工提成设置.备注;
        }

        public override string ToString()
        {
            return (this.员工ID.ToString() + _字段分割符 + this.员工姓名 + _字段分割符 + this.开卡提成额 + _字段分割符 + this.充值提成额 + _字段分割符 + this.充次提成额 + _字段分割符 + this.消费提成额 + _字段分割符 + this.按次消费提成额 + _字段分割符 + this.Set_员工提成设置_ToString());
        }
    }
}
