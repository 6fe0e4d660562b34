/*
 * ListView with double buffering switched on at construction, reducing repaint flicker.
 */
namespace Frost_Controls
{
    public class Frost_ListView : System.Windows.Forms.ListView
    {
        public Frost_ListView()
        {
            this.DoubleBuffered = true;
        }
    }
}
