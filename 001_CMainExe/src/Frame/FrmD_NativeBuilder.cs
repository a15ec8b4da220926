/*
 * Edits the navigation steps stored in NativeConfig for one form, identified by a type and a
 * title, with each menu holding its own list of steps. Only one editor lives at a time in a static
 * field: getInstance closes any previous one, saving its screen position, and the Load handler
 * reuses that position. Choosing a menu fills the grid with NativeVo rows. Add and update open a
 * non-modal FrmD_NativeInput whose callback refreshes the grid, and setFoucus forwards focused
 * controls to that input window while it is open.
 */
using DevComponents.DotNetBar;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace Frame
{
    public partial class FrmD_NativeBuilder : FrmBaseFrame
    {

        /// <summary>
        /// Paired with moudle_type in getKey, and also handed to the input and menu-edit windows.
        /// </summary>
        private string _moudle_formTitle;

        public string moudle_formTitle
        {
            get { return _moudle_formTitle; }
            set { _moudle_formTitle = value; }
        }

        private string _moudle_type;

        public string moudle_type
        {
            get { return _moudle_type; }
            set { _moudle_type = value; }
        }

        private Control _currentFormControl;

        public Control currentFormControl
        {
            get { return _currentFormControl; }
            set { _currentFormControl = value; }
        }


        /// <summary>
        /// Private, so instances come only from getInstance. The properties are set before
        /// InitializeComponent, so the Load handler already sees them.
        /// </summary>
        private FrmD_NativeBuilder(string formTitle, string type, Control formControl)
        {
            this.moudle_formTitle = formTitle;
            this.moudle_type = type;
            this.currentFormControl = formControl;
            InitializeComponent();
        }

        /// <summary>
        /// The input window opened by add or update, or null. setFoucus does nothing while it is
        /// null, and successCallBack resets it.
        /// </summary>
        private FrmD_NativeInput frmD_NativeInput;

        /// <summary>
        /// The single live editor. FormClosed sets it back to null.
        /// </summary>
        private static FrmD_NativeBuilder frmD_NativeBuilder = null;

        /// <summary>
        /// 获取sigleton实例
        /// </summary>
        /// <returns></returns>
        public static FrmD_NativeBuilder getInstance(string formTitle, string type, Control formControl)
        {
            // Any form deriving from FrmBaseFrame gets KeyPreview switched on.
            if (formControl is FrmBaseFrame)
            {
                FrmBaseFrame form = (FrmBaseFrame)formControl;
                form.KeyPreview = true;                
            }
            
            // Closing the old editor raises its FormClosed, which clears is_确定菜单 and the static
            // field. The flag is therefore set to true only after the close. Its Location is saved
            // first, so Load can place the new editor at the same spot.
            if (frmD_NativeBuilder != null)
            {
                NativeConfig.formShowLoaction = frmD_NativeBuilder.Location;
                frmD_NativeBuilder.Close();
            }
            NativeConfig.is_确定菜单 = true;
            frmD_NativeBuilder = new FrmD_NativeBuilder(formTitle, type, formControl);
            return frmD_NativeBuilder;
        }

        /// <summary>
        /// Returns the current editor or null, and never creates one.
        /// </summary>
        public static FrmD_NativeBuilder getInsance()
        {
            return frmD_NativeBuilder;
        }





        #region 方法

        /// <summary>
        /// 窗体加载
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmD_NativeBuilder_Load(object sender, EventArgs e)
        {
            lb_Caption.Text = this.moudle_formTitle + "导航配置管理";
            refresh_MenuItem();
            // Turned off so the grid shows only the designer columns, bound through their
            // DataPropertyName.
            dgv_step.AutoGenerateColumns = false;           

            // With a DropDownList combo, setting Text to a matching item's string selects that
            // item. That raises SelectedIndexChanged, which loads the steps of the last-used menu.
            cb_menu.Text = NativeConfig.str_当前菜单名称;
            // An empty point means no earlier editor recorded a position, so the form is centred.
            // For example, on a 1920x1080 screen a 514x276 form goes to (703, 402).
            if (NativeConfig.formShowLoaction.IsEmpty)
            {
                this.Location = new Point((Screen.PrimaryScreen.Bounds.Width - this.Width) / 2, (Screen.PrimaryScreen.Bounds.Height - this.Height) / 2);
            }
            else
            {
                this.Location = NativeConfig.formShowLoaction;
            }

        }

        /// <summary>
        /// 窗体关闭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void FrmD_NativeBuilder_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Clearing the static field lets getInsance report that no editor is open.
            NativeConfig.is_确定菜单 = false;
            frmD_NativeBuilder = null;
            if (frmD_NativeInput != null)
            {
                frmD_NativeInput.Close();
            }
        }

        /// <summary>
        /// dgv双击
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void dgv_step_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Double-clicking reuses the update handler, so it runs that handler's checks for a
            // selected menu and a current row.
            btn_update.PerformClick();
        }


        /// <summary>
        /// 刷新菜单项
        /// </summary>
        private void refresh_MenuItem()
        {
            cb_menu.Items.Clear();
            // When no menu list exists for the key, the combo is left empty.
            List<string> itemMenus = NativeConfig.getInstance().getMenutItems(getKey());
            if (itemMenus == null)
            {
                return;
            }
            foreach (String item in itemMenus)
            {
                cb_menu.Items.Add(item);
            }
        }

        private void btn_menu编辑_Click(object sender, EventArgs e)
        {
            Frmd_编辑菜单项 frm = new Frmd_编辑菜单项();
            frm.key = getKey();
            frm.moudle_formTitle = this.moudle_formTitle;
            frm.moudle_type = this.moudle_type;
            frm.TopMost = true;
            frm.ShowDialog();
            // Runs after the modal menu editor returns, and re-reads menus and steps so both match
            // what is now stored.
            refresh_MenuItem();
            refresh_step();
        }

        /// <summary>
        /// 选择当前菜单项
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cb_menu_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Stored in the shared static, so a later editor restores this menu in Load.
            NativeConfig.str_当前菜单名称 = cb_menu.SelectedItem.ToString();
            refresh_step();

        }

        /// <summary>
        /// 设置当前输入框焦点
        /// </summary>
        /// <param name="control"></param>
        public void setFoucus(Control control)
        {
            Form form = control.FindForm();
           
            if (frmD_NativeInput == null)
            {
                return;
            }
            Control currentcontrol = control;
            // A grid cell being edited holds an unnamed DataGridViewTextBoxEditingControl. Its
            // parent's parent is the DataGridView, which carries the name that is used instead.
            if (currentcontrol.Name == "" && currentcontrol.GetType() == typeof(DataGridViewTextBoxEditingControl))
            {
                currentcontrol = control.Parent.Parent;
            }
            if (currentcontrol.Name == "")
            {
                MessageBox.Show("获取当前控件失败");
                return;
            }
            frmD_NativeInput.set_初始化窗品信息(currentcontrol, form);
        }

        /// <summary>
        /// 刷新dgv
        /// </summary>
        private void refresh_step()
        {
            // Reset first, so the early return leaves the label at zero steps with an empty grid.
            lb_统计.Text = "共有0步";
            if (cb_menu.SelectedItem == null)
            {
                dgv_step.DataSource = null;
                return;
            }
            string key = cb_menu.Text;
            List<NativeVo> nativeVos = NativeConfig.getInstance().getNativeVoList(getKey(), key);
            dgv_step.DataSource = new BindingList<NativeVo>(nativeVos);
            // AllowUserToAddRows is false, so Rows.Count has no placeholder row and equals the
            // list length, for example 3 steps → "共有3步".
            lb_统计.Text = "共有" + dgv_step.Rows.Count.ToString()+"步";

        }


        /// <summary>
        /// 删除步聚
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_del_Click(object sender, EventArgs e)
        {
            if (dgv_step.CurrentRow == null)
            {
                return;
            }
            if (MessageBox.Show("确定删除此步聚吗?", "提示", MessageBoxButtons.OKCancel, MessageBoxIcon.Asterisk)== DialogResult.Cancel)
            {
                return;
            }
            // The row's bound item is the NativeVo object from the BindingList built in
            // refresh_step.
            NativeVo voTemp = (NativeVo)dgv_step.CurrentRow.DataBoundItem;
            // delStep receives the type and title separately plus the menu name, not the combined
            // getKey value.
            if (NativeConfig.getInstance().delStep(this.moudle_type,this.moudle_formTitle,cb_menu.Text, voTemp))
            {
                refresh_step();
                MessageBox.Show("删除步聚成功!");
            }
            else
            {
                MessageBox.Show("删除步聚失败");
            }
        }

        /// <summary>
        /// 增加步聚
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_add_Click(object sender, EventArgs e)
        {
            if (cb_menu.SelectedItem == null)
            {
                return;
            }
            // Each click creates a fresh input window and replaces the reference. Show is
            // non-modal, so the user can keep focusing target controls, which setFoucus forwards
            // to it.
            frmD_NativeInput = new FrmD_NativeInput();
            frmD_NativeInput.TopMost = true;
            frmD_NativeInput.callBack = this.successCallBack;
            frmD_NativeInput.moudle_formTitle = this.moudle_formTitle;
            frmD_NativeInput.moudle_type = this.moudle_type;
            frmD_NativeInput.moudle_title = cb_menu.SelectedItem.ToString();
            frmD_NativeInput.Show();
        }

        /// <summary>
        /// Given to the input window as callBack. It refreshes the grid and drops the reference,
        /// after which setFoucus stops forwarding.
        /// </summary>
        private void successCallBack()
        {
            refresh_step();
            frmD_NativeInput = null;
        }
      

        /// <summary>
        /// 更新步骤
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_update_Click(object sender, EventArgs e)
        {
            if (cb_menu.SelectedItem == null)
            {
                return;
            }
            if (dgv_step.CurrentRow == null)
            {
                return;
            }
            // The bound NativeVo itself is handed to the input window as the step being edited.
            NativeVo vo = (NativeVo)dgv_step.CurrentRow.DataBoundItem;
            frmD_NativeInput = new FrmD_NativeInput();
            frmD_NativeInput.TopMost = true;
            frmD_NativeInput.moudle_formTitle = this.moudle_formTitle;
            frmD_NativeInput.moudle_type = this.moudle_type;
            frmD_NativeInput.moudle_title = cb_menu.SelectedItem.ToString();
            frmD_NativeInput.nativeVo = vo;
            frmD_NativeInput.callBack = this.successCallBack;
            frmD_NativeInput.Show();
        }

        /// <summary>
        /// The combined key from NativeConfig.getkey that selects this form's menus and step lists.
        /// </summary>
        private string getKey()
        {
            return NativeConfig.getInstance().getkey(moudle_type, moudle_formTitle);
        }

        #endregion
    }
}
