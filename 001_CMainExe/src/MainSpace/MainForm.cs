/*
 * Main window. On load it sets the title and embeds Frm_AllButtons as a borderless child in
 * panel_功能, filled from the current operator's rights. It also hosts a WPF member-selection
 * control in panel_刷卡. Each right with 是否显示按钮 == 1 and a non-empty 按钮分类 yields one MyButton, plus
 * one label per distinct category. Clicking a button resolves the right's type by reflection and
 * opens it as a WinForms form, a WPF Window, or a WPF UserControl wrapped in SubForm. The rights
 * come from os_NowOperatorRights, so they must be loaded before this form loads.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using _Config;

namespace MainSpace
{
    /// <summary>
    /// 客户端主窗口：上方刷卡选择会员，下方功能按钮面板(Frm_AllButtons)，按钮来自当前操作员的菜单权限
    /// </summary>
    public partial class MainForm : Form
    {
        /// <summary>
        /// 注册窗口(Frm_AllButtons 的“注册”按钮打开)
        /// </summary>
        public Frm_UseReg FrmReg = C_MainExe.Program.FrmRegist;
        /// <summary>
        /// Created in init_功能面板 during Load. The menu, key and button handlers all use it, so they
        /// assume Load has already run.
        /// </summary>
        public Frm_AllButtons frm_AllButtons;

        public MainForm()
        {
            InitializeComponent();
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            Text = "会员管理系统 " + global_Set.sSoftVersion + " - 操作员：" + global_Set.sNowOperatorName;
            init_功能面板();
            init_刷卡选择会员();
        }

        #region 功能按钮面板
        /// <summary>
        /// 把 Frm_AllButtons 放进主窗口，按菜单权限建分类标签和功能按钮
        /// </summary>
        public void init_功能面板()
        {
            frm_AllButtons = new Frm_AllButtons();
            frm_AllButtons.FrmMain = this;
            // A form added to another control's Controls must not be top-level; adding a top-level
            // form throws.
            frm_AllButtons.TopLevel = false;
            frm_AllButtons.FormBorderStyle = FormBorderStyle.None;
            frm_AllButtons.Dock = DockStyle.Fill;
            panel_功能.Controls.Add(frm_AllButtons);

            // 只显示当前操作员有权的、显示按钮的菜单权限；分类按权限顺序出现
            var rights = Parameters.biz_Right.os_NowOperatorRights.objs
                .Where(r => r.是否显示按钮 == 1 && !string.IsNullOrEmpty(r.按钮分类)).ToList();
            // Distinct keeps first-seen order. For example, rights in categories A, B, A give two
            // labels: A at y=0 and B at y=40.
            List<string> list_分类 = rights.Select(r => r.按钮分类).Distinct().ToList();
            for (int i = 0; i < list_分类.Count; i++)
            {
                // 按顺序自上而下排列：panel_Nav.Controls 的顺序就是 firstBtnClick 和 PageUp/PageDown 的顺序
                var lb = new DevComponents.DotNetBar.LabelX();
                lb.Name = list_分类[i];
                lb.Tag = list_分类[i];
                lb.Text = list_分类[i];
                // Labels are stacked at 40-pixel steps and span the full width of panel_Nav.
                lb.SetBounds(0, i * 40, frm_AllButtons.panel_Nav.Width, 40);
                lb.TextAlignment = System.Drawing.StringAlignment.Center;
                lb.Font = new System.Drawing.Font("宋体", 12f);
                lb.ForeColor = System.Drawing.Color.White;
                lb.BackColor = System.Drawing.Color.Transparent;
                lb.Cursor = Cursors.Hand;
                lb.Click += frm_AllButtons.btn_ItemSet_Click;
                lb.MouseEnter += frm_AllButtons.btn_Nav_MouseEnter;
                lb.MouseLeave += frm_AllButtons.btn_Nav_MouseLeave;
                frm_AllButtons.panel_Nav.Controls.Add(lb);
            }
            foreach (Parameters.o_Right right in rights)
            {
                var btn = new Frame.MyButton(right);
                // MyButton has already placed itself at the saved 按钮坐标 X/Y. These offsets shift
                // that position into the panel's working area.
                btn.Left += frm_AllButtons.GetStartX();
                btn.Top += frm_AllButtons.GetStartY();
                // Nothing here makes a button visible, so showing buttons is left to
                // frm_AllButtons.
                btn.Visible = false;
                btn.Click += btn_功能_Click;
                // These drag handlers work together with the isEditMode check in btn_功能_Click, so
                // in edit mode a press moves the button instead of opening the function.
                btn.MouseMove += frm_AllButtons.button_MouseMove;
                btn.MouseDown += frm_AllButtons.button_MouseDown;
                frm_AllButtons.panel_Main.Controls.Add(btn);
                btn.BringToFront();
            }
            frm_AllButtons.Show();
            frm_AllButtons.firstBtnClick();
        }

        private void btn_功能_Click(object sender, EventArgs e)
        {
            // 整理按钮时点击只用于选择和拖动
            if (frm_AllButtons.isEditMode) return;
            open_功能(((Frame.MyButton)sender).right);
        }

        /// <summary>
        /// 按权限的 DLL名称/程序访问名称 打开功能窗口：WinForms 窗口直接打开，WPF 界面放在 SubForm 里
        /// </summary>
        public void open_功能(Parameters.o_Right right)
        {
            // An empty DLL名称 means the type lives in this executable. Otherwise the path is
            // AppStartPath and the DLL name joined directly, so AppStartPath must end with a
            // separator.
            Assembly asm = string.IsNullOrEmpty(right.DLL名称) ? Assembly.GetExecutingAssembly()
                : Assembly.LoadFrom(global_Set.AppStartPath + right.DLL名称);
            // Assembly.GetType returns null rather than throwing when the full name is not found,
            // and that case is reported below.
            Type t = asm.GetType(right.程序访问名称);
            if (t == null)
            {
                MessageBox.Show("没有找到功能：" + right.程序访问名称, "系统提示");
                return;
            }
            if (typeof(Form).IsAssignableFrom(t))
            {
                Form frm = (Form)Activator.CreateInstance(t);
                frm.Text = right.菜单标题;
                // 权限编辑器从面板打开时没有选中的权限项，只能新增顶层菜单权限
                if (frm is RightManage.Frm_RightManage) ((RightManage.Frm_RightManage)frm).str_Operate = "Add";
                // Only 1 opens a modal window owned by this form; any other value opens it
                // modeless.
                if (right.是否模式窗口 == 1)
                {
                    frm.ShowDialog(this);
                }
                else
                {
                    frm.Show(this);
                }
                return;
            }
            open_WPF功能(t, right);
        }

        private void open_WPF功能(Type t, Parameters.o_Right right)
        {
            object o = Activator.CreateInstance(t);
            // A WPF Window is shown without an owner. Anything else is cast to UserControl, so a
            // type that is neither a Form, a Window nor a UserControl throws here.
            if (o is System.Windows.Window)
            {
                var win = (System.Windows.Window)o;
                if (right.是否模式窗口 == 1) win.ShowDialog(); else win.Show();
                return;
            }
            var frm = new C_MainExe.SubForm((System.Windows.Controls.UserControl)o, right.菜单标题);
            if (right.是否模式窗口 == 1) frm.ShowDialog(this); else frm.Show(this);
        }
        #endregion

        /// <summary>
        /// 上方的刷卡选择会员(WPF)
        /// </summary>
        private void init_刷卡选择会员()
        {
            var host = new System.Windows.Forms.Integration.ElementHost();
            host.Dock = DockStyle.Fill;
            // ElementHost lets the WPF control sit inside the WinForms panel and fill it.
            host.Child = new C_MainExe.主业务.Frm_刷卡选择会员();
            panel_刷卡.Controls.Add(host);
        }

        #region 系统菜单
        private void mi_按钮整理_Click(object sender, EventArgs e)
        {
            // The tool window works on the same frm_AllButtons instance that the panel shows.
            new Frm_ButtonsTool(frm_AllButtons).Show(this);
        }

        private void mi_注册_Click(object sender, EventArgs e)
        {
            // This is the single form held by Program.FrmRegist. A form closed after ShowDialog is
            // hidden rather than disposed, so it can be shown again.
            FrmReg.ShowDialog(this);
        }

        private void mi_关于_Click(object sender, EventArgs e)
        {
            var frm = new Frm_About();
            frm.lb_ver.Text = global_Set.sSoftVersion;
            // The saved codes are checked again each time the About box opens.
            frm.lb_regist.Text = FrmReg.testRegCodeOk() ? "已注册" : "未注册(试用版)";
            frm.ShowDialog(this);
        }

        private void mi_退出_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void MainForm_KeyDown(object sender, KeyEventArgs e)
        {
            // PageUp / PageDown 切换功能分类
            if (e.KeyCode == Keys.PageDown) frm_AllButtons.Change_导航主按钮(true);
            if (e.KeyCode == Keys.PageUp) frm_AllButtons.Change_导航主按钮(false);
        }
        #endregion
    }
}
