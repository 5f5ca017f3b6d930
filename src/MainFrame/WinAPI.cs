/*
 * Declares the structure, state flags and two native calls used to find a window and send the
 * shell app-bar messages, such as setting the taskbar to auto-hide.
 */
using System;
using System.Runtime.InteropServices;

namespace SolriFen.MainFrame
{
    /// <summary>The Windows calls that show or auto-hide the taskbar.</summary>
    public static class WinAPI
    {
        public enum AppBarStates { AutoHide = 1, AlwaysOnTop = 2 }

        [StructLayout(LayoutKind.Sequential)]
        public struct APPBARDATA
        {
            /// <summary>
            /// Callers set this to the structure's size before calling SHAppBarMessage.
            /// </summary>
            public uint cbSize;
            public IntPtr hWnd;
            public uint uCallbackMessage;
            public uint uEdge;
            public int left, top, right, bottom;
            public int lParam;
        }

        [DllImport("user32.dll")]
        public static extern IntPtr FindWindow(string className, string windowName);

        [DllImport("shell32.dll")]
        public static extern uint SHAppBarMessage(int message, ref APPBARDATA data);
    }
}
