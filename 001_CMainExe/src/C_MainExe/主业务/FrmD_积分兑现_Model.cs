/*
 * View model for redeeming a member's points for a configured item. Load fetches the available
 * redemption settings and selects the first one. The points to use are recomputed whenever the
 * selection or the quantity changes. Cmd_确定 checks the member, selection, quantity and point
 * balance, throwing an Exception with a message on the first failure. It then asks the business
 * service to record the redemption.
 */
using System;

using _Config;

using C_MainExe.WcfService;
using C_MainExe.WpfControl;

using DevComponents.DotNetBar;

namespace C_MainExe.主业务
{
    public class FrmD_积分兑现_Model : ModelBase
    {
        private View_会员 _当前会员;

        /// <summary>
        /// 当前会员
        /// </summary>
        public View_会员 当前会员
        {
            get { return _当前会员; }
            set
            {
                _当前会员 = value;
                this.RaisePropertyChange("当前会员");
            }
        }

        /// <summary>
        /// 积分兑现设置列表
        /// </summary>
        private System.Collections.ObjectModel.ObservableCollection<Set_积分兑现设置> list_积分兑现设置;

        public System.Collections.ObjectModel.ObservableCollection<Set_积分兑现设置> List_积分兑现设置
        {
            get
            {
                return list_积分兑现设置;
            }
            set
            {
                this.list_积分兑现设置 = value;
                this.RaisePropertyChange("List_积分兑现设置");
            }
        }

        private Set_积分兑现设置 _当前选中积分兑现设置;
        /// <summary>
        /// 当前选中积分兑现设置
        /// </summary>
        public Set_积分兑现设置 当前选中积分兑现设置
        {
            get { return _当前选中积分兑现设置; }
            set
            {
                _当前选中积分兑现设置 = value;
                this.RaisePropertyChange("当前选中积分兑现设置");
                // Keeps 使用积分 in step with the selection, and setting 兑现数量 does the same.
                _计算使用积分();
            }
        }

        private int _兑现数量 = 1;

        public int 兑现数量
        {
            get { return _兑现数量; }
            set
            {
                _兑现数量 = value;
                this.RaisePropertyChange("兑现数量");
                _计算使用积分();
            }
        }
        private int _使用积分;
        public int 使用积分
        {
            get { return _使用积分; }
            set
            {
                _使用积分 = value;
                this.RaisePropertyChange("使用积分");
            }
        }
        private string _备注;
        public string 备注
        {
            get { return _备注; }
            set
            {
                _备注 = value;
                this.RaisePropertyChange("备注");
            }
        }

        /// <summary>
        /// The cost is the selected setting's 消耗积分 times the quantity. For example, 50 points times
        /// 3 gives 150, and with nothing selected the cost is 0.
        /// </summary>
        private void _计算使用积分()
        {
            int 积分 = 0;
            if (this.当前选中积分兑现设置 != null)
            {
                积分 = (int)this.当前选中积分兑现设置.消耗积分;
            }
            this.使用积分 = (int)(积分 * this.兑现数量);
        }

        public void Load()
        {
            using (var client_doc = WcfConnect.GetBizDoc())
            {
                List_积分兑现设置 = client_doc.Query_所有可访问积分兑现设置();
                if (List_积分兑现设置.Count > 0)
                {
                    // Assigning through the property also runs the cost calculation for the first
                    // setting.
                    当前选中积分兑现设置 = List_积分兑现设置[0];
                }
            }
        }

        public void Cmd_确定()
        {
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
            // A null balance is stored as 0 before the check. A lifted comparison against null
            // would be false, so without this step the balance check would pass.
            if (当前会员.会员.积分 == null)
            {
                当前会员.会员.积分 = 0;
            }
            if (this.使用积分 > 当前会员.会员.积分)
            {
                throw new Exception("会员积分余额不够兑换!");
            }


            using (var client = WcfConnect.GetMainBusiness())
            {
                // Only the member, the setting and the quantity are sent. 使用积分 is computed locally
                // and used only for the balance check above.
                client.积分兑现(当前会员.会员.会员ID, 当前选中积分兑现设置.积分兑现设置ID, 兑现数量);
            }
        }
    }
}
