/*
 * Bindable settings for printing a grid. Each setter raises a change notice so that bound controls
 * stay in step.
 */
namespace C_MainExe.WpfControl
{
    /// <summary>
    /// 表格打印设置（FrmD_打印设置 的数据）
    /// </summary>
    public class C_打印设置 : ModelBase
    {
        /// <summary>
        /// The title starts null, while the two texts below start empty.
        /// </summary>
        private string _窗口标题;
        public string 窗口标题 { get { return _窗口标题; } set { _窗口标题 = value; RaisePropertyChange("窗口标题"); } }

        private string _表格前文字 = "";
        public string 表格前文字 { get { return _表格前文字; } set { _表格前文字 = value; RaisePropertyChange("表格前文字"); } }

        private string _表格后文字 = "";
        public string 表格后文字 { get { return _表格后文字; } set { _表格后文字 = value; RaisePropertyChange("表格后文字"); } }

        /// <summary>
        /// Defaults are 12 for the table text and 18 for the title.
        /// </summary>
        private double _表格字号 = 12;
        public double 表格字号 { get { return _表格字号; } set { _表格字号 = value; RaisePropertyChange("表格字号"); } }

        private double _标题字号 = 18;
        public double 标题字号 { get { return _标题字号; } set { _标题字号 = value; RaisePropertyChange("标题字号"); } }
    }
}
