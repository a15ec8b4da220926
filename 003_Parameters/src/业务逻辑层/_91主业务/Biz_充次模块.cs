/*
 * Keeps each member's per-service count card (剩余次数 with its 等价金额) in step with a log of 充次记录 rows.
 * Top-ups and consumption add a record and move the card by the same count and amount; the delete
 * methods remove a record and subtract its values back out. Every method works on the caller's db,
 * and no method here calls SubmitChanges. The caller therefore submits once, and after a thrown
 * exception the pending changes must be discarded.
 */
using System;
using System.Linq;
using Parameters.Wcf接口;
using Parameters.数据处理层;

namespace Parameters.业务逻辑层._91主业务
{
    public class Biz_充次模块
    {
        /// <summary>
        /// Shared ID source for new 充次记录 rows. It is seeded with the tick count when the type is
        /// first used, and each insert takes the current value and then increments it.
        /// </summary>
        private static long newID = DateTime.Now.Ticks;
        /// <summary>
        /// 会员充次。更新会员计次卡次数表，增加充次记录。
        /// </summary>
        /// <param name="db"></param>
        /// <param name="int_增减次数"></param>
        /// <param name="deci_增减金额"></param>
        /// <param name="long_会员ID"></param>
        /// <param name="long_服务项ID"></param>
        /// <param name="long_开卡记录ID"></param>
        /// <param name="long_规则充次ID">0:代表无</param>
        /// <param name="long_提成员工ID">0代表无</param>
        /// <param name="str_操作员"></param>
        /// <param name="str_备注"></param>
        /// <returns>充次记录ID</returns>
        public long do_充次(RenvoTia db, int int_增减次数, decimal deci_增减金额, long long_会员ID, long long_服务项ID, long long_开卡记录ID, long long_规则充次ID, long long_提成员工ID, string str_操作员, string str_备注)
        {
            //查询会员资料
            var doc_会员 = db.Doc_会员.FirstOrDefault(r => r.会员ID == long_会员ID);
            if (doc_会员 == null)
            { throw new Exception("查询会员资料失败,会员ID=" + long_会员ID); }

            //查询会员类型
            var doc_会员类型 = db.Doc_会员类型.FirstOrDefault(r => r.会员类型ID == doc_会员.会员类型ID);
            if (doc_会员类型 == null)
            { throw new Exception("查询会员类型失败，会员类型ID=" + doc_会员.会员类型ID); }
            // A null 是否计次卡 is treated the same as false, so only member types explicitly marked as
            // count cards accept top-ups.
            if (doc_会员类型.是否计次卡 == false || doc_会员类型.是否计次卡 == null)
            { throw new Exception("卡类型不是计次卡，不允许充次"); }

            return do_更新会员剩余次数_新增充次记录(db, Enum_充次类型.充次, int_增减次数, deci_增减金额, long_会员ID, long_服务项ID, long_开卡记录ID, long_规则充次ID, long_提成员工ID, str_操作员, str_备注);
        }

        /// <summary>
        /// 删除充次记录
        /// </summary>
        /// <param name="db"></param>
        /// <param name="long_充次记录ID"></param>
        /// <param name="long_会员ID"></param>
        /// <returns>充次记录等价总金额</returns>
        public decimal do_删除充次记录(RenvoTia db, long long_充次记录ID, out long long_会员ID)
        {
            //查询充次记录
            var doc_充次记录 = db.Rec_充次记录.FirstOrDefault(r => r.充次记录ID == long_充次记录ID);

            if (doc_充次记录 == null)
            { throw new Exception("当前充次记录不存在!"); }

            //删除充次记录
            db.Rec_充次记录.DeleteOnSubmit(doc_充次记录);

            // The out value is set only after the record has been found; when the record is
            // missing, the method throws first.
            long_会员ID = doc_充次记录.会员ID;

            //更新会员计次卡次数
            var doc_会员计次卡 = db.Doc_会员计次卡次数.FirstOrDefault(d => d.会员ID == doc_充次记录.会员ID && d.服务项ID == doc_充次记录.服务项ID);
            // Subtracting the record's own values undoes it. For example, a record of 10 uses
            // worth 500 on a card holding 12 uses and 600 leaves 2 and 100.
            doc_会员计次卡.剩余次数 -= doc_充次记录.次数;
            doc_会员计次卡.等价金额 -= doc_充次记录.等价总金额;

            return doc_充次记录.等价总金额;
        }

