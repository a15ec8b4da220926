/*
 * View model for looking up one member's history. When the current member changes, it loads
 * remaining service counts, top-up records, count-purchase records, points changes and consumption
 * orders for StartDate to EndDate, and builds a summary text for three of them. Load must run
 * first: it creates the three void commands, sets the default date range and fills the shared
 * store list. Each void command asks for confirmation, calls a WCF service, shows the refund and
 * removes the row locally. Selecting an order shows its detail lines.
 */
using _Config;
using C_MainExe.WcfService;
using C_MainExe.WpfControl;
using C_MainExe.WpfControl.Model;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;

namespace C_MainExe.查询
{
    public class Frm_查询会员记录_Model : ModelBase
    {
        public WcfService.View_会员 当前会员
        { get { return _当前会员; } set { _当前会员 = value; RaisePropertyChange("当前会员"); } }
        private WcfService.View_会员 _当前会员;
        /// <summary>
        /// Static, so every instance shares one store list; Load replaces the whole collection
        /// without a change notification.
        /// </summary>
        public static ObservableCollection<Doc_门店> List_所有门店 = new ObservableCollection<Doc_门店>();

        /// <summary>
        /// StartDate and EndDate raise no change notification; Load sets them and Cmd_查询会员记录 passes
        /// them to every date-bounded query.
        /// </summary>
        public DateTime StartDate { get; set; }
        public DateTime EndDate { get; set; }

        public ObservableCollection<WcfService.Rec_充值记录> List_充值记录
        { get { return list_充值记录; } set { list_充值记录 = value; RaisePropertyChange("List_充值记录"); } }
        private ObservableCollection<WcfService.Rec_充值记录> list_充值记录;
        public string 储值记录合计
        { get { return _储值记录合计; } set { _储值记录合计 = value; RaisePropertyChange("储值记录合计"); } }
        private string _储值记录合计;

        public ObservableCollection<WcfService.View_会员剩余项目次数> List_会员剩余项目次数
        { get { return list_会员剩余项目次数; } set { list_会员剩余项目次数 = value; RaisePropertyChange("List_会员剩余项目次数"); } }
        private ObservableCollection<View_会员剩余项目次数> list_会员剩余项目次数;

        public ObservableCollection<WcfService.View_会员充次记录> List_充次记录
        { get { return list_充次记录; } set { list_充次记录 = value; RaisePropertyChange("List_充次记录"); } }
        private ObservableCollection<WcfService.View_会员充次记录> list_充次记录;

        public ObservableCollection<WcfService.Rec_积分变化记录> List_积分记录
        { get { return list_积分记录; } set { list_积分记录 = value; RaisePropertyChange("List_积分记录"); } }
        private ObservableCollection<WcfService.Rec_积分变化记录> list_积分记录;
        public string 积分记录合计
        { get { return _积分记录合计; } set { _积分记录合计 = value; RaisePropertyChange("积分记录合计"); } }
        private string _积分记录合计;

        public ObservableCollection<WcfService.View_消费单> List_消费单
        { get { return list_消费单; } set { list_消费单 = value; RaisePropertyChange("List_消费单"); } }
        private ObservableCollection<WcfService.View_消费单> list_消费单;

        public ObservableCollection<WcfService.View_消费明细1> List_消费明细
        { get { return list_消费明细; } set { list_消费明细 = value; RaisePropertyChange("List_消费明细"); } }
        private ObservableCollection<WcfService.View_消费明细1> list_消费明细;
        public string 消费单合计
        { get { return _消费单合计; } set { _消费单合计 = value; RaisePropertyChange("消费单合计"); } }
        private string _消费单合计;

        //作废充值记录
        public DelegateCommand Cmd_作废充值记录 { get; set; }
        //作废充次记录
        public DelegateCommand Cmd_作废充次记录 { get; set; }
        //作废消费记录
        public DelegateCommand Cmd_作废消费记录 { get; set; }

        /// <summary>
        /// The parameter must be a Rec_充值记录, or the cast throws. Cancel returns before any service
        /// call. The row is removed only after the call returns, and 储值记录合计 keeps its old text
        /// until the next query.
        /// </summary>
        void _作废充值记录(object parametters)
        {
            var msg = MessageBox.Show("确定要作废充值记录?", "操作提示", MessageBoxButton.OKCancel);
            if (msg != MessageBoxResult.OK) return;
            var item = (Rec_充值记录)parametters;
            using (var client = WcfConnect.GetMainBusiness())
            {
                var d = client.作废充值(item.充值记录ID,"");
                MessageBox.Show("退款金额:" + d);
            }
            List_充值记录.Remove(item);
        }

        void _作废充次记录(object parametters)
        {
            var msg = MessageBox.Show("确定要作废充次记录?", "操作提示", MessageBoxButton.OKCancel);
            if (msg != MessageBoxResult.OK) return;
            var item = (View_会员充次记录)parametters;

            using (var client = WcfConnect.GetMainBusiness())
            {
                // The record ID comes from the nested Rec_充次记录, so a row without one throws here.
                var d = client.作废充次(item.Rec_充次记录.充次记录ID,"");
                MessageBox.Show("退款金额:" + d);
            }
            List_充次记录.Remove(item);
        }

        void _作废消费记录(object parametters)
        {
            var msg = MessageBox.Show("确定要作废消费单记录?", "操作提示", MessageBoxButton.OKCancel);
            if (msg != MessageBoxResult.OK) return;
            var item = (View_消费单)parametters;

            using (var client = WcfConnect.GetMainBusiness())
            {
                // The order ID is read from the wrapped Rec_消费单; as with the other voids, the
                // local row goes only after the call succeeds.
                var d = client.作废消费单(item.Rec_消费单.消费单ID,"");
                MessageBox.Show("退款金额:" + d);
            }
            List_消费单.Remove(item);
        }

