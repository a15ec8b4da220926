/*
 * Serves as a floating tool window for editing the button layout on a Frm_AllButtons form. Loading
 * it switches that form into edit mode and hides its flowchart picture. Closing it leaves edit
 * mode, shows the picture again and clears every button's highlight. In between, every button on
 * the target form's panel_Main whose background equals ActiveColor counts as selected, and the
 * align, spacing and nudge handlers move only those buttons. Save sends the positions of all
 * visible buttons through the service client, whether selected or not.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using C_MainExe.WcfService;
using Frame;

namespace MainSpace
{
    public partial class Frm_ButtonsTool : Office2007Form
    {
        /// <summary>
        /// Background that every MyButton gets back when the window closes, which also clears the
        /// selection.
        /// </summary>
        private Color normalColor = Color.Transparent;
        /// <summary>
        /// Selection marker: every handler except Save matches buttons by exact equality with this
        /// color, so any other shade counts as unselected.
        /// </summary>
        private Color ActiveColor = Color.FromArgb(194, 217, 247);

        Frm_AllButtons FrmAllButtons;
        public Frm_ButtonsTool(Frm_AllButtons FrmButtons)
        {
            InitializeComponent();
            FrmAllButtons = FrmButtons;
        }

        /// <summary>
        /// The checkbox starts unchecked, so setting it to false raises no CheckedChanged and the
        /// picture must be hidden explicitly on the next line.
        /// </summary>
        private void Frm_ButtonsTool_Load(object sender, EventArgs e)
        {
            FrmAllButtons.isEditMode = true;
            chk_显示流程图.Checked = false;
            FrmAllButtons.pic_流程图.Visible = false;
            this.Top = 35;
            this.Left = 270;
        }

        private void Frm_ButtonsTool_FormClosed(object sender, FormClosedEventArgs e)
        {
            FrmAllButtons.isEditMode = false;
            FrmAllButtons.pic_流程图.Visible = true;
            FrmAllButtons.pic_流程图.BorderStyle = BorderStyle.None;
            foreach (Control item in FrmAllButtons.panel_Main.Controls)
            {
                // Exact type comparison, so controls of types derived from MyButton are skipped
                // here and in every other loop.
                if (item.GetType() == typeof(Frame.MyButton))
                {
                    item.BackColor = normalColor;
                }
            }
        }

        private void btn_SameLeft_Click(object sender, EventArgs e)
        {
            SameLeftRight("left");
        }

        /// <summary>
        /// Any argument other than "right" aligns to the smallest Left; "right" uses the largest
        /// Left and still moves left edges, e.g. Lefts 40, 80, 120 become 40 for left and 120 for
        /// right.
        /// </summary>
        private void SameLeftRight(string LeftOrRight)
        {
            // 9999 is the starting minimum, so a selected button at Left 9999 or more is never
            // picked; 0 is the starting maximum for "right".
            int Sum = 9999;
            if (LeftOrRight == "right")
                Sum = 0;

            foreach (Control item in FrmAllButtons.panel_Main.Controls)
            {
                if (item.GetType() == typeof(Frame.MyButton) && item.Visible && item.BackColor == ActiveColor)
                {
                    if (LeftOrRight == "right")
                    {
                        if (item.Left > Sum)
                            Sum = item.Left;
                    }
                    else
                    {
                        if (item.Left < Sum)
                            Sum = item.Left;
                    }
                }
            }

            // With nothing selected this loop matches no control, so the unused seed is never
            // applied.
            foreach (Control item in FrmAllButtons.panel_Main.Controls)
            {
                if (item.GetType() == typeof(Frame.MyButton) && item.Visible && item.BackColor == ActiveColor)
                {
                    item.Left = Sum;
                }
            }
        }

        /// <summary>
        /// Moves every selected button to the smallest Top among them; the first loop finds that
        /// value and the second applies it.
        /// </summary>
        private void btn_SameTop_Click(object sender, EventArgs e)
        {
            int Sum = 9999;
            foreach (Control item in FrmAllButtons.panel_Main.Controls)
            {
                if (item.GetType() == typeof(Frame.MyButton) && item.Visible && item.BackColor == ActiveColor)
                {
                    if (item.Top < Sum)
                        Sum = item.Top;
                }
            }

            foreach (Control item in FrmAllButtons.panel_Main.Controls)
            {
                if (item.GetType() == typeof(Frame.MyButton) && item.Visible && item.BackColor == ActiveColor)
                {
                    item.Top = Sum;
                }
            }
        }
        /// <summary>
        /// Spaces the selected buttons evenly in the vertical direction only, keeping the highest
        /// and the lowest where they are.
        /// </summary>
        private void btn_SameSpace_Click(object sender, EventArgs e)
        {
            int maxTop = 0, minTop = 9999, count = 0;
            Control[] ctr = new Control[99];
            foreach (Control item in FrmAllButtons.panel_Main.Controls)
            {
                if (item.GetType() == typeof(Frame.MyButton) && item.Visible && item.BackColor == ActiveColor)
                {
                    if (item.Top < minTop)
                        minTop = item.Top;

                    if (item.Top > maxTop)
                        maxTop = item.Top;

                    ctr[count] = item;
                    count++;
                }
            }
            // Fewer than two buttons leaves nothing to space, and this check also keeps count - 1
            // from being zero in the division below.
            if (count < 2)
                return;

            // Exchange sort by ascending Top, so index i matches its slot in the even spacing and
            // the two ends hold minTop and maxTop.
            for (int i = 0; i < count - 1; i++)
            {
                for (int j = i + 1; j < count; j++)
                {
                    if (ctr[i].Top > ctr[j].Top)
                    {
                        Control temp = ctr[i];
                        ctr[i] = ctr[j];
                        ctr[j] = temp;
                    }
                }
            }

            // Integer division truncates: Tops 0, 10, 50, 100 give avg 33, so the middle buttons
            // move to 33 and 66 while the last stays at 100.
            int avg = (maxTop - minTop) / (count - 1);
            for (int i = 1; i < count - 1; i++)
            {
                ctr[i].Top = minTop + avg * i;
            }
        }
        /// <summary>
        /// The server records positions relative to the form's start point.
        /// </summary>
        private void btn_Save_Click(object sender, EventArgs e)
        {
            int AllX = FrmAllButtons.GetStartX();
            int AllY = FrmAllButtons.GetStartY();

            List<C_MainExe.WcfService.Param_RightPosition> All = new List<C_MainExe.WcfService.Param_RightPosition>();
            foreach (Control item in FrmAllButtons.panel_Main.Controls)
            {
                if (item.GetType() == typeof(Frame.MyButton) && item.Visible)
                {
                    // The permission ID is the text after the last underscore in the control name,
                    // e.g. "btn_12" gives 12.
                    string zoneID = item.Name.Substring(item.Name.LastIndexOf("_") + 1);
                    C_MainExe.WcfService.Param_RightPosition para = new Param_RightPosition();
                    para._权限ID          = int.Parse(zoneID);
                    para._X坐标   = item.Left - AllX;
                    para._Y坐标   = item.Top - AllY;
                    All.Add(para);
                }
            }
            // A service failure is shown in a message box, and the window stays open.
            try
            {
                Parameters.biz_Right._批量修改菜单权限的坐标(All);
                MessageBox.Show("保存按钮位置完成");
            }
            catch (Exception ex)
            {
                MessageBox.Show("保存时出现异常:" + ex.Message);
            }
        }

        private void btn_SameRight_Click(object sender, EventArgs e)
        {
            SameLeftRight("right");
        }

        /// <summary>
        /// Distance comes from the text box on each click; a positive value moves selected buttons
        /// up by lowering Top.
        /// </summary>
        private void btn_上移_Click(object sender, EventArgs e)
        {
            int Jump = DataType.strToInt(txt_移动距离.Text);
            foreach (Control item in FrmAllButtons.panel_Main.Controls)
            {
                if (item.GetType() == typeof(Frame.MyButton) && item.Visible && item.BackColor == ActiveColor)
                {
                    item.Top -= Jump;
                }
            }
        }

        /// <summary>
        /// Same as moving up, except Jump is added to Top.
        /// </summary>
        private void btn_下移_Click(object sender, EventArgs e)
        {
            int Jump = DataType.strToInt(txt_移动距离.Text);
            foreach (Control item in FrmAllButtons.panel_Main.Controls)
            {
                if (item.GetType() == typeof(Frame.MyButton) && item.Visible && item.BackColor == ActiveColor)
                {
                    item.Top += Jump;
                }
            }
        }

        /// <summary>
        /// Subtracts Jump from Left of each selected button.
        /// </summary>
        private void btn_左移_Click(object sender, EventArgs e)
        {
            int Jump = DataType.strToInt(txt_移动距离.Text);
            foreach (Control item in FrmAllButtons.panel_Main.Controls)
            {
                if (item.GetType() == typeof(Frame.MyButton) && item.Visible && item.BackColor == ActiveColor)
                {
                    item.Left -= Jump;
                }
            }
        }

        /// <summary>
        /// Adds Jump to Left of each selected button.
        /// </summary>
        private void btn_右移_Click(object sender, EventArgs e)
        {
            int Jump = DataType.strToInt(txt_移动距离.Text);
            foreach (Control item in FrmAllButtons.panel_Main.Controls)
            {
                if (item.GetType() == typeof(Frame.MyButton) && item.Visible && item.BackColor == ActiveColor)
                {
                    item.Left += Jump;
                }
            }
        }

        /// <summary>
        /// While checked the picture shows with a single border, which sets it apart from the
        /// buttons during editing.
        /// </summary>
        private void chk_显示流程图_CheckedChanged(object sender, EventArgs e)
        {
            FrmAllButtons.pic_流程图.Visible = chk_显示流程图.Checked;
            FrmAllButtons.pic_流程图.BorderStyle = chk_显示流程图.Checked ? BorderStyle.FixedSingle : BorderStyle.None;
        }
    }
}
