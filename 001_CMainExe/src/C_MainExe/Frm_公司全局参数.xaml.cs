/*
 * Edits company-wide points and reminder settings. On load, a new Set_公司全局参数Cache fills the text
 * boxes. Save parses the boxes back into that same cache and then calls save.
 */
using System.Windows;
using System.Windows.Controls;
using Frame;

namespace C_MainExe
{
    /// <summary>
    /// 公司全局参数（积分、提醒）设置
    /// </summary>
    public partial class Frm_公司全局参数 : UserControl
    {
        Set_公司全局参数Cache cache;
        public Frm_公司全局参数()
        {
            InitializeComponent();
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            cache = new Set_公司全局参数Cache();
            // The "0.##" format drops trailing zeros, so 12.50 shows as 12.5 and 12.00 shows as
            // 12.
            txt_多少钱积一分.Text = cache.多少钱积一分.ToString("0.##");
            txt_提醒_会员多久未消费.Text = cache.提醒_会员多久未消费.ToString();
            txt_提醒_会员生日天数.Text = cache.提醒_会员生日天数.ToString();
            txt_提醒_会员余额下限.Text = cache.提醒_会员余额下限.ToString("0.##");
        }

        private void btn_保存_Click(object sender, RoutedEventArgs e)
        {
            // Save depends on Loaded having run first, because that is the only place cache is
            // created.
            cache.多少钱积一分 = txt_多少钱积一分.Text.strToDecimal();
            cache.提醒_会员多久未消费 = txt_提醒_会员多久未消费.Text.strToInt();
            cache.提醒_会员生日天数 = txt_提醒_会员生日天数.Text.strToInt();
            cache.提醒_会员余额下限 = txt_提醒_会员余额下限.Text.strToDecimal();
            cache.save();
            MessageBox.Show("保存成功!");
        }
    }
}
