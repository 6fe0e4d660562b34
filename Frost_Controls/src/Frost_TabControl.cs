using System.Windows.Forms;

namespace Frost_Controls
{
    /// <summary>
    /// TabControl with double buffering turned on to reduce flicker.
    /// </summary>
    public class Frost_TabControl : TabControl
    {
        public Frost_TabControl()
        {
            DoubleBuffered = true;
        }
    }
}
