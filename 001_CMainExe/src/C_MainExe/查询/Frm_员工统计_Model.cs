/*
 * Asks a WCF query client for statistics rows and the earliest business time, and exposes the rows
 * and a text total as properties that raise change notifications. The query method first replaces
 * the row collection and then derives the total from it, all within one short-lived client.
 */
using System;
using System.Linq;
using _Config;
using C_MainExe.WpfControl;
using C_MainExe.WcfService;
using System.Collections.ObjectModel;

namespace C_MainExe.查询
{
    public class Frm_员工统计_Model : ModelBase
    {
        #region Propeties

        private ObservableCollection<View_员工统计> list_员工统计;
        public ObservableCollection<View_员工统计> List_员工统计
        {
            get { return list_员工统计; }
            set
            {
                list_员工统计 = value;
                // The string passed must match the property name exactly, or bound views will not
                // refresh.
                RaisePropertyChange("List_员工统计");
            }
        }

        private string _查询结果合计;
        public string 查询结果合计
        {
            get { return _查询结果合计; }
            set
            {
                _查询结果合计 = value;
                RaisePropertyChange("查询结果合计");
            }
        }
        #endregion


        public DateTime Get_获得最早业务时间()
        {
            // Each call opens its own client and disposes it when the call returns.
            using (BizQueryClient bc = WcfConnect.GetBizQuery())
            {
                return bc.Get_取得最早业务时间();
            }
        }

        public void Load()
        {
        }

        public void Cmd_查询(Enum_统计周期 _statType, DateTime start, DateTime end)
        {
            using (BizQueryClient bc = WcfConnect.GetBizQuery())
            {
                // The whole collection is replaced, so one notification refreshes the bound list.
                this.List_员工统计 = bc.Query_员工统计(start, end, _statType, WcfConnect.ShopID);
                // Service counts of 3 and 5 give "服务8次", and an empty result gives "服务0次".
                this.查询结果合计 = "服务" + List_员工统计.Sum(f => f.服务次数) + "次";
            }
        }
    }
}
