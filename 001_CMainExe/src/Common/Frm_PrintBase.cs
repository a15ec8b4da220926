/*
 * Shows a Grid++ report template in a preview window and optionally prints it. A caller constructs
 * it with a template file name, a title and a print type. Before showing it, the caller fills
 * parameter data, detail rows, and the visibility and text dictionaries through the setter
 * methods. On Load the template is read from the Report folder and the Initialize and FetchRecord
 * handlers are attached before the viewer starts. Initialize applies the dictionaries and the
 * parameters, and FetchRecord supplies the detail rows. OK sets the printer from a template
 * control, prints unless the type is preview-only, and closes with OK. Escape closes with Cancel.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;

using Frame;

using Utility = Common.Utility;

namespace Common
{
    public partial class Frm_PrintBase : FrmBaseDialog
    {
        /// <summary>
        /// Read only in Frm_PrintBase_Load, so it must be set before the form is shown.
        /// </summary>
        public bool Is_显示工具条 = true;

        #region grid属性定义
        /// <summary>
        /// Created with the form, so the setters and set_子报表 can work on it before Load has loaded
        /// the template.
        /// </summary>
        private grproLib.GridppReport _GridppReport = new grproLib.GridppReport();
        #endregion
        /// <summary>
        /// Applied at Load to the bottom panel and, together with the design right, to the design
        /// button.
        /// </summary>
        public bool _IsShowButton = true;   //是否显示打印预览界面的任何按钮
        /// <summary>
        /// The report name is appended directly to this path, so _ReportName is a file name
        /// relative to the Report folder.
        /// </summary>
        private string _ReportFilePath = _Config.global_Set.AppStartPath + "Report\\"; //报表路径 ，默认是程序所在的"report"子目录。可自行指定。
        private string _ReportName = "";
        private string _TagName = "";
        /// <summary>
        /// With the default type, OK closes the window without printing.
        /// </summary>
        private printType _printType = printType.prType_预览_不打印;
        private bool _IsHave_设计报表权;   //是否有设计报表的权限

        /// <summary>
        /// Only the first row is read. Each column whose name matches a template parameter sets
        /// that parameter.
        /// </summary>
        private System.Data.DataTable _ParametersData;  //模板内Parameters参数集赋值  "单号","2009-1-2"
        private System.Data.DataTable _ReportDetailGridData;    //grid内的数据列

        /// <summary>
        /// These dictionaries are filled with Add, so registering the same name twice throws
        /// ArgumentException in the setter.
        /// </summary>
        private Dictionary<string, bool> _MastControlList = new Dictionary<string, bool>();	//主模板需要隐藏的项：是/否显示列〈true/false,"列名称，或ID"〉	
        private Dictionary<string, bool> _MastColumnList = new Dictionary<string, bool>();  //模板内Detail需要隐藏的列项：列名称2，true/false  //是/否显示列〈true/false,"列名称，或ID"〉
        private Dictionary<string, string> _ColumnTexts = new Dictionary<string, string>();	//获取主报表模板上所有列名称与标题〈列名称,列标题〉
        private Dictionary<string, string> _StaticFieldTables = new Dictionary<string, string>();	//获取主模板上表头中所有列〈"控件名",值〉

        /// <summary>
        /// 画面加载时候的各项准备动作
        /// </summary>
        public  Frm_PrintBase()
        {
            InitializeComponent();
            //加载正版产品许可
            Common.Utility.GridppReport_正版注册();
        }

        /// <summary>
        /// 打开报表 str_报表文件名（在报表路径下），str_标签名 为报表标题
        /// </summary>
        public Frm_PrintBase(string str_报表文件名, string str_标签名, printType type)
            : this()
        {
            // The chained parameterless constructor has already built the controls and registered
            // the licence.
            _ReportName = str_报表文件名;
            _TagName = str_标签名;
            _printType = type;
        }

        private void Frm_PrintBase_Load(object sender, EventArgs e)
        {
            this.Text = _TagName;
            // Both handlers are attached before the report is handed to the viewer and started, so
            // they are in place when the report initialises and fetches records.
            _GridppReport.LoadFromFile(_ReportFilePath + _ReportName);
            _GridppReport.Initialize += new grproLib._IGridppReportEvents_InitializeEventHandler(gReport_Initialize);
            _GridppReport.FetchRecord += new grproLib._IGridppReportEvents_FetchRecordEventHandler(ReportFetchRecord);

            grid_view.ToolbarVisible = Is_显示工具条;
            panel_Bottom.Visible = _IsShowButton;
            // 能管理操作员权限的操作员可以设计报表
            _IsHave_设计报表权 = Parameters.biz_Right.os_NowOperatorRights != null && Parameters.biz_Right.os_NowOperatorRights.HaveRight("菜单", "操作员权限管理");
            btn_设计报表.Visible = _IsShowButton && _IsHave_设计报表权;

            grid_view.Report = _GridppReport;
            grid_view.Start();
        }

        /// <summary>
        /// 刷新显示报表及其子报表。
        /// （用于在合并报表中，子报表替换时执行刷新显示。）
        /// </summary>
        public void refresh_刷新报表及其子报表数据显示()
        {
            // Only the viewer is redrawn. Data already stored in the fields is used again.
            grid_view.Refresh();
        }

        /// <summary>
        /// 参数初始化动作 列加载
        /// </summary>
        void gReport_Initialize()
        {
            // The caption controls may not exist in every template, so all failures here are
            // ignored. A failure on one line also skips the lines after it.
            try
            {
                _GridppReport.ControlByName("TagName").AsStaticBox.Text = _TagName;
                _GridppReport.ControlByName("CompanyName").AsStaticBox.Text = "";
                _GridppReport.ControlByName("txt_标题").AsStaticBox.Text = _TagName;
            }
            catch
            {
            }
            #region 是/否显示指定列
            // Each entry has its own try, so a column name missing from the template is skipped
            // without stopping the other entries.
            if (this._MastColumnList != null && this._MastColumnList.Count > 0)
            {
                foreach (KeyValuePair<string, bool> tag in this._MastColumnList)
                {
                    try
                    {
                        _GridppReport.ColumnByName(tag.Key).Visible = tag.Value;
                    }
                    catch
                    { //该需要显示或隐藏的字段不存在
                    }
                }
            }
            #endregion
            #region 是/否显示指定其它控件
            if (_MastControlList != null && _MastControlList.Count > 0)
            {
                foreach (KeyValuePair<string, bool> tag in _MastControlList)
                {
                    try
                    {
                        _GridppReport.ControlByName(tag.Key).Visible = tag.Value;
                    }
                    catch
                    { //该需要显示或隐藏的字段不存在
                    }
                }
            }
            #endregion
            #region 给主模板内静态字段表控件赋值，ControlByName表示按控件名称获取控件；Text属性为静态变量标的文本值
            if (_StaticFieldTables != null && _StaticFieldTables.Count > 0)
            {
                foreach (KeyValuePair<string, string> tag in _StaticFieldTables)
                {
                    try
                    {
                        _GridppReport.ControlByName(tag.Key).AsStaticBox.Text = tag.Value;
                    }
                    catch
                    { //该需要显示或隐藏的字段不存在
                    }
                }
            }
            #endregion
            #region 给列标题赋值
            // Titles are looked up with ControlByName, like the static fields, so the keys must be
            // control names in the template.
            if (_ColumnTexts != null && _ColumnTexts.Count > 0)
            {
                foreach (KeyValuePair<string, string> tag in _ColumnTexts)
                {
                    try
                    {
                        _GridppReport.ControlByName(tag.Key).AsStaticBox.Text = tag.Value;
                    }
                    catch
                    {
                        //该需要显示或隐藏的字段不存在
                    }
                }
            }
            #endregion

            // Parameters are applied after all the dictionaries. If no parameter table was set,
            // this only clears the report-level query.
            Set_报表参数值(_ParametersData);
            #region 清空原来数据
            // Clearing the detail grid's connection and query leaves its rows to be supplied
            // through ReportFetchRecord.
            _GridppReport.DetailGrid.Recordset.ConnectionString = "";
            _GridppReport.DetailGrid.Recordset.QuerySQL = "";

            #endregion

        }


        /// <summary>
        /// 给基础模板添加表格数据grid集。
        /// </summary>
        private void ReportFetchRecord()
        {
            // A null or empty table adds no rows, so the detail grid prints empty.
            if (_ReportDetailGridData != null && _ReportDetailGridData.Rows.Count > 0)
            {
                Utility.FillRecordToReport(_GridppReport, _ReportDetailGridData);
            }
        }
        #region 控件事件
        private void btn_Ok_Click(object sender, EventArgs e)
        {
            #region 指定打印机
            try
            {
                // The printer name comes from a static box in the template. If that control is
                // absent, the exception is swallowed and the report's current printer is kept.
                _GridppReport.Printer.PrinterName = _GridppReport.ControlByName("txt_打印机名称").AsStaticBox.Text;
            }
            catch
            {
            }
            #endregion
            //直接打印
            if (this._printType != printType.prType_预览_不打印)
            {
                // Any type other than preview-only prints directly before the window closes.
                _GridppReport.Print(false);
            }
            // The result is OK whether or not printing happened.
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        /// <summary>
        /// 快捷键打印！
        /// </summary>
        void Print()
        {
            // Routes the shortcut through the same path as the OK button, including the printer
            // selection.
            btn_Ok.PerformClick();
        }

        /// <summary>
        /// 处理快捷键：Esc关闭。
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="keyData"></param>
        /// <returns></returns>
        protected override bool ProcessCmdKey(ref System.Windows.Forms.Message msg, System.Windows.Forms.Keys keyData)
        {
            // Only Escape is handled here. Every other key returns false.
            if (keyData == System.Windows.Forms.Keys.Escape)
            {
                this.DialogResult = DialogResult.Cancel;
                this.Close();
                return true;
            }

            return false;
        }

        #endregion
        private void btn_设计报表_Click(object sender, EventArgs e)
        {
            // The right is checked again even though the button is only visible with it.
            if (!_IsHave_设计报表权)
                return;

            FrmI_EditReport frmI_EditReport = new FrmI_EditReport();
            frmI_EditReport.Text = _TagName;
            string reportPath = _ReportFilePath + _ReportName;
            // If the template file does not exist, the editor is not opened and nothing is
            // reported.
            if (System.IO.File.Exists(reportPath))
            {
                frmI_EditReport._reportPath = reportPath;
                frmI_EditReport.ShowDialog();
            }
        }
        #region 报表参数重新加载
        /// <summary>
        /// 静态的报表数据替换
        /// </summary>
        /// <param name="datatable"></param>
        public void Set_报表参数值(System.Data.DataTable datatable)
        {
            // The report-level query and connection are cleared on every call, even when the table
            // is null.
            _GridppReport.QuerySQL = "";
            _GridppReport.ConnectionString = "";
            //清除查询
            if (datatable == null)
            {
                return;
            }
            try
            {
                for (int i = 0; i < datatable.Columns.Count; i++)
                {
                    // IndexByName returning -1 means the template has no such parameter, so that
                    // column is skipped. A table with no rows throws at Rows[0], and the catch
                    // leaves the remaining parameters unset.
                    if (_GridppReport.Parameters.IndexByName(datatable.Columns[i].ToString()) != -1)
                    {
                        _GridppReport.ParameterByName(datatable.Columns[i].ToString()).Value = datatable.Rows[0][i].ToString();
                    }
                }
            }
            catch
            {
            }
        }

        #endregion
        #region 属性设置

        /// <summary>
        /// 设置报表明细表格数据
        /// </summary>
        /// <param name="dataTable"></param>
        public void fill_From_DataTable(System.Data.DataTable dataTable)
        {
            // Only stored here. The rows reach the report when FetchRecord fires.
            _ReportDetailGridData = dataTable;
        }
        /// <summary>
        /// 设置报表参数
        /// </summary>
        /// <param name="dataTable"></param>
        public void FillParameters_From_DataTable(System.Data.DataTable dataTable)
        {
            // A null table is ignored, so any previously stored parameters stay in effect.
            if (dataTable == null)
            {
                return;
            }
            _ParametersData = dataTable;
        }
        /// <summary>
        /// 设定维护模块中需要显示/隐藏的列名称列表。需要隐藏的列的column_id。
        /// </summary>
        /// <value></value>
        public void set_隐藏或显示列(string str_列名称, bool is_是否显示)
        {
            _MastColumnList.Add(str_列名称, is_是否显示);
        }

        /// <summary>
        /// 设置需要显示/隐藏的控件名称列表Column_id。
        /// </summary>
        /// <value></value>
        public void set_隐藏或显示控件(string str_控件名称, bool is_是否显示)
        {
            _MastControlList.Add(str_控件名称, is_是否显示);
        }

        /// <summary>
        /// 设置控件赋值，注意控件名区分大小写。
        /// </summary>
        /// <value></value>
        public void set_控件赋值(string str_控件名称, string str_控件值)
        {
            _StaticFieldTables.Add(str_控件名称, str_控件值);
        }

        /// <summary>
        /// 设置列标题，参数为列名称、标题值。
        /// </summary>
        /// <value>The col_ texts.</value>
        public void set_列标题(string str_列名称, string str_列标题)
        {
            _ColumnTexts.Add(str_列名称, str_列标题);
        }

        /// <summary>
        /// 动态设置子报表。
        /// </summary>
        /// <value></value>
        public bool set_子报表(Common.Frm_PrintBase frm_SubReport, string str_子报表名称)
        {
            try
            {
                // Puts another form's report object into a subreport control of this template. It
                // returns false if the control is missing or is not a subreport.
                _GridppReport.ControlByName(str_子报表名称).AsSubReport.Report = frm_SubReport._GridppReport;
            }
            catch (Exception)
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// 获取子报表。
        /// </summary>
        /// <value></value>
        public grproLib.GridppReport get_子报表(string str_子报表名称)
        {
            grproLib.GridppReport gridppReport;
            try
            {
                // Returns null when the lookup fails, and also via the as cast when the
                // subreport's report is not a GridppReport.
                gridppReport = _GridppReport.ControlByName(str_子报表名称).AsSubReport.Report as grproLib.GridppReport;
            }
            catch (Exception)
            {
                return null;
            }
            return gridppReport;
        }

        /// <summary>
        /// Gives callers direct access to the underlying report, for example to pass it into
        /// another form's subreport.
        /// </summary>
        public grproLib.GridppReport GridppReport
        {
            get { return _GridppReport; }

        }
        #endregion
    }
}