        /// <summary>
        /// 产生消费用充次记录(次数<0)
        /// </summary>
        /// <param name="db"></param>
        /// <param name="int_消费次数"></param>
        /// <param name="long_会员ID"></param>
        /// <param name="long_服务项ID"></param>
        /// <param name="str_操作员"></param>
        /// <param name="str_备注"></param>
        /// <param name="long_消费明细ID"></param>
        public void do_消费用充次(RenvoTia db, int int_消费次数, long long_会员ID, long long_服务项ID, string str_操作员, string str_备注, long long_消费明细ID)
        {
            WcfContext v_context = new WcfContext();
            Doc_会员计次卡次数 o_计次卡 = db.Doc_会员计次卡次数.FirstOrDefault(r => r.服务项ID == long_服务项ID && r.会员ID == long_会员ID);
            // A missing card and a card with no uses left fail with the same message; a shortfall
            // against the requested count fails separately.
            if (o_计次卡 == null || o_计次卡.剩余次数 < 1)
            {
                throw new Exception("会员计次卡次数为0");
            }
            if (o_计次卡.剩余次数 < int_消费次数)
            {
                throw new Exception("会员计次卡次数不足");
            }

            //实际充次金额，每次充次的时候都是折成单次价格记录数据了，所以下次消费的时候减去等价金额没有问题。
            decimal decis_实际单价 = (o_计次卡.等价金额 * int_消费次数 / o_计次卡.剩余次数);
            // The card loses the same count and amount that the record below stores as negatives:
            // 2 uses and 60 leave 8 and 240, and the record holds -2 and -60. Because of this, the
            // delete methods can reverse it by plain subtraction.
            o_计次卡.剩余次数 -= int_消费次数;
            o_计次卡.等价金额 -= decis_实际单价; //最大退款金额是计次卡的等价金额

            // These checks run after the card has been changed in memory, so a caller that catches
            // the exception must not submit this db.
            if (o_计次卡.等价金额 < 0)//最大退款金额是计次卡的等价金额
            {
                throw new Exception("消费后等价金额必须>0");
            }
            if (o_计次卡.剩余次数 < 0)
            {
                throw new Exception("消费后剩余次数必须>0");
            }

            //产生充次记录
            db.Rec_充次记录.InsertOnSubmit(
                new Rec_充次记录()
                {
                    备注 = str_备注,
                    操作员 = str_操作员,
                    充次记录ID = Biz_充次模块.newID++,
                    充次类型 = Enum_充次类型.消费.ToString(),
                    次数 = -int_消费次数,
                    等价总金额 = -decis_实际单价,
                    服务项ID = long_服务项ID,
                    规则充次ID = 0,
                    会员ID = long_会员ID,
                    开卡记录ID = 0,
                    门店ID = v_context.ShopID,
                    日期 = System.DateTime.Now.Date,
                    提成员工ID = 0,
                    消费明细ID = long_消费明细ID
                }
            );
        }

        /// <summary>
        /// 删除消费用充次
        /// </summary>
        /// <param name="db"></param>
        /// <param name="o_会员ID"></param>
        /// <param name="long_消费明细ID"></param>
        public void do_删除消费用充次记录(RenvoTia db, Doc_会员 o_会员ID, long long_消费明细ID)
        {
            //查询充次记录
            var doc_充次记录 = db.Rec_充次记录.FirstOrDefault(r => r.消费明细ID == long_消费明细ID);
            // Having no record for that consumption line is not an error; the method simply does
            // nothing.
            if (doc_充次记录 == null)
            {
                return;
            }
            //删除充次记录
            db.Rec_充次记录.DeleteOnSubmit(doc_充次记录);
            //更新会员计次卡次数
            var doc_会员计次卡 = db.Doc_会员计次卡次数.FirstOrDefault(r => r.服务项ID == doc_充次记录.服务项ID && r.会员ID == o_会员ID.会员ID);
            // The record's values are negative, so subtracting them restores the card: -2 and -60
            // turn 8 and 240 back into 10 and 300.
            doc_会员计次卡.剩余次数 -= doc_充次记录.次数;
            doc_会员计次卡.等价金额 -= doc_充次记录.等价总金额;
        }

