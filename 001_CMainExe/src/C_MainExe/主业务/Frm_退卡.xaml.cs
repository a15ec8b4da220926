/*
 * Stops a member's card or re-enables a stopped one from the same button. On load, the member
 * picker is set to also offer stopped members, and the cursor goes to the card box or, if a member
 * is already current, to the refund amount. The button reads the member's 是否停用 flag to choose
 * between Cmd_退卡 and Cmd_启用, then clears and refreshes the picker.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms.Integration;
using C_MainExe.WpfControl;
using C_MainExe.WpfControl.Model;
using C_MainExe.WcfService;
using _Config;

namespace C_MainExe.主业务
{
    /// <summary>
    /// Frm_退卡.xaml 的交互逻辑
    /// </summary>
    public partial class Frm_退卡 : UserControl
    {
        Frm_退卡_Model model;
        public Frm_退卡()
        {
            InitializeComponent();
            model = new Frm_退卡_Model();
        }

        //加载时
        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            ExpandMethod.Winform_无最大最小化无缩放(this);
            model.Load();
            this.uc_当前会员.SetModel(model, Biz_当前会员.GetInstance().当前会员);
            // Stopped members must be selectable, or a stopped card could never be re-enabled
            // here.
            this.uc_当前会员.IsShow停用会员 = true;
            this.DataContext = model;
            if (model.当前会员 == null)
            {
                this.uc_当前会员.txt_会员卡号.Focus();
            }
            else
            {
                txt_退款金额.Focus();
            }
            //不显示关闭按钮
            ((SubForm)this.Tag).btn_Close.Visible = false;
        }

        //退卡
        private void btn_退卡_Click(object sender, RoutedEventArgs e)
        {
            if (model.当前会员 == null)
            {
                MessageBox.Show("请先选择会员");
                return;
            }
            try
            {
                string Memo = "";
                // One button serves both directions: an active card is stopped, a stopped one is
                // enabled again.
                if (!model.当前会员.会员.是否停用)
                {
                    model.Cmd_退卡();
                    Memo = "已完成停卡";
                }
                else
                {
                    model.Cmd_启用();
                    Memo = "此卡重新启用成功";
                }
                // Clearing and then refreshing the picker reloads member data so the changed
                // status shows.
                this.uc_当前会员.Set_当前会员(null);
                this.uc_当前会员.Refrush_当前会员();
                MessageBox.Show(Memo);
            }
            catch (Exception ex)
            {
                // Any failure from either command leaves the member selected and only shows the
                // message.
                MessageBox.Show(ex.Message.ToString());
            }
        }
        //取消
        private void btn_取消_Click(object sender, RoutedEventArgs e)
        {
            ((SubForm)this.Tag).Close();
        }




    }
}
