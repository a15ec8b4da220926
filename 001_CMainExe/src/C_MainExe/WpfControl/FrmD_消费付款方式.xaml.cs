/*
 * Window that receives an amount and a member, hands them to a view model on load, and on confirm
 * returns the Rec_付款记录 list from model.Cmd_确定付款 through out_List_付款记录 with DialogResult true. If
 * any record uses 储值卡 and the model's current member has a 顾客密码 other than a fixed constant, a
 * password dialog must return OK first; otherwise the window stays open. Key presses are forwarded
 * to the model so it can switch payment methods. Callers must set the in_ properties before the
 * window loads.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using WcfClientFunction;
using C_MainExe.WcfService;

namespace C_MainExe.WpfControl
{
    /// <summary>
    /// FrmD_消费付款方式.xaml 的交互逻辑
    /// </summary>
    public partial class FrmD_消费付款方式 : Window
    {
        /// <summary>
        /// Read only in Window_Loaded, so it must be set before ShowDialog.
        /// </summary>
        public decimal in_应付金额 { get; set; }
        public View_会员 in_付款会员 { get; set; }
        /// <summary>
        /// Assigned on each confirm attempt before the password check, so it can hold records even
        /// when the dialog ends without a true result; read it only after DialogResult is true.
        /// </summary>
        public List<Rec_付款记录> out_List_付款记录 { get; set; }

        public FrmD_消费付款方式()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Filled by Load and then used as the DataContext for all bindings.
        /// </summary>
        FrmD_消费付款方式_Model model = new FrmD_消费付款方式_Model();

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            model.Load(in_应付金额, in_付款会员);
            this.DataContext = model;
        }
        private void btn_确认_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Any exception here or in the password dialog is shown as a message and leaves
                // the window open.
                out_List_付款记录 = model.Cmd_确定付款();
                foreach (var v in out_List_付款记录)
                {
                    if (v.付款方式 == Enum_付款方式.储值卡.ToString())
                    {
                        if (model.当前会员 != null && model.当前会员.会员 != null)
                        {
                            // The prompt is skipped when 顾客密码 equals this constant; the check runs
                            // once per 储值卡 record, so several such records can prompt more than
                            // once.
                            if (model.当前会员.会员.顾客密码 != "D41D8CD98F00B204E9800998ECF8427E")
                            {
                                var frmpwd = new FrmD_会员密码验证 { _doc_会员 = this.in_付款会员.会员 };
                                var pdr = frmpwd.ShowDialog();
                                // Any result other than OK aborts the confirm without setting
                                // DialogResult, so the window stays open.
                                if (pdr != System.Windows.Forms.DialogResult.OK)
                                {
                                    System.Windows.MessageBox.Show("会员密码不正确");
                                    return;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                System.Windows.MessageBox.Show(ex.Message);
                return;
            }
            // Setting DialogResult closes a window opened with ShowDialog and makes that call
            // return true.
            this.DialogResult = true;
        }
        private void btn_取消_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }

        protected override void OnKeyDown(System.Windows.Input.KeyEventArgs e)
        {
            // Every key goes to the model before base processing, whether or not the model acts on
            // it.
            model.do_切换付款方式(e.Key);
            base.OnKeyDown(e);
        }


    }
}
