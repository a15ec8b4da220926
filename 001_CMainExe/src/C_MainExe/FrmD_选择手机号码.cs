/*
 * Shows members returned by a service query in a grid, lets the user tick rows, and collects the
 * ticked members whose mobile number is valid. Load binds the grid through RefreshData, then
 * pre-ticks rows whose mobile number appears in the comma-separated _str_手机号s. The select-all box
 * sets every tick and refreshes the count label. OK turns the ticked rows into "phone,name"
 * strings in _array_会员顾客, and keeps the dialog open on a bad number or an empty selection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using C_MainExe;
using C_MainExe.WcfService;
using Frame;
using _Config;

namespace C_MainExe
{
    public partial class FrmD_选择手机号码 : Frame.FrmBaseDialog
    {
        /// <summary>
        /// Filled by btn_Ok_Click with one "phone,name" entry per ticked row that has a valid
        /// number; it is cleared at the start of each OK click.
        /// </summary>
        public List<string> _array_会员顾客 = new List<String>();
        /// <summary>
        /// Comma-separated numbers to pre-tick; set it before the form loads, because only Load
        /// reads it.
        /// </summary>
        public string _str_手机号s = "";

        public FrmD_选择手机号码()
        {
            InitializeComponent();
        }

        private void FrmD_选择手机号码_Load(object sender, EventArgs e)
        {
            dgv_Main.AutoGenerateColumns = false;

            RefreshData();

            // Pre-ticking runs after RefreshData so that the rows it checks already exist.
            if (_str_手机号s != "")
            {
                selectChecked(_str_手机号s);
            }
        }

        private void selectChecked(string str_)
        {
            for (int i = 0; i < dgv_Main.Rows.Count; i++)
            {
                if (IsHaveChecked(dgv_Main.Rows[i].Cells["手机"].Value.ToString().Trim()))
                {
                    dgv_Main.Rows[i].Cells["选中"].Value = 1;
                }
            }
        }

        /// <summary>
        /// Splits _str_手机号s on commas and compares each part trimmed and lower-cased, so "a, b"
        /// matches a row whose number is "b".
        /// </summary>
        private bool IsHaveChecked(string str_联系电话)
        {
            string[] str1 = _str_手机号s.Split(',');

            foreach (var item in str1)
            {
                if (item.Trim().ToLower() == str_联系电话.Trim().ToLower()) return true;
            }
            return false;
        }

        private void btn_查询_Click(object sender, EventArgs e)
        {
            RefreshData();
        }

        private void RefreshData()
        {
            View_会员 view = new View_会员();
            view.会员 = new Doc_会员();
            view.会员.会员名称 = txt_会员名称.Text;
            view.会员.输入码 = txt_输入码.Text;
            // The combo's selected value becomes the type ID filter, alongside the name and
            // input-code text.
            view.会员.会员类型ID = DataType.strToLong(cb_会员类型.SelectedValue.ToString());
            try
            {
                List<View_会员> list_member = new List<View_会员>();
                using (BizDocClient wbiz = WcfConnect.GetBizDoc())
                {
                    list_member = wbiz.Query_会员短信(view).ToList();
                }
                // On a null result the grid keeps its previous rows, and the count is still
                // recomputed.
                if (list_member != null)
                {
                    dgv_Main.DataSource = ConvertToDataTable.ToDataTable_View(list_member);
                }
                refresh_显示合计();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
        }

        #region " 检测顾客资料是正确正确"

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            string str_mes = "";

            string str_手机 = "";
            string str_名称 = "";
            _array_会员顾客.Clear();

            #region " 去除空行 "
            for (int i = 0; i < dgv_Main.Rows.Count; i++)
            {
                // Comparing the value as a string accepts both the column's TrueValue "1" and the
                // int 1 that code writes.
                if (Convert.ToString(dgv_Main.Rows[i].Cells["选中"].Value) == "1")
                {
                    #region " 获取值 "
                    str_手机 = dgv_Main.Rows[i].Cells["手机"].Value.ToString().Trim();
                    str_名称 = dgv_Main.Rows[i].Cells["会员名称"].Value.ToString();
                    #endregion

                    #region " 去除空行 "
                    // Only a trimmed number of exactly 11 characters passes; a 10-character number
                    // adds the member's name to the error list instead.
                    if (str_手机 == "" || str_手机.Length != 11)
                    {
                        str_mes = str_mes + "\r\n" + str_名称;
                    }
                    else
                    {
                        string str_value = str_手机 ?? "";
                        str_value += ",";
                        str_value += str_名称;
                        _array_会员顾客.Add(str_value);
                    }
                    #endregion
                }
            }
            #endregion 


            #region " 检测是否有手机号码为空的 "
            if (str_mes != "")
            {
                str_mes = "以下顾客手机号码填写不正确,请重新选择" + str_mes;
                MessageBox.Show(str_mes, "提示");
                // Resetting DialogResult to None cancels the close that the OK button started, so
                // the user can fix the selection.
                this.DialogResult = DialogResult.None;
                return;
            }
            #endregion


            if (_array_会员顾客.Count < 1)
            {
                str_mes = "请勾选会员顾客";
                MessageBox.Show(str_mes, "提示");
                this.DialogResult = DialogResult.None;
                return;
            }
        }
        #endregion

        private void chk_全选_CheckedChanged(object sender, EventArgs e)
        {
            int int_value = chk_全选.Checked ? 1 : 0;
            for (int i = 0; i < dgv_Main.Rows.Count; i++)
            {
                dgv_Main.Rows[i].Cells["选中"].Value = int_value;
            }
            refresh_显示合计();
        }

        #region " 点击卡片，选中状态 "
        private void dgv_Main_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.RowIndex < 0 || e.ColumnIndex < 0) return;

            int int_选中 = DataType.int_from_obj(dgv_Main.Rows[e.RowIndex].Cells["选中"].Value);

            if (dgv_Main.Columns[e.ColumnIndex].Name == "选中")
            {
                dgv_Main.Rows[e.RowIndex].Cells["选中"].Value = int_选中 == 1 ? 0 : 1;
                refresh_显示合计();
            }
        }
        #endregion

        #region " 对行变化的统计 "
        /// <summary>
        /// Counts the rows whose tick converts to 1; for example, 20 rows with 3 ticked show total
        /// 20 and selected 3.
        /// </summary>
        private void refresh_显示合计()
        {
            int int_ = 0;
            for (int i = 0; i < dgv_Main.Rows.Count; i++)
            {
                if (DataType.int_from_obj(dgv_Main.Rows[i].Cells["选中"].Value) == 1)
                {
                    int_ = int_ + 1;
                }
            }
            lb_合计.Text = "总数量：" + dgv_Main.Rows.Count.ToString() + "，已选中：" + int_.ToString()+" ( 只显示正确的手机号码 )";
        }
        #endregion
    }
}
