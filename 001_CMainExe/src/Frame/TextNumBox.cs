/*
 * A DotNetBar TextBoxX subclass that filters keystrokes for numeric entry and moves focus with
 * Enter and arrow keys. keyPressEvent predicts the text each typed character would produce and
 * cancels the key (e.Handled) when that text breaks the InputType, DecimalPlaces, AllowNegative or
 * character-control rule. TextChanged also strips single quotes and "[" from text that arrives
 * without a KeyPress, such as an assigned Text. KeyDown moves to the parent's next control in tab
 * order on Enter or Down, or the previous one on Up, selects it and calls CommonX.RunMethod with
 * "SelectAll".
 */
using System;
using DevComponents.DotNetBar.Controls;
using System.Windows.Forms;
namespace Frame
{
    /// <summary>
    /// 输入数字类型的文本框
    /// 1 整数 2 小数
    /// 输入时错误判断
    /// </summary>
    public class TextNumBox : TextBoxX
    {

        /// <summary>
        /// 只输入数字
        /// </summary>
       public enum enumInputType
       {
           不限制,
           整数,
           小数,
           /// <summary>
           /// 文字（不作数字检查）
           /// </summary>
           非货币型
       }


       public enum enum_字符输入控制
       {

           不允许输入特殊字符  = 1,
           不限制              = 2,
           /// <summary>
           /// 只允许输入字母、数字、下划线（以及主机名和IP地址要用的 . 和 -）
           /// </summary>
           只允许输入A_Z_女a_z_女少_女数字_江下划线 = 3,
       }
     




        #region  Attribute
        /// <summary>
        /// When false, Enter no longer moves focus to the next control.
        /// </summary>
        public bool allowEnter
        {
            get { return _allowEnter; }
            set { _allowEnter = value; }

        }
        public bool allowDown
        {
            get { return _allowDown; }
            set { _allowDown = value; }

        }
        public bool allowUp
        {
            get { return _allowUp; }
            set { _allowUp = value; }

        }
        //**********************************
        public TextNumBox.enumInputType InputType
        {
            get { return this._InputType; }
            set { this._InputType = value; }

        }
        /// <summary>
        /// AllowNegative is only checked for 整数 and 小数, because the other input types return
        /// earlier.
        /// </summary>
        public bool AllowNegative
        {
            get { return this._允许负数; }
            set { this._允许负数 = value; }

        }
        /// <summary>
        /// DecimalPlaces defaults to 0, so 小数 accepts "1." but rejects "1.5" until a larger value
        /// is set.
        /// </summary>
        public int DecimalPlaces
        {
            get { return this._小数位数; }
            set { this._小数位数 = value; }

        }


        public TextNumBox.enum_字符输入控制 Input_字符输入控制
        {
            get { return this._Input_字符输入控制; }
            set { this._Input_字符输入控制 = value; }

        }



        #endregion


        bool _allowEnter = true;
        bool _allowDown = true;
        bool _allowUp = true;
        /// <summary>
        /// 输入数值类型
        /// </summary>
        TextNumBox.enumInputType _InputType;
        bool _允许负数 = true;
        int _小数位数;
        /// <summary>
        /// The default mode removes single quotes and "[" both at key press and on text change.
        /// </summary>
        TextNumBox.enum_字符输入控制 _Input_字符输入控制 = TextNumBox.enum_字符输入控制.不允许输入特殊字符;

        public TextNumBox()
        {
            this.Border.Class = "TextBoxBorder";
            this.KeyPress += new KeyPressEventHandler(keyPressEvent);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(TextNumBox_KeyDown);
            this.TextChanged += new EventHandler(TextNumBox_TextChanged);
        }

        private void TextNumBox_TextChanged(object sender, EventArgs e)
        {
            if (Input_字符输入控制 == TextNumBox.enum_字符输入控制.不允许输入特殊字符)
            {
                // Assigning Text raises TextChanged again. That second pass finds nothing to
                // remove, so the recursion stops after one level.
                this.Text = this.Text.Replace("'", "");
                this.Text = this.Text.Replace("[", "");
            }
        }

        private void TextNumBox_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {


            //回车和下键
            if ((e.KeyCode == Keys.Return && _allowEnter) || (e.KeyCode == Keys.Down && _allowDown))
            {
                Control p = this.Parent;
                // GetNextControl with true moves forward in the parent's tab order.
                Control next_control = p.GetNextControl(this, true);

                //判断对象是否可用
                if (next_control == null) return;
                // A control that is not a tab stop ends the move; the code does not search past
                // it.
                if (!next_control.TabStop) return;

                //焦点转移
                next_control.Select();

                CommonX.RunMethod(next_control , "SelectAll");
            }




            //向上按键
            if (e.KeyCode == Keys.Up && _allowUp)
            {
                Control p = this.Parent;
                // GetNextControl with false moves backward in the parent's tab order.
                Control next_control = p.GetNextControl(this, false);

                //判断对象是否可用
                if (next_control == null) return;
                if (!next_control.TabStop) return;

                //焦点转移
                next_control.Select();

                CommonX.RunMethod(next_control, "SelectAll");

            }


        }




