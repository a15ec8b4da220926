/*
 * Wraps one consumption line for the client screen. The service-item, quantity and discount
 * setters each write their value into the wrapped Rec_消费明细. Each one raises a change notice for
 * itself and for 金额, so a bound total refreshes whenever any input changes. 金额 is worked out on
 * each read and never stored.
 */
using System.Collections.ObjectModel;

namespace C_MainExe.WcfService
{
    /// <summary>
    /// 消费单的一行: 客户端选择的服务项、数量、折扣和员工, 不在线路上传送
    /// </summary>
    public partial class View_消费明细
    {
        public View_消费明细()
        {
            // The record exists from construction on, so the setters below can write through to it
            // without a null check.
            this.消费明细 = new Rec_消费明细();
            this.List_Rec_消费明细对应员工 = new ObservableCollection<Rec_消费明细对应员工>();
        }

        private Doc_服务项 _doc_服务项;
        public Doc_服务项 Doc_服务项
        {
            get { return _doc_服务项; }
            set
            {
                _doc_服务项 = value;
                // A null item clears only the view field, and the record keeps the last 服务项ID it
                // was given.
                if (value != null) { this.消费明细.服务项ID = value.服务项ID; }
                this.RaisePropertyChanged("Doc_服务项");
                // 金额 depends on the item's 售价, so it has to be re-announced along with the item.
                this.RaisePropertyChanged("金额");
            }
        }

        private int _数量;
        public int 数量
        {
            get { return _数量; }
            set
            {
                _数量 = value;
                this.消费明细.消费数量 = value;
                this.RaisePropertyChanged("数量");
                this.RaisePropertyChanged("金额");
            }
        }

        private decimal _折扣;
        public decimal 折扣
        {
            get { return _折扣; }
            set
            {
                _折扣 = value;
                // The record keeps the discount as text. Because decimal keeps its scale, 0.8m is
                // written as "0.8" and 0.80m as "0.80".
                this.消费明细.折扣 = value.ToString();
                this.RaisePropertyChanged("折扣");
                this.RaisePropertyChanged("金额");
            }
        }

        /// <summary>
        /// 数量 × 售价 × 折扣, 未选服务项时为0
        /// </summary>
        public decimal 金额
        {
            // Example: 数量 2, 售价 50 and 折扣 0.8 give 2 × 50 × 0.8 = 80. A 折扣 still at its field
            // default of 0 makes the amount 0.
            get { return _doc_服务项 == null ? 0 : _数量 * _doc_服务项.售价 * _折扣; }
        }

        /// <summary>
        /// The constructor does not set this field, so it stays null until a caller assigns a
        /// collection.
        /// </summary>
        private ObservableCollection<Rec_消费明细对应员工> _list_明细对员工;
        /// <summary>
        /// 界面上选中的员工, 保存时复制到 List_Rec_消费明细对应员工
        /// </summary>
        public ObservableCollection<Rec_消费明细对应员工> List_明细对员工
        {
            get { return _list_明细对员工; }
            set
            {
                _list_明细对员工 = value;
                this.RaisePropertyChanged("List_明细对员工");
            }
        }
    }

    public partial class View_会员剩余项目次数
    {
        private int _本期变化次数;
        /// <summary>
        /// 查询期间内充入的次数, 客户端计算
        /// </summary>
        public int 本期变化次数
        {
            get { return _本期变化次数; }
            set
            {
                // Only the view property changes here, and no record field is touched.
                _本期变化次数 = value;
                this.RaisePropertyChanged("本期变化次数");
            }
        }
    }

    public partial class Doc_会员计次卡次数
    {
        private int _消费次数;
        /// <summary>
        /// 本次要消费的次数(表格输入)
        /// </summary>
        public int 消费次数
        {
            get { return _消费次数; }
            set
            {
                _消费次数 = value;
                this.RaisePropertyChanged("消费次数");
            }
        }

        private string _备注;
        public string 备注
        {
            get { return _备注; }
            set
            {
                _备注 = value;
                this.RaisePropertyChanged("备注");
            }
        }
    }
}
