/*
 * View model for a member top-up screen; its properties raise change notifications through
 * RaisePropertyChange so bound controls follow them. When the current member changes, Base_当前会员改变
 * loads this shop's top-up promotions for that member, selects the first one and recomputes the
 * bonus display. Cmd_重新计算优惠额度 derives the bonus kind, amount and hint text from the selected
 * promotion and the entered amount. Cmd_充值 sends member, referring staff, promotion and payment to
 * the business service, then asks the shared current-member instance to refresh.
 */
using System;
using System.ServiceModel;
using _Config;
using System.Windows.Forms;
using C_MainExe.WpfControl;
using C_MainExe.WpfControl.Model;

namespace C_MainExe.主业务
{
    /// <summary>充值
    /// 
    /// </summary>
    public class UC_充值_Model : ModelBase
    {

        private System.Collections.ObjectModel.ObservableCollection<C_MainExe.WcfService.View_促销设置> all_List_促销设置;



        
        private System.Collections.ObjectModel.ObservableCollection<C_MainExe.WcfService.View_促销设置> list_本会员显示的促销设置;

        /// <summary>某个会员（包括全会员）充值的相关促销，以List_本会员显示的促销设置[0]为默认选中显示，UI的该ComboBox的数据源
        /// </summary>
        public System.Collections.ObjectModel.ObservableCollection<C_MainExe.WcfService.View_促销设置> List_本会员显示的促销设置
        {
            get { return list_本会员显示的促销设置; }
            set
            {
                list_本会员显示的促销设置 = value;
                RaisePropertyChange("List_本会员显示的促销设置");
            }
        }


        private C_MainExe.WcfService.View_促销设置 _当前选中的促销设置;
        /// <summary>当前选中的充值促销（承接，增加，挥霍，抄底）。在List_本会员显示的促销设置中选中的。当多于1个适用时，则显示此当前选中的促销信息。保存至数据库的促销ID也是此当前选中的。
        /// </summary>
        public C_MainExe.WcfService.View_促销设置 当前选中的促销设置
        {
            get { return _当前选中的促销设置; }
            set { _当前选中的促销设置 = value; RaisePropertyChange("当前选中的促销设置"); }
        }






        private C_MainExe.WcfService.View_会员 _当前会员;
        /// <summary> UI的参照参数.按钮可用否等，均依赖于此          可空
        /// </summary>
        public C_MainExe.WcfService.View_会员 当前会员
        {
            get { return _当前会员; }
            set { _当前会员 = value; RaisePropertyChange("当前会员"); }
        }

        private decimal _充值金额;
        /// <summary>充值金额，用户在此输入
        /// </summary>
        public decimal 充值金额
        {
            get { return _充值金额; }
            set
            {
                _充值金额 = value;
                RaisePropertyChange("充值金额");
            }
        }

        /// <summary>
        /// Raw bonus value copied from the selected promotion, or 0 when none applies; the hint
        /// text may show a doubled or percentage-based figure instead.
        /// </summary>
        private decimal _送多少;
        public decimal 送多少
        {
            get { return _送多少; }
            set
            {
                _送多少 = value;
                RaisePropertyChange("送多少");
            }
        }

        /// <summary>
        /// Bonus kind as text, compared against the names of Enum_送什么 values when building the
        /// hint.
        /// </summary>
        private string _送什么;
        public string 送什么
        {
            get { return _送什么; }
            set { _送什么 = value; RaisePropertyChange("送什么"); }
        }

        private string _赠送提示;
        /// <summary>Cmd_重新计算优惠额度 用的
        /// </summary>
        public string 赠送提示
        {
            get { return _赠送提示; }
            set { _赠送提示 = value; RaisePropertyChange("赠送提示"); }
        }

        /// <summary>
        /// Optional referring staff member; when null, the top-up call sends 0 as the staff ID.
        /// </summary>
        private C_MainExe.WcfService.Doc_员工 _推荐员工;
        public C_MainExe.WcfService.Doc_员工 推荐员工
        {
            get { return _推荐员工; }
            set
            {
                _推荐员工 = value;
                RaisePropertyChange("推荐员工");
            }
        }


        private void Biz_当前会员_Event_当前会员已改变事件()
        {
        }


        public void Load()
        {

        }


