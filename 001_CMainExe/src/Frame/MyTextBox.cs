using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Frame
{
    /// <summary>
    /// 带标题的文本框：左边是标题，右边是输入框
    /// </summary>
    public partial class MyTextBox : UserControl
    {
        public MyTextBox()
        {
            InitializeComponent();
        }

        #region 属性
        /// <summary>
        /// 标题
        /// </summary>
        [Category("外观"), Description("标题")]
        public string Caption
        {
            get { return lb_Caption.Text; }
            set { lb_Caption.Text = value; }
        }

        /// <summary>
        /// 输入框的文字
        /// </summary>
        [Browsable(true), EditorBrowsable(EditorBrowsableState.Always), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override string Text
        {
            get { return txt_Text.Text; }
            set { txt_Text.Text = value; }
        }

        [Category("行为"), Description("是否只读")]
        public bool ReadOnly
        {
            get { return txt_Text.ReadOnly; }
            set { txt_Text.ReadOnly = value; }
        }
        #endregion

        /// <summary>
        /// 选中输入框的全部文字
        /// </summary>
        public void SelectAll()
        {
            txt_Text.Focus();
            txt_Text.SelectAll();
        }
    }
}
