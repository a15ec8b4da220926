/*
 * Remembers the last search text of a query dialog so that Enter can tell a new search from a
 * confirmation.
 */
using System.Windows.Controls;

namespace C_MainExe.WpfControl.Model
{
    /// <summary>
    /// 查询对话框：记住上次查询条件，回车时条件改变则查询，否则确定
    /// </summary>
    public class DialogWindow_选择查询结果_Model
    {
        private TextBox 查询框;
        private DataGrid 结果表;
        /// <summary>
        /// Starts empty, so a blank box counts as unchanged before any search.
        /// </summary>
        public string _上次查询条件 = "";

        public DialogWindow_选择查询结果_Model(TextBox 查询框, DataGrid 结果表)
        {
            this.查询框 = 查询框;
            this.结果表 = 结果表;
        }

        public bool 是否查询条件改变()
        {
            // Trimming makes "abc " and "abc" compare equal.
            return 查询框.Text.Trim() != _上次查询条件;
        }

        public void 新查询()
        {
            _上次查询条件 = 查询框.Text.Trim();
        }
    }
}
