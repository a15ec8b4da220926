/*
 * Lets the operator pick a member (the session member on load, the selection dialog, or a card
 * number confirmed with Enter) and passes it to the model through Cmd_更新会员. The adjust button
 * opens FrmD_调整储值余额 for that member; once the dialog returns true, the model is updated again and
 * the member's record is re-read from the service by ID.
 */
using System;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using C_MainExe.WpfControl;
using C_MainExe.WpfControl.Model;

namespace C_MainExe.主业务
{
    public partial class Frm_调整储值余额 : UserControl
    {
        Frm_调整储值余额_Model model;
        public Frm_调整储值余额()
        {
            InitializeComponent();

            model = new Frm_调整储值余额_Model();
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            model.Load();
            model.Cmd_更新会员(Biz_当前会员.GetInstance().当前会员);

            this.DataContext = model;

            uC_合计.Btn_工具_初始化(new Btn_工具_Model("充值变化记录", dgv_充值变化记录, null));
        }

        private void btn_查找会员_Click(object sender, RoutedEventArgs e)
        {
            FrmD_选择会员 myFrmD = new FrmD_选择会员();

            if (myFrmD.ShowDialog() != true)
            { return; }

            model.Cmd_更新会员(myFrmD.当前选中会员);
        }

        private void txt_卡号_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if ( e.Key != Key.Return )
            { return; }
            // Marking Return as handled stops the key from reaching the text box's own handling.
            e.Handled = true;

            using ( var _Client = global::_Config.WcfConnect.GetBizDoc() )
            {
                string _卡号 = txt_卡号.Text.Trim();

                var _会员s = _Client.Query_会员(_卡号, false);

                // Query_会员 returns a collection, so only an exact match on the trimmed card number
                // counts; with none, a message shows and the model keeps its current member.
                var _会员 = _会员s.FirstOrDefault(h => h.会员.卡号 == _卡号);

                if ( _会员 == null )
                {
                    MessageBox.Show("不存在此卡号");
                    return;
                }

                model.Cmd_更新会员(_会员);
            }

        }

        private void btn_充值调整_Click(object sender, RoutedEventArgs e)
        {
            if ( model.当前会员 == null )
            {
                MessageBox.Show("请先选择会员");
                return;
            }

            FrmD_调整储值余额 myForm = new FrmD_调整储值余额();
            myForm.in_View_会员 = model.当前会员;
            this.Winform_设置Dialog_Owner(myForm);

            if ( myForm.ShowDialog() != true )
            { return; }

            model.Cmd_更新会员(model.当前会员);
            _更新会员信息();
        }

        /// <summary>
        /// Replaces only the nested 会员 record, with a fresh copy fetched by its ID.
        /// </summary>
        void _更新会员信息()
        {
            using ( var _Client = global::_Config.WcfConnect.GetBizDoc() )
            {
                model.当前会员.会员 = _Client.Query_会员ByID(model.当前会员.会员.会员ID);
            }
        }
    }
}
