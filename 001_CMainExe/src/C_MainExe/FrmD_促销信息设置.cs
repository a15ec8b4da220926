/*
 * Lets the user add or edit one promotion setting, held in the `Set_促销设置` object that the caller
 * puts in `_set_促销设置`. On Load the combo box selects its first item, and `Do_Init` copies any
 * existing values into the controls. The OK handler checks the input and builds the time-period
 * string and the reward fields from whichever tab matches the combo box. It then writes them back
 * into the same object and sends it to `Add_促销设置` or `Modi_促销设置` through a `BizDocClient`. The
 * radio-button handlers only change which controls are visible, the label texts and the input type
 * of the amount boxes.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;

using Frame;
using _Config;
using C_MainExe.WcfService;
using Common;


namespace C_MainExe
{
    public partial class FrmD_促销信息设置 : FrmBaseDialog
    {
        #region 构造函数
        /// <summary>
        /// Shared with the caller and read by Load without a null check, so it must be set before
        /// the form is shown. A null `促销名称` marks a new record, and any other value marks an edit.
        /// </summary>
        public Set_促销设置 _set_促销设置;
        public FrmD_促销信息设置()
        {

            InitializeComponent();

        }
        #endregion
        #region 窗体加载Load()
        private void FrmD_促销信息设置_Load(object sender, EventArgs e)
        {
            // Choosing index 0 fires `SelectedIndexChanged`, which shows the 充值 panel; `Do_Init`
            // may then switch it by setting the combo text.
            cb_充值or消费.SelectedIndex = 0;
            Do_Init();
        }
        #endregion
        #region 窗体显示Shown
        private void FrmD_促销信息设置_Shown(object sender, EventArgs e)
        {
        }
        #endregion

        private void Do_Init()
        {
            // New records keep the designer defaults: 每周 and 送储值 are checked.
            if (_set_促销设置.促销名称 == null)
                return;

            txt_促销名称.Text = _set_促销设置.促销名称;

            txt_金额下限.Text = _set_促销设置.金额下限.ToString();
            txt_金额上限.Text = _set_促销设置.金额上限.ToString();
            txt_备注.Text = _set_促销设置.备注;
            cb_充值or消费.Text = _set_促销设置.充值或消费;
            chk_金额自动翻倍.Checked = _set_促销设置.是否金额自动翻倍;

            // If neither keyword matches, 每周 stays checked. Each `Checked = true` runs
            // `rb_每周_CheckedChanged`, which clears the other two period buttons and sets whether
            // the date controls are visible.
            if (_set_促销设置.促销时段.Contains("生日"))
                rb_会员生日当天.Checked = true;

            if (_set_促销设置.促销时段.Contains("每月"))
                rb_每月.Checked = true;


            // Strips the prefix to leave only the day list; for example, "每周1,3,5" becomes
            // "1,3,5", and "会员生日当天" becomes "".
            txt_促销时段字符串.Text = _set_促销设置.促销时段
                .Replace("每周", "")
                .Replace("每月", "")
                .Replace("会员生日当天", "");


            if (_set_促销设置.充值或消费 == "充值")
                txt_充值_数值.Text = _set_促销设置.送多少.ToString();

            if (_set_促销设置.充值或消费 == "消费")
                txt_消费_数值.Text = _set_促销设置.送多少.ToString();

            switch (_set_促销设置.送什么)
            {
                // 送储值 exists on both tabs, so the category picks the button; each of the other
                // reward names belongs to one tab only.
                case "送储值":
                    {
                        if (_set_促销设置.充值或消费 == "充值")
                            rb_充值_送储值.Checked = true;

                        if (_set_促销设置.充值或消费 == "消费")
                            rb_消费_送储值.Checked = true;
                    }
                    break;
                case "送百分比储值":
                    rb_充值_送百分比储值.Checked = true;
                    break;
                case "减金额":
                    rb_消费_减金额.Checked = true;
                    break;
                case "送积分":
                    rb_消费_送积分.Checked = true;
                    break;
                case "消费打折":
                    rb_消费_消费打折.Checked = true;
                    // Drops a ".00" ending, so a stored 85.00 shows as 85 in the integer-only
                    // discount box.
                    txt_消费_数值.Text = txt_消费_数值.Text.Replace(".00", "");

                    break;
                default:
                    break;
            }


        }
        #region 确定按钮
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            #region 数据检查

            // `btn_Ok` has `DialogResult.None`, so each failed check leaves the dialog open, with
            // focus on the field at fault.
            if (txt_促销名称.Text == "")
            {
                MessageBox.Show("促销名称不能为空");
                txt_促销名称.Focus();
                return;
            }
            // A birthday promotion needs no day list.
            if (txt_促销时段字符串.Text == "" && rb_会员生日当天.Checked == false)
            {
                MessageBox.Show("请选择促销时间");
                txt_促销时段字符串.Focus();
                return;
            }

            if (txt_金额上限.Text == "" || txt_金额上限.Text.decimal_from_obj() < 0)
            {
                MessageBox.Show("请正确填写促销金额上限");
                txt_金额上限.Focus();
                return;
            }
            if (txt_金额下限.Text == "" || txt_金额下限.Text.decimal_from_obj() < 0)
            {
                MessageBox.Show("请正确填写促销金额下限");
                txt_金额下限.Focus();
                return;
            }

            // The lower amount must be strictly below the upper; 100 to 100 is rejected.
            if (txt_金额下限.Text.decimal_from_obj() >= txt_金额上限.Text.decimal_from_obj())
            {
                MessageBox.Show("金额上限要大于金额下限");
                txt_金额上限.Focus();
                return;
            }


            // `SelectedItem` is set during Load, so `ToString` here has an item to work on.
            if (txt_充值_数值.Text == "" && cb_充值or消费.SelectedItem.ToString() == "充值")
            {
                MessageBox.Show(cb_充值or消费.SelectedItem + "送什么填写错误");
                txt_充值_数值.Focus();
                return;
            }

            if (txt_消费_数值.Text == "" && cb_充值or消费.SelectedItem.ToString() == "消费")
            {
                MessageBox.Show(cb_充值or消费.SelectedItem + "送什么填写错误");
                txt_消费_数值.Focus();
                return;
            }
            // Only the upper bound of the discount is checked here.
            if (rb_消费_消费打折.Checked && txt_消费_数值.Text.int_from_obj() > 999)
            {
                MessageBox.Show("折扣应录入1-3位数字");
                txt_消费_数值.Focus();
                return;
            }



            #endregion

            #region 各种条件验证


            // Must be worked out before the save block overwrites `促销名称`, because after that the
            // name is never null.
            string 模式 = _set_促销设置.促销名称 == null ? "添加" : "修改";




            string str_促销时段 = "";

            if (rb_会员生日当天.Checked)
                str_促销时段 = "会员生日当天";

            if (rb_每月.Checked)
            {
                // Monthly day lists are saved without checking their content.
                str_促销时段 = "每月" + txt_促销时段字符串.Text;

            }

            if (rb_每周.Checked)
            {
                string temp = txt_促销时段字符串.Text;
                // Removes every digit from 1 to 7, so only commas should remain; for example,
                // "1,3,8" leaves ",,8", which is rejected, while "1,3,5" leaves ",," and passes.
                for (int i = 1; i < 8; i++)
                {
                    temp = temp.Replace(i.ToString(), "");
                }
                if (temp.Replace(",", "") != "")
                {
                    MessageBox.Show("每周只能选择1-7");
                    txt_促销时段字符串.Focus();
                    return;
                }
                str_促销时段 = "每周" + txt_促销时段字符串.Text;
            }


            string str_送什么 = "";
            string str_送多少 = "";
            // Only the tab that matches the combo box is read; values typed on the other tab are
            // ignored.
            if (cb_充值or消费.SelectedItem.ToString() == "充值")
            {
                if (rb_充值_送储值.Checked)
                    str_送什么 = "送储值";
                if (rb_充值_送百分比储值.Checked)
                    str_送什么 = "送百分比储值";
                str_送多少 = txt_充值_数值.Text;
            }
            if (cb_充值or消费.SelectedItem.ToString() == "消费")
            {
                if (rb_消费_减金额.Checked)
                    str_送什么 = "减金额";
                if (rb_消费_送储值.Checked)
                    str_送什么 = "送储值";
                if (rb_消费_送积分.Checked)
                    str_送什么 = "送积分";
                if (rb_消费_消费打折.Checked)
                    str_送什么 = "消费打折";
                str_送多少 = txt_消费_数值.Text;
            }

            #endregion


            #region 保存
            // These fields are written into the caller's object before the service call, so it
            // holds the edited values even when saving fails, except that a failed add clears
            // 促销名称 again.
            _set_促销设置.促销名称 = txt_促销名称.Text;
            _set_促销设置.促销时段 = str_促销时段;
            _set_促销设置.充值或消费 = cb_充值or消费.SelectedItem.ToString();
            _set_促销设置.是否金额自动翻倍 = chk_金额自动翻倍.Checked;
            _set_促销设置.送什么 = str_送什么;
            _set_促销设置.送多少 = str_送多少.decimal_from_obj();
            _set_促销设置.金额上限 = txt_金额上限.Text.decimal_from_obj();
            _set_促销设置.金额下限 = txt_金额下限.Text.decimal_from_obj();
            _set_促销设置.备注 = txt_备注.Text;

            try
            {

                // The `using` block disposes the client after the single add or modify call.
                using (BizDocClient c = WcfConnect.GetBizDoc())
                {
                    if (模式 == "添加")
                    {
                        c.Add_促销设置(_set_促销设置);
                    }
                    if (模式 == "修改")
                    {
                        c.Modi_促销设置(_set_促销设置);
                    }


                }

                // The dialog closes with OK only after the service call returns without throwing.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception ex)
            {
                // Clearing the name means the next OK click works out 模式 as 添加 again and retries
                // the add.
                this.DialogResult = DialogResult.None;
                if (模式 == "添加")
                    _set_促销设置.促销名称 = null;
                MessageBox.Show(ex.Message);

            }
            #endregion





        }
        #endregion

        /// <summary>
        /// Opens the date picker for the current weekly or monthly mode and seeds it with the day
        /// list already entered.
        /// </summary>
        private void btn_设置具体日期_Click(object sender, EventArgs e)
        {
            string type = "";
            if (rb_每周.Checked)
                type = "每周";
            if (rb_每月.Checked)
                type = "每月";

            // The birthday option hides this button, so an empty type means the form is in an
            // unexpected state.
            if (type == "")
            {

                MessageBox.Show("窗口状态不正确，请联系开发人员");
                return;
            }

            FrmD_选择促销日期 frm = new FrmD_选择促销日期();
            frm._type_每周or每月 = type;
            frm._str_具体日期s = txt_促销时段字符串.Text;

            frm.ShowDialog();

            // A result of ",," leaves the text as it was; any other result has its outer commas
            // trimmed, so ",1,3," becomes "1,3".
            if (frm._str_具体日期s != ",,")
                txt_促销时段字符串.Text = frm._str_具体日期s.Trim(',');
        }

        /// <summary>
        /// Shared by all three period buttons: whichever is checked clears the other two, and the
        /// date controls are hidden only for the birthday option.
        /// </summary>
        private void rb_每周_CheckedChanged(object sender, EventArgs e)
        {
            if (rb_每周.Checked)
            {
                rb_每月.Checked = false;
                rb_会员生日当天.Checked = false;
                Do_生日当天(false);

            }
            if (rb_每月.Checked)
            {
                rb_每周.Checked = false;
                rb_会员生日当天.Checked = false;
                Do_生日当天(false);
            }
            if (rb_会员生日当天.Checked)
            {
                rb_每周.Checked = false;
                rb_每月.Checked = false;

                Do_生日当天(true);
            }
        }

        /// <summary>
        /// Both radio buttons switch the value box to two-decimal input, replacing the designer's
        /// integer setting.
        /// </summary>
        private void rb_充值_送储值_CheckedChanged(object sender, EventArgs e)
        {
            if (rb_充值_送储值.Checked)
            {
                lb_充值_左边.Text = "金额: ";
                lb_充值_右边.Text = "元";
            }
            if (rb_充值_送百分比储值.Checked)
            {
                lb_充值_左边.Text = "百分比: ";
                lb_充值_右边.Text = "%";
            }

            txt_充值_数值.InputType = TextNumBox.enumInputType.小数;
            txt_充值_数值.DecimalPlaces = 2;
        }

        /// <summary>
        /// 减金额 and 送储值 take a two-decimal amount in 元, while 送积分 and 消费打折 take whole numbers.
        /// </summary>
        private void rb_消费_送储值_CheckedChanged(object sender, EventArgs e)
        {
            if (rb_消费_减金额.Checked || rb_消费_送储值.Checked)
            {

                lb_消费_左边.Text = "金额: ";
                lb_消费_右边.Text = "元";

                txt_消费_数值.InputType = TextNumBox.enumInputType.小数;
                txt_消费_数值.DecimalPlaces = 2;
            }
            if (rb_消费_送积分.Checked)
            {
                lb_消费_左边.Text = "积分: ";
                lb_消费_右边.Text = "分";

                txt_消费_数值.InputType = TextNumBox.enumInputType.整数;
                txt_消费_数值.DecimalPlaces = 0;
            }
            if (rb_消费_消费打折.Checked)
            {
                lb_消费_左边.Text = "折扣: 0.";
                lb_消费_右边.Text = "折";

                txt_消费_数值.InputType = TextNumBox.enumInputType.整数;
                txt_消费_数值.DecimalPlaces = 0;
            }
        }

        /// <summary>
        /// The combo box chooses which reward tab is shown; `btn_Ok_Click` reads the same selection
        /// to decide which tab's values to save.
        /// </summary>
        private void cb_充值or消费_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cb_充值or消费.SelectedItem.ToString() == "充值")

                tabControl_Main.SelectedPanel = tabControlPanel_充值;


            if (cb_充值or消费.SelectedItem.ToString() == "消费")

                tabControl_Main.SelectedPanel = tabControlPanel_消费;

        }

        /// <summary>
        /// Hides or shows the day-list label, text box and 设置 button together.
        /// </summary>
        private void Do_生日当天(bool Is_生日当天)
        {
            lb_日期.Visible = !Is_生日当天;
            txt_促销时段字符串.Visible = !Is_生日当天;
            btn_设置具体日期.Visible = !Is_生日当天;
        }
    }
}
