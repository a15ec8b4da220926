/*
 * Groups a caller-supplied DataTable by chosen key columns, sums chosen numeric columns per group,
 * shows the result in a grid with a totals line, and can export the grid to an Excel file. The
 * caller sets _dt_源, _str_统计条件 and _str_统计项目 before the form loads. Load calls refresh_统计, which
 * sorts the source by the key columns and walks the rows once. It uses b_条件相同 to detect a change
 * of key and dr_生成行记录 to emit one row per group. Missing or invalid input makes Load set
 * DialogResult to Cancel.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Data;
using System.ComponentModel;
using System.Drawing;
namespace Frame.MyControls
{
    public class Frm_统计结果 : FrmBaseDialog
    {
        /// <summary>
        /// All three fields must be set before the form is shown; the two arrays hold column names
        /// of _dt_源.
        /// </summary>
        public DataTable _dt_源;
        public string[] _str_统计项目;
        public string[] _str_统计条件;

        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.Controls.DataGridViewX dgv_统计结果;
        private TextBoxLine txt_合计;
        private System.Windows.Forms.Label label1;
        private DevComponents.DotNetBar.ButtonX btn_导出;
        private System.Windows.Forms.SaveFileDialog dialog_SaveExcel;

        public Frm_统计结果()
        {
            InitializeComponent();
        }

        private void Frm_统计结果_Load(object sender, EventArgs e)
        {
            DataTable dt_结果 = refresh_统计(_dt_源, _str_统计条件, _str_统计项目);
            if (dt_结果 == null)
            {
                // When the form is shown with ShowDialog, setting DialogResult closes it, so the
                // caller sees Cancel after any grouping error.
                this.DialogResult = DialogResult.Cancel;
                return;
            }
            dgv_统计结果.DataSource = dt_结果;
            txt_合计.Text = "共" + dgv_统计结果.Rows.Count + "条记录";
            // Result columns are the key columns, then the summed columns, then 条目数, so starting
            // at the key count covers every summed column plus 条目数. Each gets a total in the
            // summary text and right alignment.
            for (int j = _str_统计条件.Length; j < dgv_统计结果.Columns.Count; j++)
            {
                txt_合计.Text = txt_合计.Text + ",总" + dgv_统计结果.Columns[j].Name + ":" + CommFun.GetSumFrom_Dgv(dgv_统计结果, dgv_统计结果.Columns[j].Name).ToString("0.##");
                dgv_统计结果.Columns[j].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;//统计项目向右靠齐。
                if (dgv_统计结果.Columns[j].Name.Contains("数量"))
                {
                    dgv_统计结果.Columns[j].DefaultCellStyle.Format ="0.##";
                }
                if (dgv_统计结果.Columns[j].Name.Contains("金额"))
                {
                    dgv_统计结果.Columns[j].DefaultCellStyle.Format ="0.00";
                }
            }
            //统计条件列宽设为120。
            for (int i = 0; i < _str_统计条件.Length; i++)
            {
                dgv_统计结果.Columns[i].Width = 120;
            }
        }
        /// <summary>
        /// 按统计条件分组统计源数据表。
        /// </summary>
        /// <param name="dt_源">要进行统计的源数据表</param>
        /// <param name="str_统计条件">按此数组元素进行排序，显示，并产生组合</param>
        /// <param name="str_统计项目">按此数组统计数字，并显示。</param>
        private DataTable refresh_统计(DataTable dt_源, string[] str_统计条件, string[] str_统计项目)
        {
            // A null argument yields null, which Load turns into Cancel.
            if (dt_源 == null || str_统计条件 == null || str_统计项目 == null) return null;
            //判断统计条件和统计项目不能有相同。
            for (int i = 0; i < str_统计条件.Length; i++)
            {
                for (int j = 0; j < str_统计项目.Length; j++)
                {
                    // A column cannot be both a key and a summed item, because both would be added
                    // to the result table under the same name, and DataColumnCollection.Add
                    // rejects duplicate names.
                    if (str_统计条件[i].ToString() == str_统计项目[j].ToString())
                    {
                        MessageBox.Show("选择项重复，请重新选择"); return null;
                    }
                }
            }
            // DefaultView is the source table's own view, so this Sort also changes the order
            // callers see through dt_源.DefaultView. Sorting makes rows with equal keys adjacent,
            // which the single pass below relies on.
            DataView dv = dt_源.DefaultView;
            for (int i = 0; i < str_统计条件.Length; i++)
            {
                //按条件排序。
                if (i == 0)
                {
                    dv.Sort = str_统计条件[i].ToString();
                }
                dv.Sort = dv.Sort + "," + str_统计条件[i].ToString();
            }
            //ToTable() 使用DataView生成数据表
            DataTable dt_新 = dv.ToTable("tb");

            //统计结果
            DataTable dt_统计结果 = new DataTable();

            // list_条件 caches the current group's key values as strings, and list_项目 holds the
            // group's running sums in the same order as the item columns.
            List<string> list_条件 = new List<string>();
            List<decimal> list_项目 = new List<decimal>();
            for (int i = 0; i < str_统计条件.Length; i++)
            {
                dt_统计结果.Columns.Add(str_统计条件[i].ToString(), Type.GetType("System.String"));
                //此List 用来缓存各个统计条件值，用来和每条记录进行比较 是否相同。
                list_条件.Add("");
            }
            for (int j = 0; j < str_统计项目.Length; j++)
            {
                dt_统计结果.Columns.Add(str_统计项目[j].ToString(), Type.GetType("System.Decimal"));
                list_项目.Add(0);
            }
            // Added without a type, 条目数 is a string column, and the integer count is stored as
            // text.
            dt_统计结果.Columns.Add("条目数");

            DataRow dr = null;
            int int_条目数 = 0;
            // Single pass over the sorted rows. A row with the cached key adds to the sums. A row
            // with a new key first flushes the previous group (except at row 0), then restarts the
            // cache from itself. The last row always flushes the open group. Keys A,A,B with
            // values 1,2,5 give rows (A,3,2) and (B,5,1).
            for (int i = 0; i < dt_新.Rows.Count; i++)
            {
                bool bln_一样 = b_条件相同(str_统计条件, list_条件, i, dt_新);

                if (bln_一样)
                {
                    //单项统计结果
                    for (int j = 0; j < str_统计项目.Length; j++)
                    {
                        try
                        {
                            // Empty cells, including DBNull whose ToString is empty, count as 0.
                            // Text that decimal.Parse rejects aborts the whole statistic with a
                            // message and a null result.
                            list_项目[j] = list_项目[j] + decimal.Parse(dt_新.Rows[i][str_统计项目[j]].ToString() == "" ? "0" : dt_新.Rows[i][str_统计项目[j]].ToString());
                        }
                        catch
                        {
                            MessageBox.Show("所选项无法统计"); return null;
                        }
                    }
                    int_条目数++;
                    if (i == dt_新.Rows.Count - 1)
                    {
                        //新建行，装载数据
                        dr = dr_生成行记录(dt_统计结果, str_统计条件, str_统计项目, list_条件, list_项目, int_条目数);
                        dt_统计结果.Rows.Add(dr);
                    }
                }
                if (!bln_一样)
                {
                    //新的组合条件
                    if (i != 0)
                    {
                        //统计结果生成数据行
                        dr = dr_生成行记录(dt_统计结果, str_统计条件, str_统计项目, list_条件, list_项目, int_条目数);
                        dt_统计结果.Rows.Add(dr); 
                        // The count resets to 0 here, and the increment below makes it 1 for the
                        // new group's first row.
                        int_条目数 = 0;//每组条件匹配结束更新 条目数。
                    }
 
                    for (int j = 0; j < str_统计条件.Length; j++)
                    {
                        list_条件[j] = ( dt_新.Rows[i][str_统计条件[j]] ).ToString();
                    }
                    for (int j = 0; j < str_统计项目.Length; j++)
                    {
                        try
                        {
                            list_项目[j] = decimal.Parse(dt_新.Rows[i][str_统计项目[j]].ToString() == "" ? "0" : dt_新.Rows[i][str_统计项目[j]].ToString());
                        }
                        catch
                        {
                            MessageBox.Show("所选项无法统计"); return null;
                        }
                    }
                    int_条目数++;
                    if (i == dt_新.Rows.Count - 1)
                    {
                        //新建行，装载数据
                        dr = dr_生成行记录(dt_统计结果, str_统计条件, str_统计项目, list_条件, list_项目, int_条目数);
                        dt_统计结果.Rows.Add(dr);
                    }
                }
            }
            return dt_统计结果;
        }
        /// <summary>
        /// Builds one result row from the cached key values and sums. Key columns whose name
        /// contains 日期 keep at most the first 10 characters of the cached text, so a 19-character
        /// date-time string shrinks to its first 10.
        /// </summary>
        private DataRow dr_生成行记录(DataTable dt, string[] str_生成条件, string[] str_生成项目, List<string> list_条件值, List<decimal> list_项目值, int int_条目数)
        {
            DataRow dr_结果 = dt.NewRow();
            int int_条件数 = str_生成条件.Length;
            int int_项目数 = str_生成项目.Length;
            for (int i = 0; i < int_条件数; i++)
            {
                if (str_生成条件[i].Contains("日期"))
                {
                    int int_日期长度 = list_条件值[i].Length;
                    if (int_日期长度 > 10)
                    {
                        dr_结果[str_生成条件[i]] = list_条件值[i].Substring(0, 10);
                    }
                    else
                    {
                        dr_结果[str_生成条件[i]] = list_条件值[i].Substring(0, int_日期长度);
                    }
                }
                else
                {
                    dr_结果[str_生成条件[i]] = list_条件值[i];
                }
            }
            for (int i = 0; i < int_项目数; i++)
            {
                dr_结果[str_生成项目[i]] = list_项目值[i];
            }
            dr_结果["条目数"] = int_条目数;
            return dr_结果;
        }
     
        /// <summary>
        /// 判断当前行的条件值和list缓存的是否相同
        /// </summary>
        private bool b_条件相同(string[] str_生成条件, List<string> list_条件, int int_记录行, DataTable dt)
        {
            // Compares the string forms, so values of different types that print the same count as
            // the same key.
            for (int j = 0; j < str_生成条件.Length; j++)
            {
                if ((dt.Rows[int_记录行][str_生成条件[j]]).ToString() != list_条件[j])
                {
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// 导出统计列表
        /// </summary>
        private void btn_导出_Click(object sender, EventArgs e)
        {
            if (dgv_统计结果 != null)
            {
                // toExcel reports true when the user cancels the save dialog, so cancelling shows
                // no error. Only a false result from dgvToExcel.writeExcelFile does.
                if (!toExcel()) 
                {
                    MessageBox.Show("导出 Excel 文件出错。");
                }
            }
        }
        private bool toExcel()
        {
            if (dialog_SaveExcel.ShowDialog() == DialogResult.Cancel)
            {
                return true;
            }
            string str_FileName = dialog_SaveExcel.FileName;
            return dgvToExcel.writeExcelFile(dgv_统计结果, str_FileName, null, "");
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Besides its own controls, this sets layout on panel_Bottom, panel_Main, btn_Ok,
        /// btn_Cancel and other members inherited from FrmBaseDialog. The negative X positions
        /// place btn_Ok and btn_Cancel left of their container's visible area.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dgv_统计结果 = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.txt_合计 = new TextBoxLine(this.components);
            this.label1 = new System.Windows.Forms.Label();
            this.btn_导出 = new DevComponents.DotNetBar.ButtonX();
            this.dialog_SaveExcel = new System.Windows.Forms.SaveFileDialog();
            this.panel_Bottom.SuspendLayout();
            this.panel_BottomBtn.SuspendLayout();
            this.panel_Close.SuspendLayout();
            this.panel_Top.SuspendLayout();
            this.panel_Main.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_统计结果)).BeginInit();
            this.SuspendLayout();
            // 
            // btn_Cancel
            // 
            this.btn_Cancel.Location = new System.Drawing.Point(-101, 8);
            // 
            // btn_Ok
            // 
            this.btn_Ok.Location = new System.Drawing.Point(-207, 8);
            // 
            // panel_Bottom
            // 
            this.panel_Bottom.Controls.Add(this.label1);
            this.panel_Bottom.Controls.Add(this.txt_合计);
            this.panel_Bottom.Controls.Add(this.btn_导出);
            this.panel_Bottom.Location = new System.Drawing.Point(0, 355);
            this.panel_Bottom.Size = new System.Drawing.Size(674, 44);
            this.panel_Bottom.Controls.SetChildIndex(this.btn_导出, 0);
            this.panel_Bottom.Controls.SetChildIndex(this.txt_合计, 0);
            this.panel_Bottom.Controls.SetChildIndex(this.label1, 0);
            this.panel_Bottom.Controls.SetChildIndex(this.panel_BottomBtn, 0);
            // 
            // panel_BottomBtn
            // 
            this.panel_BottomBtn.Location = new System.Drawing.Point(664, 0);
            this.panel_BottomBtn.Size = new System.Drawing.Size(10, 44);
            // 
            // btn_Close
            // 
            this.btn_Close.Visible = true;
            // 
            // lb_Caption
            // 
            this.lb_Caption.Size = new System.Drawing.Size(674, 40);
            this.lb_Caption.Text = "统计结果";
            // 
            // panel_Close
            // 
            this.panel_Close.Location = new System.Drawing.Point(577, 0);
            // 
            // panel_Top
            // 
            this.panel_Top.Size = new System.Drawing.Size(674, 40);
            this.panel_Top.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Top.Style.BackColor1.Color = System.Drawing.Color.White;
            this.panel_Top.Style.BackColor2.Color = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(239)))), ((int)(((byte)(255)))));
            this.panel_Top.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Top.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Top.Style.GradientAngle = 90;
            // 
            // panel_Main
            // 
            this.panel_Main.Controls.Add(this.dgv_统计结果);
            this.panel_Main.Size = new System.Drawing.Size(674, 399);
            this.panel_Main.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panel_Main.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panel_Main.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panel_Main.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panel_Main.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panel_Main.Style.GradientAngle = 90;
            this.panel_Main.Controls.SetChildIndex(this.panel_Bottom, 0);
            this.panel_Main.Controls.SetChildIndex(this.dgv_统计结果, 0);
            // 
            // dgv_统计结果
            // 
            this.dgv_统计结果.AllowUserToAddRows = false;
            this.dgv_统计结果.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.dgv_统计结果.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_统计结果.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_统计结果.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_统计结果.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_统计结果.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgv_统计结果.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dgv_统计结果.Location = new System.Drawing.Point(0, 6);
            this.dgv_统计结果.MultiSelect = false;
            this.dgv_统计结果.Name = "dgv_统计结果";
            this.dgv_统计结果.ReadOnly = true;
            this.dgv_统计结果.RowHeadersWidth = 23;
            this.dgv_统计结果.RowTemplate.Height = 23;
            this.dgv_统计结果.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_统计结果.ShowCellToolTips = false;
            this.dgv_统计结果.Size = new System.Drawing.Size(674, 356);
            this.dgv_统计结果.TabIndex = 6;
            // 
            // txt_合计
            // 
            this.txt_合计.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_合计.BackColor = System.Drawing.SystemColors.GradientActiveCaption;
            this.txt_合计.Border.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.txt_合计.Border.BorderBottomColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txt_合计.Border.BorderBottomWidth = 1;
            this.txt_合计.Border.Class = " ";
            this.txt_合计.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.txt_合计.Location = new System.Drawing.Point(41, 24);
            this.txt_合计.Name = "txt_合计";
            this.txt_合计.Size = new System.Drawing.Size(530, 17);
            this.txt_合计.TabIndex = 18;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(0, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(42, 14);
            this.label1.TabIndex = 19;
            this.label1.Text = "合计:";
            // 
            // btn_导出
            // 
            this.btn_导出.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btn_导出.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_导出.Location = new System.Drawing.Point(577, 15);
            this.btn_导出.Name = "btn_导出";
            this.btn_导出.Size = new System.Drawing.Size(76, 24);
            this.btn_导出.TabIndex = 17;
            this.btn_导出.Text = "导出";
            this.btn_导出.Click += new System.EventHandler(this.btn_导出_Click);
            // 
            // dialog_SaveExcel
            // 
            this.dialog_SaveExcel.DefaultExt = "xls";
            this.dialog_SaveExcel.Filter = "Excel文件|*.xls";
            this.dialog_SaveExcel.Title = "选择Excel文件路径";
            // 
            // Frm_统计结果
            // 
            this.ClientSize = new System.Drawing.Size(674, 439);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.MaximizeBox = true;
            this.MinimizeBox = true;
            this.Name = "Frm_统计结果";
            this.Text = "统计结果";
            this.Load += new System.EventHandler(this.Frm_统计结果_Load);
            this.panel_Bottom.ResumeLayout(false);
            this.panel_Bottom.PerformLayout();
            this.panel_BottomBtn.ResumeLayout(false);
            this.panel_Close.ResumeLayout(false);
            this.panel_Top.ResumeLayout(false);
            this.panel_Main.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_统计结果)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
