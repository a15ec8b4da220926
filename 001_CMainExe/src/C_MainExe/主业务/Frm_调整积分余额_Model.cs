/*
 * A view model for adjusting the points balance of the current member. It holds two linked
 * editable values: the amount of change and the resulting balance. Setting either one recomputes
 * the other from the member's current points and raises change notifications for both. Cmd_调整余额
 * checks the input, sends the amount of change to the service, refreshes the current member, and
 * then clears the form.
 */
using C_MainExe.WcfService;
using C_MainExe.WpfControl;
using C_MainExe.WpfControl;
using C_MainExe.WpfControl.Model;
using System;

using System.Windows;
using System.Windows.Controls;

namespace C_MainExe.主业务
{
    public class Frm_调整积分余额_Model : ModelBase
    {
        private View_会员 _当前会员;
        public View_会员 当前会员
        {
            get { return _当前会员; }
            set
            {
                _当前会员 = value;
                this.RaisePropertyChange("当前会员");
            }
        }
        private decimal _调整额度;
        /// <summary>
        /// 填写调整的额度
        /// </summary>
        public decimal 调整额度
        {
            get { return _调整额度; }
            set
            {
                _调整额度 = value;
                // The setter raises no notification itself; _重新计算 raises notifications for both
                // amounts.
                _重新计算(Enum_调整方式.调整额度);
            }
        }
        private decimal _调整后额度;
        /// <summary>
        /// 填写调整后的额度
        /// </summary>
        public decimal 调整后额度
        {
            get { return _调整后额度; }
            set
            {
                _调整后额度 = value;
                _重新计算(Enum_调整方式.调整后额度);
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


        public void Load()
        {

           
        }

        public override void Base_当前会员改变(View_会员 view_当前会员)
        {
           this.当前会员 = view_当前会员;
           this._重新计算(Enum_调整方式.更改会员);
        }

        /// <summary>
        /// The method writes backing fields, not properties, because going through the setters
        /// would call it again without end. For example, with 100 points, setting 调整额度 to -30 gives
        /// 70, and setting 调整后额度 to 150 gives 50.
        /// </summary>
        private void _重新计算(Enum_调整方式 enum_调整方式)
        {
            decimal decimal_原积分 = 0m;
            // With no member, or with null points, the original balance counts as 0.
            if (this.当前会员 != null && this.当前会员.会员.积分 != null)
            {
                decimal_原积分 = this.当前会员.会员.积分.Value;
            }
            // After a member change, the entered amount of change is kept and the resulting
            // balance follows the new member's points.
            if (enum_调整方式 == Enum_调整方式.更改会员 || enum_调整方式 == Enum_调整方式.调整额度)
            {
                _调整后额度 = decimal_原积分 + this._调整额度;
            }
            else if (enum_调整方式 == Enum_调整方式.调整后额度)
            {
                _调整额度 = this._调整后额度 - decimal_原积分;
            }
            this.RaisePropertyChange("调整后额度");
            this.RaisePropertyChange("调整额度");
        }


        /// <summary>
        /// 直接调整余额
        /// </summary>
        public void Cmd_调整余额()
        {
            if (this.当前会员 == null)
            {
                throw new Exception("请先选择会员后再调整");
            }
            // The exceptions carry user-facing messages for the caller to display.
            if (this.调整后额度 < 0)
            {
                throw new Exception("调整后积分不能小于0");
            }
            using (MainBusinessClient client = _Config.WcfConnect.GetMainBusiness())
            {
                // The service receives the amount of change, not the resulting balance.
                client.调整积分余额(this.当前会员.会员.会员ID, this.调整额度, this.备注);
            }
            Biz_当前会员.GetInstance().Refrush_当前会员();
            // Assigning through the property recomputes 调整后额度 against the points currently held by
            // 当前会员.
            this.调整额度 = 0m;
            this.备注 = "";
        }
    }
}
