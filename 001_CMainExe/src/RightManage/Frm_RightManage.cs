/*
 * Shows a dialog that adds or edits one permission record in the category 菜单, 业务 or 按钮. The caller
 * sets str_Operate and, if there is one, oRight before showing it. On load, the form fixes the
 * category, and Do_Load chooses which fields are visible. Then ShowTexts fills the fields from
 * oRight for "Edit", or ShowTexts_Add sets the parent ID and caption for "Add". On 确定, SaveAll
 * builds a new o_Right from the controls and sends it as a dictionary to BizRoleServiceClient,
 * then reloads the cached permission items; DialogResult becomes OK only if that succeeds.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using PublicFunction;
using DevComponents.DotNetBar;
using System.ServiceModel;
using C_MainExe;

namespace RightManage
{
    public partial class Frm_RightManage : Frame.FrmBaseFrame
    {
        /// <summary>
        /// In Edit mode this record supplies the values shown in the fields. In Add mode it is the
        /// record the new item is added under, and its 权限ID becomes the new 上级菜单ID unless its
        /// category is 业务. Null means a new top-level menu is being added.
        /// </summary>
        public Parameters.o_Right oRight = null;   //窗口传过来的参数（可能为null）

        /// <summary>
        /// Must be set before the form loads: an empty string cancels and closes at once. Only
        /// "Edit" and "Add" fill the fields, and SaveAll sends the add flag for any value other
        /// than "Edit".
        /// </summary>
        public string str_Operate = "";
        public Frm_RightManage()
        {
            InitializeComponent();
        }

        #region 事件

        private void Frm_RightManage_Load(object sender, EventArgs e)
        {
            if (str_Operate == "")
            {
                MessageBox.Show("参数不正确");
                this.DialogResult = DialogResult.Cancel;
                this.Close();
                return;
            }

            // Hides the inherited close button, so only 确定 and 取消 close the dialog and set
            // DialogResult.
            this.btn_Close.Visible = false;

            // Set before Do_Load because Do_Load may overwrite it with "按钮". SaveAll validates
            // against this combo text, not against oRight.
            this.cb_权限类别.Text = oRight == null ? "菜单" : oRight.权限类别;

            Do_Load();

            if (str_Operate == "Edit")
            {
                this.ShowTexts();
            }

            if (str_Operate == "Add")
            {
                this.ShowTexts_Add();
            }

            //尽量别让用户修改下面的文本框
            this.txt_权限ID.Enabled = false;
            // Disabled after they are filled, so these values come only from oRight or the
            // defaults. SaveAll still reads their Text.
            this.cb_权限类别.Enabled = false;
            this.txt_上级菜单ID.Enabled = false;
          
        }

        /// <summary>
        /// Only changes visibility, positions and default values. In the designer layout, 业务权限名称
        /// and 菜单标题 share one spot, so each branch shows only one of them. Example: oRight with
        /// 上级菜单ID 0, category 菜单 and operation "Add" makes bol_KeyNode true and skips the first
        /// inner branch. The condition at 637 is then true, so the full menu layout appears with
        /// level "1".
        /// </summary>
        private void Do_Load()
        {
            if (oRight == null)   //这种状态（在主窗口中右击树上的根节点空白，算作这种）一定会使用“添加”功能。因为修改和查看功能都去掉了，所以 str_Operate 两种情况只可能是“add”
            {
                this.txt_菜单标题.Visible = true;
                this.txt_菜单层次.Visible = true;
                this.txt_菜单层次.Text = "0";
                this.txt_菜单层次.Enabled = false;
                this.txt_菜单显示顺序.Visible = true;
                this.txt_按钮图片.Visible = true;
                this.label6.Visible = true;
                this.cb_按钮分类.Visible = true;
                this.chk_显示菜单.Visible = true;
                this.chk_显示按钮.Visible = true;
            }
            else
            {
                if (oRight.权限类别 == "业务") //权限功能
                {
                    this.txt_业务权限名称.Visible = true;
                    this.txt_功能说明.Visible = true;
                    this.txt_菜单显示顺序.Visible = true;
                    this.txt_附加信息.Visible = true;

                    // Moves these two fields up into the gap left by the hidden menu fields.
                    this.txt_附加信息.Location = new Point(17, 145);
                    this.txt_功能说明.Location = new Point(17, 174);
                }
                else
                {
                    bool bol_KeyNode = oRight.上级菜单ID==0;

                    if (bol_KeyNode && str_Operate == "Edit")  //很少会出现，先插入菜单返回值，再去页面修改此树节点Key值信息（核心信息）
                    {
                        this.txt_菜单标题.Visible = true;
                        this.txt_菜单层次.Visible = true;
                        this.txt_菜单层次.Text = "0";
                        this.txt_菜单层次.Enabled = false;
                        this.txt_菜单显示顺序.Visible = true;
                        this.txt_按钮图片.Visible = true;
                        this.label6.Visible = true;
                        this.cb_按钮分类.Visible = true;
                        this.chk_显示菜单.Visible = true;
                        this.chk_显示按钮.Visible = true;
                    }
                    else
                    {
                        // Covers adding under a root record and editing a non-root menu. In Edit
                        // mode, ShowTexts later replaces the default level "1" with the stored
                        // value.
                        if (bol_KeyNode || (!bol_KeyNode && str_Operate == "Edit" && oRight.权限类别 == "菜单"))  //修改菜单权限时
                        {
                            this.txt_菜单标题.Visible = true;
                            this.txt_菜单层次.Visible = true;
                            this.txt_菜单层次.Text = "1";
                            this.txt_菜单层次.Enabled = false;
                            this.txt_菜单显示顺序.Visible = true;
                            this.txt_按钮图片.Visible = true;
                            this.label6.Visible = true;
                            this.cb_按钮分类.Visible = true;
                            this.chk_显示菜单.Visible = true;
                            this.txt_按钮坐标X.Visible = true;
                            this.txt_按钮坐标Y.Visible = true;
                            this.txt_功能说明.Visible = true;
                            this.txt_附加信息.Visible = true;
                            this.cb_按钮样式.Visible = true;
                            this.label5.Visible = true;
                            this.txt_程序访问名称.Visible = true;
                            this.label3.Visible = true;
                            this.txt_关联功能ID.Visible = true;
                            this.label4.Visible = true;
                            this.btn_关键功能ID设置.Visible = true;
                            this.chk_显示按钮.Visible = true;
                            this.chk_使用模式窗口.Visible = true;
                            this.chk_使用MDI窗口.Visible = true;
                            this.label2.Visible = true;
                            this.cb_多窗口限制.Visible = true;
                            this.txt_DLL名称.Visible = true;
                            this.txt_系统功能.Visible = true;

                        } 
                        else if (oRight.权限类别 == "按钮" || (!bol_KeyNode && str_Operate == "Add" && oRight.权限类别 == "菜单"))//如果是按钮【按钮表现为两种基本形式： 1新增按钮信息 2某菜单下面的默认4个按钮信息】
                        { 
                            this.txt_菜单层次.Text = "2"; 

                            this.txt_业务权限名称.Caption = "按钮权限名称";
                            this.txt_业务权限名称.Visible = true;
                            this.txt_功能说明.Visible = true;
                            this.txt_附加信息.Visible = true;
                            this.cb_权限类别.Text = "按钮";

                            this.txt_附加信息.Location = new Point(17, 118);
                            this.txt_功能说明.Location = new Point(17, 145);
                        }
                    }
                }
            }
        }

        //修改文本信息显示
        private void ShowTexts()
        {
            // Only reached for "Edit", where the caller supplies the record.
            this.lb_Caption.Text = oRight.权限类别 + "权限修改";

            if (oRight == null)
            {
                return;
            }

            this.txt_权限ID.Text = oRight.权限ID.ToString();
            this.cb_权限类别.Text = oRight.权限类别;
            this.txt_业务权限名称.Text = oRight.业务权限名称;

            // An empty stored value clears the selection instead of trying to match one of the
            // drop-down items.
            if (oRight.多窗口限制.Length > 0)
            {
                cb_多窗口限制.Text = oRight.多窗口限制;
            }
            else
            {
                cb_多窗口限制.SelectedIndex = -1;
            }

            // Replaces the default level Do_Load wrote, so the stored value is what gets saved
            // back.
            this.txt_菜单层次.Text = oRight.菜单层次.ToString();
            this.txt_菜单显示顺序.Text = oRight.菜单顺序.ToString();
            this.txt_菜单标题.Text = oRight.菜单标题;
            this.txt_上级菜单ID.Text = oRight.上级菜单ID.ToString();
            this.txt_DLL名称.Text = oRight.DLL名称;
            this.txt_程序访问名称.Text = oRight.程序访问名称;
            this.txt_按钮坐标X.Text = oRight.按钮坐标_X.ToString();
            this.txt_按钮坐标Y.Text = oRight.按钮坐标_Y.ToString();
            this.txt_按钮图片.Text = oRight.按钮图片.ToString();
            this.cb_按钮分类.Text = oRight.按钮分类;
            this.cb_按钮样式.Text = oRight.按钮样式;
            this.txt_附加信息.Text = oRight.附加信息;
            this.txt_功能说明.Text = oRight.功能说明;
            this.txt_系统功能.Text = oRight.系统功能;
            // Flags are stored as integers: 1 means checked and any other value unchecked. SaveAll
            // writes them back as 1 or 0.
            this.chk_显示按钮.Checked = oRight.是否显示按钮 == 1 ? true : false;
            this.chk_显示菜单.Checked = oRight.是否显示菜单 == 1 ? true : false;
            this.chk_使用模式窗口.Checked = oRight.是否模式窗口 == 1 ? true : false;
            this.chk_使用MDI窗口.Checked = oRight.是否MDI窗口 == 1 ? true : false;
            // Cleared first so a null value leaves the box empty.
            this.txt_关联功能ID.Text = "";
            if (oRight.关联功能ID != null)
            {
                this.txt_关联功能ID.Text = oRight.关联功能ID;
            }
        }

        //显示新增项的文本信息
        private void ShowTexts_Add()
        {
            // No source record means a new top-level menu, so its parent ID is 0.
            if (oRight == null)
            {
                this.txt_上级菜单ID.Text = "0";
                this.lb_Caption.Text = "新增主菜单";
                return;
            }

            // A new menu or button item becomes a child of the record it was opened from.
            if (oRight.权限类别 != "业务")
            {
                this.txt_上级菜单ID.Text = oRight.权限ID.ToString();
            }
            else
            {
                // Only called in Add mode, so a business item always gets parent ID 0.
                if (str_Operate == "Add") //菜单下面的某个权限
                {
                    this.txt_上级菜单ID.Text = "0";
                }
            }

            // Reads the combo rather than oRight because Do_Load may have switched it. Example:
            // adding under a non-root 菜单 gives "按钮权限添加".
            this.lb_Caption.Text = this.cb_权限类别.Text == "按钮" ? "按钮权限添加" : oRight.权限类别 + "权限添加"; ;
        }

        #region 保存
        //保存
        private void SaveAll(string strOperate)
        {
            // These exceptions reach btn_保存_Click, which shows the message and keeps the dialog
            // open. For 业务 and 按钮 the menu title is copied from the name, so both fields hold the
            // same text when saved.
            if (this.cb_权限类别.Text=="菜单" && this.txt_菜单标题.Text == "")
            {
                throw new Exception("菜单标题不能为空");
            }
            else if (this.cb_权限类别.Text=="业务" || this.cb_权限类别.Text=="按钮")
            {

                if (this.txt_业务权限名称.Text == "")
                {
                    throw new Exception( this.cb_权限类别.Text + "权限名称不能为空");
                }

                this.txt_菜单标题.Text = this.txt_业务权限名称.Text;
            }

            // This local object hides the field oRight, which stays unchanged. The values of
            // hidden controls are read and sent as well.
            Parameters.o_Right oRight = new Parameters.o_Right();
            try
            {
                oRight.权限ID = Frame.DataType.int_from_obj(this.txt_权限ID.Text);
                oRight.权限类别 = this.cb_权限类别.Text;
                oRight.业务权限名称 = this.txt_业务权限名称.Text;
                oRight.多窗口限制 = this.cb_多窗口限制.Text;
                oRight.菜单层次 = Frame.DataType.int_from_obj(this.txt_菜单层次.Text);
                oRight.菜单顺序 = Frame.DataType.int_from_obj(this.txt_菜单显示顺序.Text);
                oRight.菜单标题 = this.txt_菜单标题.Text;
                oRight.上级菜单ID = Frame.DataType.int_from_obj(this.txt_上级菜单ID.Text);
                oRight.DLL名称 = this.txt_DLL名称.Text;
                oRight.程序访问名称 = this.txt_程序访问名称.Text;
                oRight.按钮坐标_X = Frame.DataType.int_from_obj(this.txt_按钮坐标X.Text);
                oRight.按钮坐标_Y = Frame.DataType.int_from_obj(this.txt_按钮坐标Y.Text);
                oRight.按钮图片 = this.txt_按钮图片.Text;
                oRight.按钮分类 = this.cb_按钮分类.Text;
                oRight.按钮样式 = this.cb_按钮样式.Text;
                oRight.附加信息 = this.txt_附加信息.Text;
                oRight.功能说明 = this.txt_功能说明.Text;
                oRight.系统功能 = this.txt_系统功能.Text;
                oRight.是否显示按钮 = this.chk_显示按钮.Checked ? 1 : 0;
                oRight.是否显示菜单 = this.chk_显示菜单.Checked ? 1 : 0;
                oRight.是否模式窗口 = this.chk_使用模式窗口.Checked ? 1 : 0;
                oRight.是否MDI窗口 = this.chk_使用MDI窗口.Checked ? 1 : 0;
                oRight.关联功能ID = this.txt_关联功能ID.Text;
            }
            catch (Exception err)
            {
              // Rethrows with only the message, which the save handler shows.
              throw new Exception ( err.Message);
            }

            Dictionary<string, object> dic = oRight.ToDicRow();
            // The using block disposes of the service client after the write and the cache reload.
            // The second argument is false only for "Edit".
            using (C_MainExe.WcfService.BizRoleServiceClient client = _Config.WcfConnect.GetBizRole())               //维护权限
            {
                if (strOperate == "Edit")
                {
                    client.Role_添加和修改权限项(dic, false);
                }
                else
                {
                    client.Role_添加和修改权限项(dic, true);
                }

                // Reloads the cached permission items after the write, so later lookups see the
                // change.
                Parameters.biz_Right._刷新所有权限项();

            }
        }
        #endregion
        #endregion

        /// <summary>
        /// Passes the current IDs to the picker and writes its result back only on OK. Cancelling
        /// leaves the box unchanged.
        /// </summary>
        private void btn_关键功能ID设置_Click(object sender, EventArgs e)
        {
            try
            {
                FrmD_关联功能ID frm = new FrmD_关联功能ID();
                frm.ids = this.txt_关联功能ID.Text;
                frm.ShowDialog();
                if (frm.DialogResult == DialogResult.OK)
                {
                    this.txt_关联功能ID.Text = frm.ids;
                }
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message.ToString());
            }
        }

        /// <summary>
        /// On failure, the dialog stays open with no result set. On success, OK lets the caller act
        /// on the saved change.
        /// </summary>
        private void btn_保存_Click(object sender, EventArgs e)
        {
            try
            {
                this.SaveAll(str_Operate);
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message);
                return;                
            }

            this.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Close();
        }

        private void btn_取消_Click(object sender, EventArgs e)
        {
            // Closing with Cancel tells the caller nothing was saved.
            this.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Close();
        }


        private bool Is_权限重复()
        {
            string str_condition = "权限类别='" + this.cb_权限类别.Text + "' And 业务权限名称 = '" + this.txt_业务权限名称.Text + "' ";
         
            return true;
        }

        /// <summary>
        /// Sets the balloon tip for 功能说明 on a menu record that is either a root item or being
        /// edited. Stored text shorter than 8 characters is replaced by a usage hint: "|" separates
        /// the title from the rest, and "\n" starts a new line. For example, "abc" (length 3) shows
        /// the hint, and longer text is shown as it is.
        /// </summary>
        private void txt_功能说明_Load(object sender, EventArgs e)
        {
            if ((oRight.上级菜单ID != 0 && str_Operate == "Edit" && oRight.权限类别 == "菜单") || (oRight.上级菜单ID == 0 && oRight.权限类别 == "菜单"))
            {
                if (oRight.功能说明.Length < 8)
                {
                    this.balloonTipBase.SetBalloonText(this.txt_功能说明, "用|分隔表示前面是标题，用\\n分割表示换行");
                }
                else
                {
                    this.balloonTipBase.SetBalloonText(this.txt_功能说明, oRight.功能说明);
                }
            }
        }
    }
}
