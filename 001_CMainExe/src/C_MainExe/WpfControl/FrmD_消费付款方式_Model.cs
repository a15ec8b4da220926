/*
 * Holds the state of a checkout payment dialog: five mutually exclusive payment-mode items, the
 * amount due, the amount received and the change or debt derived from them, plus the split amounts
 * for mixed payment. Load must run first. It sets the amount due, decides from the member's card
 * type whether stored value, points and mixed payment are offered, and fetches the bank list
 * through the WCF client. Selecting a mode, by binding or through do_切换付款方式, clears the other
 * modes and recomputes 收款, and each split-amount setter recomputes 收款 as well. Cmd_确定付款 then
 * validates the chosen mode and turns it into payment records.
 */
using C_MainExe.WcfService;
using C_MainExe.WpfControl.Model;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Input;

namespace C_MainExe.WpfControl
{
    public class FrmD_消费付款方式_Model:ModelBase
    {
       
        public FrmD_消费付款方式_Model()
        {
            // Only the cash item gets the extra true argument. The handlers are attached after all
            // five items are built, so this initial value passes through no handler and leaves 收款
            // for Load to set.
            this.是否现金 = new Item_付款方式("是否现金",true);
            this.是否刷卡 = new Item_付款方式("是否刷卡");
            this.是否储值 = new Item_付款方式("是否储值");
            this.是否多种 = new Item_付款方式("是否多种");
            this.是否全额欠款 = new Item_付款方式("是否全额欠款");

            // list_State backs the mutual exclusion in item_付款方式_PropertyChanged; an item left out
            // of this list would stay selected alongside the others.
            this.list_State = new List<Item_付款方式>();
            this.list_State.Add(this.是否现金);
            this.list_State.Add(this.是否刷卡);
            this.list_State.Add(this.是否储值);
            this.list_State.Add(this.是否多种);
            this.list_State.Add(this.是否全额欠款);
            foreach (var item in this.list_State)
            {
                // Every item reports to the same handler, which tells them apart by sender.
                item.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(item_付款方式_PropertyChanged);
            }
        }


        #region 5种状态

        private Item_付款方式 _是否现金;
        public Item_付款方式 是否现金
        {
            get { return _是否现金; }
            set { _是否现金 = value;  this.RaisePropertyChange("是否现金"); }
        }
        private Item_付款方式 _是否刷卡;
        public Item_付款方式 是否刷卡
        {
            get { return _是否刷卡; }
            set { _是否刷卡 = value; this.RaisePropertyChange("是否刷卡"); }
        }
        private Item_付款方式 _是否储值;
        public Item_付款方式 是否储值
        {
            get { return _是否储值; }
            set { _是否储值 = value; this.RaisePropertyChange("是否储值"); }
        }
        private Item_付款方式 _是否多种;
        public Item_付款方式 是否多种
        {
            get { return _是否多种; }
            set { _是否多种 = value; this.RaisePropertyChange("是否多种"); }
        }
        private Item_付款方式 _是否全额欠款;
        public Item_付款方式 是否全额欠款
        {
            get { return _是否全额欠款; }
            set { _是否全额欠款 = value; this.RaisePropertyChange("是否全额欠款"); }
        }

        private List<Item_付款方式> list_State;

        public DelegateCommand Cmd_选中多种 { get; set; }

        #endregion

        /// <summary>
        /// 键盘切换付款方式
        /// </summary>
        public void do_切换付款方式(Key key)
        {
            // Keys map to modes as F1 cash, F2 card, F3 stored value, F4 full debt and F5 mixed,
            // so F4 and F5 do not follow the field order; other keys are ignored. Setting State to
            // true runs the exclusion handler, and the following RaisePropertyChange re-announces
            // the property holding the item.
            switch (key)
            {
                case Key.F1:
                    this.是否现金.State = true;
                    this.RaisePropertyChange("是否现金");
                    break;
                case Key.F2:
                    this.是否刷卡.State = true;
                    this.RaisePropertyChange("是否刷卡");
                    break;
                case Key.F3:
                    this.是否储值.State = true;
                    this.RaisePropertyChange("是否储值");
                    break;
                case Key.F4:
                    this.是否全额欠款.State = true;
                    this.RaisePropertyChange("是否全额欠款");
                    break;
                case Key.F5:
                    this.是否多种.State = true;
                    this.RaisePropertyChange("是否多种");
                    break;
            }
        }

