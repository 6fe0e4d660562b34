/*
 * Combo box that turns on double buffering to reduce flicker when repainting.
 */
using System.Windows.Forms;

namespace Frost_Controls
{
    public class Frost_ComboBox : ComboBox
    {
        public Frost_ComboBox()
        {
            DoubleBuffered = true;
        }
    }
}
