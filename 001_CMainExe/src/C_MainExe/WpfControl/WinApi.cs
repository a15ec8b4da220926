/*
 * Declares the user32 functions and the constants needed to fetch a window's system menu and
 * remove entries from it, with handles passed as int.
 */
using System.Windows;
using System.Windows.Controls;

namespace C_MainExe.WpfControl
{
    public class WinApi
    {
        /// <summary>
        /// A bRevert of 0 returns a handle to the window's own modifiable copy of the system menu.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("User32.dll", CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        public static extern int GetSystemMenu(int hWnd, int bRevert);

        [System.Runtime.InteropServices.DllImport("User32.dll", CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        public static extern int RemoveMenu(int hMenu, int nPosition, int wFlags);

        public const int MF_REMOVE = 0x1000;

        public const int SC_RESTORE = 0xF120;
        public const int SC_MOVE = 0xF010;
        public const int SC_SIZE = 0xF000;
        public const int SC_MINIMIZE = 0xF020;
        public const int SC_MAXIMIZE = 0xF030;
        public const int SC_CLOSE = 0xF060;
    }
}