        /// <summary>
        /// 产生退卡充次记录
        /// </summary>
        /// <param name="db"></param>
        /// <param name="deci_退款金额"></param>
        /// <param name="o_会员"></param>
        /// <param name="str_操作员"></param>
        /// <param name="str_备注"></param>
        public void do_退卡(RenvoTia db, decimal deci_退款金额, Doc_会员 o_会员, string str_操作员, string str_备注)
        {
            throw new Exception("充次退卡功能未实现");
        }

        /// <summary>
        /// 充次调整
        /// </summary>
        /// <param name="db"></param>
        /// <param name="enum_充次类型"></param>
        /// <param name="int_增减次数"></param>
        /// <param name="deci_增减金额"></param>
        /// <param name="long_会员ID"></param>
        /// <param name="long_服务项ID"></param>
        /// <param name="long_开卡记录ID"></param>
        /// <param name="long_规则充次ID"></param>
        /// <param name="long_提成员工ID"></param>
        /// <param name="str_操作员"></param>
        /// <param name="str_备注"></param>
        public void do_调整(RenvoTia db, Enum_充次类型 enum_充次类型, int int_增减次数, decimal deci_增减金额, long long_会员ID, long long_服务项ID, long long_开卡记录ID, long long_规则充次ID, long long_提成员工ID, string str_操作员, string str_备注)
        {
            throw new Exception("充次调整功能未实现");
        }
        /// <summary>
        /// 通用函数，数据在此函数外预处理过。
        /// </summary>
        /// <param name="db"></param>
        /// <param name="enum_充次类型"></param>
        /// <param name="int_增减次数">增减后的次数。增加为＞0，如果是删除，则次数为负数。</param>
        /// <param name="deci_增减金额">增减后的金额。增加为＞0，如果是删除，则金额为负数。</param>
        /// <param name="long_会员ID"></param>
        /// <param name="long_服务项ID"></param>
        /// <param name="long_开卡记录ID"></param>
        /// <param name="long_规则充次ID">0:代表无</param>
        /// <param name="long_提成员工ID">0代表无</param>
        /// <param name="str_操作员"></param>
        /// <param name="str_备注"></param>
        /// <returns>充次记录为值</returns>
        private long do_更新会员剩余次数_新增充次记录(RenvoTia db, Enum_充次类型 enum_充次类型, int int_增减次数, decimal deci_增减金额, long long_会员ID, long long_服务项ID, long long_开卡记录ID, long long_规则充次ID, long long_提成员工ID, string str_操作员, string str_备注)
        {
            // Supplies the store ID stamped on the record; the date is stored without a time part.
            WcfContext v_context = new WcfContext();
            //充次记录
            var o_充次记录 = new Rec_充次记录()
            {
                备注 = str_备注,
                操作员 = str_操作员,
                充次记录ID = Biz_充次模块.newID++,
                充次类型 = enum_充次类型.ToString(),
                次数 = int_增减次数,
                等价总金额 = deci_增减金额,
                服务项ID = long_服务项ID,
                规则充次ID = long_规则充次ID,
                会员ID = long_会员ID,
                开卡记录ID = long_开卡记录ID,
                门店ID = v_context.ShopID,
                日期 = System.DateTime.Now.Date,
                提成员工ID = long_提成员工ID
            };
            db.Rec_充次记录.InsertOnSubmit(o_充次记录);

            //更新会员计次卡次数
            var doc_会员计次卡 = db.Doc_会员计次卡次数.FirstOrDefault(d => d.会员ID == long_会员ID && d.服务项ID == long_服务项ID);
            // An existing card is adjusted by the signed deltas; for example, 3 uses plus 5 gives
            // 8. Otherwise a new card starts at the deltas and takes the current tick count as its
            // AutoID.
            if (doc_会员计次卡 != null)
            {
                doc_会员计次卡.等价金额 += deci_增减金额;
                doc_会员计次卡.剩余次数 += int_增减次数;
            }
            else
            {
                doc_会员计次卡 = new Doc_会员计次卡次数()
                {
                    等价金额 = deci_增减金额,
                    剩余次数 = int_增减次数,
                    服务项ID = long_服务项ID,
                    会员ID = long_会员ID,
                    AutoID = DateTime.Now.Ticks
                };
                db.Doc_会员计次卡次数.InsertOnSubmit(doc_会员计次卡);
            }

            // This check runs after both the record and the card have been queued, so a negative
            // result leaves both pending on db when it throws.
            if (doc_会员计次卡.剩余次数 < 0)
            {
                throw new Exception("服务项剩余次数不能少于0");
            }

            return o_充次记录.充次记录ID;
        }
    }
}
