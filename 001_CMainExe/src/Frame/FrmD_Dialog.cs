/*
 * Dialog that shows str_msg read-only. str_msg must be set before Load, when it is copied.
 */
using System;
using System.Windows.Forms;

namespace Frame
{
    public partial class FrmD_Dialog : FrmBaseDialog
    {
        public String str_msg = "";
        public FrmD_Dialog()
        {
            InitializeComponent();
        }
        private void FrmD_Dialog_Load( object sender, EventArgs e )
        {
            txt_msg.Text = str_msg;
        }
    }
}
