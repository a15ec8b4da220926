/*
 * Dialog that lists every permission item as a checkbox, pre-checks those whose IDs appear in the
 * comma-separated ids field, and on OK writes the checked IDs back into ids.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace RightManage
{
    /// <summary>
    /// 选择权限项的关联功能ID（逗号分隔）
    /// </summary>
    public partial class FrmD_关联功能ID : Frame.FrmBaseDialog
    {
        /// <summary>
        /// 传入当前的关联功能ID，确定后为选中的ID
        /// </summary>
        public string ids = "";

        public FrmD_关联功能ID()
        {
            InitializeComponent();
        }

        private void FrmD_关联功能ID_Load(object sender, EventArgs e)
        {
            // A null ids counts as empty, and empty entries are dropped, so "3,,5" gives 3 and 5.
            List<string> list = new List<string>((ids ?? "").Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries));
            Parameters.os_Right os = Parameters.biz_Right._取得所有权限项();
            if (os == null || os.objs == null) return;
            foreach (Parameters.o_Right r in os.objs)
            {
                // Falls back to 业务权限名称 when 菜单标题 is empty.
                string name = r.菜单标题 != "" ? r.菜单标题 : r.业务权限名称;
                clst_功能.Items.Add(r.权限ID + " " + name, list.Contains(r.权限ID.ToString()));
            }
        }

        private void btn_Ok_Click(object sender, EventArgs e)
        {
            List<string> list = new List<string>();
            foreach (object item in clst_功能.CheckedItems)
            {
                // Item text is "ID name", so the part before the first space is the ID: "12 销售"
                // gives "12".
                list.Add(item.ToString().Split(' ')[0]);
            }
            // With nothing checked, ids becomes an empty string.
            ids = string.Join(",", list.ToArray());
        }
    }
}
