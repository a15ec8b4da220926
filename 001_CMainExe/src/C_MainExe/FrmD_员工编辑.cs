/*
 * Lets a user edit one employee record in a dialog. The caller sets 员工ID before showing the form.
 * On load, a nonzero ID fetches the record through a BizDocClient and copies its fields into the
 * controls. On OK, the name, shop and post are checked, and a new Doc_员工 is built from the
 * controls. That record is sent with Modify_员工 when the ID is positive and with Add_员工 otherwise.
 * A failed check or a failed save resets DialogResult to None so the dialog does not close on that
 * click.
 */
using System;
using System.Windows.Forms;
using Frame;
using Common;



namespace C_MainExe
{
    /// <summary>
    /// Add修改员工信息
    /// </summary>
    public partial class FrmD_员工编辑 : FrmBaseDialog
    {
        /// <summary>
        /// Zero means a new employee. Load only queries for a nonzero value, and saving only
        /// updates for a positive value.
        /// </summary>
        public long 员工ID = 0;
        #region DO
        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmD_员工编辑()
        {
            InitializeComponent();
        }   
        #endregion 

        #region Event
        /// <summary>
        /// 初始化信息
        /// </summary>
        private void FrmD_员工编辑_Load(object sender, EventArgs e)
        {
            // The first item becomes the default gender; a loaded record then overrides it through
            // Text.
            cb_性别.SelectedIndex = 0;
            if (员工ID != 0)
            {

                try
                {
                    WcfService.Doc_员工 员工 = null;
                    using (WcfService.BizDocClient td = _Config.WcfConnect.GetBizDoc())
                    {
                        员工 = td.Query_员工_ByID(员工ID);
                    }
                    // A null result leaves every control at its default.
                    if (员工 != null) { showText(员工); }
                }
                catch (Exception ex)
                {
                    // The error is reported but the form stays open, so the user is left with the
                    // default values.
                    MessageBox.Show(ex.Message);
                    return;
                }

            }

        }
        private void FrmD_员工编辑_Shown(object sender, EventArgs e)
        {
            this.txt_姓名.Focus();
        }

        /// <summary>
        /// 为界面显示控件赋值
        /// </summary>
        /// <param name="员工"></param>
        private void showText(WcfService.Doc_员工 员工)
        {

            txt_姓名.Text = 员工.姓名;
            txt_编号.Text = 员工.编号;
            txt_输入码.Text = 员工.输入码;
            cb_性别.Text = 员工.性别;
            cb_门店.SelectedValue = 员工.门店ID;
            txt_手机.Text = 员工.手机;
            cb_职务.SelectedValue = 员工.职务ID;
            txt_固定电话.Text = 员工.固定电话;
            // A missing birth date is shown as DateTime.MinValue, which btn_Ok_Click maps back to
            // null when saving.
            dtp_出生日期.Value = (员工.出生日期.HasValue ? 员工.出生日期.Value : DateTime.MinValue);
            txt_身份证号.Text = 员工.身份证号;
            txt_地址.Text = 员工.地址;
            txt_备注.Text = 员工.备注;
        }
        #endregion

        #region Widget.Event
        /// <summary>
        /// 验证有效性
        /// </summary>
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(txt_姓名.Text))
            {
                MessageBox.Show("姓名不能为空");
                txt_姓名.Focus();
                this.DialogResult = DialogResult.None;
                return;
            }
            // The selected value goes to a string and then a long; a result of 0 is treated as no
            // shop chosen.
            if (Frame.DataType.strToLong(Frame.DataType.string_from_obj(cb_门店.SelectedValue)) == 0)
            {
                MessageBox.Show("请选择门店");
                cb_门店.Focus();
                this.DialogResult = DialogResult.None;
                return;
            }

            if (Frame.DataType.strToLong(Frame.DataType.string_from_obj(cb_职务.SelectedValue)) == 0)
            {
                MessageBox.Show("请选择职务");
                cb_职务.Focus();
                this.DialogResult = DialogResult.None;
                return;
            }
            WcfService.Doc_员工 员工 = new WcfService.Doc_员工();

            员工.姓名 = txt_姓名.Text;
            员工.编号 = txt_编号.Text;
            员工.输入码 = txt_输入码.Text;
            员工.性别 = cb_性别.SelectedItem.ToString();
            员工.门店ID = Frame.DataType.strToLong(cb_门店.SelectedValue.ToString());
            员工.手机 = txt_手机.Text;
            员工.职务ID = Frame.DataType.strToLong(cb_职务.SelectedValue.ToString());
            员工.固定电话 = txt_固定电话.Text;
            员工.出生日期 = null;
            // Only the date part is stored, and the MinValue placeholder is saved as no birth
            // date.
            if (dtp_出生日期.Value != DateTime.MinValue) { 员工.出生日期 =this.dtp_出生日期.Value.Date; }
            员工.身份证号 = txt_身份证号.Text;
            员工.地址 = txt_地址.Text;
            员工.备注 = txt_备注.Text;
            
            try
            {
                // A positive ID updates that record; otherwise the employee is added and marked as
                // not disabled.
                if (员工ID > 0)
                {
                    员工.员工ID = 员工ID;

                    using (WcfService.BizDocClient td = _Config.WcfConnect.GetBizDoc())
                    {
                        td.Modify_员工(员工);
                    }
                }
                else
                {
                    员工.是否停用 = false;
                    using (WcfService.BizDocClient td = _Config.WcfConnect.GetBizDoc())
                    {
                        td.Add_员工(员工);
                    }
                }
            }
            catch (Exception)
            {

                // The exception detail is not shown, and the dialog stays open so the user can
                // retry.
                MessageBox.Show("保存员工信息失败");
                this.DialogResult = DialogResult.None;
            }
        }

        /// <summary>
        /// 取消
        /// </summary>
        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void btn_生成拼音码_Click(object sender, EventArgs e)
        {
			//取得输入码
            string str_输入码;
            // The input code is derived from the current name and then converted from full-width
            // to half-width characters.
            str_输入码 = Frame.My_数据转换.ShuRuMa(this.txt_姓名.Text);
            //转变为半角
            this.txt_输入码.Text = Frame.My_数据转换.str_转换全角为半角(str_输入码);
        }

        private void txt_姓名_Leave(object sender, EventArgs e)
        {
            //输入码为空时,执行自动功能
            if (this.txt_输入码.Text == "")
            {
                // An input code that is already filled is kept. An empty one is filled by running
                // the button's own handler, so both paths generate it the same way.
                this.btn_生成拼音码.PerformClick();
            }
        }        
        #endregion
    }
}
