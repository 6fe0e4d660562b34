/*
 * Context menu strip that turns on double buffering to reduce repaint flicker.
 */
using System.Windows.Forms;

namespace Frost_Controls
{
    public class Frost_ContextMenuStrip : ContextMenuStrip
    {
        public Frost_ContextMenuStrip()
        {
            DoubleBuffered = true;
        }
    }
}
