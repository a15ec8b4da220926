/*
 * Label that draws a solid 1-pixel bottom border as an underline, with the line colour exposed as
 * LineColor. Both constructors run the designer setup and then reapply the stored colour. The
 * LineColor setter updates the field and BackgroundStyle together, so the two stay in step. The
 * container overload adds the label to the container before initialising, so the container can
 * dispose it.
 */
using System;
using System.ComponentModel;
using System.Drawing;

namespace Frame.MyControls
{
	/// <summary>
	/// Summary description for LableLine.
	/// </summary>
	public class LableLine : DevComponents.DotNetBar.LabelX
	{
		private System.ComponentModel.IContainer components;
        /// <summary>
        /// Black by default, matching the DefaultValue "#000000", so the designer leaves LineColor
        /// out of generated code while it is unchanged.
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
                // Writing the border style at once makes a changed colour take effect on an
                // existing label, not only at construction.
                this.BackgroundStyle.BorderBottomColor = _LineColor;
            }
        }

        #endregion


		public LableLine()
		{
			// Windows 窗体设计支持的必需值
			InitializeComponent();

            // Runs after InitializeComponent, which sets its own border colour, so the value held
            // in _LineColor is what ends up drawn.
            this.BackgroundStyle.BorderBottomColor = _LineColor;
		}

		public LableLine(System.ComponentModel.IContainer container)
		{
			// Windows.Forms 类撰写支持的必需的
            container.Add(this);
			InitializeComponent();

			this.BackgroundStyle.BorderBottomColor = _LineColor;
		}


		/// <summary> 
		/// 清理所有正在使用的资源。
		/// </summary>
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
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.SuspendLayout();
			// 
			// LableLine
			// 
			this.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
			this.BackgroundStyle.BorderBottomColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(0)), ((System.Byte)(0)));
			this.BackgroundStyle.BorderBottomWidth = 1;
			this.BackgroundStyle.Class = "";
			this.ResumeLayout(false);

		}
		#endregion


	}
}
