using System;
using System.Windows.Forms;

namespace Frame
{
    /// <summary>
    /// 功能窗口基类：上方标题栏(panel_Top、lb_Caption、panel_Close 里的 btn_导航 和 btn_Close)，下面 panel_Main。
    /// 导航（操作演示）的挂接在 FrmBaseFrame.Native.cs。
    /// </summary>
    public partial class FrmBaseFrame : Form
    {
        public FrmBaseFrame()
        {
            InitializeComponent();
            Init_导航();
        }

        /// <summary>
        /// 挂接导航：btn_导航、Ctrl+M 和窗口关闭（实现在 FrmBaseFrame.Native.cs）
        /// </summary>
        partial void Init_导航();

        private void btn_Close_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
