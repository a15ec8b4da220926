/*
 * A bindable tree node that wraps one service category and holds a list of child nodes. The file
 * also declares the callback type used when several service items are added at once.
 */
using System.Collections.ObjectModel;
using C_MainExe.WcfService;

namespace C_MainExe.WpfControl.Model
{
    /// <summary>
    /// 服务分类树的节点
    /// </summary>
    public class TreeNode_服务分类 : ModelBase
    {
        public TreeNode_服务分类(Doc_服务类型 服务类型)
        {
            this.服务类型 = 服务类型;
            // The list starts empty, so AddChild works right after construction.
            this.Child = new ObservableCollection<TreeNode_服务分类>();
        }

        public Doc_服务类型 服务类型 { get; set; }

        public ObservableCollection<TreeNode_服务分类> Child { get; set; }

        private bool _IsExpanded;
        public bool IsExpanded
        {
            get { return _IsExpanded; }
            // Raises a notice on every set so a bound tree view expands or collapses the node.
            set { _IsExpanded = value; RaisePropertyChange("IsExpanded"); }
        }

        public void AddChild(TreeNode_服务分类 node)
        {
            Child.Add(node);
        }
    }

    /// <summary>
    /// 选择服务项对话框批量添加时回调
    /// </summary>
    public delegate void add_批量(View_服务项 v);
}
