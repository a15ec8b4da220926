/*
 * A WPF dialog for picking one service item, either by browsing a category tree or by searching on
 * a code or input-code text. The window forwards user actions to FrmD_选择服务项_Model, which loads the
 * category tree and item lists through BizDocClient calls and raises property-change notifications
 * for the controls bound through DataContext. Each grid selection change copies the row into
 * 选中的服务项视图. Confirming closes the window with DialogResult true, or, when batch mode is checked,
 * passes the row to add_批量 and keeps the window open. Window_Loaded reads 查询方式 and add_批量, so
 * callers set them before showing the window.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using C_MainExe.WpfControl.Model;
using _Config;
using C_MainExe.WcfService;

namespace C_MainExe.WpfControl
{
    /// <summary>
    /// FrmD_选择服务项.xaml 的交互逻辑
    /// </summary>
    public partial class FrmD_选择服务项 : Window
    {
        /// <summary>
        /// Wraps the query text box and the grid; the Enter handling asks it whether the query text
        /// changed since the last search.
        /// </summary>
        private DialogWindow_选择查询结果_Model dw_Model;

        public FrmD_选择服务项()
        {
            InitializeComponent();
            dw_Model = new DialogWindow_选择查询结果_Model(tb_查询, dgv_服务项);
            // The field model is created at its declaration, which runs before this constructor
            // body, so it is already non-null here.
            this.DataContext = model;

        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            // These three checks turn 查询方式 into a checked radio button; the default 按分类树查询 checks
            // the tree option.
            if (查询方式 == FrmD_选择服务项_查询方式.按分类树查询)
            {
                rb_分类树.IsChecked = true;
            }

            if (查询方式 == FrmD_选择服务项_查询方式.按编号查询)
            {
                rb_编号.IsChecked = true;
            }

            if (查询方式 == FrmD_选择服务项_查询方式.按输入码查询)
            {
                rb_输入码.IsChecked = true;
            }

            set_控件显示();

            // btn_确定_Click calls add_批量 whenever this box is checked, so the box is hidden when no
            // handler was set; Hidden still keeps its layout space.
            if (this.add_批量 == null)
            {
                chk_批量添加.Visibility = Visibility.Hidden;
            }

            // LoadData makes a service call and replaces Tree_Root_Node before the tree containers
            // are read below.
            model.LoadData();
            tb_查询.Focus();

            // Focus goes to the text box and then to the tree, so the tree ends up focused.
            treeView_服务分类.Focus();
            treeView_服务分类.UpdateLayout();
            if (treeView_服务分类.Items.Count > 0)
            {
                TreeViewItem _root = treeView_服务分类.ItemContainerGenerator.ContainerFromItem(treeView_服务分类.Items[0]) 
                    as TreeViewItem;
                // Only Items[0] gets its container read, so the tree's first top-level node is
                // taken as the root here. It is generated because UpdateLayout() on the tree above runs
                // first. With no container, _root is null and .Items throws.
                if (_root.Items.Count > 0)
                {
                    // Expanding the node and then forcing a layout pass makes its child containers
                    // exist; otherwise ContainerFromIndex(0) returns null.
                    _root.IsExpanded = true;
                    if (_root.ItemContainerGenerator.Status != System.Windows.Controls.Primitives.GeneratorStatus.ContainersGenerated)
                    {
                        _root.UpdateLayout();
                    }
                    TreeViewItem _chidNode = _root.ItemContainerGenerator.ContainerFromIndex(0) as TreeViewItem;
                    // Selecting a node raises treeView_服务分类_SelectedItemChanged, so the grid opens
                    // already filled with that category's items.
                    _chidNode.IsSelected = true;
                    
                }
                else
                {
                    _root.IsSelected = true;
                }
                
            }
        }

        #region 查询方式单选 事件
        private void rb_Button_Click(object sender, RoutedEventArgs e)
        {
            set_控件显示();
        }

        /// <summary>
        /// The tree column is 200 pixels wide only in tree mode. Both branches leave the text box
        /// editable, so only the focus target differs between modes.
        /// </summary>
        private void set_控件显示()
        {
            if (rb_分类树.IsChecked == true)
            {
                column_1.Width = new GridLength(200, GridUnitType.Pixel);
            }
            else
            {
                column_1.Width = new GridLength(0, GridUnitType.Pixel);
            }

            if (rb_编号.IsChecked == true || rb_输入码.IsChecked == true)
            {
                tb_查询.IsReadOnly = false;
                tb_查询.Focus();
            }
            else
            {
                tb_查询.IsReadOnly = false;
                treeView_服务分类.Focus();
            }
        }


        /// <summary>
        /// In tree mode neither branch runs, so this only checks the text and does nothing else.
        /// The text is trimmed before it is sent.
        /// </summary>
        private void btn_查询_Click(object sender, RoutedEventArgs e)
        {
            if (string.IsNullOrWhiteSpace(this.tb_查询.Text))
            {
                this.tb_查询.Focus();
                MessageBox.Show("请输入查询条件");
                return;
            }

            if (rb_编号.IsChecked == true)
            {
                model.Cmd_按编号查询(this.tb_查询.Text.Trim());
            }

            if (rb_输入码.IsChecked == true)
            {
                model.Cmd_按输入码查询(this.tb_查询.Text.Trim());
            }
        }
        #endregion


        #region 回车键
        /// <summary>
        /// The first Enter after the text changes runs a search and tells dw_Model that a new
        /// search happened; a second Enter with unchanged text confirms the selected row. Marking
        /// the event handled keeps this Enter from also reaching Window_KeyDown.
        /// </summary>
        private void tb_查询_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return)
            {
                e.Handled = true;

                //输入的查询值发生更改后才查询
                if (dw_Model.是否查询条件改变())
                {
                    // Null arguments are fine here because the handler never reads them.
                    btn_查询_Click(null, null);
                    dw_Model.新查询();
                }
                else
                {
                    btn_确定_Click(null, null);
                }
            }
        }
        #endregion

        #region 数据表 选择修改 回车 双击
        private void dgv_服务项_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            选中的服务项视图 = dgv_服务项.SelectedItem
                as C_MainExe.WcfService.View_服务项;
        }

        public C_MainExe.WcfService.View_服务项 选中的服务项视图 { get; set; }

        /// <summary>
        /// Nothing happens without a selected row. In batch mode the window stays open, so the user
        /// can add several items one after another.
        /// </summary>
        private void btn_确定_Click(object sender, RoutedEventArgs e)
        {
            if (选中的服务项视图 == null)
            {
                return;
            }

            if (this.chk_批量添加.IsChecked == true)
            {
                this.add_批量(选中的服务项视图);
            }
            else
            {
                this.DialogResult = true;
            }
        }

        /// <summary>
        /// A double-click closes the dialog even when batch mode is checked; add_批量 is not called.
        /// </summary>
        private void dgv_服务项_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            if (选中的服务项视图 == null)
            {
                return;
            }

            this.DialogResult = true;
        }
        #endregion

        #region Dialog
        /// <summary>
        /// This only sees keys that the text box and grid preview handlers did not mark handled.
        /// Enter closes with true only when a row is selected, and Escape cancels.
        /// </summary>
        private void Window_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return)
            {
                if (选中的服务项视图 == null)
                {
                    return;
                }
                this.DialogResult = true;
            }
            else if (e.Key == Key.Escape)
            {
                this.DialogResult = false;
            }
        }

        private void btn_取消_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
        }
        #endregion

        #region 选择服务类型
        /// <summary>
        /// Any exception from the service query is shown in a message box instead of leaving the
        /// event handler.
        /// </summary>
        private void treeView_服务分类_SelectedItemChanged(object sender, RoutedPropertyChangedEventArgs<object> e)
        {
            if (treeView_服务分类.SelectedItem == null)
            {
                return;
            }

            TreeNode_服务分类 tnode = (TreeNode_服务分类)treeView_服务分类.SelectedItem;

            try
            {
                model.Cmd_查询服务类型下的服务项(tnode);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }
        #endregion

        #region 选择服务项
        private void dgv_服务项_PreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Return)
            {
                // Handling Enter here stops the DataGrid's own Enter action, which moves to the
                // next row, and confirms the current row instead.
                e.Handled = true;
                btn_确定_Click(null, null);
            }
        }

        #endregion


        #region 查询数据
        private FrmD_选择服务项_Model model = new FrmD_选择服务项_Model();

        public add_批量 add_批量;

        public FrmD_选择服务项_查询方式 查询方式 = FrmD_选择服务项_查询方式.按分类树查询;
        #endregion
    }

    public class FrmD_选择服务项_Model : ModelBase
    {
        public TreeNode_服务分类 Tree_Root_Node
        {
            get { return tree_Root_Node; }
            set
            {
                tree_Root_Node = value;
                RaisePropertyChange("Tree_Root_Node");
            }
        }
        private TreeNode_服务分类 tree_Root_Node;

        #region 可访问服务类型与服务分类树
        public void LoadData()
        {
            _加载服务分类树数据();
        }

        /// <summary>
        /// Builds a synthetic root with two group nodes: shared categories (门店ID 0) and this shop's
        /// categories (WcfConnect.ShopID). The fetched types are then wrapped as nodes and linked
        /// into the tree.
        /// </summary>
        private void _加载服务分类树数据()
        {
            //加载树控件数据
            Doc_服务类型 doc = new Doc_服务类型();
            doc.服务类型名称 = "根节点";
            TreeNode_服务分类 _root = new TreeNode_服务分类(doc);

            doc = new Doc_服务类型();
            doc.服务类型名称 = "公司共享服务分类(鼠标右键编辑)";
            doc.公司ID = WcfConnect.CompanyID;
            doc.门店ID = 0;
            TreeNode_服务分类 _共享 = new TreeNode_服务分类(doc);
            _共享.IsExpanded = true;
            _root.AddChild(_共享);

            doc = new Doc_服务类型();
            doc.服务类型名称 = "本门店服务分类";
            doc.公司ID = WcfConnect.CompanyID;
            doc.门店ID = WcfConnect.ShopID;
            TreeNode_服务分类 _所属 = new TreeNode_服务分类(doc);
            _所属.IsExpanded = true;
            _root.AddChild(_所属);

            //查询
            using(WcfService.BizDocClient bc = WcfConnect.GetBizDoc())
            {
                var _list_Svr = bc.Query_可访问服务类型();

                List<TreeNode_服务分类> _list_node = new List<TreeNode_服务分类>();

                foreach(var item in _list_Svr)
                {
                    TreeNode_服务分类 _tmp_node = new TreeNode_服务分类(item);
                    _tmp_node.IsExpanded = false;
                    _list_node.Add(_tmp_node);
                }

                //安排子父级关系
                foreach (var item in _list_node)
                {
                    // Top-level types go under the shared group when 门店ID is 0 and under the shop
                    // group when it is greater than 0; a negative 门店ID leaves the node unattached.
                    if (item.服务类型.上级ID == 0)
                    {
                        if (item.服务类型.门店ID == 0)
                        {
                            _共享.AddChild(item);
                        }
                        else if (item.服务类型.门店ID > 0)
                        {
                            _所属.AddChild(item);
                        }
                    }
                    else
                    {
                        // A child is linked to the first node whose 服务类型ID equals its 上级ID. For
                        // example, type 5 with 上级ID 0 goes under a group, and type 8 with 上级ID 5
                        // goes under type 5. A node whose parent is not in the list is dropped.
                        var _fa = _list_node.FirstOrDefault(n => n.服务类型.服务类型ID == item.服务类型.上级ID);

                        if (_fa != null)
                        {
                            _fa.AddChild(item);
                        }
                    }
                }
            }

            

            // The root is assigned only after the tree is complete, so a single change
            // notification carries the whole tree.
            this.Tree_Root_Node = _root;
        }

        /// <summary>
        /// Sends the IDs of the selected node and all its descendants. Selecting type 5 with child
        /// 8 queries [5, 8], so items from every subcategory are included.
        /// </summary>
        public void Cmd_查询服务类型下的服务项(TreeNode_服务分类 node)
        {
            List<TreeNode_服务分类> _list_node = new List<TreeNode_服务分类>();
            
            _取得树节点下的所有子节点(node, _list_node);

            using (WcfService.BizDocClient bc = WcfConnect.GetBizDoc())
            {
                this.List_服务项 = bc.Query_服务项By分类ID集合(
                    new ObservableCollection<long>(_list_node.Select(n => n.服务类型.服务类型ID)));
            }
        }

        private void _取得树节点下的所有子节点(TreeNode_服务分类 startNode, List<TreeNode_服务分类> nodeList)
        {
            // Preorder: the start node is added before its children, and recursion depth follows
            // tree depth.
            nodeList.Add(startNode);

            foreach(var item in startNode.Child)
            {
                _取得树节点下的所有子节点(item, nodeList);
            }
        }
        #endregion

        #region 按编号
        public void Cmd_按编号查询(string _编号)
        {
            // Blank input clears the grid with an empty collection and skips the service call.
            if (string.IsNullOrWhiteSpace(_编号))
            {
                this.List_服务项 = new ObservableCollection<WcfService.View_服务项>();
                return;
            }

            using(WcfService.BizDocClient bc = _Config.WcfConnect.GetBizDoc())
            {
                this.List_服务项 = bc.Query_服务项By编号(_编号);
            }
        }
        #endregion

        public void Cmd_按输入码查询(string _输入码)
        {
            if (string.IsNullOrWhiteSpace(_输入码))
            {
                this.List_服务项 = new ObservableCollection<WcfService.View_服务项>();
                return;
            }

            using (WcfService.BizDocClient bc = _Config.WcfConnect.GetBizDoc())
            {
                this.List_服务项 = bc.Query_服务项By输入码(_输入码);
            }
        }

        #region 查询结果
        /// <summary>
        /// The setter raises a notification even for the same reference; each query replaces the
        /// whole collection rather than editing it.
        /// </summary>
        public ObservableCollection<WcfService.View_服务项> List_服务项
        {
            get { return list_服务项; }
            set
            {
                list_服务项 = value;
                RaisePropertyChange("List_服务项");
            }
        }
        private ObservableCollection<WcfService.View_服务项> list_服务项;
        #endregion
    }

    /// <summary>
    /// Each value matches one radio button that Window_Loaded checks.
    /// </summary>
    public enum FrmD_选择服务项_查询方式
    {
        /// <summary>
        /// 按分类树查询
        /// </summary>
        按分类树查询,

        /// <summary>
        /// 按编号查询
        /// </summary>
        按编号查询,

        /// <summary>
        /// 按输入码查询
        /// </summary>
        按输入码查询,
    }
}
