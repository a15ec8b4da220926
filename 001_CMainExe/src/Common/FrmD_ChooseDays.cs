/*
 * A date-range dialog: the caller may preset _dtFrom and _dtTo, Load copies them into the two
 * pickers, and after an OK result the same fields hold the chosen dates without time.
 */
using System;
using System.Windows.Forms;

namespace Common
{
    /// <summary>
    /// 选择日期区间
    /// </summary>
    public partial class FrmD_ChooseDays : Frame.FrmBaseDialog
    {
        /// <summary>
        /// 开始日期（默认本月1日）
        /// </summary>
        public DateTime _dtFrom = DateTime.Today.AddDays(1 - DateTime.Today.Day);
        /// <summary>
        /// 结束日期（默认今天）
        /// </summary>
        public DateTime _dtTo = DateTime.Today;

        public FrmD_ChooseDays()
        {
            InitializeComponent();
        }

        private void FrmD_ChooseDays_Load(object sender, EventArgs e)
        {
            // If the caller left _dtFrom alone it is the month's first day: on the 15th, AddDays(1
            // - 15) steps back 14 days.
            dtp_From.Value = _dtFrom;
            dtp_To.Value = _dtTo;
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            if (dtp_From.Value.Date > dtp_To.Value.Date)
            {
                // btn_Ok carries DialogResult.OK from the base dialog; resetting it to None keeps
                // the form open so the range can be corrected.
                this.DialogResult = DialogResult.None;
                MessageBox.Show("开始日期不能大于结束日期");
                return;
            }
            _dtFrom = dtp_From.Value.Date;
            _dtTo = dtp_To.Value.Date;
        }
    }
}
