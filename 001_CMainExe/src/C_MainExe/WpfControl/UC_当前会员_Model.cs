/*
 * Holds the bindable state for a current-member control: each setter stores its value and raises a
 * change notification under the property's name. Assigning the current member also drives the
 * query text and the visibility of the remove control.
 */
using C_MainExe.WcfService;
using System.Windows;

namespace C_MainExe.WpfControl
{
    public class UC_当前会员_Model : ModelBase
    {
        private string _查询条件;

        public string 查询条件
        {
            get { return _查询条件; }
            set
            {
                _查询条件 = value;
                RaisePropertyChange("查询条件");
            }
        }

        private View_会员 _当前会员;

        public View_会员 当前会员
        {
            get { return _当前会员; }
            set
            {
                _当前会员 = value;
                RaisePropertyChange("当前会员");
                // Choosing a member copies its card number into 查询条件 and shows the remove control.
                // Setting null clears the text and hides the control with Hidden, which keeps its
                // layout space. These notifications fire after the one for 当前会员.
                if (_当前会员 != null)
                {
                    // Assumes a non-null member carries a non-null 会员; otherwise this line throws
                    // a NullReferenceException.
                    查询条件 = _当前会员.会员.卡号;
                    是否显示移除 = Visibility.Visible;
                }
                else
                {
                    查询条件 = "";
                    是否显示移除 = Visibility.Hidden;
                }
            }
        }

        private string errorTip;
        public string ErrorTip
        {
            get
            {
                return errorTip;
            }
            set
            {
                errorTip = value;
                RaisePropertyChange("ErrorTip");
            }
        }

        private Visibility _是否显示移除;

        public Visibility 是否显示移除
        {
            get { return _是否显示移除; }
            set
            {
                _是否显示移除 = value;
                RaisePropertyChange("是否显示移除");
            }
        }
    }
}
