/*
 * Records each change to a member's stored-value balance as a queued recharge record and adjusts
 * the member's balance in the same step. The public operations differ only in the type label, the
 * sign and the linked IDs they pass to one private writer, and amounts leaving the card are passed
 * negated. Deletion works in reverse: it queues removal of records and subtracts their amounts
 * from the balance. Nothing is submitted here, so the caller must submit the RenvoTia context for
 * the records and balance changes to persist together.
 */
using System;
using System.Linq;
using Parameters.数据处理层;
using Parameters.Wcf接口;

namespace Parameters.业务逻辑层._91主业务
{
    public class Biz_充值模块
    {
        /// <summary>
        /// Seeded from clock ticks when the type loads and incremented atomically, so IDs stay
        /// distinct across threads within one process.
        /// </summary>
        private static long newID = DateTime.Now.Ticks;

        /// <summary>
        /// Returns the new record ID. Only members whose type is marked as a stored-value card may
        /// recharge.
        /// </summary>
        public Int64 do_充值(RenvoTia db, decimal deci_充值金额, decimal deci_赠送金额, Doc_会员 o_会员, Int64 long_开卡记录ID, Int64 long_提成员工ID, string str_备注, string str_操作员)
        {
            if (deci_赠送金额 < 0)
            {
                throw new Exception("赠送金额必须>0");
            }

            Doc_会员类型 mt = db.Doc_会员类型.FirstOrDefault(r => r.会员类型ID == o_会员.会员类型ID);
            if (mt == null)
            {
                throw new Exception("查询会员类型失败");
            }

            if (mt.是否储值卡 != true)
            {
                throw new Exception("卡类型不是储值卡，不允许进行充值");
            }

            return do_变更会员储值_新增充值记录
                (db, Enum_充值类型.充值, deci_充值金额, deci_赠送金额, o_会员, long_开卡记录ID, 0, long_提成员工ID, str_备注, str_操作员);
        }

        /// <summary>
        /// The refund is stored as a negative amount, so a refund of 50 lowers the balance by 50.
        /// </summary>
        public void do_退卡(RenvoTia db, decimal deci_退款金额, Doc_会员 o_会员, string str_备注, string str_操作员)
        {
            if (deci_退款金额 < 0)
            {
                throw new Exception("退款金额必须>=0");
            }

            do_变更会员储值_新增充值记录
                (db, Enum_充值类型.退卡, -deci_退款金额, 0, o_会员, 0, 0, 0, str_备注, str_操作员);
        }

        public void do_启用卡(RenvoTia db, decimal deci_金额, Doc_会员 o_会员, string str_备注, string str_操作员)
        {
            if (deci_金额 < 0)
            {
                throw new Exception("金额必须>=0");
            }

            do_变更会员储值_新增充值记录
                (db, Enum_充值类型.充值, deci_金额, 0, o_会员, 0, 0, 0, str_备注, str_操作员);
        }

        /// <summary>
        /// The amount keeps its sign, so a negative value lowers the balance, and no lower limit is
        /// checked.
        /// </summary>
        public void do_调整(RenvoTia db, decimal deci_增减金额, Doc_会员 o_会员, string str_备注, string str_操作员)
        {
            do_变更会员储值_新增充值记录
                (db, Enum_充值类型.调整, deci_增减金额, 0, o_会员, 0, 0, 0, str_备注, str_操作员);
        }

        public void do_消费赠送(RenvoTia db, decimal deci_赠送金额, Doc_会员 o_会员, Int64 long_消费单ID, string str_备注, string str_操作员)
        {
            do_变更会员储值_新增充值记录
                (db, Enum_充值类型.消费送储值, deci_赠送金额, 0, o_会员, 0, long_消费单ID, 0, str_备注, str_操作员);
        }

        /// <summary>
        /// The amount used is negated before writing, so using 30 from a balance of 100 leaves 70.
        /// </summary>
        public void do_消费用储值(RenvoTia db, decimal deci_使用储值额度, Doc_会员 o_会员, Int64 long_消费单ID, string str_备注, string str_操作员)
        {
            do_变更会员储值_新增充值记录
                (db, Enum_充值类型.消费用储值, -deci_使用储值额度, 0, o_会员, 0, long_消费单ID, 0, str_备注, str_操作员);
        }

        public decimal do_删除充值记录(RenvoTia db, Int64 long_充值记录ID, out Int64 long_会员ID)
        {
            Rec_充值记录 o_充值记录 = db.Rec_充值记录.FirstOrDefault(r => r.充值记录ID == long_充值记录ID);
            if (o_充值记录 == null)
            {
                throw new Exception("当前充值记录不存在");
            }

            // Records tied to opening a card are refused.
            if ((o_充值记录.开卡记录ID ?? 0) > 0)
            {
                throw new Exception("这是开卡时的充值记录，不能作废");
            }

            db.Rec_充值记录.DeleteOnSubmit(o_充值记录);
            // The reversal uses the record's own amounts: for a record of -30 and a balance of 70,
            // the balance returns to 100.
            do_变更会员储值_删除消费记录(db, o_充值记录);
            long_会员ID = o_充值记录.会员ID;

            return o_充值记录.充值金额;
        }

        public void do_删除消费单用储值记录(RenvoTia db, Int64 long_消费单ID)
        {
            // Matches every record type linked to this order, both gifts and stored-value usage.
            var li = db.Rec_充值记录.Where(r => r.消费单ID == long_消费单ID);
            foreach (var order in li)
            {
                db.Rec_充值记录.DeleteOnSubmit(order);
                do_变更会员储值_删除消费记录(db, order);
            }
        }

        private Int64 do_变更会员储值_新增充值记录(
            RenvoTia db, Enum_充值类型 enum_充值类型,
            decimal deci_充值金额, decimal deci_赠送金额,
            Doc_会员 o_会员, Int64 long_开卡记录ID, Int64 long_消费单ID, Int64 long_提成员工ID,
            string str_备注, string str_操作员)
        {
            var wcfContext = new WcfContext();

            Rec_充值记录 o_充值记录 = new Rec_充值记录
            {
                备注 = str_备注,
                操作员 = str_操作员,
                充值记录ID = System.Threading.Interlocked.Increment(ref newID) - 1,
                充值金额 = deci_充值金额,
                赠送金额 = deci_赠送金额,
                充值类型 = enum_充值类型.ToString(),
                会员ID = o_会员.会员ID,
                开卡记录ID = long_开卡记录ID,
                门店ID = wcfContext.ShopID,
                日期 = DateTime.Now.Date,
                提成员工ID = long_提成员工ID,
                消费单ID = long_消费单ID,
            };

            db.Rec_充值记录.InsertOnSubmit(o_充值记录);

            // A null balance is treated as zero so that the addition below has a value to add to.
            if (!o_会员.储值额.HasValue)
            {
                o_会员.储值额 = 0;
            }

            o_会员.储值额 += deci_充值金额 + deci_赠送金额;

            // Stores the balance after this change on the record itself.
            o_充值记录.充值余额 = o_会员.储值额 == null ? 0 : o_会员.储值额.Value;

            return o_充值记录.充值记录ID;
        }

        private void do_变更会员储值_删除消费记录(RenvoTia db,
            Rec_充值记录 o_充值记录)
        {
            Doc_会员 o = db.Doc_会员.FirstOrDefault(h => h.会员ID == o_充值记录.会员ID);
            // A null gift amount counts as zero.
            o.储值额 = (o.储值额 ?? 0) - (o_充值记录.充值金额) - (o_充值记录.赠送金额 == null ? 0 : o_充值记录.赠送金额.Value);
        }
    }
}
