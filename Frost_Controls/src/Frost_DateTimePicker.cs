/*
 * Adds ShowCalendar, which sends a left-button-down window message to the picker at a point near
 * its right edge, centered vertically.
 */
using System;

using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Frost_Controls
{
    /// <summary>
    /// Frost DateTime-Picker
    /// </summary>
    public class Frost_DateTimePicker : DateTimePicker
    {
        public Frost_DateTimePicker()
        {
            this.DoubleBuffered = true;
        }

        const int WM_LBUTTONDOWN = 0x0201;

        [DllImport("user32.dll", CharSet = CharSet.Auto)]
        private static extern bool SendMessage(IntPtr hWnd, int msg, int wParam, int lParam);

        public void ShowCalendar()
        {
            int x = this.Width - 10;
            int y = this.Height / 2;
            // Packs x into the low word of lParam and y into the high word: width 120 and height
            // 20 give 110 + 10 * 65536 = 655470.
            int lparam = x + (y * 65536);

            SendMessage(this.Handle, WM_LBUTTONDOWN, 40, lparam);
        }
    }
}