        /// <summary>
        /// 选中一种付款方式时取消其它方式
        /// </summary>
        private void item_付款方式_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Only State changes matter; other property changes on the items are ignored.
            if (e.PropertyName != "State")
            {
                return;
            }
            var _item = (Item_付款方式)sender;
            // Clearing the other items raises State changes back into this handler, but they
            // arrive as false and fall through, so the nesting stops after one level. Deselecting
            // an item changes neither 收款 nor the visibility of the bank picker.
            if (_item.State == true)
            {
                foreach (var other in this.list_State.Where(s => !object.ReferenceEquals(s, _item)))
                {
                    other.State = false;
                }
                this._根据付款方式不同更改收款(_item);
                this._判断是否显示刷卡银行(_item);
            }
        }

        private void _根据付款方式不同更改收款(Item_付款方式 _item)
        {
            // Full debt sets 收款 to 0, so the whole 应收款 shows as debt. Cash, card and stored value
            // assume full payment, and mixed sums the split fields.
            if (_item.Name == "是否多种")
            {
                this._多种付款更新后更改收款();
            }
            else if (_item.Name == "是否全额欠款")
            {
                this.收款 = 0;
            }
            else
            {
                this.收款 = this.应收款;
            }
        }

        private void _多种付款更新后更改收款()
        {
            // Called from every split-amount setter whichever mode is selected, so 收款 follows the
            // split fields even outside mixed mode. Example: 现金 30, 刷卡 50 and 优惠 5 give 收款 85.
            this.收款 = this.现金 + this.刷卡 + this.储值消费 + this.积分折现元 + this.优惠;
        }

        private void _判断是否显示刷卡银行(Item_付款方式 _item)
        {
            // The bank picker is shown only for card and mixed payment; Hidden rather than
            // Collapsed keeps its layout space.
            if (_item.Name == "是否刷卡" || _item.Name == "是否多种")
            {
                this.是否显示选择银行 = Visibility.Visible;
            }
            else
            {
                this.是否显示选择银行 = Visibility.Hidden;
            }
        }

        /// <summary>
        /// 应付金额
        /// </summary>
        private decimal _应收款;
        public decimal 应收款
        {
            get { return _应收款; }
            set { _应收款 = value; this.RaisePropertyChange("应收款"); }
        }
        /// <summary>
        /// 收款
        /// </summary>
        private decimal _收款;
        public decimal 收款
        {
            get { return _收款; }
            set
            {
                _收款 = value;
                this.RaisePropertyChange("收款");
                // 找零 is set twice: first as a signed value to choose the label, then as its
                // absolute value. Example: 应收款 100 and 收款 80 give -20, so the label is 欠款 and 20
                // is shown; 收款 120 gives 找零: 20. This runs only when 收款 is set, so set 应收款 before
                // 收款, as Load does.
                this.找零 = this.收款 - this.应收款;
                this.找零or欠款 = (this.找零 >= 0) ? "找零:" : "欠款";
                this.找零 = Math.Abs(this.找零);
            }
        }
        private decimal _找零;
        public decimal 找零
        {
            get { return _找零; }
            set { _找零 = value; this.RaisePropertyChange("找零"); }
        }

        private string _找零or欠款 = "找零:";
        public string 找零or欠款
        {
            get { return _找零or欠款; }
            set { _找零or欠款 = value; this.RaisePropertyChange("找零or欠款"); }
        }

        private ObservableCollection<Doc_小资料> list_付款银行;
        public ObservableCollection<Doc_小资料> List_付款银行
        {
            get { return list_付款银行; }
            set
            {
                this.list_付款银行 = value;
                this.RaisePropertyChange("List_付款银行");
            }
        }

        private Doc_小资料 _当前选中银行;
        public Doc_小资料 当前选中银行
        {
            get { return _当前选中银行; }
            set { _当前选中银行 = value; this.RaisePropertyChange("当前选中银行"); }
        }


