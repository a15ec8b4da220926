/*
 * A bindable payment-method entry whose nullable State drives two derived properties: 是否显示 is
 * Visible only when State is true, and Hidden otherwise, so layout space is kept, and 是否只读 is
 * false only when State is true. Setting State raises change notifications for all three, so bound
 * controls refresh together.
 */
using C_MainExe.WcfService;
using System.ComponentModel;
using WcfClientFunction;

namespace C_MainExe.WpfControl
{
    public class Item_付款方式 : INotifyPropertyChanged
    {
        public string Name { get; set; }
        /// <summary>
        /// Null is treated the same as false by both derived properties.
        /// </summary>
        private bool? state;
        public bool? State
        {
            get { return state; }
            set
            {
                state = value;
                RaisePropertyChange("State");
                RaisePropertyChange("是否显示");
                RaisePropertyChange("是否只读");
            }
        }
        /// <summary>
        /// Goes through the State setter, so the initial value also raises notifications, though no
        /// handler can be attached yet during construction.
        /// </summary>
        public Item_付款方式(string name, bool state = false)
        {
            Name = name;
            this.State = state;
        }
        public System.Windows.Visibility 是否显示
        {
            get
            {
                if (State == true)
                    return System.Windows.Visibility.Visible;
                else
                    return System.Windows.Visibility.Hidden;
            }
        }
        public bool 是否只读
        {
            get
            {
                if (state == true) return false;
                else return true;
            }
        }
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// The null check skips raising when nothing is subscribed.
        /// </summary>
        private void RaisePropertyChange(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this,
                new System.ComponentModel.PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
