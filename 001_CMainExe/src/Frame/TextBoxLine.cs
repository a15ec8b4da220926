/*
 * A DotNetBar text box drawn with only a solid one-pixel bottom border. The line color is kept in
 * _LineColor and copied into Border.BorderBottomColor by both constructors and by the LineColor
 * setter.
 */
using System;
using System.ComponentModel;
using System.Drawing;

namespace Frame
{
	/// <summary>
	/// 只有底线的文本框（同 LableLine）
	/// </summary>
	public class TextBoxLine : DevComponents.DotNetBar.Controls.TextBoxX
	{
		private System.ComponentModel.IContainer components;
        /// <summary>
        /// Starts as black. This matches the DefaultValue attribute on LineColor and the color
        /// InitializeComponent writes.
        /// </summary>
        private Color _LineColor = Color.FromArgb(0, 0, 0); // 底线的默认颜色值

        #region 属性

        /// <summary>
        /// 获得或设置控件的底线颜色
        /// </summary>
        [DefaultValue(typeof(System.Drawing.Color), "#000000"), Category("外观"), Description("获得或设置控件的底线颜色")]
        public System.Drawing.Color LineColor
        {
            get { return _LineColor; }
            set
            {
                _LineColor = value;
                // The field only feeds the getter. The visible line comes from
                // Border.BorderBottomColor, so both must be set together.
                this.Border.BorderBottomColor = _LineColor;
            }
        }

        #endregion


		public TextBoxLine()
		{
			InitializeComponent();
            this.Border.BorderBottomColor = _LineColor;
		}

		public TextBoxLine(System.ComponentModel.IContainer container)
		{
            // The control is added to the container before InitializeComponent runs, which ties
            // its lifetime to that container.
            container.Add(this);
			InitializeComponent();
			this.Border.BorderBottomColor = _LineColor;
		}

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

		#region Component Designer generated code
		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// TextBoxLine
			// 
			this.Border.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.Border.BorderBottomColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.Border.BorderBottomWidth = 1;
			this.Border.Class = "";
			this.ResumeLayout(false);

		}
		#endregion
	}
}
