/*
 * Check box that turns on double buffering to reduce flicker when repainting.
 */
using System.Windows.Forms;

namespace Frost_Controls
{
    public class Frost_CheckBox : CheckBox
    {
        public Frost_CheckBox()
        {
            DoubleBuffered = true;
        }
    }
}
