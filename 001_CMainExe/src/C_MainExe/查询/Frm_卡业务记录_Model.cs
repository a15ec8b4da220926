/*
 * Drives the card business records query screen with four independent queries: opened cards,
 * stored-value recharges, use recharges and returned cards. Each command opens a BizQueryClient
 * and fetches records limited to the configured shop. It then replaces the bound list and rebuilds
 * a one-line summary of count and totals for that list. Opened and returned cards come from the
 * same service query and differ only in the card status passed.
 */
using System;
using System.Linq;
using System.Collections.ObjectModel;
using C_MainExe.WcfService;


namespace C_MainExe.查询
{
    public class Frm_卡业务记录_Model : WpfControl.ModelBase
    {
        private ObservableCollection<WcfService.View_卡业务记录_卡记录> list_开卡记录;
        public ObservableCollection<WcfService.View_卡业务记录_卡记录> List_开卡记录
        {
            get { return list_开卡记录; }
            set { list_开卡记录 = value; RaisePropertyChange("List_开卡记录"); }
        }

        private string _合计_开卡记录;
        public string 合计_开卡记录
        {
            get { return _合计_开卡记录; }
            set { _合计_开卡记录 = value; RaisePropertyChange("合计_开卡记录"); }
        }

        

        private ObservableCollection<View_卡业务记录_充值记录> list_充值记录;
        public ObservableCollection<View_卡业务记录_充值记录> List_充值记录
        {
            get { return list_充值记录; }
            set { list_充值记录 = value; RaisePropertyChange("List_充值记录"); }
        }

        private string _合计_充值记录;
        public string 合计_充值记录
        {
            get { return _合计_充值记录; }
            set { _合计_充值记录 = value; RaisePropertyChange("合计_充值记录"); }
        }



        private ObservableCollection<View_卡业务记录_充次记录> list_充次记录;
        public ObservableCollection<View_卡业务记录_充次记录> List_充次记录
        {
            get { return list_充次记录; }
            set { list_充次记录 = value; RaisePropertyChange("List_充次记录"); }
        }

        private string _合计_充次记录;
        public string 合计_充次记录
        {
            get { return _合计_充次记录; }
            set { _合计_充次记录 = value; RaisePropertyChange("合计_充次记录"); }
        }



        private ObservableCollection<WcfService.View_卡业务记录_卡记录> list_退卡记录;
        public ObservableCollection<WcfService.View_卡业务记录_卡记录> List_退卡记录
        {
            get { return list_退卡记录; }
            set { list_退卡记录 = value; RaisePropertyChange("List_退卡记录"); }
        }

        private string _合计_退卡记录;
        public string 合计_退卡记录
        {
            get { return _合计_退卡记录; }
            set { _合计_退卡记录 = value; RaisePropertyChange("合计_退卡记录"); }
        }


        
        public void Cmd_查询开卡记录(DateTime _起始日期, DateTime _结束日期)
        {
            using (BizQueryClient Server = _Config.WcfConnect.GetBizQuery())
            {
                // Status 开卡 selects opened cards; the returned-card query reuses this call with
                // 停用.
                List_开卡记录 = Server.Query_卡业务记录_开卡记录查询(_起始日期, _结束日期, WcfService.Enum_开卡记录状态.开卡, global::_Config.WcfConnect.ShopID);
                合计_开卡记录 = "  " + List_开卡记录.Count + "条,  工本费:";
                decimal m = 0;
                foreach (WcfService.View_卡业务记录_卡记录 item in list_开卡记录) 
                {
                    // A missing 工本费 counts as 0; for example, fees 10, none and 5.5 give "  3条,
                    // 工本费:15.5".
                    m += item.Rec_开卡记录.工本费 == null ? 0 : item.Rec_开卡记录.工本费.Value;
                }
                // "0.##" prints at most two decimals and drops trailing zeros.
                合计_开卡记录 += m.ToString("0.##");
            }
        }

        public void Cmd_查询充值记录(WcfService.View_卡业务记录_充值记录 view)
        {
            using (BizQueryClient Server = _Config.WcfConnect.GetBizQuery())
            {
                // This writes the shop ID into the caller's filter object itself, so the filter
                // passed in comes back scoped to this shop.
                view.Rec_充值记录.门店ID = global::_Config.WcfConnect.ShopID;
                List_充值记录 = Server.Query_卡业务记录_充值记录查询(view, Enum_充值类型.充值);
                // In the custom format "0.##元", the 元 is copied as literal text after the number.
                合计_充值记录 = List_充值记录.Count + "条,  充值金额:" + List_充值记录.Sum(r => r.Rec_充值记录.充值金额).ToString("0.##元") + ",  赠送金额:";
                decimal 赠送金额 = 0;
                foreach (WcfService.View_卡业务记录_充值记录 item in list_充值记录)
                {
                    赠送金额 += item.Rec_充值记录.赠送金额 == null ? 0 : item.Rec_充值记录.赠送金额.Value ;
                }
                // The gift total uses default decimal formatting rather than "0.##", so trailing
                // zeros carried in the decimal's scale stay visible, for example 20.00元.
                合计_充值记录 += 赠送金额 + "元";
            }
        }

        public void Cmd_查询充次记录(View_卡业务记录_充次记录 view)
        {
            using (BizQueryClient Server = _Config.WcfConnect.GetBizQuery())
            {
                view.Rec_充次记录.门店ID = global::_Config.WcfConnect.ShopID;
                List_充次记录 = Server.Query_卡业务记录_充次记录查询(view, Enum_充次类型.充次);
                // Sums both the use counts and their equivalent money; for example, records of 5
                // uses at 150 and 3 uses at 90 give "  2条,  总次数:8,  总金额:240元".
                合计_充次记录 = "  " + List_充次记录.Count + "条,  总次数:" + List_充次记录.Sum(r => r.Rec_充次记录.次数) + ",  总金额:" + List_充次记录.Sum(r => r.Rec_充次记录.等价总金额).ToString("0.##元");
            }
        }


        public void Cmd_查询退卡记录(DateTime _起始日期, DateTime _结束日期)
        {
            using (BizQueryClient Server = _Config.WcfConnect.GetBizQuery())
            {
                List_退卡记录 = Server.Query_卡业务记录_开卡记录查询(_起始日期, _结束日期, WcfService.Enum_开卡记录状态.停用, global::_Config.WcfConnect.ShopID);
                // Unlike the opened-card summary, this string has no leading spaces, and its total
                // comes from 退卡退款金额 rather than card fees.
                合计_退卡记录 = List_退卡记录.Count + "条,  退款总额:" + List_退卡记录.Sum(r => r.退卡退款金额).ToString("0.##元");
            }
        }
    }
}