        private void keyPressEvent(object sender, KeyPressEventArgs e)
        {

            if (e.KeyChar == '\'' || e.KeyChar == '[')
            {
                if (Input_字符输入控制 == enum_字符输入控制.不允许输入特殊字符)
                {
                    e.Handled = true;
                    return;
                }
            }

            // In this mode only ASCII letters, digits, underscore, dot and hyphen are allowed.
            // Control characters such as backspace pass through, and the check runs for every
            // InputType.
            if (Input_字符输入控制 == enum_字符输入控制.只允许输入A_Z_女a_z_女少_女数字_江下划线 && !char.IsControl(e.KeyChar)
                && !((e.KeyChar >= 'A' && e.KeyChar <= 'Z') || (e.KeyChar >= 'a' && e.KeyChar <= 'z') || (e.KeyChar >= '0' && e.KeyChar <= '9') || "_.-".IndexOf(e.KeyChar) >= 0))
            {
                e.Handled = true;
                return;
            }

            //不限制
            if (this._InputType == TextNumBox.enumInputType.不限制 || this._InputType == TextNumBox.enumInputType.非货币型)
            {
                // Only 整数 and 小数 reach the numeric checks below.
                return;
            }


             //退格
            if (e.KeyChar == 8)
            {
                // Backspace (char 8) must return here, or the prediction below would insert it as
                // text and the parse would reject it.
                return;
            }
            //空格 + ,
            if (e.KeyChar == 32 || e.KeyChar == 43 || e.KeyChar == 44)
            {
                // Space, '+' and ',' are rejected here because the later checks alone would not
                // stop them. For example, Convert.ToDecimal accepts "1,000" and "+1".
                e.Handled = true;
                return;
            }
            //非负数
            if (e.KeyChar == 45)
            {
                // Rejects a minus sign when negatives are off. Nothing in this method sets Handled
                // back to false, so any earlier rejection stands.
                if (!this.AllowNegative)
                {
                    e.Handled = true;
                }

                //第一个位置位置 ok
                if (this.Text.Length == 0)
                {
                    return;
                }
            }



            // A decimal point is rejected for integer input.
            if (this.InputType == TextNumBox.enumInputType.整数 && e.KeyChar == '.')
            {
                e.Handled = true;
            }



            //拿到此次key得到的文本
            string str = "";
            if (this.SelectionLength == 0)
            {
                str = this.Text.Insert(this.SelectionStart, Convert.ToString(e.KeyChar));

            }
            else
            {
                // Predicted text example: Text "123" with "2" selected and key '5' gives "1" + "5"
                // + "3" = "153". With no selection and the caret at 1, "12" becomes "152".
                str = this.Text.Substring(0, this.SelectionStart) + Convert.ToString(e.KeyChar) + this.Text.Substring(this.SelectionStart + this.SelectionLength);
            }

            //直接允许
            if (str == "-" || str == ".") return;

            //判断是否为整数
            if (this.InputType == TextNumBox.enumInputType.整数)
            {
                try
                {
                    // Text that Convert.ToInt64 cannot parse, such as "1-" or anything beyond the
                    // long range, cancels the key.
                    Convert.ToInt64(str);
                }
                catch
                {
                    e.Handled = true;
                }
            }


            if (this.InputType == TextNumBox.enumInputType.小数)
            {
                //负数判断
                //位置第一个判断
                //判断是否输入了-号
                if (str.IndexOf('-') > 0)
                {
                    // A minus sign anywhere except the first position, as in "1-", is rejected.
                    e.Handled = true;
                }



                if (str.IndexOf('.') >= 0)
                {
                    // Counts the digits after the last point: "3.141" gives 5 - (1 + 1) = 3, which
                    // is rejected when DecimalPlaces is 2.
                    int x = str.Length - (str.LastIndexOf('.') + 1);
                    if (x > this._小数位数)
                    {
                        e.Handled = true;
                    }
                }

                try
                {
                    // The final parse catches the remaining invalid shapes, such as a second point
                    // in "1.2.3".
                    Convert.ToDecimal(str);
                }
                catch
                {
                    e.Handled = true;
                }
            }

        }


        void InitializeComponent()
        {
            this.SuspendLayout();
            this.Border.Class = "";
            this.FocusHighlightEnabled = true;
            this.ResumeLayout(false);

        }
    }
}
