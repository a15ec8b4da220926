/*
 * Holds the currently selected member for the screen and pushes every change to the ModelBase
 * listeners registered through SetModel by calling Base_当前会员改变 on each. A member is found with the
 * query text through the BizDocClient service, or through the FrmD_选择会员 picker when the text is
 * blank or several members match. The shared model becomes the DataContext only on Loaded, and its
 * ErrorTip carries lookup failures to the view.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using _Config;
using C_MainExe.WcfService;
using Common;

namespace C_MainExe.WpfControl
{
    /// <summary>
    /// 当前会员.xaml 的交互逻辑
    /// </summary>
    public partial class UC_当前会员
    {
        /// <summary>
        /// Passed both to the service query and to the picker, so it controls whether disabled
        /// members can be found.
        /// </summary>
        private bool _IsShow停用会员 = false;
        [Description("显示停用会员")]
        [Category("自定义属性")]
        public bool IsShow停用会员 { get { return _IsShow停用会员; } set { _IsShow停用会员 = value; } }

        private UC_当前会员_Model model;
        public UC_当前会员()
        {
            InitializeComponent();
            model = new UC_当前会员_Model();
        }

        /// <summary>
        /// The Contains check keeps a listener from being added twice, so each listener is notified
        /// only once per change.
        /// </summary>
        List<ModelBase> list_frmModelBase = new List<ModelBase>();
        /// <summary>
        /// 设置当前会员改变事件通知
        /// </summary>
        public void SetModel( ModelBase frmModelBase )
        {
            if( !list_frmModelBase.Contains( frmModelBase ) )
            {
                list_frmModelBase.Add( frmModelBase );
                // Re-sends the current member, so every registered listener is notified again, not
                // only the new one.
                Set_当前会员( model.当前会员 );
            }
        }
        public void SetModel( ModelBase frmModelBase, View_会员 view_当前会员 )
        {
            if ( !list_frmModelBase.Contains( frmModelBase ) )
            {
                list_frmModelBase.Add( frmModelBase );
                Set_当前会员( view_当前会员 );
            }
        }

        /// <summary>
        /// Unlike set_当前会员, a non-null member also clears ErrorTip, so the previous lookup failure
        /// disappears once a member is chosen.
        /// </summary>
        public void Set_当前会员( View_会员 view_当前会员 )
        {
            if ( view_当前会员 == null )
            {
                set_当前会员( null );
                return;
            }
            set_当前会员( view_当前会员 );

            //查询会员后取消提示
            model.ErrorTip = "";
        }
        /// <summary>
        /// Every path that changes the member ends here, so the model and all listeners stay in
        /// step.
        /// </summary>
        private void set_当前会员( View_会员 view_当前会员 )
        {
            model.当前会员 = view_当前会员;

            foreach ( ModelBase frmModelBase in list_frmModelBase )
            {
                frmModelBase.Base_当前会员改变( view_当前会员 );
            }
        }

        private void UserControl_Loaded( object sender, RoutedEventArgs e )
        {
            // The DataContext is set here rather than in the constructor, so bindings take effect
            // once the control has loaded.
            this.DataContext = model;
        }
        private void btn_卡号查询_Click( object sender, RoutedEventArgs e )
        {
            //查询条件不为空时，查询会员，否则显示选择界面
            if ( string.IsNullOrWhiteSpace( model.查询条件 ) )
            {
                _综合查询();
                return;
            }

            using ( BizDocClient biz = WcfConnect.GetBizDoc() )
            {
                ObservableCollection<View_会员> listView_会员 = biz.Query_会员( model.查询条件, IsShow停用会员 );
                string changchaoka = model.查询条件;

                //无论如何 先清空提示信息
                model.ErrorTip = "";
                // Zero matches clears the member and shows the query text in the tip. One match is
                // checked before it is accepted. More than one opens the picker with the found
                // list and the typed text.
                if ( listView_会员.Count <= 0 )
                {
                    set_当前会员( null );
                    model.ErrorTip = "查询:'" + changchaoka + "'未找到！";
                }
                else if ( listView_会员.Count == 1 )
                {
                    string tip = CommonBiz.check_会员_会员类型( listView_会员[0].会员 , _IsShow停用会员 );
                    // An empty string means the member passed the type check. Any other text
                    // rejects the member and is shown as the error.
                    if ( tip != "" )
                    {
                        set_当前会员( null );
                        model.ErrorTip = tip;
                        return;
                    }
                    Set_当前会员(listView_会员[0]);
                }
                else
                {
                    FrmD_选择会员 frm = new FrmD_选择会员();
                    frm.IsShow停用会员 = IsShow停用会员;
                    frm.str_查询字段值 = txt_会员卡号.Text;
                    frm.in_已查询到的会员 = listView_会员;
                    if ( frm.ShowDialog() == true )
                    {
                        set_当前会员( frm.当前选中会员 );
                    }
                }
            }
        }

        private void txt_会员卡号_PreviewKeyDown( object sender, KeyEventArgs e )
        {
            if ( e.Key == Key.Return )
            {
                // Enter runs the same lookup as the button. The handler never reads its arguments,
                // so passing nulls is harmless.
                btn_卡号查询_Click( null, null );
            }
        }

        private void _综合查询()
        {
            FrmD_选择会员 frm = new FrmD_选择会员();
            frm.IsShow停用会员 = IsShow停用会员;

            // Cancelling the picker leaves the current member unchanged.
            if ( frm.ShowDialog() != true ) return;

            Set_当前会员( frm.当前选中会员 );
        }

        private void btn_详细信息_Click(object sender, RoutedEventArgs e)
        {
            if (model.当前会员 == null ) return;

            资料.FrmD_会员 frmD_会员 = new 资料.FrmD_会员();
            frmD_会员.doc_会员 = model.当前会员.会员;
            frmD_会员.ShowDialog();
        }

        private void btn_移除会员_Click(object sender, RoutedEventArgs e)
        {
            Set_当前会员( null );
        }

        /// <summary>
        /// 刷新当前会员信息
        /// </summary>
        public void Refrush_当前会员()
        {
            if ( model.当前会员 != null )
            {
                using ( BizDocClient biz = WcfConnect.GetBizDoc() )
                {
                    // Replaces the held member with the copy the service returns for the same ID.
                    // A null result clears the selection.
                    View_会员 view_当前会员 = biz.Query_会员ID( model.当前会员.会员.会员ID );
                    Set_当前会员( view_当前会员 );
                }
            }
            else
            {
                set_当前会员( null );
            }
        }
        /// <summary>
        /// Loads any member by ID, even when nothing is currently selected.
        /// </summary>
        public void Refrush_当前会员( long _会员ID )
        {
            using ( BizDocClient biz = WcfConnect.GetBizDoc() )
            {
                View_会员 view_当前会员 = biz.Query_会员ID( _会员ID );
                Set_当前会员( view_当前会员 );
            }
        }

        /// <summary>
        /// 只允许在外部读取当前会员信息
        /// </summary>
        /// <returns></returns>
        public View_会员 get当前会员()
        {
            return model.当前会员;
        }
    }
}
