using System;
using System.Windows.Forms;

namespace Frame
{
    /// <summary>
    /// 对话框基类：上方标题栏(panel_Top、lb_Caption、panel_Close)，中间 panel_Main，下方 panel_Bottom 里的 确定/取消。
    /// btn_Ok 默认返回 DialogResult.OK；要自己决定结果的窗口在设计器里把 btn_Ok.DialogResult 设为 None。
    /// btn_Cancel 和 btn_Close 关闭窗口并返回 Cancel。
    /// </summary>
    public partial class FrmBaseDialog : Form
    {
        public FrmBaseDialog()
        {
            InitializeComponent();
        }
    }
}
