using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Frame
{
    /// <summary>
    /// 编辑一个窗口的导航菜单项（新增、改名、删除）
    /// </summary>
    public partial class Frmd_编辑菜单项 : Form
    {
        public string key = "";
        public string moudle_formTitle = "";
        public string moudle_type = "";

        public Frmd_编辑菜单项()
        {
            InitializeComponent();
        }

        private void Frmd_编辑菜单项_Load(object sender, EventArgs e)
        {
            refresh_菜单();
        }

        private void refresh_菜单()
        {
            lst_菜单.Items.Clear();
            List<string> items = NativeConfig.getInstance().getMenutItems(key);
            foreach (string item in items)
            {
                lst_菜单.Items.Add(item);
            }
        }

        private void lst_菜单_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (lst_菜单.SelectedItem != null)
            {
                txt_菜单名称.Text = lst_菜单.SelectedItem.ToString();
            }
        }

        private void btn_新增_Click(object sender, EventArgs e)
        {
            string title = txt_菜单名称.Text.Trim();
            if (title == "")
            {
                MessageBox.Show("请输入菜单名称");
                return;
            }
            if (NativeConfig.getInstance().isHaveMenu(title, moudle_formTitle, moudle_type))
            {
                MessageBox.Show("菜单已存在");
                return;
            }
            NativeConfig.getInstance().createMoudle(moudle_type, moudle_formTitle, title);
            refresh_菜单();
        }

        private void btn_修改_Click(object sender, EventArgs e)
        {
            string title = txt_菜单名称.Text.Trim();
            if (lst_菜单.SelectedItem == null || title == "")
            {
                MessageBox.Show("请选择菜单并输入新名称");
                return;
            }
            if (NativeConfig.getInstance().isHaveMenu(title, moudle_formTitle, moudle_type))
            {
                MessageBox.Show("菜单已存在");
                return;
            }
            NativeConfig.getInstance().updateMoudleTitlte(moudle_type, moudle_formTitle, lst_菜单.SelectedItem.ToString(), title);
            refresh_菜单();
        }

        private void btn_删除_Click(object sender, EventArgs e)
        {
            if (lst_菜单.SelectedItem == null)
            {
                MessageBox.Show("请选择菜单");
                return;
            }
            if (MessageBox.Show("确定删除菜单“" + lst_菜单.SelectedItem + "”及其所有步骤？", "删除", MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }
            NativeConfig.getInstance().delMoudle(moudle_type, moudle_formTitle, lst_菜单.SelectedItem.ToString());
            txt_菜单名称.Text = "";
            refresh_菜单();
        }
    }
}
