/*
 * View model for adjusting a member's stored-value balance, with two linked inputs: the change
 * amount and the resulting balance. Setting either one recomputes the other from the member's
 * current stored value through _重新计算, which then raises change notifications for both. Load sets
 * the member and recomputes. Cmd_调整余额 checks its inputs, sends the member ID, change amount and
 * note to the main business service, and then resets the change amount to zero.
 */
using System;
using System.Windows;
using C_MainExe.WcfService;
using C_MainExe.WpfControl;
using C_MainExe.WpfControl.Model;
using _Config;

namespace C_MainExe.主业务
{
    public class FrmD_调整储值余额_Model : ModelBase
    {
        #region property
        View_会员 _当前会员;
        public View_会员 当前会员
        {
            get { return _当前会员; }
            set { _当前会员 = value; RaisePropertyChange("当前会员"); }
        }
        decimal _调整额度;
        public decimal 调整额度
        {
            get { return _调整额度; }
            set
            {
                _调整额度 = value;
                _重新计算(Enum_调整方式.调整额度);
            }
        }

        decimal _调整后额度;
        public decimal 调整后额度
        {
            get { return _调整后额度; }
            set
            {
                _调整后额度 = value;
                _重新计算(Enum_调整方式.调整后额度);
            }
        }

        string _备注;
        public string 备注
        {
            get { return _备注; }
            set { _备注 = value; RaisePropertyChange("备注"); }
        }


        #endregion

        public void Load(View_会员 view_当前会员)
        {
            当前会员 = view_当前会员;
            _重新计算(Enum_调整方式.更改会员);
        }

        /// <summary>
        /// Writes the backing fields directly instead of the setters, because the setters call back
        /// into this method and would recurse. A missing member or a null balance counts as 0.
        /// Example: current 100 and change 30 gives a result of 130; entering a result of 80 gives
        /// a change of -20.
        /// </summary>
        void _重新计算(Enum_调整方式 enum_调整方式)
        {
            decimal d_当前额度 = 0;
            if (当前会员 != null && 当前会员.会员.储值额 != null)
            {
                d_当前额度 = 当前会员.会员.储值额.Value;
            }
            if (enum_调整方式 == Enum_调整方式.更改会员 || enum_调整方式 == Enum_调整方式.调整额度)
            {
                _调整后额度 = d_当前额度 + _调整额度;
            }
            else if (enum_调整方式 == Enum_调整方式.调整后额度)
            {
                _调整额度 = _调整后额度 - d_当前额度;
            }
            RaisePropertyChange("调整后额度");
            RaisePropertyChange("调整额度");
        }
        public void Cmd_调整余额()
        {
            if (当前会员 == null)
            {
                throw new Exception("请先选择会员后再调整");
            }
            if (调整后额度 < 0)
            {
                throw new Exception("调整后储值额度不能小于0");
            }
            using (MainBusinessClient client = WcfConnect.GetMainBusiness())
            {
                client.调整储值余额(当前会员.会员.会员ID, 调整额度, 备注);
            }
            // Goes through the setter so the resulting balance is recomputed from the member's
            // stored value as it is held here.
            调整额度 = 0;
        }
        #region enum
        enum Enum_调整方式
        {
            更改会员,
            调整额度,
            调整后额度
        }
        #endregion
    }
}
