/*
 * View model for the form that stops a member card or re-enables it. Base_当前会员改变 takes the
 * selected member and sets the 金额类型 and 启用or停用 labels from whether the card is already stopped.
 * Cmd_退卡 or Cmd_启用 then sends the member ID, 退款金额 and 备注 to the MainBusiness WCF service. Both
 * commands throw unless a member has been set first. Each property setter raises a change
 * notification so bound controls refresh.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using C_MainExe.WcfService;
using C_MainExe;
using C_MainExe.WpfControl;

namespace C_MainExe.主业务
{
    public class Frm_退卡_Model : ModelBase
    {       
        View_会员 _当前会员;
        public View_会员 当前会员
        {
            get
            {
                return _当前会员;
            }
            set
            {
                _当前会员 = value;
                RaisePropertyChange("当前会员");
            }
        }
         
        decimal _退款金额 ;
        /// <summary>
        /// 退款金额/启用卡金额
        /// </summary>
        public decimal 退款金额
        {
            get { return _退款金额; }
            set { _退款金额 = value; RaisePropertyChange("退款金额"); }
        }
        string _备注;
        public string 备注
        {
            get { return _备注; }
            set { _备注 = value; RaisePropertyChange("备注"); }
        }
        string _金额类型;
        public string 金额类型
        {
            get { return _金额类型; }
            set { _金额类型 = value; RaisePropertyChange("金额类型"); }
        }
        string _启用or停用;
        public string 启用or停用
        {
            get { return _启用or停用; }
            set { _启用or停用 = value; RaisePropertyChange("启用or停用"); }
        }

        public void Load()
        {
    

        }
        /// <summary>
        /// 当前会员改变
        /// </summary>
        public override void Base_当前会员改变(View_会员 view_当前会员)
        {
            当前会员 = view_当前会员;
            if (当前会员 != null)
            {
                // A stopped member gets the labels "金额" and "启用", and an active one gets "退款金额"
                // and "停用".
                金额类型=当前会员.会员.是否停用?"金额":"退款金额";
                启用or停用 = 当前会员.会员.是否停用 ? "启用" : "停用";
            }
            else
            {
                // With no member selected, the labels fall back to the stop-card wording.
                金额类型 = "退款金额";
                启用or停用 = "停用";
            }
              
        }          

     

        /// <summary>
        /// 停卡
        /// </summary>
        public void Cmd_退卡()
        {
            if (当前会员 == null)
            {
                throw new Exception("请先选择会员后再停卡");
            }

            // 储值额 is nullable, so when it is null the lifted comparison is false and no upper
            // limit applies.
            if (退款金额 > 当前会员.会员.储值额 && 当前会员.会员.储值额 != null)
            {
                throw new Exception("退款金额不能大于会员储值额");
            }
            
            using (MainBusinessClient client = _Config.WcfConnect.GetMainBusiness())
            {
                client.停卡(当前会员.会员.会员ID, 退款金额, 备注);
                // The amount is cleared only after 停卡 returns, so an exception from the call
                // leaves it as entered.
                退款金额 =new decimal( 0);
               
            }

        }
        public void Cmd_启用()
        {
            if (当前会员 == null)
            {
                throw new Exception("请先选择会员后再停卡");
            }
            using (MainBusinessClient client = _Config.WcfConnect.GetMainBusiness())
            {
                client.启用卡(当前会员.会员.会员ID, 退款金额, 备注);
                退款金额 = new decimal(0);
                
            }       
        }
    }
}
