/*
 * View model for recharging a member's stored value. When the current member changes, it loads the
 * shop's recharge promotions for that member from the document service, preselects the first one,
 * and recomputes the bonus. Changing the recharge amount also recomputes it. The bonus fields
 * (what is given, how much, and the tip text) are derived in Cmd_重新计算优惠额度. Cmd_充值 sends the
 * member, the referring employee, the selected promotion and the payment method to the business
 * service, then refreshes the shared current-member instance.
 */
using System;
using C_MainExe.WcfService;
using System.Collections.ObjectModel;
using System.Windows;
using C_MainExe.WpfControl;
using C_MainExe.WpfControl.Model;
using _Config;

namespace C_MainExe.主业务
{
    public class Frm_充值_Model:ModelBase
    {
        #region 属性部分
        ObservableCollection<View_促销设置> all_List_促销设置 = new ObservableCollection<View_促销设置>();
        public ObservableCollection<View_促销设置> List_本会员显示的促销设置
        {
            set { list_本会员显示的促销设置 = value; RaisePropertyChange("List_本会员显示的促销设置"); }
            get { return list_本会员显示的促销设置; }
        }
        ObservableCollection<View_促销设置> list_本会员显示的促销设置 = new ObservableCollection<View_促销设置>();
        View_促销设置 _当前选中的促销设置;
        public View_促销设置 当前选中的促销设置
        {
            set { _当前选中的促销设置 = value; RaisePropertyChange("当前选中的促销设置"); }
            get { return _当前选中的促销设置; }
        }
        View_会员 _当前会员;
        public View_会员 当前会员
        {
            set { _当前会员 = value; RaisePropertyChange("当前会员"); }
            get { return _当前会员; }
        }
        decimal _充值金额;
        /// <summary>
        /// 对应输入框的属性，影响赠送输入框的属性
        /// </summary>
        public decimal 充值金额
        {
            set 
            { 
                _充值金额 = value;
                RaisePropertyChange("充值金额");
                // Recomputing here keeps the bonus fields in step with every change to the amount.
                this.Cmd_重新计算优惠额度();
            }
            get { return _充值金额; }
        }
        decimal _送多少;
        public decimal 送多少
        {
            set { _送多少 = value; RaisePropertyChange("送多少"); }
            get { return _送多少; }
        }
        string _送什么;
        public string 送什么
        {
            set { _送什么 = value; RaisePropertyChange("送什么"); }
            get { return _送什么; }
        }
        string _赠送提示;
        public string 赠送提示
        {
            set { _赠送提示 = value; RaisePropertyChange("赠送提示"); }
            get { return _赠送提示; }
        }
        Doc_员工 _推荐员工;
        public Doc_员工 推荐员工
        {
            set { _推荐员工 = value; RaisePropertyChange("推荐员工"); }
            get { return _推荐员工; }
        }
        #endregion
        #region 命令 部分
        public void Load()
        {
        }

        public override void Base_当前会员改变(View_会员 view_当前会员)
        {
            this.当前会员 = view_当前会员;

            #region 载入促销设置
            using (WcfService.BizDocClient bdClient = WcfConnect.GetBizDoc())
            {
                // When no member is selected, null is sent in place of the member.
                this.List_本会员显示的促销设置 = bdClient.Query_促销设置_多条件(
                    WcfConnect.ShopID, Enum_促销类型.充值, (this.当前会员 == null ? null : this.当前会员.会员)
            );
            }
            // The first promotion is preselected. If the list is empty, the selection is
            // cleared.
            if (List_本会员显示的促销设置.Count > 0)
            {
                当前选中的促销设置 = List_本会员显示的促销设置[0];
            }
            else
            {
                当前选中的促销设置 = null;
            }
            #endregion

            // This runs after the selection is set, so the bonus reflects the newly chosen
            // promotion or is cleared when there is none.
            this.Cmd_重新计算优惠额度();
        }

        public void Cmd_重新计算优惠额度()
        {
            // With no promotion, or an amount below the promotion's threshold, all three bonus
            // fields are cleared.
            if (当前选中的促销设置 == null || 充值金额 < 当前选中的促销设置.促销设置.金额下限)
            {
                送什么 = "";
                送多少 = 0;
                赠送提示 = "";
                return;
            }

            送什么 = 当前选中的促销设置.促销设置.送什么;
            送多少 = 当前选中的促销设置.促销设置.送多少;
            // The default tip is the configured bonus rounded to two decimals, used when neither
            // special case below applies.
            string tips = Math.Round(送多少, 2).ToString();
            if (当前选中的促销设置.促销设置.送什么 == Enum_送什么.送储值.ToString())
            {
                // The threshold check also prevents division by zero in the doubling formula.
                if (当前选中的促销设置.促销设置.是否金额自动翻倍 && 当前选中的促销设置.促销设置.金额下限 > 0)
                {
                  // For example, a threshold of 100, a bonus of 20 and an amount of 350 give
                  // (int)3.5 = 3, so the tip shows 60. Only the tip text is scaled; 送多少 stays at
                  // 20.
                  decimal 计算赠额=(int)(充值金额 / 当前选中的促销设置.促销设置.金额下限)*当前选中的促销设置.促销设置.送多少;
                  tips = 计算赠额.ToString("0.##");
                }
            }
            else if (当前选中的促销设置.促销设置.送什么 == Enum_送什么.送百分比储值.ToString())
            {
                // 送多少 is read as a percentage here: an amount of 500 with 送多少 10 gives a tip of
                // 50.
                tips = (充值金额 * 当前选中的促销设置.促销设置.送多少 / 100).ToString("0.##");
            }
            this.赠送提示 = "(赠送" + tips + "元储值)";
        }

        public void Cmd_充值(My付款方式 付款方式)
        {
            // A recharge needs a member; without one, only a message is shown and no service call
            // is made.
            if (this.当前会员 == null || this.当前会员.会员 == null)
            {
                MessageBox.Show("充值必须选择会员");
                return;
            }
            using (WcfService.MainBusinessClient mbClient = WcfConnect.GetMainBusiness())
            {
                // A missing referring employee is sent as 0, and a missing promotion as null.
                mbClient.充值收款(
                    this.当前会员.会员.会员ID,
                    this.推荐员工 == null ? 0 : this.推荐员工.员工ID,
                     this.当前选中的促销设置 == null ? (long?)null : this.当前选中的促销设置.促销设置.促销ID,
                     付款方式);
            }
            // The shared current member is reloaded so that it reflects the recharge just posted.
            Biz_当前会员.GetInstance().Refrush_当前会员();
        }
        #endregion
    }
}
