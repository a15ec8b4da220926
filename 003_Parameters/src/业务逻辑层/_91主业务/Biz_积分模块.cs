/*
 * Keeps a member's points balance (积分) and running total (累计积分) in step with a log of point-change
 * records (积分变化记录). The public methods cover purchases, promotional gifts, referrals, cash-out,
 * gift redemption and manual adjustment. Each one checks the member's type (会员类型) for the
 * points-card flag and works out a signed delta. It then calls the private writer. The writer
 * queues one change record on the caller's db, applies the delta to both balances, and throws if
 * the balance would go below 0. Nothing is saved here; the caller must submit db.
 */
using System.Linq;
using System.Windows;
using System;
using System.Runtime.Caching;
using System.Data.Linq;
using Parameters.数据处理层;
using Parameters;
using Parameters.Wcf接口;


namespace Parameters.业务逻辑层._91主业务
{
    /// <summary>
    /// 积分模块，只能在积分模块这个类中修改会员表中的积分数量
    /// 每次修改积分都要产生积分变化记录
    /// </summary>
    public class Biz_积分模块
    {
        //产生积分变化ID
        private static long newID = DateTime.Now.Ticks;

        /// <summary>
        /// 消费增加积分
        /// </summary>
        /// <param name="db"></param>
        /// <param name="deic_消费金额"></param>
        /// <param name="_会员"></param>
        public void do_消费增加(RenvoTia db, decimal deic_消费金额, Doc_会员 _会员, Doc_会员类型 _会员类型, long _消费单ID)
        {
            //非会员的直接返回
            if (_会员 == null)
            {
                return;
            }

            // A member without a type throws instead of returning quietly, because the points rate
            // and multiplier both come from the type.
            if (_会员类型 == null)
            {
                throw new Exception("会员对应的会员类型为空");
            }

            // 是否积分卡 is a nullable bool, and null == false is false, so the HasValue test is what
            // makes an unset flag count as "no points card". The other methods use the same
            // pattern.
            if (_会员类型.是否积分卡 == false || _会员类型.是否积分卡.HasValue == false)
            {//不是积分卡，没有积分功能
                return;
            }
            //查询消费多少钱产生一点积分
            decimal deci_增减积分数量 = deic_消费金额 / return_消费多少钱产生1积分(db, new WcfContext().ShopID);//选择变量的门店
            //根据积分活动设置的倍率，乘以得到积分的加成

            decimal deci_倍率 = new decimal(1);
            if (_会员类型.积分增速倍率.HasValue)
            {
                deci_倍率 = _会员类型.积分增速倍率.Value;
            }

            // Example: spending 95 at 10 yuan per point gives 9.5, because decimal divided by int
            // keeps the fraction. A 积分增速倍率 of 1.5 makes that 14.25, and with no multiplier set the
            // factor stays 1. If the rate setting parses to 0, the division throws
            // DivideByZeroException.
            deci_增减积分数量 *= deci_倍率;
            //做一积分调整记录
            this.do_变更会员积分_生成积分变化记录(
                db, Enum_积分变化原因.消费增加, _消费单ID, _会员, deci_增减积分数量);
        }

        /// <summary>
        /// 会员积分折现
        /// </summary>
        /// <param name="db"></param>
        /// <param name="_消耗积分数"></param>
        /// <param name="_会员"></param>
        /// <param name="_消费单ID"></param>
        public void do_积分折现(RenvoTia db, decimal _消耗积分数, Doc_会员 _会员, Doc_会员类型 _会员类型, long _消费单ID)
        {
            if (
                    _会员类型.是否积分卡 == false
                ||
                    _会员类型.是否积分卡.HasValue == false
                )
            {//不是积分卡，没有积分功能
                throw new Exception("您的会员卡没有积分功能");
            }

            // Only negative amounts are rejected, so 0 passes and writes a record with no change.
            // The amount is negated before it reaches the writer, so the balance drops, and the
            // writer throws if the balance would go below 0.
            if (_消耗积分数 < 0)
            {
                throw new Exception("消耗的积分必须>0");
            }

            //已经将积分消耗，需要做积分变化记录
            this.do_变更会员积分_生成积分变化记录(
                db, Enum_积分变化原因.积分折现, _消费单ID, _会员, 0 - _消耗积分数);
        }

