/*
 * Dialog for adjusting a member's stored-value balance. The caller sets in_View_会员 before showing
 * it. On load the model is filled from that member and becomes the data context, then the amount
 * box is cleared and focused. The adjust button runs the model's adjustment and closes with
 * DialogResult true.
 */
using System;
using C_MainExe.WcfService;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms;
using System.Windows.Ink;
using System.Windows.Interop;
using System.Windows.Markup;
using System.Windows.Media.Animation;
using C_MainExe.WpfControl;

namespace C_MainExe.主业务
{
    public partial class FrmD_调整储值余额 : Window
    {
        #region 变量
        FrmD_调整储值余额_Model model;
        #endregion
        #region 外部访问变量
        #region 入口参数
        /// <summary>
        /// Must be set before the window loads, because Window_Loaded passes it straight to
        /// model.Load.
        /// </summary>
        public View_会员 in_View_会员 { get; set; }
        #endregion
        #endregion
        #region 构造
        public FrmD_调整储值余额()
        {
            this.InitializeComponent();
            model = new FrmD_调整储值余额_Model();
        }
        #endregion
        #region 界面默认事件
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            //加载数据
            model.Load(this.in_View_会员);
            //数据绑定
            this.DataContext = model;
        }
        protected override void OnContentRendered(EventArgs e)
        {
            base.OnContentRendered(e);
            //默认打开后清空金额输入框，并且焦点进入该输入框
            txt_调整额度.Text = "";
            txt_调整额度.Focus();
        }
        #endregion
        #region 按钮事件
        private void btn_调整_Click(object sender, RoutedEventArgs e)
        {
            model.Cmd_调整余额();
            // This line is skipped if Cmd_调整余额 throws, so a failed adjustment never returns true.
            this.DialogResult = true;
        }
        private void btn_取消_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }
        #endregion
    }
}