        private Visibility _是否显示选择银行 = Visibility.Hidden;
        public Visibility 是否显示选择银行
        {
            get { return _是否显示选择银行; }
            set
            {
                _是否显示选择银行 = value;
                this.RaisePropertyChange("是否显示选择银行");
            }
        }


       

        #region 多支付

        /// <summary>
        /// 现金
        /// </summary>
        private decimal _现金;
        public decimal 现金
        {
            get { return _现金; }
            set { _现金 = value; this.RaisePropertyChange("现金"); this._多种付款更新后更改收款(); }
        }
        /// <summary>
        /// 刷卡/银行
        /// </summary>
        private decimal _刷卡;
        public decimal 刷卡
        {
            get { return _刷卡; }
            set { _刷卡 = value; this.RaisePropertyChange("刷卡"); this._多种付款更新后更改收款(); }
        }
        private bool _是否可使用多种消费;
        public bool 是否可使用多种消费
        {
            get { return _是否可使用多种消费; }
            set { _是否可使用多种消费 = value; this.RaisePropertyChange("是否可使用多种消费"); }
        }
        private bool _是否可使用储值消费;
        public bool 是否可使用储值消费
        {
            get { return _是否可使用储值消费; }
            set { _是否可使用储值消费 = value; this.RaisePropertyChange("是否可使用储值消费"); }
        }
        /// <summary>
        /// The inverse of 是否可使用储值消费, computed on each read.
        /// </summary>
        public bool 是否储值消费只读
        {
            get
            {
                return !this._是否可使用储值消费;
            }
        }
        private decimal _储值消费;
        /// <summary>
        /// 储值额
        /// </summary>
        public decimal 储值消费
        {
            get { return _储值消费; }
            set { _储值消费 = value; this.RaisePropertyChange("储值消费"); this._多种付款更新后更改收款(); }
        }

        /// <summary>
        /// 此会员没有积分功能 是为true
        /// </summary>
        private bool _是否不可使用积分折现;
        /// <summary>
        /// Load sets this to true when there is no member or the member's card type offers no
        /// positive points ratio.
        /// </summary>
        public bool 是否不可使用积分折现
        {
            get { return _是否不可使用积分折现; }
            set
            {
                _是否不可使用积分折现 = value;
            }
        }
        private decimal _积分折现元;
        public decimal 积分折现元
        {
            get { return _积分折现元; }
            set
            {
                _积分折现元 = value;
                this.RaisePropertyChange("积分折现元");
                this._多种付款更新后更改收款();

                // The points needed follow the amount. Example: 积分折现元 5 at 100 points per yuan
                // gives 积分折现积分 500; without a member the result is 0.
                this.积分折现积分 = _兑换金额需要多少积分(value);
            }
        }
        private decimal _积分折现积分;
        public decimal 积分折现积分
        {
            get { return _积分折现积分; }
            set { _积分折现积分 = value; this.RaisePropertyChange("积分折现积分"); }
        }
        private string _总积分;
        /// <summary>
        /// Display text only, built in Load.
        /// </summary>
        public string 总积分
        {
            get { return _总积分; }
            set { _总积分 = value; this.RaisePropertyChange("总积分"); }
        }


        /// <summary>
        /// 优惠
        /// </summary>
        private decimal _优惠;
        public decimal 优惠
        {
            get { return _优惠; }
            set
            {
                _优惠 = value;
                this.RaisePropertyChange("优惠");
                this._多种付款更新后更改收款();
            }
        }

        #endregion

        #region 初始化

        private View_会员 _当前会员;
        public View_会员 当前会员
        {
            get { return _当前会员; }
            set { _当前会员 = value; this.RaisePropertyChange("当前会员"); }
        }

