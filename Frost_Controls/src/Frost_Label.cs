/*
 * Swaps a label's colours when the pointer enters and restores them when it leaves, saving the
 * originals in fields on entry. The hovered flag pairs each leave with the entry that saved
 * colours.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Frost_Controls
{
    /// <summary>
    /// Label that, while MouseOver is on, shows MouseOverColor and MouseOverForeColor when the
    /// pointer is over it and restores its own colours when the pointer leaves.
    /// </summary>
    public class Frost_Label : Label
    {
        private Color backColour;
        private Color foreColour;
        private bool hovered = false;

        public Frost_Label()
        {
            DoubleBuffered = true;
        }

        [DefaultValue(false), Description("Gets or sets if the label changes colour when the pointer is over it.")]
        public bool MouseOver { get; set; }

        public Color MouseOverColor { get; set; }

        public Color MouseOverForeColor { get; set; }

        protected override void OnMouseEnter(EventArgs e)
        {
            // !hovered keeps a repeated enter from saving the hover colours as the originals.
            if (MouseOver && !hovered)
            {
                hovered = true;
                backColour = BackColor;
                foreColour = ForeColor;
                BackColor = MouseOverColor;
                ForeColor = MouseOverForeColor;
            }
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            // Tests hovered rather than MouseOver, so the colours are still restored if MouseOver
            // was turned off while the pointer was over the label.
            if (hovered)
            {
                hovered = false;
                BackColor = backColour;
                ForeColor = foreColour;
            }
            base.OnMouseLeave(e);
        }
    }
}
