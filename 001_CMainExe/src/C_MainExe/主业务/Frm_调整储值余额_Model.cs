/*
 * Backs a balance-adjustment screen. Load puts the company's branches into a static list on
 * Frm_查询会员记录_Model. Cmd_更新会员 sets the current member, fetches that member's top-up records from
 * the query service and builds the 合计 summary string from them.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Threading;
using C_MainExe.WcfService;
using C_MainExe.WpfControl;
using DevComponents.DotNetBar;
using DevComponents.WinForms.Design;
using DevComponents.AdvTree;
using _Config;
using System.Collections.ObjectModel;
using C_MainExe.查询;

namespace C_MainExe.主业务
{
   public class Frm_调整储值余额_Model : ModelBase
    {
        private View_会员 _当前会员;
        public View_会员 当前会员
        {
            get { return _当前会员; }
            set 
            {
                _当前会员 = value;
                RaisePropertyChange("当前会员");
            }
        }

        ObservableCollection<Rec_充值记录> list_充值变化记录;
       public ObservableCollection<Rec_充值记录> List_充值变化记录
       {
           get { return list_充值变化记录; }
           set
           {
               list_充值变化记录 = value;
               RaisePropertyChange("List_充值变化记录");
           }
       }

        string _合计;
        public string 合计
        {
            get { return _合计; }
            set
            {
                _合计 = value;
                RaisePropertyChange("合计");
            }
        }

       public void Load()
       {
           using (BizDocClient bizdoc = WcfConnect.GetBizDoc())
           {
               // The list is a static member of another model, so it is shared state rather than
               // held by this instance.
               Frm_查询会员记录_Model.List_所有门店 = bizdoc.Query_分店_By公司ID(WcfConnect.CompanyID);
           }
       }

       /// <summary>
       /// 1、会员刷新
       /// </summary>
       /// <param name="view_会员"></param>
       public void Cmd_更新会员(View_会员 view_会员)
       {
           当前会员 = view_会员;
           // With no member, the earlier records and 合计 are left as they were.
           if (view_会员 == null)
           {
               return;
           }

           using (BizQueryClient bizDoc = WcfConnect.GetBizQuery())
           {
               // The range runs from twenty years back to tomorrow, so today's records are
               // included.
               List_充值变化记录 = bizDoc.Query_会员充值记录(当前会员.会员.会员ID, DateTime.Now.AddYears(-20),DateTime.Now.AddDays(1));

               // A null 赠送金额 counts as 0. For amounts 100 and -20.5, the first part reads 80.5元.
               合计 = "  变化金额:"+List_充值变化记录.Sum(r => r.充值金额).ToString("0.##元") + ",  赠送金额:"+List_充值变化记录.Sum(r => r.赠送金额??0).ToString("0.##分");
           }
       }

    }
}