        public void Load(decimal _应付金额, View_会员 _当前会员)
        {
            this.应收款 = _应付金额;
            // Setting 收款 after 应收款 makes 找零 start at 0 with the 找零: label.
            this.收款 = this.应收款;
            this.当前会员 = _当前会员;
           
            #region 判断当前状态是否可用积分
            // Points are offered only to a member whose card type is a points card with a positive
            // ratio. Example: 1000 points at 100 per yuan produces the text 1000积分=10元.
            if (this.当前会员 != null && this.当前会员.会员类型.是否积分卡 == true && this.当前会员.会员类型.多少积分折一元 != null && this.当前会员.会员类型.多少积分折一元 > 0)
            {
                this.是否不可使用积分折现 = false;
                var _express = this.当前会员.会员类型.多少积分折一元.Value;
                var _jifen = this.当前会员.会员.积分 == null ? 0 : this.当前会员.会员.积分.Value;
                this.总积分 = _jifen + "积分=" + _jifen / _express + "元";
            }
            else
            {
                this.是否不可使用积分折现 = true;
            }

            #endregion

            #region 判断储值
            if (this.当前会员 != null && this.当前会员.会员类型.是否储值卡 == true)
            {
                this.是否可使用储值消费 = true;
            }
            else
            {
                this.是否可使用储值消费 = false;
            }
            #endregion

            // Mixed payment is enabled whenever a member is loaded, whatever the card type.
            if (this.当前会员 == null)
            {
                this.是否可使用多种消费 = false;
            }
            else
            {
                this.是否可使用多种消费 = true;
            }
            // The service client is disposed after this single query, and its result becomes the
            // bank list.
            using (var _svrBizDoc = _Config.WcfConnect.GetBizDoc())
            {
                this.List_付款银行 = _svrBizDoc.Query_小资料by类别("银行");
            }

            // The first bank is preselected; with an empty list 当前选中银行 keeps its previous value.
            if (this.List_付款银行.Count > 0)
            {
                当前选中银行 = this.List_付款银行[0];
            }

        }
        /// <summary>
        /// 客户当前积分最多可兑换金额
        /// </summary>
        /// <returns></returns>
        private decimal _客户积分最多可兑换金额()
        {
            // The cash value of the member's points: points divided by the ratio, with missing
            // points counted as 0. Example: 250 points at 100 per yuan give 2.5.
            if (this.当前会员 == null)
            {
                return 0;
            }
            var express = this.当前会员.会员类型.多少积分折一元.Value;
            decimal _jifen = this.当前会员.会员.积分 == null ? 0 : this.当前会员.会员.积分.Value;

            return _jifen / (decimal)express;
        }
        /// <summary>
        /// 兑换_金额需要多少积分
        /// </summary>
        /// <param name="_金额"></param>
        /// <returns></returns>
        private decimal _兑换金额需要多少积分(decimal _金额)
        {
            // The inverse of _客户积分最多可兑换金额: the amount multiplied by the ratio.
            if (this.当前会员 == null)
            {
                return 0;
            }
            var express = this.当前会员.会员类型.多少积分折一元.Value;
            return _金额 * express;
        }
        #endregion

