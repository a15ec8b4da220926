/*
 * Each public add method forwards to one private builder that tags the row with its source name
 * and source record ID; the delete method finds rows by the same pair, so a source's name must
 * stay stable between write and delete.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Parameters.数据处理层;
using Parameters.Wcf接口;

namespace Parameters.业务逻辑层._91主业务
{
    /// <summary>
    /// 付款记录：工本费、充值、充次、消费单、还欠款的收款，以及作废时删除。
    /// 不调用 SubmitChanges，由调用者提交。
    /// </summary>
    public class Biz_付款模块
    {
        /// <summary>
        /// IDs start from the clock ticks when the type is first used, then count up by one per
        /// record in this process; for a start of T the first two records get T and T+1.
        /// </summary>
        private static long newID = DateTime.Now.Ticks;

        /// <summary>
        /// 开卡工本费（来源记录ID为0）
        /// </summary>
        public void do_工本费(RenvoTia db, WcfContext context, string str_付款方式, string str_付款银行, decimal deci_金额, string str_操作员, string str_备注)
        {
            do_新增付款记录(db, context, Enum_付款记录来源.工本费, 0, str_付款方式, str_付款银行, deci_金额, str_操作员, str_备注);
        }

        public void do_充值记录(RenvoTia db, WcfContext context, long long_充值记录ID, string str_付款方式, string str_付款银行, decimal deci_金额, string str_操作员, string str_备注)
        {
            do_新增付款记录(db, context, Enum_付款记录来源.充值记录, long_充值记录ID, str_付款方式, str_付款银行, deci_金额, str_操作员, str_备注);
        }

        public void do_充次记录(RenvoTia db, WcfContext context, long long_充次记录ID, string str_付款方式, string str_付款银行, decimal deci_金额, string str_操作员, string str_备注)
        {
            do_新增付款记录(db, context, Enum_付款记录来源.充次记录, long_充次记录ID, str_付款方式, str_付款银行, deci_金额, str_操作员, str_备注);
        }

        public void do_消费单(RenvoTia db, WcfContext context, long long_消费单ID, string str_付款方式, string str_付款银行, decimal deci_金额, string str_操作员, string str_备注)
        {
            do_新增付款记录(db, context, Enum_付款记录来源.消费单, long_消费单ID, str_付款方式, str_付款银行, deci_金额, str_操作员, str_备注);
        }

        /// <summary>
        /// Uses the consumption-bill ID like do_消费单 but with source 还欠款, so the two sets of rows
        /// stay apart on delete.
        /// </summary>
        public void do_还欠款(RenvoTia db, WcfContext context, long long_消费单ID, string str_付款方式, string str_付款银行, decimal deci_金额, string str_操作员, string str_备注)
        {
            do_新增付款记录(db, context, Enum_付款记录来源.还欠款, long_消费单ID, str_付款方式, str_付款银行, deci_金额, str_操作员, str_备注);
        }

        /// <summary>
        /// 删除某来源记录的所有付款记录，返回被删除的记录
        /// </summary>
        public List<Rec_付款记录> do_删除付款记录(RenvoTia db, Enum_付款记录来源 enum_来源, long long_来源记录ID)
        {
            // The source is stored as the enum member's name, matching what do_新增付款记录 writes.
            string str_来源 = enum_来源.ToString();
            List<Rec_付款记录> list_付款记录 = db.Rec_付款记录.Where(r => r.来源 == str_来源 && r.来源记录ID == long_来源记录ID).ToList();
            // Deletion is only queued; the returned list lets the caller see what will be removed.
            db.Rec_付款记录.DeleteAllOnSubmit(list_付款记录);
            return list_付款记录;
        }

        private void do_新增付款记录(RenvoTia db, WcfContext context, Enum_付款记录来源 enum_来源, long long_来源记录ID, string str_付款方式, string str_付款银行, decimal deci_金额, string str_操作员, string str_备注)
        {
            Rec_付款记录 o_付款记录 = new Rec_付款记录();
            o_付款记录.付款记录ID = newID++;
            o_付款记录.公司ID = context.CompanyID;
            // Company and shop come from the calling context, not from the source record.
            o_付款记录.门店ID = context.ShopID;
            o_付款记录.来源 = enum_来源.ToString();
            o_付款记录.来源记录ID = long_来源记录ID;
            // Date only, time of day dropped.
            o_付款记录.日期 = DateTime.Now.Date;
            o_付款记录.付款方式 = str_付款方式;
            o_付款记录.付款银行 = str_付款银行;
            o_付款记录.金额 = deci_金额;
            o_付款记录.操作员 = str_操作员;
            o_付款记录.备注 = str_备注;
            db.Rec_付款记录.InsertOnSubmit(o_付款记录);
        }
    }
}
