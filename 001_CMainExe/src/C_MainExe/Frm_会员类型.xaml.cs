/*
 * Maintains member types by wiring UI events to a Frm_会员类型_Model that the view binds to. Loading
 * calls model.Load before binding. Changing the store calls the model's store switch and then
 * recomputes totals. A grid row or the New button sets the item being edited. Save adds the item
 * when its 会员类型ID is 0 and updates it otherwise. Delete asks for confirmation first. Exceptions
 * from save or delete are shown in a message box instead of being propagated.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using C_MainExe.WcfService;
using C_MainExe.WpfControl;

namespace C_MainExe
{
    /// <summary>
    /// 会员类型维护
    /// </summary>
    public partial class Frm_会员类型 : UserControl
    {
        Frm_会员类型_Model model;
        public Frm_会员类型()
        {
            InitializeComponent();
            model = new Frm_会员类型_Model();
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            // Load must run before DataContext is assigned so the bindings read loaded data, and
            // List_门店 must be non-null because its Count is read on the next line.
            model.Load();
            this.DataContext = model;
            // The second argument is the store count minus one, so a list of three stores passes
            // 2.
            this.Winform_设置是否显示门店(cb_门店, model.List_门店.Count - 1);
        }

        private void cb_门店_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            model.Cmd_选择不同分店();
            model.set合计();
        }

        private void dgv_会员类型_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Clearing the grid selection leaves the previous edit item in place rather than
            // resetting it to null.
            if (dgv_会员类型.SelectedItem != null)
            {
                model.当前编辑项 = dgv_会员类型.SelectedItem as Doc_会员类型;
            }
        }

        private void btn_新增_Click(object sender, RoutedEventArgs e)
        {
            // 门店ID falls back to 0 when no store is selected.
            model.当前编辑项 = new Doc_会员类型()
            {
                公司ID = global::_Config.WcfConnect.CompanyID,
                门店ID = model.当前选中门店 == null ? 0 : model.当前选中门店.门店ID
            };
        }

        private void btn_保存_Click(object sender, RoutedEventArgs e)
        {
            if (model.当前编辑项 == null) return;
            if (string.IsNullOrWhiteSpace(model.当前编辑项.类型名称)) { MessageBox.Show("类型名称不能为空"); return; }
            try
            {
                // An ID of 0 marks an item that has not been saved yet, so it is added; any other
                // ID is updated.
                if (model.当前编辑项.会员类型ID == 0)
                    model.Cmd_添加会员类型();
                else
                    model.Cmd_修改会员类型();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        private void btn_删除_Click(object sender, RoutedEventArgs e)
        {
            Doc_会员类型 item = dgv_会员类型.SelectedItem as Doc_会员类型;
            // Delete acts on the grid selection, not on 当前编辑项, so a new item that has not been
            // saved cannot be deleted here.
            if (item == null) return;
            if (MessageBox.Show("确定要删除会员类型:" + item.类型名称 + "?", "操作提示", MessageBoxButton.OKCancel) != MessageBoxResult.OK) return;
            try
            {
                model.Cmd_删除会员类型(item);
                model.当前编辑项 = null;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
    }
}
