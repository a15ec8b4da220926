/*
 * Sells prepaid service uses from a member's count card. The control builds a Frm_计次消费_Model,
 * hooks it to the member picker with the globally held current member, and binds it as
 * DataContext. When the member changes, the model's Base_当前会员改变 loads that member's remaining uses
 * per service over WCF. On confirm, the control checks that a member is chosen and that at least
 * one use is entered. Cmd_计次消费 then turns each row with uses into a consumption line and posts
 * them all in one Pay_按次消费 call, after which the form clears the member and the list.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms.Integration;
using C_MainExe.WpfControl;
using C_MainExe.WpfControl.Model;
using C_MainExe.WcfService;
using System.Collections.ObjectModel;
using System.Windows.Resources;
using _Config;

namespace C_MainExe.主业务
{
    /// <summary>
    /// Frm_计次消费.xaml 的交互逻辑
    /// </summary>
    public partial class Frm_计次消费 : UserControl
    {
        Frm_计次消费_Model model;
        public Frm_计次消费()
        {
            InitializeComponent();
            model = new Frm_计次消费_Model();
        }
        //加载时
        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            ExpandMethod.Winform_无最大最小化(this);
            model.Load();
            this.uc_当前会员.SetModel(model, Biz_当前会员.GetInstance().当前会员);
            this.DataContext = model;
            // Puts the cursor in the card-number box so the user can start by entering a member.
            this.uc_当前会员.txt_会员卡号.Focus();
            //不显示关闭按钮
            ((SubForm)this.Tag).btn_Close.Visible = false;
        }


        private void btn_提成员工_Click(object sender, RoutedEventArgs e)
        {
            FrmD_选择员工 frm = new FrmD_选择员工();
            // Cancelling the picker keeps whatever commission employee was chosen before.
            if (frm.ShowDialog() != true)
            {
                return;
            }
            model.提成员工 = frm.当前选中员工.Doc_员工;
        }

        private void btn_确定_Click(object sender, RoutedEventArgs e)
        {
            if (model.当前会员 == null)
            {
                MessageBox.Show("请先选择会员再消费!");
                return;
            }
            // A null list means no member is loaded; a zero sum means no row had uses entered, so
            // nothing would be posted.
            if (model.List_会员剩余项目次数 == null ||
                model.List_会员剩余项目次数.Sum(s => s.Doc_会员计次卡次数.消费次数) == 0)
            {
                MessageBox.Show("至少需要一个项目消费次数大于0!");
                return;
            }
            try
            {
                // Cmd_计次消费 throws when any row asks for more uses than remain, and the message is
                // shown as is.
                model.Cmd_计次消费();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                return;
            }
            this.uc_当前会员.Set_当前会员(null);
            // An empty collection, not null, so the bound list shows no rows after the sale.
            model.List_会员剩余项目次数 = new ObservableCollection<View_会员剩余项目次数>();
            MessageBox.Show("消费成功!");
        }
        //取消
        private void btn_取消_Click(object sender, RoutedEventArgs e)
        {
            ((SubForm)this.Tag).Close();
        }



    }


    public class Frm_计次消费_Model : ModelBase
    {
        private View_会员 _当前会员 = null;
        public View_会员 当前会员 { get { return _当前会员; } set { _当前会员 = value; RaisePropertyChange("当前会员"); } }

        ObservableCollection<View_会员剩余项目次数> list_会员剩余项目次数;
        public ObservableCollection<View_会员剩余项目次数> List_会员剩余项目次数
        {
            get { return list_会员剩余项目次数; }
            set { list_会员剩余项目次数 = value; RaisePropertyChange("List_会员剩余项目次数"); }
        }


        Doc_员工 _提成员工 = null;
        public Doc_员工 提成员工 { get { return _提成员工; } set { _提成员工 = value; RaisePropertyChange("提成员工"); } }

        #region 方法
        public void Load() { }

        /// <summary>
        /// 当前会员改变
        /// </summary>
        /// <param name="view_当前会员"></param>
        public override void Base_当前会员改变(View_会员 view_当前会员)
        {
            this.当前会员 = view_当前会员;
            if (当前会员 == null)
            {
                // Clearing the list here makes the confirm button refuse to post until a member is
                // loaded again.
                List_会员剩余项目次数 = null;
                return;
            }
            // The WCF client is disposed as soon as the query returns.
            using (BizDocClient client = WcfConnect.GetBizDoc())
            {
                this.List_会员剩余项目次数 = client.
                    Query_会员服务库存记录By会员ID(当前会员.会员.会员ID);
            }
        }

        //计次消费
        public void Cmd_计次消费()
        {
            // Stays null when no commission employee was picked, and is sent that way.
            long? 提成员工ID = null;
            if (_提成员工 != null)
                提成员工ID = _提成员工.员工ID;

            ObservableCollection<Rec_消费明细> list_消费数据 = new ObservableCollection<Rec_消费明细>();
            foreach (var item in this.List_会员剩余项目次数)
            {
                if (item.Doc_会员计次卡次数.消费次数 > 0)//大于0次才消费
                {
                    // This check also guards the division below: a row only reaches it with 剩余次数
                    // at least 消费次数, which is above 0.
                    if (item.Doc_会员计次卡次数.消费次数 > item.Doc_会员计次卡次数.剩余次数)
                        throw new Exception("消费次数不能超过可用次数!");
                    Rec_消费明细 new项 = new Rec_消费明细();
                    new项.服务项ID = item.Doc_会员计次卡次数.服务项ID;
                    // Unit price is the card's equivalent amount spread over the uses left, e.g.
                    // 300 over 10 remaining gives 30 per use.
                    new项.单价 = item.Doc_会员计次卡次数.等价金额 / item.Doc_会员计次卡次数.剩余次数;
                    new项.明细备注 = item.Doc_会员计次卡次数.备注;
                    new项.消费数量 = item.Doc_会员计次卡次数.消费次数;
                    new项.折扣 = "1";
                    list_消费数据.Add(new项);
                }
            }

            using (MainBusinessClient client = WcfConnect.GetMainBusiness())
            {
                // All lines go to the server in a single call for the current member.
                client.Pay_按次消费(当前会员.会员.会员ID, 提成员工ID, list_消费数据);
            }


        }
        #endregion
    }
}
