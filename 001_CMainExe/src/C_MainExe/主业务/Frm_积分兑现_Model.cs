/*
 * Holds the state behind a points-redemption screen: the current member, the redemption settings,
 * the chosen setting, the quantity and the resulting points cost. Load fills the settings from the
 * document service and preselects the first one. Member changes arrive through Base_当前会员改变.
 * Changing the selection or the quantity recomputes 使用积分 through _计算使用积分. Cmd_确定 checks member,
 * selection, quantity and balance, throwing on the first failure, then asks the main business
 * service to redeem.
 */
using System;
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
   public class Frm_积分兑现_Model : ModelBase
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

        ObservableCollection<Set_积分兑现设置> list_积分兑现设置;
        public ObservableCollection<Set_积分兑现设置> List_积分兑现设置
        {
            get { return list_积分兑现设置; }
            set
            {
                list_积分兑现设置 = value;
                RaisePropertyChange("List_积分兑现设置");
            }
        }

        Set_积分兑现设置 _当前选中积分兑现设置;
        public Set_积分兑现设置 当前选中积分兑现设置
        {
            get { return _当前选中积分兑现设置; }
            set
            {
                _当前选中积分兑现设置 = value;
                RaisePropertyChange("当前选中积分兑现设置");

                // Recomputes the cost on every selection change, so 使用积分 matches the selection.
                _计算使用积分();
            }
        }

        /// <summary>
        /// Starts at 1, so the first selection already gives a non-zero cost.
        /// </summary>
        int _兑现数量 = 1;
       /// <summary>
       /// 兑现数量
       /// </summary>
        public int 兑现数量
        {
            get { return _兑现数量; }
            set
            {
                _兑现数量 = value;
                RaisePropertyChange("兑现数量");

                _计算使用积分();
            }
        }

        int _使用积分;
       /// <summary>
       /// 使用积分
       /// </summary>
        public int 使用积分
        {
            get { return _使用积分; }
            set
            {
                _使用积分 = value;
                RaisePropertyChange("使用积分");
            }
        }

        string _备注;
        public string 备注
        {
            get { return _备注; }
            set
            {
                _备注 = value;
                RaisePropertyChange("备注");
            }
        }

       /// <summary>
       /// Cost is 消耗积分 times 兑现数量, for example 50 × 3 = 150, and 0 when nothing is selected. The
       /// local variable shadows the field, so the last line sets the property and raises its
       /// notification.
       /// </summary>
       void _计算使用积分()
       {
           int _使用积分 = 0;
           if (当前选中积分兑现设置 != null)
           {
               _使用积分 = (int)当前选中积分兑现设置.消耗积分;
           }
           使用积分 = _使用积分 * 兑现数量;
       }

       public void Load()
       {
           using (BizDocClient bizdoc = WcfConnect.GetBizDoc())
           {
               List_积分兑现设置 = bizdoc.Query_所有可访问积分兑现设置();
               // Selecting the first entry also triggers the cost calculation; an empty list
               // leaves the selection as it was.
               if (List_积分兑现设置.Count > 0)
               {
                   当前选中积分兑现设置 = List_积分兑现设置[0];
               }
           }
       }

       public override void Base_当前会员改变(View_会员 _当前会员)
       {
           当前会员 = _当前会员;
       }

       /// <summary>
       /// 1、确认兑现
       /// </summary>
       public void Cmd_确定()
       {
           // Each failed check throws an Exception whose message is meant for the user.
           if (当前会员 == null)
           { 
               throw new Exception("非会员不能兑换!");
           }
           if (当前选中积分兑现设置 == null)
           {
               throw new Exception("请先选择兑现商品");
           }
           if (兑现数量 <= 0)
           {
               throw new Exception("最少要兑现一个商品");
           }

           // A null balance is written back to the member object as 0 before the comparison.
           if (当前会员.会员.积分 == null)
           {
               当前会员.会员.积分 = 0;
           }
           if (使用积分 > 当前会员.会员.积分)
           {
               throw new Exception("会员积分余额不够兑换!");
           }

           // The service gets the member ID, setting ID and quantity, not the computed points.
           using (MainBusinessClient mainBusiness = WcfConnect.GetMainBusiness())
           {
               mainBusiness.积分兑现(当前会员.会员.会员ID, 当前选中积分兑现设置.积分兑现设置ID, 兑现数量);
           }

       }

    }
}