        /// <summary>
        /// 消费赠送积分
        /// </summary>
        /// <param name="o_会员"></param>
        public void do_消费赠送(RenvoTia db, Set_促销设置 set_促销设置, Doc_会员 o_会员, long long_消费单ID)
        {
            //非会员的直接返回
            if (o_会员 == null)
            {
                return;
            }

            //根据会员ID查询出对应的会员类型
            Doc_会员类型 doc_会员类型 = db.Doc_会员类型.FirstOrDefault(r => r.会员类型ID == o_会员.会员类型ID);
            // The type is looked up again from o_会员.会员类型ID rather than taken from the caller. A
            // member whose type row is gone throws.
            if (doc_会员类型 == null)
            {
                throw new Exception("查询会员类型失败，会员ID=" + o_会员.会员ID);
            }

            // For a card without points this returns without error. Otherwise the promotion's flat
            // 送多少 is credited against long_消费单ID, whatever the amount spent.
            if (
                    doc_会员类型.是否积分卡 == false
                ||
                    doc_会员类型.是否积分卡.HasValue == false
                )
            {//不是积分卡，没有积分功能
                return;
            }

            //赠送积分
            new Biz_积分模块().do_变更会员积分_生成积分变化记录
                (db, Enum_积分变化原因.消费赠送, long_消费单ID, o_会员, set_促销设置.送多少);
        }

        /// <summary>
        /// 需要先还原会员积分
        /// </summary>
        /// <param name="db"></param>
        /// <param name="o_会员"></param>
        public void do_删除消费单相关记录(RenvoTia db, Doc_会员 o_会员, long long_消费单ID)
        {
            //非会员的直接返回
            if (o_会员 == null)
            {
                return;
            }

            //根据会员ID查询出对应的会员类型
            Doc_会员类型 doc_会员类型 = db.Doc_会员类型.FirstOrDefault(r => r.会员类型ID == o_会员.会员类型ID);
            if (doc_会员类型 == null)
            {
                throw new Exception("查询会员类型失败，会员ID=" + o_会员.会员ID);
            }

            if (
                    doc_会员类型.是否积分卡 == false
                ||
                    doc_会员类型.是否积分卡.HasValue == false
                )
            {//不是积分卡，没有积分功能
                return;
            }

            //还原积分
            var list_积分变化ID = db.Rec_积分变化记录.Where(r => r.关联原因记录ID == long_消费单ID);
            // Every change record linked to this consumption ID is reversed by subtracting its
            // delta from both balances. For example, a +15 credit and a -5 redemption under the
            // same ID take 10 off both 积分 and 累计积分. These edits bypass the writer, so no new
            // change record is written.
            foreach (var item in list_积分变化ID)
            {
                //还原积分
                if (o_会员.积分 == null)
                {
                    // A null balance is treated as 0 before subtracting, the same way the writer
                    // does it.
                    o_会员.积分 = 0;
                }
                o_会员.积分 = o_会员.积分 - item.积分增减数量;

                if (o_会员.累计积分 == null)
                {
                    o_会员.累计积分 = 0;
                }
                o_会员.累计积分 = o_会员.累计积分 - item.积分增减数量;
            }
        }

        /// <summary>
        /// 推荐方增加积分
        /// </summary>
        /// <param name="_推荐人ID"></param>
        public void do_推荐(RenvoTia db, long _推荐人ID, long _注册会员类型ID, long _开卡记录ID)
        {
            // The reward amount and the points-card flag come from the type of the newly
            // registered member (_注册会员类型ID). The points themselves go to the referrer found by
            // _推荐人ID, and _开卡记录ID links the record to the card opening.
            Doc_会员 doc_会员推荐方 = db.Doc_会员.FirstOrDefault(h => h.会员ID == _推荐人ID);
            Doc_会员类型 doc_会员类型 = db.Doc_会员类型.FirstOrDefault(h => h.会员类型ID == _注册会员类型ID);

            // A reward of null or 0 means there is no referral bonus, so nothing is recorded.
            if ((doc_会员类型.推荐奖励积分数.HasValue == true
                && doc_会员类型.推荐奖励积分数 == 0)
                || doc_会员类型.推荐奖励积分数.HasValue == false)
            {
                return;
            }

            if ((doc_会员类型.是否积分卡.HasValue == true
                && doc_会员类型.是否积分卡 == false)
                || doc_会员类型.是否积分卡.HasValue == false)
            {
                return;
            }
            //积分增加，需要做变化记录
            do_变更会员积分_生成积分变化记录(db, Enum_积分变化原因.推荐, _开卡记录ID, doc_会员推荐方, doc_会员类型.推荐奖励积分数.Value);
        }

