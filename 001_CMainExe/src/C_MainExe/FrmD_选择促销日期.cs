/*
 * Lets the user tick day numbers 1 to 31, or only 1 to 7 when _type_每周or每月 is "每周", and exchanges
 * the choice with the caller through _str_具体日期s as a comma-separated list. The caller sets both
 * public fields before the form loads. On load, boxes above 7 are hidden in weekly mode and boxes
 * whose number is in the list are ticked. OK rebuilds the list from the visible ticked boxes, so
 * hidden numbers in the input are dropped.
 */
using System;
using System.Windows.Forms;
using Frame;
using DevComponents.DotNetBar;
using PublicFunction;

namespace C_MainExe
{
    public partial class FrmD_选择促销日期 : FrmBaseDialog
    {
        public FrmD_选择促销日期()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Any value other than "每周" leaves all 31 boxes visible.
        /// </summary>
        public string _type_每周or每月 = "日期";
        /// <summary>
        /// Read on load and rewritten on OK, for example "3,5".
        /// </summary>
        public string _str_具体日期s = "";

        private void FrmD_会员资料_Load(object sender, EventArgs e)
        {
            if (_type_每周or每月 == "每周")
            {
                foreach (Control a in this.panel_选项容器.Controls)
                {
                    if (a is CheckBox)
                    {
                        CheckBox ck = (CheckBox)a;
                        if (Frame.DataType.int_from_obj(ck.Text)>7)
                        {
                            ck.Visible = false;
                        }
                    }
                }
            }

            //显示已选项
            _str_具体日期s = "," + _str_具体日期s.Trim(',') + ",";
            // Wrapping the list in commas makes Contains match whole numbers only. For example,
            // "1,15" becomes ",1,15,", so box 5 searches for ",5," and stays unticked, while box
            // 15 matches.
            foreach (Control a in this.panel_选项容器.Controls)
            {
                if (a.Visible)
                {
                    if (a is CheckBox)
                    {
                        CheckBox ck = (CheckBox)a;
                        int dt = Frame.DataType.int_from_obj(ck.Text);
                        if (_str_具体日期s.Contains("," + dt + ","))
                        {
                            ck.Checked = true;
                        }
                    }
                }
            }
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            _str_具体日期s = "";
            foreach (Control a in this.panel_选项容器.Controls)
            {
                if (a.Visible)
                {
                    if (a is CheckBox)
                    {
                        CheckBox ck = (CheckBox)a;
                        if (ck.Checked==true)
                        {
                            // Numbers follow the panel's control order, not numeric order, and the
                            // leading comma is trimmed below.
                            _str_具体日期s = _str_具体日期s + "," + ck.Text;
                        }
                    }
                }
            }

            _str_具体日期s = _str_具体日期s.Trim(',');
            if (_str_具体日期s == "")
            {
                MessageBox.Show("未选择任何项");
                // Clearing DialogResult keeps the dialog open, so the caller never gets an empty
                // list.
                this.DialogResult = DialogResult.None;
            }
        }

        private void btn_全选_Click(object sender, EventArgs e)
        {
            // The button text doubles as the toggle state, and only visible boxes change, so
            // weekly mode touches only boxes 1 to 7.
            if (btn_全选.Text == "全选")
            {
                foreach (Control a in this.panel_选项容器.Controls)
                {
                    if (a.Visible)
                    {
                        if (a is CheckBox)
                        {
                            CheckBox ck = (CheckBox)a;
                            ck.Checked = true;
                        }
                    }
                }
                btn_全选.Text = "取消全选";
            }
            else if (btn_全选.Text == "取消全选")
            {
                foreach (Control a in this.panel_选项容器.Controls)
                {
                    if (a.Visible)
                    {
                        if (a is CheckBox)
                        {
                            CheckBox ck = (CheckBox)a;
                            ck.Checked = false;
                        }
                    }
                }
                btn_全选.Text = "全选";
            }
            
        }

        private void btn_Cancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

 
    }
}