        public override void Base_当前会员改变(C_MainExe.WcfService.View_会员 view_当前会员)
        {
            当前会员 = view_当前会员;
            // The service client is created and disposed within this one query.
            using (C_MainExe.WcfService.BizDocClient CL = WcfConnect.GetBizDoc())
            {
                // With no member selected, null is passed as the member argument of the promotion
                // query.
                List_本会员显示的促销设置 = CL.Query_促销设置_多条件(WcfConnect.ShopID, C_MainExe.WcfService.Enum_促销类型.充值, 当前会员 == null ? null : 当前会员.会员);
                
            }
            // The first promotion is selected by default; when the list is empty the selection is
            // cleared.
            if (List_本会员显示的促销设置.Count > 0)
            {
                当前选中的促销设置 = List_本会员显示的促销设置[0];
            }
            else
            {
                当前选中的促销设置 = null;
            }
            // Recomputes here so the bonus fields match the newly selected promotion, or are
            // cleared when the list is empty.
            this.Cmd_重新计算优惠额度();
        }


        /// <summary>当充值金额改变，或 所选促销改变时触发
        /// </summary>
        public void Cmd_重新计算优惠额度()
        {
            // An amount below the promotion's lower limit gives no bonus: with a limit of 100 and
            // 99 entered, the hint is empty and the amount is 0.
            if (当前选中的促销设置 == null || 充值金额 < 当前选中的促销设置.促销设置.金额下限)
            {
                送什么 = "";
                送多少 = 0;
                赠送提示 = "";
                return;
            }


            送什么 = 当前选中的促销设置.促销设置.送什么;
            送多少 = 当前选中的促销设置.促销设置.送多少;
            // Default hint figure is the bonus rounded to two places; it stays in use for other
            // bonus kinds and for stored value without auto-doubling.
            string str_送多少 = Math.Round(_送多少, 2).ToString();

            if (当前选中的促销设置.促销设置.送什么 == C_MainExe.WcfService.Enum_送什么.送储值.ToString())
            {
                if (当前选中的促销设置.促销设置.是否金额自动翻倍 && 当前选中的促销设置.促销设置.金额下限 > 0)
                {
                    // The multiple is truncated toward zero, so only whole multiples of the lower
                    // limit count: with a limit of 100, a bonus of 20 and 250 entered, the factor
                    // is 2 and 40 is shown. The division is only reached when the lower limit is
                    // positive and the amount meets it.
                    decimal 翻倍倍数 = (int)(充值金额 / 当前选中的促销设置.促销设置.金额下限);
                    decimal 自动翻倍的翻倍倍数和送多少的积 = 翻倍倍数 * 当前选中的促销设置.促销设置.送多少;
                    str_送多少 = 自动翻倍的翻倍倍数和送多少的积.ToString("0.##");
                }
            }
            else if (当前选中的促销设置.促销设置.送什么 == C_MainExe.WcfService.Enum_送什么.送百分比储值.ToString())
            {
                // Percentage bonus: 500 entered with 送多少 of 10 gives 50; "0.##" drops trailing
                // zeros.
                str_送多少 = (充值金额 * 当前选中的促销设置.促销设置.送多少 / 100).ToString("0.##");
            }
            // With a bonus figure of 40 the hint reads "(赠送40元储值)".
            赠送提示 = "(赠送" + str_送多少 + "元储值)";
        }


        /// <summary>用于在会员卡界面点击【充值】按钮
        /// </summary>
        public void Cmd_充值(C_MainExe.WcfService.My付款方式 付款方式)
        {
            // A top-up needs both a view member and its underlying member record.
            if (当前会员 == null || 当前会员.会员 == null)
            {
                System.Windows.MessageBox.Show("充值必须选择会员");
                return;
            }
            using (C_MainExe.WcfService.MainBusinessClient CL = _Config.WcfConnect.GetMainBusiness())
            {
                // No selected promotion sends a null promotion ID, so the top-up is recorded
                // without a promotion.
                CL.充值收款(当前会员.会员.会员ID, 推荐员工 == null ? 0 : 推荐员工.员工ID, 当前选中的促销设置 == null ? null : (long?)当前选中的促销设置.促销设置.促销ID, 付款方式);
            }
            // Runs only after the service call returns without throwing.
            Biz_当前会员.GetInstance().Refrush_当前会员();
        }





    }
}
