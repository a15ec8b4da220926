/*
 * A fixed 96×64 flat button built from one menu right. It keeps the right for the click handler,
 * takes its caption from 菜单标题, and starts at the right's saved 按钮坐标 X/Y.
 */
using System.Drawing;
using System.Windows.Forms;

namespace MainSpace.Frame
{
    /// <summary>
    /// 功能面板(Frm_AllButtons.panel_Main)上的功能按钮，名称为 按钮分类_权限ID，点击时打开权限对应的功能窗口
    /// </summary>
    public class MyButton : Button
    {
        /// <summary>
        /// 按钮对应的菜单权限
        /// </summary>
        public Parameters.o_Right right;

        public MyButton(Parameters.o_Right o_right)
        {
            right = o_right;
            // The name joins category and right ID, for example 会员_12.
            Name = o_right.按钮分类 + "_" + o_right.权限ID;
            Text = o_right.菜单标题;
            // These are the saved coordinates alone; MainForm adds the panel start offsets
            // afterwards.
            Left = o_right.按钮坐标_X;
            Top = o_right.按钮坐标_Y;
            Size = new Size(96, 64);
            FlatStyle = FlatStyle.Flat;
            FlatAppearance.BorderColor = Color.FromArgb(74, 93, 143);
            BackColor = Color.Transparent;
            ForeColor = Color.FromArgb(74, 93, 143);
            Font = new Font("宋体", 10.5f, FontStyle.Bold);
            Cursor = Cursors.Hand;
        }
    }
}
