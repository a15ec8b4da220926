/*
 * Drives a WPF user control that collects a new member's details, checks them, asks for payment
 * when money is due, and sends everything to the service in one MainBusinessClient.发卡 call.
 * UserControl_Loaded prepares model.当前编辑参数 and binds it as the DataContext. The control handlers
 * then write into that object, and btn_付款_Click reads it back when submitting. The hosting SubForm
 * is taken from Tag and is closed after a successful submission or on cancel.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace C_MainExe.主业务
{
    /// <summary>
    /// Frm_发卡.xaml 的交互逻辑
    /// </summary>
    public partial class Frm_发卡 : UserControl
    {
        /// <summary>
        /// Only the 新增 value makes Loaded build a fresh 当前编辑参数; in any other state the form edits
        /// whatever 当前编辑参数 holds after model.Load.
        /// </summary>
        WpfControl.FrmState FrmState { get; set; }
        private Frm_发卡_Model model = new Frm_发卡_Model();

        public Frm_发卡()
        {
            InitializeComponent();
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            WpfControl.ExpandMethod.Winform_无最大最小化无缩放(this);
            model.Load();

            if (FrmState == WpfControl.FrmState.新增)
            {
                // A new record gets an empty member, a default 性别 and the current time as 登记日期, so
                // the bindings and refrush_到日期 have non-null objects to write into.
                model.当前编辑参数 = new C_MainExe.WcfService.View_开卡参数();
                model.当前编辑参数.会员 = new C_MainExe.WcfService.Doc_会员();
                model.当前编辑参数.会员.性别 = "女";

                model.当前编辑参数.List_付款记录 = new System.Collections.ObjectModel.ObservableCollection<C_MainExe.WcfService.Rec_付款记录>();
                model.当前编辑参数.会员.登记日期 = DateTime.Now;
            }
            // The DataContext is set after the new record exists, so the bindings attach to it
            // rather than to an empty parameter.
            this.DataContext = model;

            // Setting the index raises cb_会员类型_SelectionChanged, so the amounts and the expiry
            // date for the first type are filled in before the user touches anything.
            if (model.List_会员类型.Count > 0)
                cb_会员类型.SelectedIndex = 0;
            this.tb_会员名称.Focus();

            ((SubForm)this.Tag).btn_Close.Visible = false;
        }

        #region 控件事件

        private void tb_会员名称_LostFocus(object sender, RoutedEventArgs e)
        {
            // The 输入码 is derived from the name each time the name box loses focus: ShuRuMa is
            // applied first, then full-width characters are converted to half-width.
            string sr = Frame.My_数据转换.ShuRuMa(this.tb_会员名称.Text);
            model.当前编辑参数.会员.输入码 = Frame.My_数据转换.str_转换全角为半角(sr);
        }
        
        //会员推荐
        private void btn_推荐会员_Click(object sender, RoutedEventArgs e)
        {
            // The button caption holds the state. "..." means no recommender is set, so a pick
            // stores it and shows "X". "X" means one is set, so a click clears it. A cancelled
            // dialog changes nothing.
            if (btn_推荐会员.Content.ToString() == "...")
            {
                WpfControl.FrmD_选择会员 frm = new WpfControl.FrmD_选择会员();
                WpfControl.ExpandMethod.Winform_设置Dialog_Owner(this, frm);
                if (frm.ShowDialog() != true)
                    return;
                model.当前编辑参数.推荐会员 = frm.当前选中会员.会员;
                btn_推荐会员.Content = "X";
            }
            else
            {
                model.当前编辑参数.推荐会员 = null;
                btn_推荐会员.Content = "...";
            }
        }

        //员工推荐
        private void btn_推荐员工_Click(object sender, RoutedEventArgs e)
        {
            // Unlike the member button, there is no way to clear a chosen employee; picking again
            // replaces it, and a cancelled dialog keeps the previous choice.
            WpfControl.FrmD_选择员工 frm = new WpfControl.FrmD_选择员工();
            WpfControl.ExpandMethod.Winform_设置Dialog_Owner(this, frm);
            if (frm.ShowDialog() != true)
                return;
            model.当前编辑参数.推荐员工 = frm.当前选中员工.Doc_员工;
        }

        private void cb_会员类型_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            if (cb_会员类型.SelectedItem == null)
                return;

            C_MainExe.WcfService.Doc_会员类型 frm = cb_会员类型.SelectedItem as C_MainExe.WcfService.Doc_会员类型;
            // For a 是否储值卡 type the amount box is locked and the amount is forced to the type's
            // 默认金额, with null treated as 0.
            if (frm.是否储值卡 == true)
            {
                tb_充值金额.IsEnabled = false;
                model.当前编辑参数.充值金额 = frm.默认金额 == null ? 0 : frm.默认金额.Value;
            }
            else
            {
                // For other types the amount becomes editable and both 充值金额 and 赠送金额 are reset to
                // 0.
                tb_充值金额.IsEnabled = true;
                model.当前编辑参数.充值金额 = 0;
                model.当前编辑参数.赠送金额 = 0;
            }

            refrush_到日期();
        }

        private void dp_登记日期_SelectedDateChanged(object sender, SelectionChangedEventArgs e)
        {
            refrush_到日期();
        }

        /// <summary>
        /// Recomputes 有效期截止 whenever the type or the 登记日期 changes. It is null unless a type is
        /// selected, a 登记日期 exists and the type is 是否限时卡.
        /// </summary>
        private void refrush_到日期()
        {
            if (this.cb_会员类型.SelectedItem != null)
            {
                if (model.当前编辑参数.会员.登记日期 != null)
                {
                    C_MainExe.WcfService.Doc_会员类型 frm = cb_会员类型.SelectedItem as C_MainExe.WcfService.Doc_会员类型;
                    if (frm.是否限时卡 == true)
                    {
                        // A null 限时月数 counts as 0, which makes the expiry equal to the 登记日期.
                        // AddMonths clamps the day, so a 31st plus one month lands on the last day
                        // of a shorter month.
                        int m = frm.限时月数 == null ? 0 : frm.限时月数.Value;
                        model.当前编辑参数.会员.有效期截止 = model.当前编辑参数.会员.登记日期.Value.AddMonths(m);
                    }
                    else
                    {
                        model.当前编辑参数.会员.有效期截止 = null;
                    }
                }
                else
                {
                    model.当前编辑参数.会员.有效期截止 = null;
                }
            }
            else
            {
                model.当前编辑参数.会员.有效期截止 = null;
            }
        }

        //付款按钮
        private void btn_付款_Click(object sender, RoutedEventArgs e)
        {
            #region 检测

            // Checks run in form order and stop at the first failure, focusing the field that
            // failed.
            if (model.List_会员类型.Count == 0)
            {
                MessageBox.Show("选择会员类型后才能付款!");
                cb_会员类型.Focus();
                return;
            }
            if (String.IsNullOrWhiteSpace(model.当前编辑参数.会员.会员名称))
            {
                MessageBox.Show("会员名称不能为空");
                tb_会员名称.Focus();
                return;
            }
            if (String.IsNullOrWhiteSpace(model.当前编辑参数.会员.卡号))
            {
                MessageBox.Show("卡号不能为空");
                tb_卡号.Focus();
                return;
            }
            if (model.当前编辑参数.会员.登记日期 == null)
            {
                MessageBox.Show("登记日期不能为空");
                dp_登记日期.Focus();
                return;
            }

            // The password is read from the PasswordBox on every click. Because of this, a retry
            // after a cancelled dialog or a failed call does not hash an already hashed value.
            model.当前编辑参数.会员.顾客密码 = pw_密码.Password;
            if (String.IsNullOrWhiteSpace(model.当前编辑参数.会员.顾客密码))
            {
                if (MessageBox.Show("确定不输入会员密码吗?", "提示", MessageBoxButton.OKCancel) == MessageBoxResult.Cancel)
                {
                    pw_密码.Focus();
                    return;
                }
            }

            //照片
            if (this.img_图片.Source == null)
                model.当前编辑参数.会员.照片 = null;
            else
            {
                // The photo is sent as the Image control's bytes, and an empty Image sends null.
                model.当前编辑参数.会员.照片 = new C_MainExe.WcfService.Binary();
                model.当前编辑参数.会员.照片.Bytes = WpfControl.ImageClass._取出Image控件图片字节(this.img_图片);
            }

            //门店,会员类型
            model.当前编辑参数.会员.会员类型ID = (cb_会员类型.SelectedItem as C_MainExe.WcfService.Doc_会员类型).会员类型ID;
            model.当前编辑参数.会员.登记门店ID = model.当前门店.门店ID;
            model.当前编辑参数.会员.公司ID = model.当前门店.公司ID;

            // The payment list is replaced with an empty collection on each submit, so nothing
            // from an earlier attempt is sent.
            model.当前编辑参数.List_付款记录 = new System.Collections.ObjectModel.ObservableCollection<C_MainExe.WcfService.Rec_付款记录>();

            C_MainExe.WcfService.My付款方式 充值金额 = null;
            C_MainExe.WcfService.My付款方式 工本费 = null;
            if (model.当前编辑参数.充值金额 > 0 || model.当前编辑参数.工本费 > 0)
            {
                WpfControl.FrmD_简单付款方式2 frm = new WpfControl.FrmD_简单付款方式2();
                WpfControl.ExpandMethod.Winform_设置Dialog_Owner(this, frm);
                // The dialog is shown one total: for example 充值金额 100 plus 工本费 20 asks for 120,
                // and a null 工本费 adds 0.
                frm.in_需要付款金额 = model.当前编辑参数.充值金额 + (model.当前编辑参数.工本费 == null ? 0 : model.当前编辑参数.工本费.Value);
                if (frm.ShowDialog() != true)
                    return;

                // Each non-zero part gets its own My付款方式 with the dialog's method, bank and notes.
                // In the 100 and 20 example two objects are sent; a zero part is sent as null.
                if (model.当前编辑参数.充值金额 > 0)
                {
                    充值金额 = new C_MainExe.WcfService.My付款方式();
                    充值金额.付款方式 = frm.付款方式.付款方式;
                    充值金额.付款银行 = frm.付款方式.付款银行;
                    充值金额.金额 = model.当前编辑参数.充值金额;
                    充值金额.备注 = frm.付款方式.备注;
                }

                decimal dec_工本费 = model.当前编辑参数.工本费 == null ? 0 : model.当前编辑参数.工本费.Value;
                if (dec_工本费 > 0)
                {
                    工本费 = new C_MainExe.WcfService.My付款方式();
                    工本费.付款方式 = frm.付款方式.付款方式;
                    工本费.付款银行 = frm.付款方式.付款银行;
                    工本费.金额 = dec_工本费;
                    工本费.备注 = frm.付款方式.备注;
                }
            }

            //顾客密码
            model.当前编辑参数.会员.顾客密码 = Frame.SymmetryCrypt.MD5_Encrypt(model.当前编辑参数.会员.顾客密码 == null ? "" : model.当前编辑参数.会员.顾客密码);
            // 0 is passed as the ID when no recommender was chosen.
            long long_推荐员工ID = model.当前编辑参数.推荐员工 == null ? 0 : model.当前编辑参数.推荐员工.员工ID;
            long long_推荐会员ID = model.当前编辑参数.推荐会员 == null ? 0 : model.当前编辑参数.推荐会员.会员ID;

            #endregion

            //开卡操作
            using (C_MainExe.WcfService.MainBusinessClient client = _Config.WcfConnect.GetMainBusiness())
            {
                // The client is disposed when the using block ends. The success message and the
                // close only run if 发卡 returns without throwing.
                client.发卡(model.当前编辑参数.会员, long_推荐员工ID, long_推荐会员ID, 工本费, 充值金额);
            }
            MessageBox.Show("开卡业务已完成!");
            ((SubForm)this.Tag).Close();
        }

        private void btn_取消_Click(object sender, RoutedEventArgs e)
        {
            ((SubForm)this.Tag).Close();
        }

        //清空图片
        private void btn_清空图片_Click(object sender, RoutedEventArgs e)
        {
            this.img_图片.Source = null;
        }

        //选择图片文件
        private void btn_选择图片文件_Click(object sender, RoutedEventArgs e)
        {
            Microsoft.Win32.OpenFileDialog dlg = new Microsoft.Win32.OpenFileDialog();
            dlg.Title = "选择图片文件";
            // The filter only offers *.jpg files; a load error is shown in a message box.
            dlg.Filter = "jpeg文件|*.jpg";
            if (dlg.ShowDialog() != true)
                return;
            try
            {
                WpfControl.ImageClass._设置Image控件文件源(this.img_图片, dlg.FileName);
            }
            catch (Exception ee)
            {
                MessageBox.Show(ee.Message);
                return;
            }
        }
        #endregion
    }
}
