/*
 * Dialog that shows service categories as a tree and returns the category the user picks. The
 * window's view model builds the tree when the window loads. It sorts the categories returned by
 * the service under two grouping nodes, one for company and one for this store, and nests child
 * categories under their parents by ID. OK stores the picked category in doc服务类型 and closes with
 * DialogResult true; cancel closes with false.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using C_MainExe.WpfControl.Model;
using _Config;
namespace C_MainExe.WpfControl
{
    /// <summary>
    /// FrmD_选择服务分类.xaml 的交互逻辑
    /// </summary>
    public partial class FrmD_选择服务分类 : Window
    {
        public WcfService.Doc_服务类型 doc服务类型 { get; set; }
        private FrmD_选择服务分类Moudle moudle = new FrmD_选择服务分类Moudle();
        public FrmD_选择服务分类()
        {
            InitializeComponent();
            this.DataContext = moudle;

        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            moudle._加载服务分类树数据();
        }

        private void btn_取消_Click(object sender, RoutedEventArgs e)
        {
            this.DialogResult = false;
            this.Close();
        }

        private void btn_确定_Click(object sender, RoutedEventArgs e)
        {
            if (treeView_服务分类.SelectedItem == null)
            {
                return;
            }
            // The selected item is cast to TreeNode_服务分类, so the bound tree must hold only those
            // nodes.
            doc服务类型 = ((TreeNode_服务分类)treeView_服务分类.SelectedItem).服务类型;

            // This rejects any node whose 服务类型ID is 0, which includes the root and the two
            // grouping nodes, since they are created without setting an ID.
            if (doc服务类型.服务类型ID == 0)
            {
                MessageBox.Show("请选择正确的分类");
                return;
            }

            this.DialogResult = true;
            this.Close();
        }
    }

    public class FrmD_选择服务分类Moudle : ModelBase
    {
        private TreeNode_服务分类 tree_Root_Node;
        /// <summary>
        /// 生成树型结构的根节点属性
        /// </summary>
        public TreeNode_服务分类 Tree_Root_Node
        {
            get
            {
                return tree_Root_Node;
            }
            set
            {

                this.tree_Root_Node = value;
                // The change notification lets the bound TreeView pick up a newly built tree.
                this.RaisePropertyChange("Tree_Root_Node");
            }
        }
        /// <summary>
        /// The root node holds the company group and the store group. A top-level category with
        /// 门店ID 0 goes under the company group and one with 门店ID above 0 goes under the store
        /// group. Any other category is attached to the node whose ID equals its 上级ID.
        /// </summary>
        public void _加载服务分类树数据()
        {
            WcfService.Doc_服务类型 root公司 = new WcfService.Doc_服务类型() { 服务类型名称 = "所有服务分类" };
            TreeNode_服务分类 tree_root = new TreeNode_服务分类(root公司);
            WcfService.Doc_服务类型 fz公司 = new WcfService.Doc_服务类型() { 服务类型名称 = "公司服务分类(鼠标右键编辑)", 公司ID = WcfConnect.CompanyID, 门店ID = 0 };

            TreeNode_服务分类 _fz公司 = new TreeNode_服务分类(fz公司); _fz公司.IsExpanded = true;
            tree_root.AddChild(_fz公司);

            WcfService.Doc_服务类型 fz门店 = new WcfService.Doc_服务类型() { 服务类型名称 = "本店服务分类", 公司ID = WcfConnect.CompanyID, 门店ID = WcfConnect.ShopID };

            TreeNode_服务分类 _fz门店 = new TreeNode_服务分类(fz门店); _fz门店.IsExpanded = true;
            tree_root.AddChild(_fz门店);

            using (var client = WcfConnect.GetBizDoc())
            {
                System.Collections.ObjectModel.ObservableCollection<WcfService.Doc_服务类型> list_root = client.Query_可访问服务类型();
                List<TreeNode_服务分类> list_tree = new List<TreeNode_服务分类>();
                // All nodes are created before any are linked, so a child can find its parent
                // wherever either appears in the returned list.
                foreach (WcfService.Doc_服务类型 item in list_root)
                {
                    TreeNode_服务分类 tree_item = new TreeNode_服务分类(item);
                    tree_item.IsExpanded = false;
                    list_tree.Add(tree_item);
                }
                foreach (TreeNode_服务分类 item in list_tree)
                {
                    if (item.服务类型.上级ID == 0)
                    {

                        if (item.服务类型.门店ID == 0)
                        {
                            _fz公司.AddChild(item);
                        }
                        else if (item.服务类型.门店ID > 0)
                        {
                            _fz门店.AddChild(item);
                        }
                    }
                    else
                    {

                        // For example, a category with 上级ID 5 goes under the node with 服务类型ID 5.
                        // When no such node is in the list, the category is left out of the tree.
                        TreeNode_服务分类 item1 =
                                 list_tree.FirstOrDefault(n => n.服务类型.服务类型ID == item.服务类型.上级ID);
                        if (item1 != null)
                        {
                            item1.AddChild(item);
                        }

                    }
                }
            }
            // The finished tree is published in one assignment, after the service client is
            // disposed.
            this.Tree_Root_Node = tree_root;
        }


    }
}
