/*
 * Extension helpers for a WPF UI hosted inside WinForms forms. The clone methods copy public
 * members by reflection into a fresh instance, and GetParentControl walks up the visual tree. The
 * Winform_ methods reach the hosting SubForm through the UserControl's Tag, so Tag must already
 * hold that SubForm or they throw.
 */
using System;
using System.Windows.Controls;
using System.Windows.Interop;
using System.Windows;
using System.Windows.Media;
using System.Reflection;

namespace C_MainExe.WpfControl
{
    public static class ExpandMethod
    {

        /// <summary>
        /// 创建一个新的克隆对象
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="oldObj"></param>
        /// <returns></returns>
        public static T CloneNew<T>(this T oldObj)
        {
            // Members are read from the static type T, not from oldObj's runtime type, so
            // properties declared only on a derived class are not copied.
            // Activator.CreateInstance<T> needs a public parameterless constructor.
            Type type = typeof(T);

            T obj = Activator.CreateInstance<T>();
            foreach (PropertyInfo item in type.GetProperties())
            {
                if (item.MemberType == MemberTypes.Property && item.CanRead && item.CanWrite)    //判断属性是否可以克隆
                {
                    // The copy is shallow: reference-typed values end up shared between the old
                    // and the new object.
                    var value = item.GetValue(oldObj, null);
                    item.SetValue(obj, value, null);
                }
            }

            return obj;
        }

        /// <summary>
        /// 创建一个新的克隆对象，</br>
        /// 包含了field获得的值</br>
        /// (当你的对象或其内部对象的属性里面有委托类型时，只能使用field才能获得到值)
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="oldObj"></param>
        /// <returns></returns>
        public static T CloneNewIncludField<T>(this T oldObj)
        {
            Type type = typeof(T);

            T obj = Activator.CreateInstance<T>();
            foreach (PropertyInfo item in type.GetProperties())
            {
                if (item.MemberType == MemberTypes.Property && item.CanRead && item.CanWrite)    //判断属性是否可以克隆
                {
                    var value = item.GetValue(oldObj, null);
                    item.SetValue(obj, value, null);
                }
            }

            // After the properties, public fields are copied as well, so values held in fields
            // rather than properties also reach the clone, again shallowly.
            foreach (FieldInfo field in type.GetFields())
            {
                var value = field.GetValue(oldObj);
                field.SetValue(obj, value);
            }

            return obj;
        }

        /// <summary>
        /// 获得父控件
        /// </summary>
        /// <param name="obj"></param>
        /// <param name="controlName">父控件名称</br> 为空时返回上一级父控件</param>
        /// <returns></returns>
        public static T GetParentControl<T>(this DependencyObject obj, string controlName = null) where T : FrameworkElement
        {
            // The search starts at the immediate visual parent, so obj itself is never returned
            // even when it matches.
            var parent = VisualTreeHelper.GetParent(obj);
            while (parent != null)
            {
                if (parent is T)
                {
                    var p = (T)parent;
                    // With controlName null or empty, any ancestor of type T matches. Otherwise
                    // the name must match exactly; for example, looking for a Grid named "main"
                    // skips an unnamed Grid and keeps climbing.
                    if (p.Name == controlName | string.IsNullOrEmpty(controlName))
                    {
                        return (T)parent;
                    }
                }

                parent = VisualTreeHelper.GetParent(parent);
            }

            // Reached once the top of the visual tree is passed without a match.
            return null;
        }


        /// <summary>
        /// <para>禁止最大最小化</para>
        /// 这个方法是你的UserControl作为Win窗口使用的时候（且该窗口除了关闭是，不能调用最大最小化方法）
        /// <para>如果：所继承的UserControl由窗体打开，则将其设置为固定边框、禁止最大最小化</para>
        /// 例如：WPF作为WindowsForm上的控件引用，从WPF的UserControl发起，在WPF:“是”返回值、为true的时候执行该语句；否则执行
        /// </summary>
        /// <param name="uc"></param>
        public static void Winform_无最大最小化(this System.Windows.Controls.UserControl uc)
        {
            SubForm sf = uc.Tag as SubForm;
            // Any Tag value other than a SubForm, including null, throws before the form is
            // touched.
            if (sf == null) { throw new Exception("只有是SubForm容器中的UserControl才可以使用这个方法!"); }
            sf.MinimizeBox = sf.MaximizeBox = false;
        }

        /// <summary>
        /// 禁止最大最小化、锁定窗体大小
        /// 这个方法是你的UserControl作为Win窗口使用的时候（且该窗口除了关闭是，不能调用最大最小化方法）
        /// <para>如果：所继承的UserControl由窗体打开，则将其设置为固定边框、禁止最大最小化</para>
        /// 例如：WPF作为WindowsForm上的控件引用，从WPF的UserControl发起，在WPF:“是”返回值、为true的时候执行该语句；否则执行
        /// </summary>
        /// <param name="uc"></param>
        public static void Winform_无最大最小化无缩放(this System.Windows.Controls.UserControl uc)
        {
            SubForm sf = uc.Tag as SubForm;
            if (sf == null) { throw new Exception("只有是SubForm容器中的UserControl才可以使用这个方法!"); }
            sf.MinimizeBox = sf.MaximizeBox = false;
            // FixedSingle also stops the user from resizing the form by dragging its border.
            sf.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
        }

        /// <summary>
        /// 设置当前对话框的Owner(主窗口)句柄
        /// </summary>
        /// <param name="uc"></param>
        /// <param name="dialogWindow"></param>
        public static void Winform_设置Dialog_Owner(this System.Windows.Controls.UserControl uc, System.Windows.Window dialogWindow)
        {
            SubForm sf = uc.Tag as SubForm;
            if (sf == null) { throw new Exception("只有是SubForm容器中的UserControl才可以使用这个方法!"); }
            // The WPF dialog is owned through the SubForm's native window handle, which lets a
            // WinForms form act as the owner of a WPF Window.
            WindowInteropHelper wih = new WindowInteropHelper(dialogWindow);
            wih.Owner = sf.Handle;
        }

        /// <summary>
        /// 根据控件获得句柄，WinForms中传递句柄都基于这个
        /// </summary>
        /// <param name="window"></param>
        /// <returns></returns>
        public static IntPtr GetHandle(this Window window)
        {
            WindowInteropHelper wih = new WindowInteropHelper(window);
            // Handle is IntPtr.Zero until the window's native window has been created, for example
            // before it is first shown.
            return wih.Handle;
        }

        /// <summary>
        /// 当当前操作员是否具有跨门店管理权 且门店数量大于1时显示 否则隐藏
        /// </summary>
        /// <param name="uc"></param>
        /// <param name="_门店控件"></param>
        /// <param name="_门店数量"></param>
        public static void Winform_设置是否显示门店(this System.Windows.Controls.UserControl uc, FrameworkElement _门店控件, int _门店数量)
        {
            // Both conditions must hold. An operator with the cross-store right but a store count
            // of 1 still gets the control collapsed, which also removes it from layout.
            if (Parameters.biz_Right._当前操作员是否具有权限(Parameters.Enum_权限.跨门店管理权) && _门店数量 > 1)
            {
                _门店控件.Visibility = System.Windows.Visibility.Visible;
            }
            else
            {
                _门店控件.Visibility = System.Windows.Visibility.Collapsed;
            }
            
        }
    }
}
