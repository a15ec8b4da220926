/*
 * Holds the current member and amount for the quick-consumption form, keeps the member in step
 * with the base model's change hook, and sends the payment to the main-business service.
 */
using C_MainExe.WcfService;
using C_MainExe.WpfControl;
using Frame;
using System;
using System.Windows;
namespace C_MainExe.主业务 {
    public class Frm_快速消费_Model:ModelBase{
        private View_会员 _当前会员;
        private decimal _消费金额;
        public View_会员 当前会员 {
            get {
                return _当前会员;
            }
            set {
                _当前会员 = value;
                RaisePropertyChange("当前会员");
            }
        }
        public decimal 消费金额 {
            get {
                return _消费金额;
            }
            set {
                _消费金额 = value;
                RaisePropertyChange("消费金额");
            }
        }
        public void Load() {
            
        }
        /// <summary>
        /// Overrides the base hook for a member change. Assigning through the property rather than
        /// the field raises the change notification for the bound view.
        /// </summary>
        public override void Base_当前会员改变(View_会员 view_当前会员) {
            当前会员 = view_当前会员;
        }
        /// <summary>
        /// 快速消费-付款
        /// </summary>
        public void Cmd_快速消费付款(My付款方式 付款方式) {
            long? tmp_会员ID;
            tmp_会员ID = null;
            // With no current member the ID stays null, so the payment is sent without a member.
            if(当前会员!=null) tmp_会员ID=当前会员.会员.会员ID;
                try {
            using(MainBusinessClient client=_Config.WcfConnect.GetMainBusiness()){
                        client.Pay_快速消费收款(tmp_会员ID, 付款方式);
                    }
                } catch (Exception ex) {
            // Any failure, whether in getting the client or in the service call, is shown in a
            // message box and is not rethrown.
            MessageBox.Show(ex.Message);
        }
        }
    }
}
