/*
 * Backs the repayment screen. When the member changes, it reloads that member's unpaid consumption
 * records from the main business service and watches each one, so that editing a record's
 * repayment keeps the total current. Submitting sends a map from record ID to amount along with
 * the payment method, then reloads.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using C_MainExe.WcfService;
using System.Collections.ObjectModel;

namespace C_MainExe.主业务
{
    public class Frm_还款_Model : WpfControl.ModelBase
    {
        private View_会员 _当前会员;
        public View_会员 当前会员
        {
            get { return _当前会员; }
            set { _当前会员 = value; RaisePropertyChange("当前会员"); }
        }

        private decimal _总还款金额;
        public decimal 总还款金额
        {
            get { return _总还款金额; }
            set { _总还款金额 = value; RaisePropertyChange("总还款金额"); }
        }

        private ObservableCollection<Rec_消费单> list_Rec_消费单;
        public ObservableCollection<Rec_消费单> List_Rec_消费单
        {
            get { return list_Rec_消费单; }
            set { list_Rec_消费单 = value; RaisePropertyChange("List_Rec_消费单"); }
        }

        public void Load()
        {
            总还款金额 = 0;
        }

        public override void Base_当前会员改变(View_会员 view_当前会员)
        {
            当前会员 = view_当前会员;
            refrush();
        }

        /// <summary>
        /// The total is zeroed first. With no member, the handlers are detached from the old list
        /// before it is dropped, so discarded records stop updating this model.
        /// </summary>
        private void refrush()
        {
            总还款金额 = 0;
            if (当前会员 == null)
            {
                if (List_Rec_消费单 != null)
                {
                    foreach (Rec_消费单 r in List_Rec_消费单) { r.PropertyChanged -= rec_PropertyChanged; }
                }
                List_Rec_消费单 = null; return;
            }
            using (MainBusinessClient server = _Config.WcfConnect.GetMainBusiness())
            {
                List_Rec_消费单 = server.Query_客户欠款消费单(当前会员.会员.会员ID);
                foreach (Rec_消费单 item in List_Rec_消费单) { item.PropertyChanged += rec_PropertyChanged; }
            }
        }

        private void rec_PropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // Only repayment-amount edits count; for example, records with 还款额 30 and 0 give a
            // total of 30.
            if (e.PropertyName != "还款额") return;
            总还款金额 = list_Rec_消费单.Sum(r => r.还款额);
        }

        public void Cmd_还款(My付款方式 付款方式)
        {
            // Every record goes in, including those at 0. A repeated 消费单ID makes Dictionary.Add
            // throw before anything is sent.
            Dictionary<long, decimal> dic = new Dictionary<long, decimal>();
            foreach (Rec_消费单 item in list_Rec_消费单)
            {
                // This is checked per record before the service call, so one overpayment aborts
                // the whole repayment.
                if (item.还款额 > item.欠款额) { throw new Exception("还款额超过了欠款额."); }
                dic.Add(item.消费单ID, item.还款额);
            }

            using (MainBusinessClient server = _Config.WcfConnect.GetMainBusiness())
            {
                server.Pay_会员还款(dic, 付款方式);
            }
            // Reloading resets the total and fetches the remaining balances from the server.
            refrush();
        }
    }
}
