/*
 * Voids a recharge, a count recharge or a consumption bill, and records the void. Each public
 * method builds a WcfContext to get the operator ID from the message headers, opens one RenvoTia
 * context and looks up the operator. It then stages deletions through the recharge, count, payment
 * and points modules on that same context. Finally it stages a Rec_作废记录 through do_插入作废记录 and
 * calls SubmitChanges once at the end. The finally blocks dispose the context whether the method
 * returns or throws.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Parameters.数据处理层;
using Parameters.Wcf接口;

namespace Parameters.业务逻辑层._91主业务
{
    public class Biz_作废
    {
        public decimal 作废充值(long long_充值记录ID, string str_作废原因)
        {
            WcfContext wcfContext = new WcfContext();
            RenvoTia renvoTia = DBConnect.GetDbContext();
            try
            {
                // The operator row is required because its 姓名 is copied into the void record. An
                // unknown ID aborts before the method stages anything itself.
                Sys_Operator o_操作员 = renvoTia.Sys_Operator.FirstOrDefault(o=>o.操作员ID == wcfContext.OperatorID);
                 if (o_操作员 == null)
                    throw new Exception("查询操作员资料失败,操作员ID=" + wcfContext.OperatorID);
                long long_作废记录ID;
                // The returned amount becomes the method's result. The out ID is passed in
                // do_插入作废记录's customer-ID position, so it ends up in 顾客ID.
                decimal result = new Biz_充值模块().do_删除充值记录(renvoTia, long_充值记录ID, out long_作废记录ID);
                new Biz_付款模块().do_删除付款记录(renvoTia, Enum_付款记录来源.充值记录, long_充值记录ID);

                do_插入作废记录(renvoTia, o_操作员, Enum_作废单据类型.充值, long_作废记录ID, long_充值记录ID, result, str_作废原因);
                renvoTia.SubmitChanges();
                return result;
            }
            finally
            {
                // This runs on both success and exception, and changes that were staged but never
                // submitted are not written.
                if (renvoTia != null) renvoTia.Dispose();
            }
        }

        public decimal 作废充次(long long_充次记录ID, string str_作废原因)
        {
            WcfContext wcfContext = new WcfContext();
            RenvoTia renvoTia = DBConnect.GetDbContext();
            try
            {
                Sys_Operator o_操作员 = renvoTia.Sys_Operator.FirstOrDefault(o => o.操作员ID == wcfContext.OperatorID);
                if (o_操作员 == null)
                    throw new Exception("查询操作员资料失败,操作员ID=" + wcfContext.OperatorID);
                long long_作废记录ID;
                decimal result = new Biz_充次模块().do_删除充次记录(renvoTia, long_充次记录ID, out long_作废记录ID);
                new Biz_付款模块().do_删除付款记录(renvoTia, Enum_付款记录来源.充次记录, long_充次记录ID);

                do_插入作废记录(renvoTia, o_操作员, Enum_作废单据类型.充次, long_作废记录ID, long_充次记录ID, result, str_作废原因);
                renvoTia.SubmitChanges();
                return result;
            }
            finally
            {
                if (renvoTia != null) renvoTia.Dispose();
            }
        }

        /// <summary>
        /// 作废消费单。返回，退还金额
        /// </summary>
        /// <param name="long_消费单ID"></param>
        /// <param name="str_作废原因"></param>
        /// <returns></returns>
        public decimal 作废消费单(long long_消费单ID, string str_作废原因)
        {
            WcfContext wcfContext = new WcfContext();
            RenvoTia renvoTia = DBConnect.GetDbContext();
            try
            {
                Sys_Operator o_操作员 = renvoTia.Sys_Operator.FirstOrDefault(o => o.操作员ID == wcfContext.OperatorID);
                if (o_操作员 == null)
                    throw new Exception("查询操作员资料失败,操作员ID=" + wcfContext.OperatorID);

                Rec_消费单 o_消费单 = renvoTia.Rec_消费单.FirstOrDefault(r => r.消费单ID == long_消费单ID);
                if (o_消费单 == null) throw new Exception("消费单不存在.");

                // 1、删除消费单
                renvoTia.Rec_消费单.DeleteOnSubmit(o_消费单);

                // 所属会员
                Doc_会员 o_消费会员 = renvoTia.Doc_会员.FirstOrDefault(r => r.会员ID == o_消费单.会员ID);
                // A missing member is replaced by a blank Doc_会员 whose 会员ID is 0. That skips the
                // stored-value and points steps, while step 6 still receives this blank member.
                if (o_消费会员 == null) o_消费会员 = new Doc_会员();

                // 2、删除消费用账，大家共用代码
                List<Rec_消费明细> list_消费明细 = renvoTia.Rec_消费明细.Where(r => r.消费单ID == long_消费单ID).ToList();
                renvoTia.Rec_消费明细.DeleteAllOnSubmit(list_消费明细);

                // The IDs are collected first so the employee rows for all detail lines can be
                // fetched with one Contains query.
                List<Int64> list_消费明细ID = list_消费明细.Select(r => r.消费明细ID).ToList();
                List<Rec_消费明细对应员工> list_消费员工账 = renvoTia.Rec_消费明细对应员工.Where(r => list_消费明细ID.Contains(r.消费明细ID)).ToList();
                renvoTia.Rec_消费明细对应员工.DeleteAllOnSubmit(list_消费员工账);

                // 3、删除付款记录（记录付款方式与付款金额）
                List<Rec_付款记录> list_付款记录 = new Biz_付款模块().do_删除付款记录(renvoTia, Enum_付款记录来源.消费单, long_消费单ID);

                if (o_消费会员.会员ID > 0)
                {
                    // 4、删除现金账户流水（充值记录）
                    String str_储值付款 = Enum_付款方式.储值卡.ToString();
                    // Stored-value records are reversed only when at least one of the bill's
                    // payments used the 储值卡 method, compared by the enum's name string.
                    if (list_付款记录.FirstOrDefault(r => r.付款方式 == str_储值付款) != null)
                    {
                        new Biz_充值模块().do_删除消费单用储值记录(renvoTia, long_消费单ID);
                    }

                    // 5、删除会员积分账户
                    new Biz_积分模块().do_删除消费单相关记录(renvoTia, o_消费会员, long_消费单ID);
                }

                // 6、删除会员次数账户
                if (o_消费单.是否按次消费)
                {
                    // Each detail line's count record is reversed separately, keyed by that line's
                    // 消费明细ID.
                    foreach (Rec_消费明细 item in list_消费明细)
                    {
                        new Biz_充次模块().do_删除消费用充次记录(renvoTia, o_消费会员, item.消费明细ID);
                    }
                }

                // 7、插入作废记录
                decimal dec_退款 = o_消费单.收款额;
                // Unlike the recharge voids, the bill's own 会员ID goes into the customer-ID
                // position, and the refund is the bill's 收款额.
                do_插入作废记录(renvoTia, o_操作员, Enum_作废单据类型.消费, o_消费单.会员ID, long_消费单ID, dec_退款, str_作废原因);

                renvoTia.SubmitChanges();

                return dec_退款;
            }
            finally
            {
                if (renvoTia != null) renvoTia.Dispose();
            }
        }

        /// <summary>
        /// 插入作废记录
        /// </summary>
        /// <param name="db"></param>
        /// <param name="o_操作员"></param>
        /// <param name="enum_作废单据类型"></param>
        /// <param name="long_会员ID"></param>
        /// <param name="long_作废记录ID"></param>
        /// <param name="dec_作废金额"></param>
        /// <param name="str_作废原因"></param>
        private void do_插入作废记录(RenvoTia db, Sys_Operator o_操作员, Enum_作废单据类型 enum_作废单据类型, long long_会员ID, long long_作废记录ID, decimal dec_作废金额, string str_作废原因)
        {
            Rec_作废记录 o_作废记录 = new Rec_作废记录();
            // The record ID is DateTime.Now.Ticks, a count of 100-nanosecond intervals.
            o_作废记录.作废记录ID = DateTime.Now.Ticks;
            o_作废记录.操作员 = o_操作员.姓名;
            o_作废记录.单据类型 = enum_作废单据类型.ToString();
            o_作废记录.顾客ID = long_会员ID;
            // The amount is stored as text via decimal.ToString(), which follows the current
            // culture: 12.5m becomes "12.5" or "12,5".
            o_作废记录.作废金额 = dec_作废金额.ToString();
            o_作废记录.作废日期 = DateTime.Now;
            o_作废记录.作废原因 = str_作废原因;
            db.Rec_作废记录.InsertOnSubmit(o_作废记录);
        }
    }
}
