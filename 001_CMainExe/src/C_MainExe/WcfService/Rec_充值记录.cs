/*
 * Adds computed display properties to two record types. One resolves a store name from a shared
 * store list, and the others split a signed amount into an incoming part and an outgoing part, so
 * that each record shows in at most one of the two.
 */
using System.Linq;
using C_MainExe.查询;


namespace C_MainExe.WcfService
{
    public partial class Rec_充值记录
    {
        public string 门店
        {
            get
            {
                // Matches on 门店ID; an ID missing from the list yields an empty name instead of
                // null.
                var r = Frm_查询会员记录_Model.List_所有门店.FirstOrDefault(d => d.门店ID == 门店ID);
                if (r == null)
                {
                    return "";
                }
                else
                {
                    return r.门店名称;
                }
            }

        }

        public decimal 会员进项金额
        {
            get
            {
                if (充值金额 > 0)
                {
                    return 充值金额;
                }
                else
                {
                    return 0;
                }
            }
        }

        public decimal 会员销项金额
        {
            get
            {
                // The negative value is returned as is, without taking its absolute value. For
                // 充值金额 = -50, 会员进项金额 gives 0 and this gives -50. A zero amount gives 0 in both.
                if (充值金额 < 0)
                {
                    return 充值金额;
                }
                else
                {
                    return 0;
                }
            }
        }
    }

    public partial class Rec_积分变化记录
    {
        public decimal 积分增加
        {
            get
            {
                if (积分增减数量 > 0)
                {
                    return 积分增减数量;
                }
                else
                {
                    return 0;
                }
            }
        }

        public decimal 积分减少
        {
            get
            {
                // For 积分增减数量 = -20, 积分增加 gives 0 and this gives -20, keeping the sign.
                if (积分增减数量 < 0)
                {
                    return 积分增减数量;
                }
                else
                {
                    return 0;
                }
            }
        }
    }
}
