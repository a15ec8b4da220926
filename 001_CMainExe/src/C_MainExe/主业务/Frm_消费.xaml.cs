/*
 * Runs a checkout screen as a WPF user control, with a detail grid of consumption lines bound to a
 * Frm_消费_Model that is created once per control and reset on every load. The payment button checks
 * that there are lines and confirms a zero amount. It opens the payment-method dialog only when
 * money is owed, then hands the payment records to Cmd_消费 and treats an empty returned string as
 * success. The print, hold, recall and promotion controls delegate to model commands. Key handling
 * in the grid moves editing between the 项目, 数量, 提成员工 and 备注 columns, matched by header text.
 */
using C_MainExe.WcfService;
using C_MainExe.WpfControl;
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using System.Windows.Media;

namespace C_MainExe.主业务
{
    /// <summary>
    /// frm_消费.xaml 的交互逻辑
    /// </summary>
    public partial class Frm_消费 : UserControl //UserControl 
    {
        private Frm_消费_Model model;

        public Frm_消费()
        {
            InitializeComponent();
            model = new Frm_消费_Model(this );
        }

        private void UserControl_Loaded(object sender, RoutedEventArgs e)
        {
            // A fresh collection on each load means a reload never keeps lines from an earlier
            // session.
            model.List_消费明细 = new System.Collections.ObjectModel.ObservableCollection<View_消费明细>();
            dgv_消费明细.Items.Clear();
            model.Load();
            uc_当前会员.SetModel(model, C_MainExe.WpfControl.Model.Biz_当前会员.GetInstance().当前会员);
            this.DataContext = model;
            // Tag must already hold the hosting SubForm. A null Tag fails on the Shown
            // subscription, and any other type fails the direct cast.
            SubForm frm = (SubForm)this.Tag;
            frm.Shown += (s, ev) => { uc_当前会员.txt_会员卡号.Focus(); };
 
        }






        private void btn_付款_Click(object sender, RoutedEventArgs e)
        {

            if (!model.Check_有消费项目())
            {
                MessageBox.Show("请填写项目明细");
                return; 
            }

            // Only an amount of exactly 0 asks for confirmation, and answering anything but Yes
            // cancels the checkout.
            if (model.优惠后应收款==0)
            {
                if (MessageBox.Show("应收额为0元,是否继续？", "操作提示", MessageBoxButton.YesNo ) !=MessageBoxResult.Yes
                    )
                {
                    return;
                }
            }


            string str_ErrorMeg="";
            // A zero or negative amount skips the dialog and goes to the else branch, which
            // consumes with no payment records and an amount of 0.
            if (model.优惠后应收款 > 0)
            {

                FrmD_消费付款方式 frm = new FrmD_消费付款方式();
                this.Winform_设置Dialog_Owner(frm);
                frm.in_付款会员 = model.当前会员;
                // The amount is rounded to two decimals before the dialog sees it, e.g. 12.3456
                // becomes 12.35. The same rounded value is later passed to Cmd_消费.
                frm.in_应付金额 = Math.Round(model.优惠后应收款,2) ;
                if (frm.ShowDialog()==true )
                {
                    str_ErrorMeg=model.Cmd_消费(frm.out_List_付款记录, frm.in_应付金额 );
                }
                else
                {
                    // Closing the dialog without confirming leaves the order untouched.
                    return;
                }

            }
            else
            {
                str_ErrorMeg = model.Cmd_消费(new List<Rec_付款记录>() ,0 );
            }
            // A non-empty message means the consumption failed, so it is shown and the member is
            // not refreshed.
            if (str_ErrorMeg!="")
            {
                MessageBox.Show(str_ErrorMeg);
                return;
            }
                  uc_当前会员.Refrush_当前会员( );
       


        }

        private void btn_打印_Click(object sender, RoutedEventArgs e)
        {
            model.Cmd_打印();
        }

        private void btn_挂单_Click(object sender, RoutedEventArgs e)
        {
            model.Cmd_挂单();
        }

        private void btn_调单_Click(object sender, RoutedEventArgs e)
        {
            FrmD_调单 frm = new FrmD_调单();
            this.Winform_设置Dialog_Owner(frm);
            if (frm.ShowDialog()==true )
            {
                // The held order is restored into the model first, and then the member control
                // follows it. A held order without a member clears the current member, and one
                // with a member reloads it by 会员ID.
                model.Cmd_选中调单(frm.out_View_调单简);
                if (frm.out_View_调单简.Doc_会员 == null)
                {
                    uc_当前会员.Set_当前会员(null );
                    return;
                }
                else
                {
                     uc_当前会员.Refrush_当前会员 (frm.out_View_调单简.Doc_会员.会员ID);
                }
            }

        }


