/*
 * Hosts a WPF UserControl inside a WinForms window through elementHost. The hosted controls below
 * cast their Tag back to this window to hide btn_Close or to close it.
 */
using System.Windows.Forms;

namespace C_MainExe
{
    /// <summary>
    /// 承载WPF界面(UserControl)的WinForms窗口，界面的Tag是本窗口
    /// </summary>
    public partial class SubForm : Form
    {
        public SubForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 打开WPF界面：Tag 在界面 Loaded 之前设为本窗口
        /// </summary>
        public SubForm(System.Windows.Controls.UserControl uc, string title)
            : this()
        {
            uc.Tag = this;
            this.Text = title;
            this.elementHost.Child = uc;
        }

        private void btn_Close_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }
    }
}
