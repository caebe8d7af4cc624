using System;
using System.Windows.Forms;

namespace CNCReportPlus
{
    /// <summary>
    /// Form base that can report the focused control through a Win32 call.
    /// </summary>
    public class MyForm : Form
    {
        /// <summary>
        /// GetFocus only returns a window owned by the calling thread's message queue, so call this
        /// from the UI thread.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("user32.dll", EntryPoint = "GetFocus", CharSet = System.Runtime.InteropServices.CharSet.Auto)]
        internal static extern IntPtr GetFocus();

        /// <summary>
        /// Returns null when nothing on this thread has focus, or when the focused window is not a
        /// Windows Forms control.
        /// </summary>
        public Control GetFocusedControl()
        {
            Control focusedControl = null;
            // To get hold of the focused control:
            IntPtr focusedHandle = GetFocus();
            if (focusedHandle != IntPtr.Zero)
                // Note that if the focused Control is not a .Net control, then this will return null.
                focusedControl = Control.FromHandle(focusedHandle);

            return focusedControl;
        }
    }
}
