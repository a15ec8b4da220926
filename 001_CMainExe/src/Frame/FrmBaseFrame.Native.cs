using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Frame
{
    public partial class FrmBaseFrame
    {
        /// <summary>
        /// 窗口的调用参数（dgvToolButton 以 FunctionName 保存表格的列设置）
        /// </summary>
        public ControlParameters InParameters = new ControlParameters();

        partial void Init_导航()
        {
            // Lets the form's KeyDown see Ctrl+M even while a child control has focus. Without it,
            // the key would reach only that control.
            this.KeyPreview = true;
            this.btn_导航.Click += new EventHandler(btn_导航_Click);
            this.KeyDown += new KeyEventHandler(FrmBaseFrame_KeyDown);
            this.FormClosed += new FormClosedEventHandler(FrmBaseFrame_FormClosed);
        }

        /// <summary>
        /// 编辑导航时打开导航配置窗口，否则播放本窗口的导航（导航配置窗口列出的第一个；没有导航时不做什么）
        /// </summary>
        private void btn_导航_Click(object sender, EventArgs e)
        {
            if (NativeConfig.is_启用 || NativeConfig.is_确定菜单)
            {
                FrmD_NativeBuilder.getInstance(lb_Caption.Text, this.GetType().ToString(), this).Show();
                return;
            }
            // The key is built from the form's type name and its caption, so forms of one type
            // with different captions keep separate navigation lists.
            string key = NativeConfig.getInstance().getkey(this.GetType().ToString(), lb_Caption.Text);
            List<string> list_导航 = NativeConfig.getInstance().getMenutItems(key);
            if (list_导航.Count > 0)
            {
                Native.getInstance().start(key, list_导航[0], this);
            }
        }

        /// <summary>
        /// Control+M：把当前焦点控件交给导航配置窗口
        /// </summary>
        private void FrmBaseFrame_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.M && FrmD_NativeBuilder.getInsance() != null)
            {
                FrmD_NativeBuilder.getInsance().setFoucus(NativeConfig.GetFocusedControl());
            }
        }

        private void FrmBaseFrame_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Runs on every close, not only from btn_Close, so Native hears about this form
            // closing.
            Native.getInstance().set_突然关闭窗口(this);
        }
    }
}
