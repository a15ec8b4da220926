/*
 * Works out promotion rewards from a Set_促销设置. For a top-up it returns the bonus amount. For a
 * consumption it dispatches to the top-up or points module, using the caller's context and member
 * data. Both methods branch on the 送什么 string compared with Enum_送什么 names, and they throw on a
 * value they do not handle.
 */
using System;
using System.Windows.Forms;
using Parameters.数据处理层;
using Parameters.业务逻辑层._90资料;
using Parameters.业务逻辑层._98系统编码;

namespace Parameters.业务逻辑层._91主业务
{
    public class Biz_促销模块
    {
        //(2.1)返回充值时赠送金额
        public decimal return_充值时赠送金额(decimal deci_充值金额, Set_促销设置 set_促销设置)
        {
            // No promotion means no bonus.
            if (set_促销设置 == null)
            {
                return 0;
            }
            //促销金额如果达到才赠送
            if (deci_充值金额 < set_促销设置.金额下限)
            {
                return 0;
            }
            //【送储值】如果是消费送储值的，跳出计算，消费30送100等等
            if (set_促销设置.送什么 == Enum_送什么.送储值.ToString())
            {
                // The 金额下限 <= 0 check also prevents dividing by zero in the scaled branch.
                if (set_促销设置.是否金额自动翻倍 == false || set_促销设置.金额下限 <= 0)
                {
                    return Math.Round(set_促销设置.送多少,2);
                }
                else
                {
                    // Scales per whole threshold reached: top-up 250, 金额下限 100, 送多少 30 gives
                    // (int)2.5 = 2, so 2 × 30 = 60. Math.Round uses banker's rounding by default.
                    return Math.Round((int)(deci_充值金额 / set_促销设置.金额下限) * set_促销设置.送多少,2) ;
                }
            }
            //【送百分比】10%
            else if (set_促销设置.送什么 == Enum_送什么.送百分比储值.ToString())
            {
                // 送多少 is a percent: top-up 200 with 送多少 10 gives 200 × 10 / 100 = 20.00.
                return Math.Round(deci_充值金额 * set_促销设置.送多少 / 100,2);
            }
            else
            {
                // Other reward types, such as points, are rejected for top-ups.
                throw new Exception("充值时不支持" + set_促销设置.送什么.ToString());
            }
        }

        //(2.2)计算并执行__消费送什么s_操作__
        public void do_计算并执行_消费时送什么(RenvoTia db, Set_促销设置 o_促销设置, Doc_会员 o_会员, Doc_会员类型 o_会员类型, Sys_Operator o_操作员, long long_消费单ID, long long_门店ID)
        {
            // A null setting means no promotion applies, so nothing is done.
            if (o_促销设置 == null)
            {
                return;
            }

            #region 消费时，送储值

            // When o_会员 is non-null, o_会员类型 is dereferenced, so callers must pass the member's
            // type with the member.
            if (o_促销设置.送什么 == Enum_送什么.送储值.ToString())
            {
                //(1)针对储值卡操作
                //1_非会员，不参加
                if (o_会员 != null)
                {
                    //2_如果是储值卡
                    if (o_会员类型.是否储值卡 == true)
                    {
                        Biz_充值模块 o_充值模块 = new Biz_充值模块();
                        // Credits the fixed 送多少 amount, with no threshold scaling, against the
                        // consumption ID, recording the operator's name.
                        o_充值模块.do_消费赠送(db, o_促销设置.送多少, o_会员, long_消费单ID,"", o_操作员.姓名);
                    }
                }
            }
            else if (o_促销设置.送什么 == Enum_送什么.送积分.ToString())
            {
                //(2)针对积分卡操作
                //1_非会员，不参加
                if (o_会员 != null)
                {
                    //2_如果是积分卡
                    if (o_会员类型.是否积分卡 == true)
                    {
                        Biz_积分模块 o_积分模块 = new Biz_积分模块();
                        // Passes the whole setting, so the points module computes the amount
                        // itself.
                        o_积分模块.do_消费赠送(db, o_促销设置, o_会员, long_消费单ID);
                    }
                }
            }
            else if (o_促销设置.送什么 == Enum_送什么.减金额.ToString())
            {
                // Amount reductions are not applied here.
                return;
            }
            else if (o_促销设置.送什么 == Enum_送什么.消费打折.ToString())
            {
                //消费打折只会在上层选择性的传入，只要传入就一定有值
                return;
            }
            else
            {
                // Any unrecognised 送什么 value aborts the caller's operation.
                throw new Exception("促销时未识别出【送什么】");
            }

            #endregion
        }
    }
}