        /// <summary>
        /// 向外部返回付款记录，可能多支付
        /// </summary>
        public List<Rec_付款记录> Cmd_确定付款()
        {
            // Any change owed fails here, so records are produced only when 收款 is at most 应收款; a
            // shortfall is allowed.
            if (this.收款 > this.应收款)
            {
                throw new Exception("实际收款超过了应收");
            }
            List<Rec_付款记录> _lst = new List<Rec_付款记录>();

            // The branches are tested in this order, so if more than one State were true the
            // earlier mode would win. The single modes record the whole 应收款 regardless of 收款.
            if (this.是否现金.State == true)
            {
                var aa = new Rec_付款记录();
                aa.付款方式 = Enum_付款方式.现金.ToString();
                aa.金额 = this.应收款;
                _lst.Add(aa);
            }
            else if (this.是否刷卡.State == true)
            {
                var aa = new Rec_付款记录();
                aa.付款方式 = Enum_付款方式.银行.ToString();
                // Needs a selected bank; Load sets 当前选中银行 when the bank list is not empty.
                aa.付款银行 = this.当前选中银行.名称;
                aa.金额 = this.应收款;
                _lst.Add(aa);
            }
            else if (this.是否储值.State == true)
            {
                // Stored value is checked against 收款, which in this mode equals 应收款 unless a split
                // field was edited afterwards.
                this._检查储值(this.收款);
                var aa = new Rec_付款记录();
                aa.付款方式 = Enum_付款方式.储值卡.ToString();
                aa.金额 = this.应收款;
                _lst.Add(aa);
            }
            else if (this.是否全额欠款.State == true)
            {

            }
            else if (this.是否多种.State == true)
            {
                // Full debt returns an empty list. In mixed mode only positive parts become
                // records, so zero or negative fields are dropped, and the card record carries no
                // bank name.
                if (this.现金 > 0)
                {
                    var aa = new Rec_付款记录();
                    aa.付款方式 = Enum_付款方式.现金.ToString();
                    aa.金额 = this.现金;
                    _lst.Add(aa);
                }
                if (this.刷卡 > 0)
                {
                    var aa = new Rec_付款记录();
                    aa.付款方式 = Enum_付款方式.银行.ToString();
                    aa.金额 = this.刷卡;
                    _lst.Add(aa);
                }
                if (this.储值消费 > 0)
                {
                    this._检查储值(this.储值消费);
                    var aa = new Rec_付款记录();
                    aa.付款方式 = Enum_付款方式.储值卡.ToString();
                    aa.金额 = this.储值消费;
                    _lst.Add(aa);
                }

                if (this.积分折现元 > 0)
                {
                    // Checks the member's points against 积分折现积分 as computed by the 积分折现元 setter;
                    // the points count is stored in 备注.
                    this._检查积分();
                    var aa = new Rec_付款记录();
                    aa.付款方式 = Enum_付款方式.积分折现.ToString();
                    aa.金额 = this.积分折现元;
                    aa.备注 = this.积分折现积分.ToString();
                    _lst.Add(aa);
                }
                if (this.优惠 > 0)
                {
                    var aa = new Rec_付款记录();
                    aa.付款方式 = Enum_付款方式.优惠.ToString();
                    aa.金额 = this.优惠;
                    _lst.Add(aa);
                }
            }
            else
            {
                // Reached when no mode is selected.
                throw new Exception("程序状态设计错误");
            }
            return _lst;
        }
        /// <summary>
        /// 检查储值是
        /// 是否会员
        /// 是否有储值功能
        /// 是否可以支付当前金额
        /// </summary>
        private void _检查储值(decimal _使用储值金额)
        {
            // Each check throws with a message meant for the user. A missing flag counts as no
            // stored value and a missing balance counts as 0. Example: a balance of 50 against 80
            // fails.
            if (this.当前会员 == null)
            {
                throw new Exception("非会员不可以使用储值消费!");
            }
            if (this.当前会员.会员类型.是否储值卡 == null || this.当前会员.会员类型.是否储值卡 == false)
            {
                throw new Exception("您使用的会员卡没有储值功能!");
            }
            decimal _balance = this.当前会员.会员.储值额 == null ? 0 : this.当前会员.会员.储值额.Value;
            if (_balance < _使用储值金额)
            {
                throw new Exception("您当前的储值余额为:" + _balance + ",不够支付额!");
            }
        }
        /// <summary>
        /// 检查积分
        /// 是否会员
        /// 是否有积分功能
        /// 是否可以支付当前金额
        /// </summary>
        private void _检查积分()
        {
            // Follows the same pattern as _检查储值, but the ratio must also be present and positive,
            // and the points held are compared with 积分折现积分.
            if (this.当前会员 == null)
            {
                throw new Exception("非会员不可以使用积分消费!");
            }
            if (this.当前会员.会员类型.是否积分卡 == null || this.当前会员.会员类型.是否积分卡 == false)
            {
                throw new Exception("您使用的会员卡没有积分功能!");
            }
            if (this.当前会员.会员类型.多少积分折一元 == null || this.当前会员.会员类型.多少积分折一元.Value <= 0)
            {
                throw new Exception("您使用的会员卡没有积分折现功能!");
            }
            decimal _积分 = this.当前会员.会员.积分 == null ? 0 : this.当前会员.会员.积分.Value;
            if (_积分 < this.积分折现积分)
            {
                throw new Exception("您需要折现的积分余额不足!");
            }
        }
    }
}