        /// <summary>
        /// 会员积分，兑现礼品，主要是做记录而已
        /// </summary>
        /// <param name="_会员"></param>
        /// <param name="set_积分兑现设置"></param>
        /// <param name="long_兑现礼品数量"></param>
        public void do_积分兑现(RenvoTia db, Doc_会员 _会员, Set_积分兑现设置 set_积分兑现设置, long long_兑现礼品数量)
        {
            if (_会员 == null)
            {
                return;
            }

            //根据会员ID查询出对应的会员类型
            Doc_会员类型 doc_会员类型 = db.Doc_会员类型.FirstOrDefault(r => r.会员类型ID == _会员.会员类型ID);
            if (doc_会员类型 == null)
            {
                throw new Exception("查询会员类型失败，会员ID=" + _会员.会员ID);
            }

            // Here a card without points throws, unlike in the purchase and gift methods. The cost
            // is 消耗积分 × quantity, negated: 200 points × 3 gifts records -600, with 关联记录ID 0 and
            // the gift name.
            if (
                    doc_会员类型.是否积分卡 == false
                ||
                    doc_会员类型.是否积分卡.HasValue == false
                )
            {//不是积分卡，没有积分功能
                throw new Exception("您的会员卡没有积分功能");
            }

            //这个里面进行好了记录积分的操作
            decimal deci_增减积分数量 = set_积分兑现设置.消耗积分 * long_兑现礼品数量;
            //做的积分调整记录，做记录，是负的
            deci_增减积分数量 = 0 - deci_增减积分数量;

            //积分调整记录
            do_变更会员积分_生成积分变化记录(
                    db, Enum_积分变化原因.积分兑现, 0,
                    _会员, deci_增减积分数量, 0, set_积分兑现设置.礼品名称);

            
        }

        /// <summary>
        /// 手工调整积分
        /// 外部校验 deci_增减积分数量 >= 1
        /// 外部校验_备注长度<20
        /// </summary>
        public void do_手工调整(RenvoTia db, Doc_会员 _会员, decimal deci_增减积分数量, string _备注)
        {
            if (_会员 == null)
            {
                return;
            }

            //根据会员ID查询出对应的会员类型
            Doc_会员类型 doc_会员类型 = db.Doc_会员类型.FirstOrDefault(r => r.会员类型ID == _会员.会员类型ID);
            if (doc_会员类型 == null)
            {
                throw new Exception("查询会员类型失败，会员ID=" + _会员.会员ID);
            }

            if (
                    doc_会员类型.是否积分卡 == false
                ||
                    doc_会员类型.是否积分卡.HasValue == false
                )
            {//不是积分卡，没有积分功能
                throw new Exception("您的会员卡没有积分功能");
            }

            //直接调整会员的积分数量
            Rec_积分变化记录 rec_积分变化记录 = this.do_变更会员积分_生成积分变化记录(
                db, Enum_积分变化原因.积分调整, 0,
                _会员, deci_增减积分数量);
            // The note is set after the record is queued, and it is still saved because db tracks
            // the same object until the caller submits.
            rec_积分变化记录.备注 = _备注;
        }

        /// <summary>
        /// 返回退卡时，卡余额折换为积分时，需要消除掉的积分
        /// </summary>
        /// <param name="db"></param>
        /// <param name="o_会员类型"></param>
        /// <param name="deci_折现金额"></param>
        /// <returns></returns>
        public decimal return_积分折现时消耗的积分(RenvoTia db, Doc_会员类型 o_会员类型, decimal deci_折现金额)
        {
            if (o_会员类型 == null)
            {
                throw new Exception("非会员不能积分折现");
            }

            // Example: 100 points per yuan and 5 yuan to cash out gives 500 points. An unset
            // 多少积分折一元 counts as 0, so the result is 0.
            decimal deci_积分折现比 = o_会员类型.多少积分折一元 == null ? 0 : o_会员类型.多少积分折一元.Value;

            return deci_积分折现比 * deci_折现金额;
        }

