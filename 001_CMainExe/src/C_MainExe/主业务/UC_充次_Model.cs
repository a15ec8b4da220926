/*
 * Holds the state of the use-recharge form and derives the charge. Both the item setter and the
 * count setter recompute 充值金额 as the item's 售价 times 充次数 and raise its notification. Cmd_充次 packs
 * the fields into a Rec_充次记录 and sends it with the payment method to the main business service.
 */
using C_MainExe.WcfService;
using C_MainExe.WpfControl;


namespace C_MainExe.主业务
{
    public class UC_充次_Model : WpfControl.ModelBase
    {
        private View_会员 _当前会员;
        public View_会员 当前会员
        {
            get { return _当前会员; }
            set { _当前会员 = value; RaisePropertyChange("当前会员"); }
        }

        private View_服务项 _选中服务项;
        public View_服务项 选中服务项
        {
            get { return _选中服务项; }
            set
            {
                _选中服务项 = value;
                if (_选中服务项 == null)
                {
                    _充值金额 = 0;
                }
                else
                {
                    // For example, 售价 30 with 5 uses gives 150; with no item the amount is 0
                    // whatever the count.
                    _充值金额 = _选中服务项.服务项.售价 * _充次数;
                }
                RaisePropertyChange("选中服务项");
                RaisePropertyChange("充值金额");
            }
        }

        private int _充次数;
        public int 充次数
        {
            get { return _充次数; }
            set
            {
                _充次数 = value;
                if (_选中服务项 == null)
                {
                    _充值金额 = 0;
                }
                else
                {
                    _充值金额 = _选中服务项.服务项.售价 * _充次数;
                }
                RaisePropertyChange("充次数");
                RaisePropertyChange("充值金额");
            }
        }



        private decimal _充值金额;
        public decimal 充值金额
        {
            get { return _充值金额; }
            // A direct assignment holds only until the item or the count next changes.
            set { _充值金额 = value; RaisePropertyChange("充值金额"); }
        }



        private Doc_员工 _推荐员工;
        public Doc_员工 推荐员工
        {
            get { return _推荐员工; }
            set { _推荐员工 = value; RaisePropertyChange("推荐员工"); }
        }

        public void Load() { }

        public override void Base_当前会员改变(View_会员 view_当前会员)
        {
            当前会员 = view_当前会员;
        }

        /// <summary>
        /// Expects 选中服务项 and 当前会员 to be set; the view checks both before calling.
        /// </summary>
        public void Cmd_充次(My付款方式 付款方式)
        {
            Rec_充次记录 rec = new Rec_充次记录();
            rec.次数 = 充次数;
            rec.等价总金额 = 充值金额;
            rec.服务项ID = 选中服务项.服务项.服务项ID;
            rec.会员ID = 当前会员.会员.会员ID;
            // 0 stands for no recommending employee.
            rec.提成员工ID = 推荐员工 == null ? 0 : 推荐员工.员工ID;

            using (MainBusinessClient server = _Config.WcfConnect.GetMainBusiness())
            {
                server.充次收款(rec, 付款方式);
            }
        }
    }
}
