/*
 * View model for a consumption bill screen, holding an editable list of line items, the current
 * member and the promotions offered to that member. An amount change on any line triggers
 * Cmd_重新计算价格. That method applies the current discount rate to every line, sums 合计, and then
 * applies the selected promotion in _重新计算优惠额度 to get the amount receivable. A member change
 * reloads promotions from the business service and selects the first one. Printing, holding and
 * checkout all build a request through _填充消费单 and save a draft through the main business service.
 * Holding or paying clears the list and starts a fresh blank line, while loading a held bill
 * replaces the list with the draft's lines.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using C_MainExe.WcfService;
using C_MainExe.WpfControl;
using C_MainExe.WpfControl.Model;
using Common;
using _Config;

namespace C_MainExe.主业务
{
    public class Frm_消费_Model : ModelBase
    {
        #region property
        View_会员 _当前会员;
        public View_会员 当前会员
        {
            get { return _当前会员; }
            set { _当前会员 = value; RaisePropertyChange("当前会员"); }
        }

        System.Collections.ObjectModel.ObservableCollection<View_消费明细> _list_消费明细;
        public System.Collections.ObjectModel.ObservableCollection<View_消费明细> List_消费明细
        {
            get { return _list_消费明细; }
            set { _list_消费明细 = value; RaisePropertyChange("List_消费明细"); }
        }

        decimal _合计;
        public decimal 合计
        {
            get { return _合计; }
            set { _合计 = value; RaisePropertyChange("合计"); }
        }

        decimal _优惠后应收款;
        public decimal 优惠后应收款
        {
            get { return _优惠后应收款; }
            set { _优惠后应收款 = value; RaisePropertyChange("优惠后应收款"); }
        }

        System.Collections.ObjectModel.ObservableCollection<View_促销设置> _all_List_促销设置;

        System.Collections.ObjectModel.ObservableCollection<View_促销设置> _list_本会员显示的促销设置;
        public System.Collections.ObjectModel.ObservableCollection<View_促销设置> List_本会员显示的促销设置
        {
            get { return _list_本会员显示的促销设置; }
            set { _list_本会员显示的促销设置 = value; RaisePropertyChange("List_本会员显示的促销设置"); }
        }

        View_促销设置 _当前选中的促销设置;
        public View_促销设置 当前选中的促销设置
        {
            get { return _当前选中的促销设置; }
            set { _当前选中的促销设置 = value; RaisePropertyChange("当前选中的促销设置"); }
        }

        string _赠送提示;
        public string 赠送提示
        {
            get { return _赠送提示; }
            set { _赠送提示 = value; RaisePropertyChange("赠送提示"); }
        }
        #endregion

        #region cmd
        public DelegateCommand Cmd_选择服务项 { set; get; }
        public DelegateCommand Cmd_选择服务员工 { set; get; }
        public DelegateCommand Cmd_删除当前明细 { set; get; }
        #endregion

        /// <summary>
        /// Keeps the window so dialogs can be owned by it and grid focus can be moved after a
        /// selection.
        /// </summary>
        public Frm_消费_Model(Frm_消费 frm_消费)
        {
            Cmd_选择服务项 = new DelegateCommand(_选择服务项);
            Cmd_选择服务员工 = new DelegateCommand(_选择服务员工);
            Cmd_删除当前明细 = new DelegateCommand(_删除当前明细);
            this.frm_消费 = frm_消费;
        }
        Frm_消费 frm_消费;
        /// <summary>
        /// Call this before the other members, since most of them enumerate List_消费明细 without a
        /// null check; it creates the list and a first blank entry line.
        /// </summary>
        public void Load()
        {
            List_消费明细 = new System.Collections.ObjectModel.ObservableCollection<View_消费明细>();
            Cmd_添加消费明细();
        }
        /// <summary>
        /// A new line starts with quantity 1 and the discount rate in force at that moment.
        /// </summary>
        public void Cmd_添加消费明细()
        {
            if (List_消费明细 == null)
            {
                List_消费明细 = new System.Collections.ObjectModel.ObservableCollection<View_消费明细>();
            }
            var v = new View_消费明细();
            v.折扣 = 获取当前折扣比例();
            v.数量 = 1;
            添加消费明细(v);
        }

        /// <summary>
        /// Subscribing here makes amount edits trigger recalculation; every removal path in this
        /// class unsubscribes again.
        /// </summary>
        public void 添加消费明细(View_消费明细 view_消费明细)
        {
            List_消费明细.Add(view_消费明细);
            view_消费明细.PropertyChanged += view_消费明细_PropertyChanged;
        }

        /// <summary>
        /// Turned off while Cmd_重新计算价格 writes 折扣 to each line, so those writes do not start a
        /// nested recalculation per line.
        /// </summary>
        bool _是否侦听消费明细的金额改变 = true;
        void view_消费明细_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            if (e.PropertyName == "金额" && _是否侦听消费明细的金额改变)
            {
                Cmd_重新计算价格();
            }
        }

        void _删除当前明细(object parametters)
        {
            if (parametters is View_消费明细)
            {
                var v = (View_消费明细)parametters;
                // The last line is the blank entry row, so it cannot be deleted; the user must
                // also confirm before anything is removed.
                if (v == List_消费明细.LastOrDefault()) { return; }
                if (MessageBox.Show("确认删除?", "操作提示", MessageBoxButton.YesNo) != MessageBoxResult.Yes) { return; }
                List_消费明细.Remove(v);
                v.PropertyChanged -= view_消费明细_PropertyChanged;
                Cmd_重新计算价格();
            }
        }
        /// <summary>
        /// Unlike _删除当前明细, this asks for no confirmation and does not protect the last line.
        /// </summary>
        public void Cmd_删除明细(View_消费明细 view_消费明细)
        {
            List_消费明细.Remove(view_消费明细);
            view_消费明细.PropertyChanged -= view_消费明细_PropertyChanged;
            Cmd_重新计算价格();
        }

        /// <summary>
        /// Iterates a copy made by ToList, because removing from the collection while enumerating
        /// it would throw. It does not recalculate totals.
        /// </summary>
        void _清空消费明细()
        {
            foreach (var v in List_消费明细.ToList())
            {
                List_消费明细.Remove(v);
                v.PropertyChanged -= view_消费明细_PropertyChanged;
            }
        }
        /// <summary>
        /// 前提是parametters必须是明细值
        /// </summary>
        /// <param name="parametters"></param>
        public void Cmd_选择服务项_Dialog(object parametters)
        {
            _选择服务项(parametters);
        }
        /// <summary>
        /// Opens the picker in input-code mode and hands it add_批量 so several items can be pushed
        /// at once. On confirm, the chosen item goes into the given line and focus moves to its
        /// quantity. If that line was the last one, a new blank line is appended.
        /// </summary>
        void _选择服务项(object parametters)
        {
            FrmD_选择服务项 frmD_选择服务项 = new FrmD_选择服务项();
            frmD_选择服务项.查询方式 = FrmD_选择服务项_查询方式.按输入码查询;
            ExpandMethod.Winform_设置Dialog_Owner(frm_消费, frmD_选择服务项);
            frmD_选择服务项.add_批量 = add_批量;
            if (frmD_选择服务项.ShowDialog() != true) { return; }
            var v_消费明细 = (View_消费明细)parametters;
            v_消费明细.Doc_服务项 = frmD_选择服务项.选中的服务项视图.服务项;
            frm_消费.set_CurrentRow_Cell("数量");
            if (List_消费明细.LastOrDefault() == v_消费明细)
            {
                Cmd_添加消费明细();
            }
        }
        /// <summary>
        /// 批量添加服务项
        /// </summary>
        /// <param name="v"></param>
        public void add_批量(View_服务项 v)
        {
            // Fills the current last line with the item and appends a new blank line. It then
            // moves the grid's current cell to the 项目 column of the last row and opens it for
            // editing, so each batch item lands on the next empty line.
            var v_消费明细 = List_消费明细[List_消费明细.Count - 1];
            v_消费明细.Doc_服务项 = v.服务项;
            frm_消费.set_CurrentRow_Cell("数量");

            Cmd_添加消费明细();
            DataGridPlus.setCell(frm_消费.dgv_消费明细, frm_消费.dgv_消费明细.Items.Count - 1, DataGridPlus.getColumnsIndex(frm_消费.dgv_消费明细, "项目"));
            var currentrow= DataGridPlus.getCurrentRow_Index(frm_消费.dgv_消费明细)+1;
            DataGridPlus.set_CellEdit(frm_消费.dgv_消费明细, "项目", currentrow);
        }

        /// <summary>
        /// 前提是parametters必须是明细值
        /// </summary>
        /// <param name="parametters"></param>
        public void Cmd_选择服务员工_Dialog(object parametters)
        {
            _选择服务员工(parametters);
        }
        /// <summary>
        /// The dialog is preloaded with the line's current employee list. On confirm, that list is
        /// replaced and focus moves to the 备注 column.
        /// </summary>
        void _选择服务员工(object parametters)
        {
            var view_消费明细 = (View_消费明细)parametters;
            FrmD_选择多个员工 frmD_选择多个员工 = new FrmD_选择多个员工();
            ExpandMethod.Winform_设置Dialog_Owner(frm_消费, frmD_选择多个员工);
            frmD_选择多个员工.List_已选中明细对员工 = view_消费明细.List_明细对员工;
            if (frmD_选择多个员工.ShowDialog() != true) { return; }
            frm_消费.set_CurrentRow_Cell("备注");
            view_消费明细.List_明细对员工 = frmD_选择多个员工.List_已选中明细对员工;
        }
        #region override
        /// <summary>
        /// Queries the consumption-type promotions for this shop and member, passing null when no
        /// member is selected. The first one becomes the selection.
        /// </summary>
        public override void Base_当前会员改变(View_会员 view_当前会员)
        {
            当前会员 = view_当前会员;
            using (BizDocClient client_biz = WcfConnect.GetBizDoc())
            {
                List_本会员显示的促销设置 = client_biz.Query_促销设置_多条件(WcfConnect.ShopID, Enum_促销类型.消费, 当前会员 == null ? null : 当前会员.会员);
            }
            // Select the first promotion by default. If the list is empty, the selection is
            // cleared.
            if (List_本会员显示的促销设置.Count > 0)
            {
                当前选中的促销设置 = List_本会员显示的促销设置[0];
            }
            else
            {
                当前选中的促销设置 = null;
            }
            // Recalculates because the discount rate depends on both the member type and the
            // selected promotion.
            Cmd_重新计算价格();

        }
        #endregion

        /// <summary>
        /// 应该涉及会员类型,折扣，赠送信息的变化
        /// </summary>
        public void Cmd_重新计算价格()
        {
            _是否侦听消费明细的金额改变 = false;
            var rate_s = 获取当前折扣比例();
            foreach (var item in List_消费明细)
            {
                item.折扣 = rate_s;
            }
            // 合计 is taken after the new rate is applied, so it already includes member or
            // promotion discounts.
            合计 = List_消费明细.Sum(s => s.金额);
            _重新计算优惠额度();
            _是否侦听消费明细的金额改变 = true;
        }
        /// <summary>
        /// 折扣促销前的商品金额(未计算折扣)【没返积分促销前的商品金额,即没参加任何促销前的商品金额)
        /// </summary>
        decimal _获取折扣促销前的商品金额_包含会员折扣()
        {
            // Base amount is the sum of quantity times item price, where lines without an item
            // count as 0, multiplied by the member's discount-card ratio if there is one. Example:
            // 2×50 + 1×100 = 200 with ratio 0.8 gives 160.
            var 折扣促销前的商品金额 = List_消费明细.Sum(x => x.数量 * (x.Doc_服务项 == null ? 0 : x.Doc_服务项.售价));
            decimal 会员打折后的金额比例 = 1;
            if (当前会员 != null && 当前会员.会员类型.是否折扣卡 == true && 当前会员.会员类型.折扣比例 != null)
            {
                会员打折后的金额比例 = 当前会员.会员类型.折扣比例.Value;
            }
            var v = 折扣促销前的商品金额 * 会员打折后的金额比例;
            return v;
        }

        /// <summary>
        /// Returns the smaller of the member ratio and the promotion ratio; the two are not
        /// multiplied together. The promotion ratio applies only for a 消费打折 promotion whose base
        /// amount is strictly above 金额下限. Example: member 0.9 and promotion 0.8 give 0.8.
        /// </summary>
        public decimal 获取当前折扣比例()
        {
            decimal 会员的折扣比例 = 1;
            if (当前会员 != null && 当前会员.会员类型.是否折扣卡 == true && 当前会员.会员类型.折扣比例 != null)
            {
                会员的折扣比例 = 当前会员.会员类型.折扣比例.Value;
            }
            decimal 促销的折扣比例 = 1;
            if (当前选中的促销设置 != null && 当前选中的促销设置.促销设置.送什么 == Enum_送什么.消费打折.ToString() && _获取折扣促销前的商品金额_包含会员折扣() > 当前选中的促销设置.促销设置.金额下限)
            {
                促销的折扣比例 = 当前选中的促销设置.促销设置.送多少;
            }
            return 会员的折扣比例 > 促销的折扣比例 ? 促销的折扣比例 : 会员的折扣比例;
        }
        /// <summary>
        /// Three cases. With no promotion, or a non-discount promotion below its lower limit, the
        /// receivable equals 合计. A discount promotion also leaves the receivable at 合计, because the
        /// discount is already in the line amounts; it only adds a hint once the base amount
        /// reaches the lower limit. Other promotions build a gift hint, and only 减金额 subtracts from
        /// the receivable.
        /// </summary>
        public void _重新计算优惠额度()
        {
            赠送提示 = "";
            if (当前选中的促销设置 == null||(合计 < 当前选中的促销设置.促销设置.金额下限 && 当前选中的促销设置.促销设置.送什么 != Enum_送什么.消费打折.ToString()))
            {
                赠送提示 = "";
                优惠后应收款 = 合计;
            }
            else if (当前选中的促销设置.促销设置.送什么 == Enum_送什么.消费打折.ToString())
            {
                优惠后应收款 = 合计;
                if (_获取折扣促销前的商品金额_包含会员折扣() >= 当前选中的促销设置.促销设置.金额下限)
                {
                    赠送提示 = "(每个商品已打" + 当前选中的促销设置.促销设置.送多少 + "折)";
                }
            }
            else
            {
                var 单位 = "元";
                if (当前选中的促销设置.促销设置.送什么 == "送积分")
                {
                    单位 = "积分";
                }
                赠送提示 = "(" + 当前选中的促销设置.促销设置.送什么 + ":" + 当前选中的促销设置.促销设置.送多少 + 单位 + ")";
                if (当前选中的促销设置.促销设置.送什么 == "减金额")
                {
                    优惠后应收款 = 合计 - 当前选中的促销设置.促销设置.送多少;
                }
                else
                {
                    优惠后应收款 = 合计;
                }
                // For the three known gift types, these branches replace the generic hint and set
                // the receivable again; any other type keeps the generic text.
                if (当前选中的促销设置.促销设置.送什么 == Enum_送什么.送储值.ToString())
                {
                    赠送提示 = "(赠送" + 当前选中的促销设置.促销设置.送多少 + "元)";
                    优惠后应收款 = 合计;
                }
                else if (当前选中的促销设置.促销设置.送什么 == Enum_送什么.送积分.ToString())
                {
                    赠送提示 = "(赠送" + 当前选中的促销设置.促销设置.送多少 + "分)";
                    优惠后应收款 = 合计;
                }
                else if (当前选中的促销设置.促销设置.送什么 == Enum_送什么.减金额.ToString())
                {
                    赠送提示 = "(减免" + 当前选中的促销设置.促销设置.送多少 + "元)";
                    优惠后应收款 = 合计 - 当前选中的促销设置.促销设置.送多少;
                }
            }
            // Clamps the result, so a deduction of 30 on a total of 20 yields 0, not -10.
            if (优惠后应收款 < 0)
            {
                优惠后应收款 = 0;
            }
        }

        /// <summary>
        /// 0 means the bill has not been saved yet. It is set after a draft save or when a held
        /// bill is loaded, so the next save reuses that ID. It returns to 0 after payment or
        /// holding.
        /// </summary>
        long _当前消费单ID;
        /// <summary>
        /// Only lines with an item and a positive quantity are sent. The unit price is derived from
        /// the discounted amount, for example 90 over 3 units gives 30. Each line's employee
        /// records are rebuilt from List_明细对员工. 优惠额 is 合计 minus the receivable, rounded to two
        /// places.
        /// </summary>
        void _填充消费单(View_消费参数 view)
        {
            var v_消费明细List = List_消费明细.Where(s => s.Doc_服务项 != null && s.数量 > 0).ToList();
            foreach (var v_消费明细 in v_消费明细List)
            {
                v_消费明细.消费明细.单价 = v_消费明细.金额 / v_消费明细.数量;
                if (v_消费明细.List_Rec_消费明细对应员工 != null)
                {
                    v_消费明细.List_Rec_消费明细对应员工.Clear();
                }
                if (v_消费明细.List_明细对员工 != null)
                {
                    foreach (var v_明细对员工 in v_消费明细.List_明细对员工)
                    {
                        v_消费明细.List_Rec_消费明细对应员工.Add(v_明细对员工);
                    }
                }
            }
            view.List_消费明细 = new System.Collections.ObjectModel.ObservableCollection<View_消费明细>(v_消费明细List);
            view.消费单 = new Rec_消费单();
            view.消费单.消费单ID = _当前消费单ID;
            view.消费单.会员ID = 当前会员 == null ? 0 : 当前会员.会员.会员ID;
            view.消费单.消费总金额 = Math.Round(合计, 2);
            view.消费单.优惠额 = Math.Round(合计 - 优惠后应收款, 2);
        }
        /// <summary>
        /// 调用打印机执行打印!主要步骤:  执行保存草稿
        /// </summary>
        public void Cmd_打印()
        {
            // The bill is saved as a draft first because printing works from the saved ID. That ID
            // is kept so later saves update the same draft, and a save failure shows the message
            // and skips printing.
            if (!Check_有消费项目())
            {
                MessageBox.Show("没有消费明细不能打印");
                return;
            }
            View_消费参数 v_save = new View_消费参数();
            _填充消费单(v_save);
            //保存草稿,并以草稿方式打印
            try
            {
                using (MainBusinessClient client = WcfConnect.GetMainBusiness())
                {
                    _当前消费单ID = client.Save_消费单草稿(v_save);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return;
            }
            ToPrint.Pring_消费单(_当前消费单ID);
            
        }

        /// <summary>
        /// Returns an empty string on success or the error message on failure. 欠款额 is the payable
        /// amount minus all payments, including a 优惠 payment. The first 优惠 payment is then moved
        /// into 优惠额 and removed from the caller's list. Example: payable 100, cash 70 and 优惠 10
        /// give 欠款额 20, 收款额 70, and 优惠额 raised by 10.
        /// </summary>
        public string Cmd_消费(List<Rec_付款记录> list_付款记录,decimal dec_应付金额)
        {
            View_消费参数 v_save = new View_消费参数();
            _填充消费单(v_save);
            v_save.消费单.欠款额 = dec_应付金额 - list_付款记录.Sum(f => f.金额);
            var 优惠付款 = list_付款记录.FirstOrDefault(f => f.付款方式 == Enum_付款方式.优惠.ToString());
            if (优惠付款 != null)
            {
                v_save.消费单.优惠额 += 优惠付款.金额;
                list_付款记录.Remove(优惠付款);
            }

            long promoteID = 当前选中的促销设置 == null ? 0 : 当前选中的促销设置.促销设置.促销ID;
            v_save.消费单.收款额 = list_付款记录.Sum(s => s.金额);
            long int_消费单ID;
            try
            {

                int_消费单ID = 0;
                using (MainBusinessClient client = WcfConnect.GetMainBusiness())
                {
                    // The saved bill's ID is stamped on each payment as its source record before
                    // the payment call.
                    int_消费单ID = _当前消费单ID = client.Save_消费单草稿(v_save);
                    foreach (var v in list_付款记录)
                    {
                        v.来源记录ID = int_消费单ID;
                    }
                    client.Pay_普通消费收款(int_消费单ID, new System.Collections.ObjectModel.ObservableCollection<Rec_付款记录>(list_付款记录), promoteID);
                }
                MessageBox.Show("付款成功!");
                if (int_消费单ID != 0)
                {
                    ToPrint.Pring_消费单(int_消费单ID);
                }
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
            // Runs only on success: it starts a new blank bill and refreshes the member, whose
            // stored data may have changed with the payment.
            _当前消费单ID = 0;
            _清空消费明细();
            Cmd_添加消费明细();
            Biz_当前会员.GetInstance().Refrush_当前会员();
            return "";
        }
        public void Cmd_挂单()
        {
            // An empty bill throws to the caller, while a service failure shows a message and
            // leaves the screen unchanged.
            if (!Check_有消费项目()) { throw new Exception("请先添加消费服务再挂单!"); }
            View_消费参数 v_save = new View_消费参数();
            _填充消费单(v_save);
            //保存为草稿
            try
            {
                using (MainBusinessClient client = WcfConnect.GetMainBusiness())
                {
                    client.Save_消费单草稿(v_save);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return;
            }
            // After holding, the screen is cleared and a new blank bill starts for the next customer.
            _当前消费单ID = 0;
            _清空消费明细();
            Cmd_添加消费明细();
            Cmd_重新计算价格();
        }
        /// <summary>
        /// On a load failure, the method shows the message and keeps the current lines. Each loaded
        /// line is linked to its service item and its employees from the lookup lists returned with
        /// the draft. Its quantity is cast to int, it gets the current discount rate, and it is
        /// subscribed for amount changes.
        /// </summary>
        public void Cmd_选中调单(View_调单简 view_调单简)
        {
            View_调单详 view_调单详;
            //载入草稿
            try
            {
                using (MainBusinessClient client = WcfConnect.GetMainBusiness())
                {
                    view_调单详 = client.Query_消费单草稿(view_调单简.Rec_消费单.消费单ID);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return;
            }
            _清空消费明细();
            foreach (var view_消费明细 in view_调单详.List_消费明细)
            {
                view_消费明细.Doc_服务项 = view_调单详.List_服务项.FirstOrDefault(f => f.服务项ID == view_消费明细.消费明细.服务项ID);
                view_消费明细.数量 = (int)view_消费明细.消费明细.消费数量;
                view_消费明细.折扣 = 获取当前折扣比例();
                view_消费明细.PropertyChanged += view_消费明细_PropertyChanged;

                view_消费明细.List_明细对员工 = new System.Collections.ObjectModel.ObservableCollection<Rec_消费明细对应员工>();
                foreach (var rec_消费明细对应员工 in view_消费明细.List_Rec_消费明细对应员工)
                {
                    view_消费明细.List_明细对员工.Add(rec_消费明细对应员工);
                    rec_消费明细对应员工.提成员工 = view_调单详.List_员工.FirstOrDefault(y => y.员工ID == rec_消费明细对应员工.员工ID);
                    rec_消费明细对应员工.是否选择 = true;
                }
            }
            // The loaded collection itself becomes the list. Its items were subscribed above, and
            // remembering the draft ID makes later saves update that draft.
            List_消费明细 = view_调单详.List_消费明细;
            _当前消费单ID = view_调单简.Rec_消费单.消费单ID;
            Cmd_添加消费明细();
            Cmd_重新计算价格();
        }

        /// <summary>
        /// 检查是否有消费项目
        /// </summary>
        /// <returns></returns>
        public bool Check_有消费项目()
        {
            // True as soon as any line has a service item with a positive ID, so a list holding
            // only the blank entry line counts as empty.
            if (List_消费明细 == null || List_消费明细.Count == 0)
            {
                return false;
            }
            foreach (var v in List_消费明细)
            {
                if (v.Doc_服务项 != null && v.Doc_服务项.服务项ID > 0)
                {
                    return true;
                }
            }
            return false;
        }
    }
}