        /// <summary>
        /// 积分变化
        /// 产生 一个 积分改变 记录
        /// 改变 会员表中的积分和累计积分
        /// 前提 要知道 会员的当前积分数量
        /// </summary>
        private Rec_积分变化记录 do_变更会员积分_生成积分变化记录(
            RenvoTia db, Enum_积分变化原因 _积分变化原因,
            long _关联记录ID, Doc_会员 _会员, decimal deci_积分增减数量)
        {
            // This overload fills 积分折现金额 with 0 and 积分兑现商品 with an empty string.
            return do_变更会员积分_生成积分变化记录(
            db, _积分变化原因,
            _关联记录ID, _会员, deci_积分增减数量,
            0, "");
        }

        /// <summary>
        /// 积分变化
        /// 产生 一个 积分改变 记录
        /// 改变 会员表中的积分和累计积分
        /// </summary>
        private Rec_积分变化记录 do_变更会员积分_生成积分变化记录(
            RenvoTia db, Enum_积分变化原因 _积分变化原因,
            long _关联记录ID, Doc_会员 _会员, decimal deci_积分增减数量,
            decimal deci_积分折现金额, string str_积分兑现商品)
        {

            Rec_积分变化记录 rec_积分变化记录 = new Rec_积分变化记录(); ;
            // newID is static. It is seeded once from DateTime.Now.Ticks when the class is first
            // used and incremented per record, so every instance in the process draws from one
            // counter.
            rec_积分变化记录.积分变化记录ID = newID++;
            rec_积分变化记录.变化原因 = _积分变化原因.ToString();
            rec_积分变化记录.关联原因记录ID = _关联记录ID;
            rec_积分变化记录.会员ID = _会员.会员ID;
            rec_积分变化记录.积分增减数量 = deci_积分增减数量;

            // Only the date part is stored; the time of day is dropped.
            rec_积分变化记录.日期 = System.DateTime.Now.Date;
            //积分折现金额
            rec_积分变化记录.积分折现金额 = deci_积分折现金额;
            
            rec_积分变化记录.积分兑现商品 = str_积分兑现商品;

            // InsertOnSubmit only queues the row, which is written when the caller submits db. If
            // the below-zero check throws, the row is already queued.
            db.Rec_积分变化记录.InsertOnSubmit(rec_积分变化记录);

            //变更会员中的相关数据
            if (_会员.积分 == null)
            {
                _会员.积分 = 0;
            }
            // Example: a null 积分 becomes 0 and then +15 gives 15. A later -20 would give -5 and
            // throw.
            _会员.积分 = _会员.积分 + rec_积分变化记录.积分增减数量;

            //容错处理
            if (_会员.积分 < 0)
            {
                throw new Exception(_积分变化原因.ToString() + " 错误，会员的积分数不能小于0!");
            }
            // 积分余额 keeps the balance as it stands after this change.
            rec_积分变化记录.积分余额 = _会员.积分 == null ? 0 : _会员.积分.Value;

            if (_会员.累计积分 == null)
            {
                _会员.累计积分 = 0;
            }

            // 累计积分 moves by the same signed delta, so redemptions and deductions lower it too: +15
            // then -5 leaves it at 10.
            if (rec_积分变化记录.积分增减数量 != 0)
            {
                _会员.累计积分 = _会员.累计积分 + rec_积分变化记录.积分增减数量;
            }

            return rec_积分变化记录;
        }

        /// <summary>
        /// 返回 每消费多少元 产生 1 个积分，如果没有设置，抛出异常
        /// </summary>
        /// <param name="long_门店ID"></param>
        /// <returns></returns>
        private int return_消费多少钱产生1积分(RenvoTia db, long long_门店ID)
        {
            // The setting is per store, matched by 参数名称 and the store id passed in (do_消费增加 passes
            // the WcfContext ShopID). A missing row throws, and the stored text is converted by
            // Frame.S_DataType.strToInt.
            Set_公司全局参数 set_公司全局参数 =
              db.Set_公司全局参数
              .FirstOrDefault(o => o.参数名称 == "多少钱积一分" && o.门店ID == long_门店ID);
            //其他
            if (set_公司全局参数 == null)
            {
                throw new Exception("请在系统设计中设置 多少钱积一分");
            }
            return Frame.S_DataType.strToInt(set_公司全局参数.参数值);
        }
    }
}
