/*
 * A WinForms label that works as a plain label, a clickable single-line label or a selectable menu
 * item, as chosen by LabelType. Setting the type attaches or detaches the click and hover
 * handlers. A click toggles Selected, whose setter swaps the background and, unless
 * MultipleSelection is on, clears the other menu items in the same parent. Hover paints a menu
 * item with its hover colour and shows the full text in a tooltip when it overflows. All of these
 * write the one BackColor through ButtonBackColor, and OnPaint draws the non-Label types itself on
 * a single line.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Frost_Controls
{
    public class Frost_StandardLabel : Label
    {
        /// <summary>
        /// Each label creates its own tooltip, which Dispose releases.
        /// </summary>
        public Frost_StandardLabel()
        {
            this.DoubleBuffered = true;
            tp = new ToolTip();
            tp.AutomaticDelay = 0;
        }

        private LabelTypes labeltype = LabelTypes.Label;
        public enum LabelTypes
        {
            Label,
            SingleLineLabel,
            MenuItem
        }
        [DefaultValue(typeof(LabelTypes), "Label"), Description("Determine whether the Frost_StandardLabel is a MenuItem or a standard Label")]
        public LabelTypes LabelType
        {
            get
            {
                return labeltype;
            } set
            {
                // Handlers are removed before they are added, so setting the type repeatedly never
                // subscribes them twice. Switching back to Label detaches them, so a plain label
                // neither toggles Selected nor changes colour on hover.
                labeltype = value;

                if (labeltype != LabelTypes.Label)
                {
                    this.Cursor = System.Windows.Forms.Cursors.Hand;
                    this.Click -= Frost_StandardLabel_Click;
                    this.MouseEnter -= Frost_StandardLabel_MouseEnter;
                    this.MouseLeave -= Frost_StandardLabel_MouseLeave;
                    this.Click += Frost_StandardLabel_Click;
                    this.MouseEnter += Frost_StandardLabel_MouseEnter;
                    this.MouseLeave += Frost_StandardLabel_MouseLeave;
                }
                else
                {
                    this.Cursor = System.Windows.Forms.Cursors.Default;
                    this.Click -= Frost_StandardLabel_Click;
                    this.MouseEnter -= Frost_StandardLabel_MouseEnter;
                    this.MouseLeave -= Frost_StandardLabel_MouseLeave;
                }  
            }
        }

        /// <summary>
        /// A click toggles Selected for both SingleLineLabel and MenuItem, but only a MenuItem
        /// shows the change, because the Selected setter and OnPaint ignore the other types.
        /// </summary>
        void Frost_StandardLabel_Click(object sender, EventArgs e)
        {
            if (Selected) { Selected = false; }
            else { Selected = true; }
        }

        /// <summary>
        /// A selected menu item keeps its selected background; otherwise the hover colour set in
        /// MouseEnter is undone.
        /// </summary>
        void Frost_StandardLabel_MouseLeave(object sender, EventArgs e)
        {
            tp.Hide(this);
            if (labeltype == LabelTypes.MenuItem && !selected)
            {
                ButtonBackColor = backgroundcolour;
            }
        }

        void Frost_StandardLabel_MouseEnter(object sender, EventArgs e)
        {
            if (labeltype != LabelTypes.Label)
            {
                // The tooltip appears only when the measured text is wider than the control, which
                // is the case where OnPaint clips it with an ellipsis. It shows just below the
                // label, and hides when the pointer leaves: one under the pointer would raise
                // MouseLeave and MouseEnter again.
                if (getStringSize().Width > this.Width)
                {
                    tp.Show(this.Text, this, 0, this.Height);
                }
            }
            if (labeltype == LabelTypes.MenuItem && !Selected)
            {
                ButtonBackColor = MenuItemHoverBackColour;
            }
        }

        private bool selected = false;
        [DefaultValue(false), Description("Determine whether the Frost_StandardLabel is selected when it is as a LabelTypes.MenuItem")]
        public bool Selected
        {
            get
            {
                return selected;
            }
            set
            {
                // The field is stored for every type, even when the value is unchanged; colours,
                // repaint and sibling clearing happen only for a MenuItem.
                selected = value;
                if (labeltype == LabelTypes.MenuItem)
                {
                    Invalidate();
                    if (selected)
                    {
                        ButtonBackColor = menuitemcolour;
                        // In single-selection mode, selecting this item clears every other
                        // MenuItem among its siblings, named or not. Clearing a sibling sets its
                        // value to false, so this does not cascade.
                        if (!MultipleSelection && this.Parent != null)
                        {
                            foreach (Control c in this.Parent.Controls)
                            {
                                // Siblings are matched by their lower-cased full type name, such
                                // as frost_controls.frost_standardlabel.
                                if (c.GetType().ToString().ToLower().Contains("frost_standardlabel"))
                                {
                                    Frost_StandardLabel lb = c as Frost_StandardLabel;
                                    if (lb.LabelType == LabelTypes.MenuItem && lb != this)
                                    {
                                        lb.Selected = false;
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        ButtonBackColor = backgroundcolour;
                    }
                }
            }
        }

        private bool multipleselection = false;
        [DefaultValue(false), Description("Determine whether the Frost_StandardLabel instances can be selected at the same time from their container.")]
        public bool MultipleSelection
        {
            get
            {
                return multipleselection;
            }
            set
            {
                // Only the value on the item being selected is read, so the siblings' own settings
                // do not decide whether they are cleared.
                multipleselection = value;
            }
        }

        /// <summary>
        /// The selected colour starts equal to BackgroundColour, so selection changes only the text
        /// colour until one of the two colours is set.
        /// </summary>
        private Color menuitemcolour = Color.DeepSkyBlue;
        [DefaultValue(typeof(Color), "Color.DeepSkyBlue"), Description("Determine the background colour of Frost_StandardLabel when it is a LabelTypes.MenuItem and Selected is True")]
        public Color MenuItemSelectedBackColour
        {
            get {
                return menuitemcolour;
            } set
            {
                // The new colour is used only the next time Selected becomes true; an item that is
                // already selected keeps its old background.
                menuitemcolour = value;
            }
        }

        private Color backgroundcolour = Color.DeepSkyBlue;
        [Description("Determine the background colour of Frost_StandardLabel")]
        public Color BackgroundColour
        {
            get
            {
                return backgroundcolour;
            }
            set
            {
                // The colour is applied at once, even when the item is selected or hovered, and it
                // replaces that background until the next selection change.
                backgroundcolour = value;
                ButtonBackColor = backgroundcolour;
            }
        }

        /// <summary>
        /// Hidden from the designer, this is the single BackColor surface that hover, leave,
        /// selection and BackgroundColour write and OnPaint reads.
        /// </summary>
        [Browsable(false)]
        public Color ButtonBackColor
        {
            get
            {
                return base.BackColor;
            }
            set
            {
                base.BackColor = value;
            }
        }

        private Color menuitemforecolour = Color.White;
        [DefaultValue(typeof(Color), "Color.White"), Description("Determine the foreground colour of Frost_StandardLabel when it is a LabelTypes.MenuItem and Selected is True")]
        public Color MenuItemSelectedForeColour
        {
            get
            {
                return menuitemforecolour;
            }
            set
            {
                // Read only in OnPaint, and only for a selected MenuItem.
                menuitemforecolour = value;
            }
        }

        private Color menuitemhovercolour = Color.DodgerBlue;
        [DefaultValue(typeof(Color), "Color.DodgerBlue"), Description("Determine the background colour of Frost_StandardLabel on MouseEnter when it is a LabelTypes.MenuItem")]
        public Color MenuItemHoverBackColour
        {
            get
            {
                return menuitemhovercolour;
            }
            set
            {
                // Read only on MouseEnter, so a change shows on the next hover.
                menuitemhovercolour = value;
            }
        }
        ToolTip tp;

        protected override void Dispose(bool disposing)
        {
            // The tooltip is released only on the disposing path, since it is a managed component.
            if (disposing) tp.Dispose();
            base.Dispose(disposing);
        }

        /// <summary>
        /// Measures the text with GDI+ on a temporary bitmap, so no control handle or paint event
        /// is needed. With no layout width the text is not wrapped, which gives the full width that
        /// MouseEnter compares with Width.
        /// </summary>
        private SizeF getStringSize()
        {
            Bitmap objBitmap = new Bitmap(500, 200);
            Graphics objGraphics = Graphics.FromImage(objBitmap);
            SizeF stringSize = objGraphics.MeasureString(this.Text, this.Font);
            objBitmap.Dispose();
            objGraphics.Dispose();
            return stringSize;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            // Non-Label types draw their own text on one line, vertically centred and left
            // aligned, with an ellipsis when it does not fit, so TextAlign and wrapping are
            // ignored. A selected MenuItem uses MenuItemSelectedForeColour and every other case
            // uses ForeColor. Plain labels keep the base painting.
            if (labeltype != LabelTypes.Label)
            {
                TextFormatFlags flags = TextFormatFlags.SingleLine | TextFormatFlags.VerticalCenter | TextFormatFlags.WordEllipsis;
                TextRenderer.DrawText(e.Graphics, this.Text, this.Font, this.ClientRectangle, labeltype == LabelTypes.MenuItem && selected ? MenuItemSelectedForeColour : this.ForeColor, ButtonBackColor, flags);
            }
            else
            {
                base.OnPaint(e);
            }
        }
    }
}