        /// <summary>
        /// Makes one click enough to work in an editable cell by focusing it and selecting it on
        /// mouse down. In FullRow mode the containing row is selected instead of the cell. Focus
        /// errors are swallowed, and the event is not marked handled, so the grid's own click
        /// handling still runs.
        /// </summary>
        private void DataGridCell_PreviewMouseLeftButtonDown(object sender,
                                                    MouseButtonEventArgs e)
        {
            DataGridCell cell = sender as DataGridCell;
            if (cell != null && !cell.IsEditing && !cell.IsReadOnly)
            {
                try
                {
                    if (!cell.IsFocused)
                    {
                        cell.Focus();
                    }
                }
                catch{}
                DataGrid dataGrid = FindVisualParent<DataGrid>(cell);
                if (dataGrid != null)
                {
                    if (dataGrid.SelectionUnit != DataGridSelectionUnit.FullRow)
                    {
                        if (!cell.IsSelected)
                        {
                            cell.IsSelected = true;
                        }
                    }
                    else
                    {
                        DataGridRow row = FindVisualParent<DataGridRow>(cell);
                        if (row != null && !row.IsSelected)
                        {
                            row.IsSelected = true;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Checks the element itself first and then its visual ancestors, returning the first one
        /// of type T. It returns null at the root, or when a parent is not a UIElement, because the
        /// cast then yields null and ends the loop.
        /// </summary>
        static T FindVisualParent<T>(UIElement element) where T : UIElement
        {
            UIElement parent = element;
            while (parent != null)
            {
                T correctlyTyped = parent as T;
                if (correctlyTyped != null)
                {
                    return correctlyTyped;
                }

                parent = VisualTreeHelper.GetParent(parent) as UIElement;
            }
            return null;
        }

        private void cb_促销_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Any change of promotion selection triggers a full price recalculation in the model.
            model.Cmd_重新计算价格();
        }

        public void set_CurrentRow_Cell(string  str_ColumnsName)
        {
            // Delegates to DataGridPlus to put the named column of the current row into edit mode.
            DataGridPlus.set_CurrentRow_CellEdit(this.dgv_消费明细, str_ColumnsName );
        }


        private void dgv_消费明细_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            // Without a current column there is no header to match, so every key falls through to
            // the grid's default handling.
            if (this.dgv_消费明细.CurrentColumn == null) return;


            if (e.Key==Key.Return )
            {
                // The header is read once, before any move. Because the checks are separate ifs
                // rather than else-ifs, jumping from 数量 to 提成员工 does not also fire the 提成员工 branch
                // in the same keypress. Renaming a header in XAML silently disables its branch.
                string str_CurrentCell_ColumnsHeader = (this.dgv_消费明细.CurrentColumn.Header.ToString());
                DataGridPlus.getCurrentDataGridCell(this.dgv_消费明细); //设置当前Cell

                if (str_CurrentCell_ColumnsHeader == "项目")
                {
                    model.Cmd_选择服务项_Dialog(this.dgv_消费明细.CurrentCell.Item );
                    e.Handled = true;
                }

                if (str_CurrentCell_ColumnsHeader == "数量")
                {
                    this.set_CurrentRow_Cell("提成员工");
                    e.Handled = true;
                }
                if (str_CurrentCell_ColumnsHeader == "提成员工")
                {

                    model.Cmd_选择服务员工_Dialog(this.dgv_消费明细.CurrentCell.Item);
                    e.Handled = true;
                }
                if (str_CurrentCell_ColumnsHeader == "备注")
                {
                    // Enter in 备注 starts editing 项目 on the next row. For example, from row index 2
                    // it moves to row index 3.
                    int int_现行号 = DataGridPlus.getCurrentRow_Index(this.dgv_消费明细) +1;
                    DataGridPlus.set_CellEdit(this.dgv_消费明细, "项目", int_现行号  );
                    e.Handled = true;
                }
            }

            if (e.Key == Key.Right )
            {
                // Right moves 项目 to 数量 to 提成员工 to 备注. At 备注 nothing is handled, so the default
                // right-arrow behaviour applies.
                string str_CurrentCell_ColumnsHeader = (this.dgv_消费明细.CurrentColumn.Header.ToString());
                DataGridPlus.getCurrentDataGridCell(this.dgv_消费明细); //设置当前Cell

                if (str_CurrentCell_ColumnsHeader == "项目")
                {
                    this.set_CurrentRow_Cell("数量");
                    e.Handled = true;
                }

                if (str_CurrentCell_ColumnsHeader == "数量")
                {
                    this.set_CurrentRow_Cell("提成员工");
                    e.Handled = true;
                }
                if (str_CurrentCell_ColumnsHeader == "提成员工")
                {
                    this.set_CurrentRow_Cell("备注");
                    e.Handled = true;
                }

            }

            if (e.Key == Key.Left)
            {

                // Left moves the same columns in reverse order. At 项目 the key is left to the grid.
                string str_CurrentCell_ColumnsHeader = (this.dgv_消费明细.CurrentColumn.Header.ToString());
                DataGridPlus.getCurrentDataGridCell(this.dgv_消费明细); //设置当前Cell


                if (str_CurrentCell_ColumnsHeader == "备注")
                {
                    this.set_CurrentRow_Cell("提成员工");
                    e.Handled = true;
                }
                if (str_CurrentCell_ColumnsHeader == "提成员工")
                {
                    this.set_CurrentRow_Cell("数量");
                    e.Handled = true;
                }
                if (str_CurrentCell_ColumnsHeader == "数量")
                {
                    this.set_CurrentRow_Cell("项目");
                    e.Handled = true;
                }


            }


        }



    }



}
