/*
 * Window base whose constructor applies the style resource keyed WPFFrmBaseFrame to every derived
 * window.
 */
using System.Windows;

namespace C_MainExe.WpfControl
{
    /// <summary>
    /// 所有WPF窗口的基类，主要解决局部资源引用的问题。
    /// </summary>
    public class WPFFrmBaseFrame:Window
    {
        public WPFFrmBaseFrame()
        {
            this.Style = this.FindResource("WPFFrmBaseFrame") as System.Windows.Style;
        }
    }
}