        /// <summary>
        /// The commands stay null until this runs, so bindings read before Load get no command.
        /// </summary>
        public void Load()
        {
            Cmd_作废充值记录 = new DelegateCommand(_作废充值记录);
            Cmd_作废充次记录 = new DelegateCommand(_作废充次记录);
            Cmd_作废消费记录 = new DelegateCommand(_作废消费记录);
      
            EndDate = DateTime.Now;
            // Gives a three-month default window ending now; AddMonths moves the day back to the
            // last valid day when the earlier month is shorter.
            StartDate = EndDate.AddMonths(-3);
            using (var client = WcfConnect.GetBizDoc())
            {
                List_所有门店 = client.Query_分店_By公司ID(WcfConnect.CompanyID);
            }
        }

        /// <summary>
        /// Runs when the current member changes: it stores the member and refreshes every list for
        /// it with the current date range.
        /// </summary>
        public override void Base_当前会员改变(View_会员 view_当前会员)
        {
            当前会员 = view_当前会员;
            Cmd_查询会员记录();
        }

        public void Cmd_查询会员记录()
        {
            // With no member selected, every record list and total is reset.
            if (当前会员 == null)
            {
                List_充值记录 = new ObservableCollection<Rec_充值记录>();
                储值记录合计 = "";
                List_会员剩余项目次数 = new ObservableCollection<View_会员剩余项目次数>();
                List_充次记录 = new ObservableCollection<View_会员充次记录>();
                List_积分记录 = new ObservableCollection<Rec_积分变化记录>();
                积分记录合计 = "";
                List_消费单 = new ObservableCollection<View_消费单>();
                List_消费明细 = new ObservableCollection<WcfService.View_消费明细1>();
                消费单合计 = "";
                return;
            }

            using (var client = WcfConnect.GetBizDoc())
            {
                // Loaded first on its own client, because the loop further down fills 本期变化次数 on
                // these items from the count-purchase records.
                List_会员剩余项目次数 = client.Query_会员服务库存记录By会员ID(当前会员.会员.会员ID);
            }
            using (var client = WcfConnect.GetBizQuery())
            {
                List_充值记录 = client.Query_会员充值记录(当前会员.会员.会员ID, StartDate, EndDate);
                var 储值增加 = List_充值记录.Sum(d => d.会员进项金额);
                // A null 赠送金额 counts as 0. For example, a row with incoming 100, gift 20 and
                // outgoing 0 adds 120 to 合计; "0.##元" then shows 120 as "120元" and 12.5 as "12.5元".
                var 储值增加_赠送 = List_充值记录.Sum(d => d.赠送金额 == null ? 0 : (decimal)d.赠送金额);
                var 储值减少 = List_充值记录.Sum(d => d.会员销项金额);
                var 合计 = List_充值记录.Sum(d => d.会员进项金额 + (d.赠送金额 == null ? 0 : (decimal)d.赠送金额) + d.会员销项金额);
                储值记录合计 = string.Format("  储值增加 {0},  储值增加(赠送) {1},  储值减少 {2},  共 {3}",
                     储值增加.ToString("0.##元"), 储值增加_赠送.ToString("0.##元"), 储值减少.ToString("0.##元"),
                     合计.ToString("0.##元"));

                List_充次记录 = client.Query_会员充次记录(当前会员.会员.会员ID, StartDate, EndDate);

                foreach (var item_剩余次数 in this.List_会员剩余项目次数)
                {
                    // Sums 次数 over the count-purchase records in the range that have the same
                    // 服务项ID. Records of 5 and 3 for one service give 8; a service with no match
                    // gets 0. The items are changed in place.
                    item_剩余次数.本期变化次数 = List_充次记录.Where(a => a.Rec_充次记录.服务项ID == item_剩余次数.Doc_会员计次卡次数.服务项ID).Sum(a => a.Rec_充次记录.次数);
                }

                List_积分记录 = client.Query_会员积分变化记录(当前会员.会员.会员ID, StartDate, EndDate);
                // The third figure sums 积分增减数量 on its own, rather than deriving it from the
                // increase and decrease sums.
                积分记录合计 = string.Format("  积分增加 {0},  积分减少 {1},  共 {2}",
                    List_积分记录.Sum(d => d.积分增加).ToString("0.##分"),
                    List_积分记录.Sum(d => d.积分减少).ToString("0.##分"),
                    List_积分记录.Sum(d => d.积分增减数量).ToString("0.##分"));

                List_消费单 = client.Query_会员消费记录(当前会员.会员.会员ID, StartDate, EndDate);
                // Builds four separate sums over the orders in the range, each shown with "0.##元".
                消费单合计 = "  总金额 " + List_消费单.Sum(d => d.Rec_消费单.消费总金额).ToString("0.##元")
                    + "  收款额 " + List_消费单.Sum(d => d.Rec_消费单.收款额).ToString("0.##元")
                    + "  优惠额 " + List_消费单.Sum(d => d.Rec_消费单.优惠额).ToString("0.##元")
                    + "  欠款额 " + List_消费单.Sum(d => d.Rec_消费单.欠款额).ToString("0.##元");
            }
        }

        /// <summary>
        /// 选择消费单
        /// </summary>
        /// <param name="view_消费单"></param>
        public void Cmd_选择消费单(View_消费单 view_消费单)
        {
            // A null selection clears the detail grid with an empty collection, so the list is
            // never null.
            if (view_消费单 == null)
            {
                List_消费明细 = new ObservableCollection<WcfService.View_消费明细1>();
                return;
            }

            // Assigns the order's own detail collection rather than a copy, so edits to it show in
            // both places.
            List_消费明细 = view_消费单.List_View_消费明细;
        }
    }
}
