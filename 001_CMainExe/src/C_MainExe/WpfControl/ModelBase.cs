/*
 * Base for the WPF view models: it raises PropertyChanged by name and offers a member-change hook
 * that does nothing unless overridden.
 */
using System.ComponentModel;

namespace C_MainExe.WpfControl
{
    /// <summary>
    /// 所有WPF视图模型的基类：属性改变通知，当前会员改变通知
    /// </summary>
    public class ModelBase : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        public void RaisePropertyChange(string propertyName)
        {
            // With no subscribers, nothing is raised.
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// UC_当前会员 的会员改变时调用，需要跟随会员的界面重写它
        /// </summary>
        public virtual void Base_当前会员改变(WcfService.View_会员 view_当前会员)
        {
        }
    }
}
