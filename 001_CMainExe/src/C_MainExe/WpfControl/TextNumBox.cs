/*
 * A text box that filters each piece of typed text before it is inserted. It first applies quick
 * per-character rules, then builds the text the box would hold after the input, and rejects the
 * input unless that text parses as a decimal within the allowed decimal places. The 不控制 mode turns
 * all filtering off. When the box loses focus with empty text, the text is reset to "0". The
 * settings are plain CLR properties, not dependency properties, so they cannot be data-binding
 * targets.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Controls;
using System.Windows.Input;

namespace C_MainExe.WpfControl
{
    public class TextNumBox : TextBox
    {
        private enumInputType _InputType;
        [Description("数字控制")]
        [Category("其它")]
        public enumInputType InputType
        {
            get { return _InputType; }
            set { _InputType = value; }
        }

        private bool _允许负数 = true;
        [Description("允许负数")]
        [Category("其它")]
        public bool AllowNegative
        {
            get { return _允许负数; }
            set { _允许负数 = value; }
        }

        /// <summary>
        /// With the default of 20, the limit on decimal places is looser than most input needs. The
        /// decimal-place check in _是否通过验证 applies only in 小数 mode.
        /// </summary>
        private int _小数位数 = 20;
        [Description("小数位数")]
        [Category("其它")]
        public int DecimalPlaces
        {
            get { return _小数位数; }
            set { _小数位数 = value; }
        }

        public TextNumBox()
        {
            // Only text that arrives as a text-input composition is checked here. Assigning the
            // Text property directly skips the filter.
            this.PreviewTextInput += new TextCompositionEventHandler(MyTextBox_PreviewTextInput);
        }

        /// <summary>
        /// 当文本框失去焦点的时候，如果Text为空，则设为0
        /// </summary>
        /// <param name="e"></param>
        protected override void OnLostFocus(System.Windows.RoutedEventArgs e)
        {
            // Only empty text is replaced. A left-over "-" or "." stays as it is.
            if (string.IsNullOrEmpty(this.Text))
            {
                this.Text = "0";
            }
            base.OnLostFocus(e);
        }


        private void MyTextBox_PreviewTextInput(object sender, TextCompositionEventArgs e)
        {
            if (this.InputType == enumInputType.不控制)
            {
                return;
            }

            //0-9 “.”(小数点) “-”(减号)三种输入法内允许
            if (e.Text != "." && e.Text != "-" && !char.IsDigit(e.Text, 0))
            {
                e.Handled = true;
                return;
            }
            // When negatives are not allowed, a typed minus sign is blocked before any other
            // check.
            if (this.AllowNegative == false && e.Text == "-")
            {
                e.Handled = true;
                return;
            }

            // Here the decimal point is rejected outright, without simulating the result.
            if (this.InputType == enumInputType.整数 || (this.InputType == enumInputType.小数 && this.DecimalPlaces <= 0))
            {
                if (e.Text == ".")
                {
                    e.Handled = true;
                    return;
                }
            }

            //需要检测整个字符串是否是符合格式
            string str = this._模拟最终输出(e);
            // Handled set to true cancels the input, so the box keeps its previous text.
            if (!this._是否通过验证(str))
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// 模拟输入值，最后拼接成的字符串是什么样子
        /// </summary>
        /// <param name="e"></param>
        /// <returns></returns>
        private string _模拟最终输出(TextCompositionEventArgs e)
        {
            string str = this.Text;
            if (this.SelectionStart > this.Text.Length)
            {
                str = str + ".";
            }

            if (this.SelectionLength > 0)
            {
                // Selected text is replaced by the input. For example, with text "12.5", selection
                // start 1 and selection length 2, typing "7" gives "15" after the removal and
                // "175" after the insertion.
                str = str.Remove(this.SelectionStart, this.SelectionLength);
            }
            str = str.Insert(this.SelectionStart, e.Text);

            return str;
        }

        private bool _是否通过验证(string targetString)
        {
            // A lone "-" or "." is accepted as a partial entry, because decimal.TryParse would
            // reject it.
            if (targetString == "-" || targetString == ".")
            {
                return true;
            }
            targetString = targetString.Trim();
            //负号必须在第一位
            int negatInt = targetString.IndexOf('-');
            // A minus sign anywhere but first is rejected, for example "1-2".
            if (negatInt >= 0 && negatInt != 0)
            {
                return false;
            }

            decimal decimalVal;
            // This also rejects forms such as "1.2.3" or "-.".
            if (!decimal.TryParse(targetString, out decimalVal))
            {
                return false;
            }

            //判断小数位数
            if (this.InputType == enumInputType.小数 && this.DecimalPlaces > 0)
            {
                int jjdWZ = targetString.IndexOf('.');
                // For example, with DecimalPlaces 2, "3.145" has its dot at index 1, and 5 - 1 - 1
                // = 3 digits is more than 2, so the input is rejected.
                if (jjdWZ >= 0 && (targetString.Length - jjdWZ - 1) > this.DecimalPlaces)
                {
                    return false;
                }
            }

            return true;
        }
    }
}
