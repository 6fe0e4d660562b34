/*
 * A GroupBox that only turns on double buffering.
 */
using System.Windows.Forms;

namespace Frost_Controls
{
    public class Frost_GroupBox : GroupBox
    {
        public Frost_GroupBox()
        {
            this.DoubleBuffered = true;
        }
    }
}
