using System.Windows.Forms;

namespace Frost_Controls
{
    /// <summary>
    /// Panel with double buffering turned on to reduce flicker.
    /// </summary>
    public class Frost_Panel : Panel
    {
        public Frost_Panel()
        {
            DoubleBuffered = true;
        }
    }
}
