/*
 * Converts a stored commission string to and from two bindable values. The constructor takes the
 * last character as the unit and parses the rest into 提成值. _转化为字符串 rebuilds the string from the
 * current values. Each setter raises PropertyChanged so that bound controls refresh.
 */
using System.ComponentModel;

namespace C_MainExe.WcfService
{
    /// <summary>
    /// 提成设置的库存字符串与界面值之间的转换: "n元" 固定金额, "n%" 百分比, "" 无提成
    /// (与服务端 C_提成额 的解析相同)
    /// </summary>
    public class DC_提成转换 : INotifyPropertyChanged
    {
        public DC_提成转换(string 库存值)
        {
            if (string.IsNullOrWhiteSpace(库存值))
            {
                return;
            }
            // "80%" gives 80 with 是否百分比 true, and "5元" gives 5 with false. A blank value leaves
            // both at their defaults, and a non-numeric prefix makes decimal.Parse throw.
            string v = 库存值.Substring(0, 库存值.Length - 1);
            string u = 库存值.Substring(库存值.Length - 1);
            if (u == "元")
            {
                this.提成值 = decimal.Parse(v);
                this.是否百分比 = false;
            }
            else if (u == "%")
            {
                this.提成值 = decimal.Parse(v);
                this.是否百分比 = true;
            }
            else
            {
                throw new System.Exception("数据库存储的提成设置错误:" + 库存值);
            }
        }

        private bool _是否百分比;
        public bool 是否百分比
        {
            get { return _是否百分比; }
            set
            {
                _是否百分比 = value;
                RaisePropertyChanged("是否百分比");
            }
        }

        private decimal _提成值;
        /// <summary>
        /// 是否百分比时为百分数(80 表示 80%), 否则为元
        /// </summary>
        public decimal 提成值
        {
            get { return _提成值; }
            set
            {
                _提成值 = value;
                RaisePropertyChanged("提成值");
            }
        }

        public string _转化为字符串()
        {
            // A zero amount becomes the empty string for either unit, which is the same blank form
            // the constructor accepts.
            if (提成值 == 0)
            {
                return "";
            }
            return 提成值.ToString() + (是否百分比 ? "%" : "元");
        }

        public event PropertyChangedEventHandler PropertyChanged;
        void RaisePropertyChanged(string propertyName)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }
    }
}
