/*
 * Runs new-member and member-consumption statistics queries for the configured shop over a date
 * range grouped by a period. Each call opens and disposes its own BizQuery WCF client. Each query
 * command replaces its result list and then builds a one-line total string from sums over that
 * list, and both are raised for binding.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Collections.ObjectModel;
using C_MainExe.WpfControl;
using C_MainExe.WcfService;
using System.Management;

namespace C_MainExe.查询
{ 
    public class Frm_会员统计_Model:ModelBase
    {

        #region 属性

        ObservableCollection<View_新会员统计> list_新会员统计;
        public ObservableCollection<View_新会员统计> List_新会员统计
        {
            get { return list_新会员统计; }
            set { list_新会员统计 = value; RaisePropertyChange("List_新会员统计"); }
        }
        string _合计_新会员统计;
        public string 合计_新会员统计
        {
            get { return _合计_新会员统计; }
            set { _合计_新会员统计 = value; RaisePropertyChange("合计_新会员统计"); }
        }
        ObservableCollection<View_会员消费统计> list_会员消费统计;
        public ObservableCollection<View_会员消费统计> List_会员消费统计
        {
            get { return list_会员消费统计; }
            set { list_会员消费统计 = value; RaisePropertyChange("List_会员消费统计"); }
        }
        string _合计_会员消费统计;
        public string 合计_会员消费统计
        {
            get { return _合计_会员消费统计; }
            set { _合计_会员消费统计 = value; RaisePropertyChange("合计_会员消费统计"); }
        }

        #endregion

        #region 方法

        /// <summary>
        /// Asks the server for its earliest business time, opening a separate client for this
        /// single call.
        /// </summary>
        public DateTime Get_获得最早业务时间()
        {
            using (BizQueryClient proxy = _Config.WcfConnect.GetBizQuery())
            {
                return proxy.Get_取得最早业务时间();
            }
        }

        /// <summary>
        /// Loads nothing; the lists and totals stay unset until a query command runs.
        /// </summary>
        public void Load()
        {
        }

        public void Cmd_查询_新会员统计(Enum_统计周期 enum_统计周期, DateTime start, DateTime end)
        {
            using (BizQueryClient proxy = _Config.WcfConnect.GetBizQuery())
            {
                List_新会员统计 = proxy.Query_新会员统计(start, end, enum_统计周期, _Config.WcfConnect.ShopID);
                // Totals both columns over all returned rows, e.g. rows with 新增会员 3 and 5 and 退卡 1
                // and 0 give "  新增会员:8, 退卡1".
                合计_新会员统计 = "  新增会员:" + List_新会员统计.Sum(r => r.新增会员) + ", 退卡" + List_新会员统计.Sum(r => r.退卡);
            }
        }

        public void Cmd_查询_会员消费统计(Enum_统计周期 enum_统计周期, DateTime start, DateTime end)
        {
            using (BizQueryClient proxy = _Config.WcfConnect.GetBizQuery())
            {
                List_会员消费统计 = proxy.Query_会员消费统计(start, end, enum_统计周期, _Config.WcfConnect.ShopID);
                // Each sum uses the custom format 0.##元, which keeps at most two decimals, drops
                // trailing zeros and copies 元 literally, so 12.50 shows as 12.5元 and 100 as 100元.
                合计_会员消费统计 = " 消费金额:" + List_会员消费统计.Sum(r => r.消费金额).ToString("0.##元") + ", 充值金额:" + List_会员消费统计.Sum(r => r.充值金额).ToString("0.##元") + ", 充次金额:" + List_会员消费统计.Sum(r => r.充次金额).ToString("0.##元");
            }
        }

        #endregion
    }
}
