/*
 * Attached boolean properties that change keyboard and mouse focus behaviour in XAML. Each
 * property's change callback attaches a static handler when the value becomes true, and for most
 * of them detaches it when the value becomes false. SelectText applies to text boxes: the whole
 * text is selected when the box gains focus, and a mouse click on an unfocused box only focuses
 * it. UpFocus moves focus to the previous element on the Up arrow, and EnterDownFocus moves it to
 * the next element on Enter or Down. The handlers keep no state of their own and act on whichever
 * element currently holds keyboard focus.
 */
using System.Windows;
using System.Windows.Input;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;


namespace C_MainExe.WpfControl
{
    /// <summary>
    /// 接获焦点就全选
    /// </summary>
    public class FocusTool
    {
        /// <summary>
        /// The default is false, and WPF calls OnSelectTextChanged only when the effective value
        /// changes, so setting false on an untouched box does nothing.
        /// </summary>
        public static readonly DependencyProperty SelectTextProperty = DependencyProperty.RegisterAttached("SelectText", typeof(bool), typeof(FocusTool), new FrameworkPropertyMetadata(false, OnSelectTextChanged));

        /// <summary>
        /// The accessors take TextBoxBase, so XAML accepts this attached property only on text-box
        /// types.
        /// </summary>
        public static bool GetSelectText(TextBoxBase d)
        {
            return (bool)d.GetValue(SelectTextProperty);
        }

        public static void SetSelectText(TextBoxBase d, bool value)
        {
            d.SetValue(SelectTextProperty, value);
        }

        private static void OnSelectTextChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            // Targets that are not text boxes are ignored, so the property has no effect on them.
            TextBoxBase txb = d as TextBoxBase;
            if (txb != null)
            {
                bool beSelected = (bool)e.NewValue;
                if (beSelected)
                {
                    txb.GotFocus += new RoutedEventHandler(TextBoxOnGotFocus);
                    // Without this handler, the first click would focus the box and then move the
                    // caret to the click point, which replaces the selection made by
                    // TextBoxOnGotFocus.
                    txb.PreviewMouseDown += new MouseButtonEventHandler(textBox_PreviewMouseDown);
                }
                else
                {
                    txb.GotFocus -= new RoutedEventHandler(TextBoxOnGotFocus);
                }
            }
        }

        static void textBox_PreviewMouseDown(object sender, MouseButtonEventArgs e)
        {
            // Only clicks whose source is the text box itself are intercepted. Once the box has
            // focus, later clicks pass through, so the caret can be placed normally.
            if (e.Source is TextBoxBase)
            {
                TextBoxBase textBox = e.Source as TextBoxBase;
                if (!textBox.IsFocused)
                {
                    textBox.Focus();
                    // Marking the event handled stops the box's own mouse-down processing for this
                    // focusing click only.
                    e.Handled = true;
                }
            }
        }

        private static void TextBoxOnGotFocus(object sender, RoutedEventArgs e)
        {
            TextBoxBase tb = sender as TextBoxBase;
            if (tb != null)
            {
                // This runs for every way the box gains focus, including Tab, programmatic Focus
                // calls and the intercepted click.
                tb.SelectAll();
            }
        }


        /// <summary>
        /// 按向上方向键控制上一个组件获取焦点
        /// </summary>
        public static readonly DependencyProperty UpFocusProperty = DependencyProperty.RegisterAttached("UpFocus", typeof(bool), typeof(FocusTool), new FrameworkPropertyMetadata(false, OnFrameworkElementUpFocus));

        public static bool GetUpFocus(FrameworkElement fe)
        {
            return (bool)fe.GetValue(UpFocusProperty);
        }

        public static void SetUpFocus(FrameworkElement fe, bool value)
        {
            fe.SetValue(UpFocusProperty, value);
        }

        private static void OnFrameworkElementUpFocus(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            FrameworkElement fd = d as FrameworkElement;
            if (fd != null)
            {
                bool beFocus = (bool)e.NewValue;
                if (beFocus)
                {
                    // PreviewKeyDown tunnels from the root, so setting the property on a container
                    // also catches Up presses aimed at any of its descendants.
                    fd.PreviewKeyDown += new KeyEventHandler(UiOnPreviewKeyDown);
                }
                else
                {
                    fd.PreviewKeyDown -= new KeyEventHandler(UiOnPreviewKeyDown);
                }
            }
        }

        private static void UiOnPreviewKeyDown(object sender, KeyEventArgs e)
        {
            if (e.Key == Key.Up)
            {
                // Previous moves backwards through tab order, not to the element that is visually
                // above.
                TraversalRequest request2 = new TraversalRequest(FocusNavigationDirection.Previous);
                // The focused element is used rather than the sender, because the sender may be a
                // container whose child holds focus.
                UIElement keyboardFocus = Keyboard.FocusedElement as UIElement;
                if (keyboardFocus != null)
                {
                    keyboardFocus.MoveFocus(request2);
                }
                // The key is consumed even when nothing is focused, so the focused control never
                // sees Up, for example to move a caret or a list selection.
                e.Handled = true;
            }
        }

        /// <summary>
        /// 按回车或向下方向键控制下一个组件获取焦点
        /// </summary>
        public static readonly DependencyProperty EnterDownFocusProperty = DependencyProperty.RegisterAttached("EnterDownFocus", typeof(bool), typeof(FocusTool), new FrameworkPropertyMetadata(false, OnFrameworkElementEnterDownFocus));

        public static bool GetEnterDownFocus(FrameworkElement fe)
        {
            return (bool)fe.GetValue(EnterDownFocusProperty);
        }

        public static void SetEnterDownFocus(FrameworkElement fe, bool value)
        {
            fe.SetValue(EnterDownFocusProperty, value);
        }

        private static void OnFrameworkElementEnterDownFocus(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            FrameworkElement fd = d as FrameworkElement;
            if (fd != null)
            {
                bool beFocus = (bool)e.NewValue;
                if (beFocus)
                {
                    fd.PreviewKeyDown += new KeyEventHandler(UiOnEnterDownPreviewKeyDown);
                }
                else
                {
                    fd.PreviewKeyDown -= new KeyEventHandler(UiOnEnterDownPreviewKeyDown);
                }
            }
        }

        private static void UiOnEnterDownPreviewKeyDown(object sender, KeyEventArgs e)
        {

            // Enter and Down both move forwards in tab order. Because the key is consumed, Enter
            // never reaches the focused control, so a multi-line box does not get a new line.
            if (e.Key == Key.Return || e.Key == Key.Down)
            {
                TraversalRequest request2 = new TraversalRequest(FocusNavigationDirection.Next);
                UIElement keyboardFocus = Keyboard.FocusedElement as UIElement;
                if (keyboardFocus != null)
                {
                    keyboardFocus.MoveFocus(request2);
                }
                e.Handled = true;
            }
        }

    }
}
