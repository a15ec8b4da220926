/*
 * Lets the operator swipe or type a card number to pick the member that other screens treat as
 * current. The BizDoc service does the lookup. Only a single match that passes the member-type
 * check is stored in the Biz_当前会员 singleton, and every lookup clears the previous choice first.
 * The label and the cancel button follow that singleton, both after a lookup and whenever its
 * change event fires from elsewhere.
 */
using C_MainExe.WcfService;
using C_MainExe.WpfControl.Model;
using Common;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
namespace C_MainExe.主业务
{
    /// <summary>
    /// frm_刷卡选择会员.xaml 的交互逻辑
    /// </summary>
    public partial class Frm_刷卡选择会员 : UserControl
    {
        public Frm_刷卡选择会员()
        {
            InitializeComponent();
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            Biz_当前会员.GetInstance().Event_当前会员已改变事件 += Frm_刷卡选择会员_Event_当前会员已改变事件;
        }

        void Frm_刷卡选择会员_Event_当前会员已改变事件()
        {
            show_会员(Biz_当前会员.GetInstance().当前会员);
        }

        private void btn_查询_Click(object sender, RoutedEventArgs e)
        {
            refresh();
        }

        private void txt_卡号_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return) refresh();
        }

        public void refresh()
        {
            // Blank or whitespace-only input does nothing, so the previously selected member stays
            // selected.
            if (String.IsNullOrWhiteSpace(txt_卡号.Text)) return;
            List<View_会员> listView = new List<View_会员>();
            try
            {
                using (BizDocClient wcfClient = global::_Config.WcfConnect.GetBizDoc())
                {
                    listView = wcfClient.Query_会员刷卡(new Doc_会员() { 卡号 = txt_卡号.Text.Trim() }).ToList();
                }
            }
            catch (Exception ex) { MessageBox.Show(ex.Message.ToString()); }
            finally
            {
                // Runs even when the service call throws, so a failed lookup leaves no member
                // selected and an empty label.
                Biz_当前会员.GetInstance().当前会员 = null;
                lb_会员信息.Text = "";
            }
            if (listView.Count == 0)
            {
                MessageBox.Show("此卡号会员不存在");
                return;
            }
            if (listView.Count >= 2)
            {
                MessageBox.Show("此卡号会员存在多少个");
                return;
            }


            // An empty string means the member passes the check. Any other text is shown to the
            // operator and the member is not selected.
            string messageStr = CommonBiz.check_会员_会员类型(listView[0].会员);
            if (messageStr != "")
            {
                MessageBox.Show(messageStr);
                return;
            }

            View_会员 v_会员 = listView[0];
            Biz_当前会员.GetInstance().当前会员 = v_会员;
            show_会员(v_会员);
        }

        private void show_会员(View_会员 view_会员)
        {
            if (view_会员 != null)
            {
                lb_会员信息.Text = view_会员.会员.会员名称 + ",余额:" + view_会员.会员.储值额 + ",类型:" + view_会员.会员类型.类型名称;
                // The cancel button is visible only while a member is displayed.
                btn_取消.Visibility = System.Windows.Visibility.Visible;
            }
            else
            {
                lb_会员信息.Text = "";
                btn_取消.Visibility = System.Windows.Visibility.Hidden;
            }
        }

        private void btn_详细_Click(object sender, RoutedEventArgs e)
        {
            if (Biz_当前会员.GetInstance().当前会员 == null) return;
            var frmD = new 资料.FrmD_会员() { doc_会员 = Biz_当前会员.GetInstance().当前会员.会员 };
            frmD.ShowDialog();
        }

        private void btn_取消_Click(object sender, RoutedEventArgs e)
        {
            txt_卡号.Text = "";
            Biz_当前会员.GetInstance().当前会员 = null;
            show_会员(null);
        }
    }
}
