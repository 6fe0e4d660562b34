using System.Windows.Forms;

namespace Frost_Controls
{
    /// <summary>
    /// RadioButton with double buffering turned on to reduce flicker.
    /// </summary>
    public class Frost_RadioButton : RadioButton
    {
        public Frost_RadioButton()
        {
            DoubleBuffered = true;
        }
    }
}
