/*
 * Button that turns on double buffering to reduce flicker when repainting.
 */
using System.Windows.Forms;

namespace Frost_Controls
{
    public class Frost_Button : Button
    {
        public Frost_Button()
        {
            DoubleBuffered = true;
        }
    }
}
