/*
 * Shows a navigation panel where category labels in panel_Nav decide which MyButton controls in
 * panel_Main are visible, swap the flow-chart picture and keep one label highlighted through
 * lbCur. When isEditMode is set, mouse handlers let the user drag buttons and rubber-band select
 * them, using pic_Lines as the marquee and old_x/old_y as the shared press point. On Load a
 * BackgroundWorker fills lst_QQ from a local agent XML file or a web service call. The
 * customer-service button opens a QQ dialog with that list and starts another load if isLoadOK is
 * still false.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data.Odbc;
using System.IO;
using System.Xml;
using System.Management;
using System.Diagnostics;

using PublicFunction;
using System.Runtime.InteropServices;

using MainSpace.Frame;
using Common;
using Frame;
using MainSpace;

namespace MainSpace
{
    public partial class Frm_AllButtons : Form
    {
        /// <summary>
        /// Gates every drag and selection handler; while false they return at once.
        /// </summary>
        public bool isEditMode = false;
        /// <summary>
        /// Must be assigned by the caller before the register button is clicked, because
        /// btn_注册_Click dereferences it.
        /// </summary>
        public MainForm FrmMain = null;

        public Frm_AllButtons()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Last mouse-press point. MyButton handlers store it relative to the button, panel
        /// handlers relative to panel_Main, and MouseUp resets it to 0.
        /// </summary>
        private int old_x = 0;
        private int old_y = 0;

        /// <summary>
        /// Becomes true once a QQ source has been read; it gates InitQQLink and the retry in the
        /// click handler.
        /// </summary>
        private bool isLoadOK = false;
        /// <summary>
        /// The currently highlighted navigation label, null until the first selection.
        /// </summary>
        private DevComponents.DotNetBar.LabelX lbCur;
        /// <summary>
        /// Only ever appended to, so every successful load adds its numbers to what is already
        /// there.
        /// </summary>
        private List<string> lst_QQ = new List<string>();


        /// <summary>
        /// Starts the QQ lookup off the UI thread so the form appears without waiting for the
        /// network.
        /// </summary>
        private void Frm_AllButtons_Load(object sender, EventArgs e)
        {
            bw_Main.RunWorkerAsync();
        }

        /// <summary>
        /// Needs at least two controls in panel_Nav and selects index 0 only if it is a visible
        /// LabelX; _OrderNumber is left unchanged.
        /// </summary>
        public void firstBtnClick()
        {
            if (panel_Nav.Controls.Count < 2)
                return;
            Control ctrl = panel_Nav.Controls[0];
            if (ctrl.Visible && ctrl.GetType() == typeof(DevComponents.DotNetBar.LabelX))
            {
                btn_ItemSet_Click(ctrl, EventArgs.Empty);
            }

        }

        /// <summary>
        /// Index into panel_Nav.Controls used by Change_导航主按钮, starting at 0.
        /// </summary>
        private int _OrderNumber = 0;
       
        /// <summary>
        /// True steps forward and false steps back, clamped to the collection. With 5 controls and
        /// _OrderNumber at 4, stepping forward returns unchanged. The index still moves when the
        /// target is not a visible LabelX, but nothing is selected then.
        /// </summary>
        public void Change_导航主按钮(bool NextOrUp)
        {
            

            if (panel_Nav.Controls.Count < 2)
                return;
            if (NextOrUp)
            {
                if (_OrderNumber + 1 >= panel_Nav.Controls.Count)
                {
                    return;
                }
                else
                {
                    ++_OrderNumber;
                }
            }
            else
            {
                if (_OrderNumber -1 < 0)
                {
                    return;
                }
                else
                {
                    --_OrderNumber;
                }
            }
            Control ctrl = panel_Nav.Controls[_OrderNumber];
            if (ctrl.Visible && ctrl.GetType() == typeof(DevComponents.DotNetBar.LabelX))
            {
                btn_ItemSet_Click(ctrl, EventArgs.Empty);
            }
            
        }
        /// <summary>
        /// 分类按钮点击事件
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        public void btn_ItemSet_Click(object sender, EventArgs e)
        {
            
            // The sender must be a LabelX whose Tag holds the category prefix string.
            DevComponents.DotNetBar.LabelX btn = (DevComponents.DotNetBar.LabelX)sender;
            string Type_Sub = (string)btn.Tag;

            // A MyButton is shown exactly when its Name starts with Tag + "_". Tag "A" shows "A_1"
            // but hides "AB_1". Other control types are left alone.
            foreach (Control ctl in panel_Main.Controls)
            {
                if (ctl.GetType() == typeof(MainSpace.Frame.MyButton))
                {
                    ctl.Visible = (ctl.Name.StartsWith(Type_Sub + "_"));
                }
            }
            // The picture is looked up by the label's Name, not its Tag.
            pic_流程图.Image = CommonBiz.GetImageResource(btn.Name);
            // Sending pic_Lines back first and pic_流程图 second leaves the flow chart at the very
            // back, behind the buttons and the marquee.
            pic_Lines.SendToBack();
            pic_流程图.SendToBack();
            // Restores the previous label's plain look before highlighting the new one.
            if (lbCur != null)
            {
                lbCur.BackgroundStyle.BorderWidth = 0;
                lbCur.BackgroundStyle.BackColor = System.Drawing.Color.Transparent;
                lbCur.BackgroundStyle.BackColor2 = System.Drawing.Color.Transparent;
                lbCur.Font = new System.Drawing.Font("宋体", 12f);
                lbCur.ForeColor = Color.White;
            }
            // The highlight is a white gradient that fades from alpha 197 to 81.
            btn.BackgroundStyle.BackColor = Color.FromArgb(197, 255, 255, 255);
            btn.BackgroundStyle.BackColor2 = Color.FromArgb(81, 255, 255, 255);
            btn.ForeColor = Color.FromArgb(74, 93, 143);
            btn.Font = new Font("宋体", 12f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            lbCur = btn;
        }
        public void btn_Nav_MouseEnter(object sender, EventArgs e)
        {
            DevComponents.DotNetBar.LabelX btn = (DevComponents.DotNetBar.LabelX)sender;
            // Skips hover styling for the selected label so its highlight is not overwritten.
            if (lbCur != null && lbCur == btn)
                return;
            btn.BackgroundStyle.BorderColor = Color.FromArgb(168, 255, 255, 255);
            btn.BackgroundStyle.BorderWidth = 1;
            btn.BackgroundStyle.Border = DevComponents.DotNetBar.eStyleBorderType.Solid;
            btn.BackgroundStyle.BackColor = System.Drawing.Color.Transparent;
            btn.BackgroundStyle.BackColor2 = System.Drawing.Color.Transparent;
            btn.Font = new System.Drawing.Font("宋体", 12f);
            btn.ForeColor = System.Drawing.Color.Yellow;
        }

        public void btn_Nav_MouseLeave(object sender, EventArgs e)
        {
            DevComponents.DotNetBar.LabelX btn = (DevComponents.DotNetBar.LabelX)sender;
            if (lbCur != null && lbCur == btn)
                return;
            btn.BackgroundStyle.BorderWidth = 0;
            btn.Font = new System.Drawing.Font("宋体", 12f);
            btn.ForeColor = System.Drawing.Color.White;
        }

        /// <summary>
        /// e.X and e.Y are relative to the button, which moves with the cursor. Adding the offset
        /// from the grab point keeps that point under the mouse: grabbed at (10,5) and now at
        /// (14,5), Left grows by 4.
        /// </summary>
        public void button_MouseMove(object sender, MouseEventArgs e)
        {
            if (!isEditMode) return;
            if (e.Button == MouseButtons.Left)
            {
                ((MainSpace.Frame.MyButton)sender).Top = ((MainSpace.Frame.MyButton)sender).Top + (e.Y - this.old_y);
                ((MainSpace.Frame.MyButton)sender).Left = ((MainSpace.Frame.MyButton)sender).Left + (e.X - this.old_x);
            }

        }

        public void button_MouseDown(object sender, MouseEventArgs e)
        {
            if (!isEditMode) return;
            old_x = e.X;
            old_y = e.Y;
            // A right click toggles the button between the selection colour (194,217,247) and
            // Transparent.
            if (e.Button == MouseButtons.Right)
            {
                if (((MainSpace.Frame.MyButton)sender).BackColor == Color.Transparent)
                {
                    ((MainSpace.Frame.MyButton)sender).BackColor = Color.FromArgb(194, 217, 247);
                }
                else
                {
                    ((MainSpace.Frame.MyButton)sender).BackColor = Color.Transparent;
                }
            }
        }

        #region 导航按钮锁定
        /// <summary>
        /// Starts a zero-sized marquee at the press point.
        /// </summary>
        private void panel_Main_MouseDown(object sender, MouseEventArgs e)
        {
            if (!isEditMode) return;
            if (e.Button == MouseButtons.Left)
            {
                old_x = e.X;
                old_y = e.Y;
                pic_Lines.Left = old_x;
                pic_Lines.Top = old_y;
                pic_Lines.Width = 0;
                pic_Lines.Height = 0;
                pic_Lines.Visible = true;
            }
        }

        private void panel_Main_MouseUp(object sender, MouseEventArgs e)
        {
            if (!isEditMode) return;
            // A right release clears the selection colour on visible buttons only.
            if (e.Button == MouseButtons.Right)
            {
                foreach (Control ctrl in panel_Main.Controls)
                {
                    if (ctrl.GetType() == typeof(MainSpace.Frame.MyButton) && ctrl.Visible)
                    {
                        ((MainSpace.Frame.MyButton)ctrl).BackColor = Color.Transparent;
                    }
                }
            }
            if (e.Button == MouseButtons.Left)
            {
                foreach (Control ctrl in panel_Main.Controls)
                {
                    if (ctrl.GetType() == typeof(MainSpace.Frame.MyButton))
                    {
                        // A visible button is selected when its top-left corner lies strictly
                        // inside the dragged rectangle. Press (10,10) and release (100,80): a
                        // button at (50,40) is selected, one at (5,40) is not. Dragging toward the
                        // upper left fails the test for every button.
                        if (((MainSpace.Frame.MyButton)ctrl).Left > old_x && ((MainSpace.Frame.MyButton)ctrl).Top > old_y
                            && ((MainSpace.Frame.MyButton)ctrl).Left < e.X && ((MainSpace.Frame.MyButton)ctrl).Top < e.Y
                            && ((MainSpace.Frame.MyButton)ctrl).Visible)
                        {
                            ((MainSpace.Frame.MyButton)ctrl).BackColor = Color.FromArgb(194, 217, 247);
                        }
                        else
                        {
                            ((MainSpace.Frame.MyButton)ctrl).BackColor = Color.Transparent;
                        }
                    }
                }
            }
            // Hides the marquee and clears the press point for the next gesture.
            pic_Lines.Visible = false;
            old_x = 0;
            old_y = 0;
        }

        private void panel_Main_MouseMove(object sender, MouseEventArgs e)
        {
            if (!isEditMode) return;
            if (e.Button == MouseButtons.Left)
            {
                // Sizes the marquee from the press point to the cursor.
                pic_Lines.Width = e.X - old_x;
                pic_Lines.Height = e.Y - old_y;
            }
        }

        /// <summary>
        /// Once visible, the marquee sits under the cursor and receives the moves. Adding its Left
        /// and Top converts them to panel_Main coordinates, and forwarding them lets the rectangle
        /// keep growing.
        /// </summary>
        private void pic_Lines_MouseMove(object sender, MouseEventArgs e)
        {
            if (!isEditMode) return;
            MouseEventArgs moveArg = new MouseEventArgs(e.Button, 1, (e.X + pic_Lines.Left), (e.Y + pic_Lines.Top), 1);
            panel_Main_MouseMove(panel_Main, moveArg);
        }



        #endregion  导航按钮拖动功能



        #region 传值使用

        private void btn_计算器_Click(object sender, EventArgs e)
        {
            Process.Start("calc.exe");
        }

        /// <summary>
        /// Both getters return a constant 0 origin.
        /// </summary>
        public int GetStartX()
        {
            int StartX = 0;

            return StartX;
        }

        public int GetStartY()
        {
            int StartY = 0;

            return StartY;
        }
        #endregion 辅助函数库


        
        #region 网络客服
        /// <summary>
        /// Runs on the worker thread. An agent XML file under AppStartPath\Documents takes
        /// precedence, and the web service is queried only when that file is absent.
        /// </summary>
        private void InitQQLink()
        {
            if (!isLoadOK)
            {
                string filePath = _Config.global_Set.AppStartPath + "Documents\\Agent_QQ.xml";
                if (File.Exists(filePath))
                {
                    InitQQLink_代理商服务(filePath);
                }
                else
                {
                    #region  通过WebService，获取客服QQ
                    string error = "";
                    string version = "正式版";
                    string qqcode = C_MainExe.WebService_API.NewSea_GetQQs("已停用=0 and 服务类型='" + version + "' and 软件标识='RENVOTIA' ", ref error);
                    // A non-empty error is logged and returns with isLoadOK still false, so a
                    // later click starts another attempt.
                    if (error != "")
                    {
                        SaveLog.Write_App("函数：Get_新海客服QQs() 产生异常 (通过webservice查询客服QQ)", true);
                        return;
                    }
                    // Splitting an empty reply yields one empty string, which is still added to
                    // the list.
                    string[] qqCodes = qqcode.Split(new char[] { ',' });
                    foreach (string value in qqCodes)
                    {
                        lst_QQ.Add(value);
                    }
                    this.isLoadOK = true;
                    #endregion
                }
            }

        }

        /// <summary>
        /// Collects the inner text of each child of root elements named 正式版. isLoadOK is set only
        /// if such a node exists. Load or parse exceptions propagate to the catch in
        /// bw_Main_DoWork.
        /// </summary>
        private void InitQQLink_代理商服务(string filePath)
        {
            if (!File.Exists(filePath))
                return;
            XmlDocument doc = new XmlDocument();
            doc.Load(filePath);
            XmlElement root = doc.DocumentElement;
            List<string> lst_result = new List<string>();
            foreach (XmlNode xn in root.ChildNodes)
            {
                if (xn.Name == "正式版")
                {
                    foreach (XmlNode xn1 in xn.ChildNodes)
                    {
                        lst_result.Add(xn1.InnerText);
                    }
                    this.isLoadOK = true;
                }
            }
            lst_QQ.AddRange(lst_result);
        }

        /// <summary>
        /// 新海收费QQ会话连接
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_在线客服_LinkClicked(object sender, EventArgs e)
        {
            // RunWorkerAsync throws if the worker is still busy; that exception is caught and only
            // printed.
            if (!isLoadOK)
            {
                try
                {
                    bw_Main.RunWorkerAsync();
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.ToString());
                }
            }
            // The count is read right after starting the worker, without waiting for it, so it
            // reflects what earlier runs loaded.
            if (lst_QQ.Count != 0)
            {
                Frm_QQ客服 frmQQ = new Frm_QQ客服();
                // The dialog receives the same list instance, not a copy.
                frmQQ.list_qq = lst_QQ;
                frmQQ.ShowDialog();
            }
            else
            {
                MessageBox.Show("与客服会话连接失败，请检查您的网络连接或稍后重试。", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Progress 0 and 100 bracket the load. Any exception is logged and leaves isLoadOK
        /// unchanged.
        /// </summary>
        private void bw_Main_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                bw_Main.ReportProgress(0, "开始查询客服QQ列表");
                InitQQLink();
                bw_Main.ReportProgress(100, "启动在线QQ服务完成");
            }
            catch
            {
                SaveLog.Write_App("函数：bw_Main_DoWork() 产生异常 (下载和启动QQ服务)", true);
            }
        }

        private void bw_Main_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // Both ReportProgress calls pass a string, so UserState is never null here.
            Console.WriteLine("在线QQ服务启动进度：" + e.ProgressPercentage + "% ，" + e.UserState.ToString());
        }

        private void bw_Main_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {

        }
        #endregion 代理商管理

        /// <summary>
        /// Shared by the register and service buttons: black on enter, back to the designer's
        /// yellow on leave.
        /// </summary>
        private void btn_在线客服_MouseEnter(object sender, EventArgs e)
        {
            ((DevComponents.DotNetBar.ButtonX)sender).ForeColor = System.Drawing.Color.Black;
        }

        private void btn_在线客服_MouseLeave(object sender, EventArgs e)
        {
            ((DevComponents.DotNetBar.ButtonX)sender).ForeColor = System.Drawing.Color.Yellow;
        }
        private void btn_注册_Click(object sender, EventArgs e)
        {
            this.FrmMain.FrmReg.ShowDialog();
        }
    }
}
