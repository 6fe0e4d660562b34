/*
 * A vertical scrollbar control whose thumb is a child image control, with the value and the thumb
 * position kept in step both ways. Setting VScrollValue places the thumb along the track in
 * proportion to Maximum. When the thumb moves, the Move handler turns its position back into a
 * value and passes that value to the scroll pane's vertical scroll. The settingValue flag is
 * shared by the setter and the Move handler, so a move made by the setter keeps the value the
 * setter chose.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Frost_Controls
{
    [EditorBrowsable(EditorBrowsableState.Never), Browsable(false)]
    class Frost_CustomVScroll:UserControl
    {
        public Frost_CustomVScroll()
        {
            InitializeComponent();
            this.DoubleBuffered = true;
            MouseEnter += mouseHover;
            MouseLeave += mouseLeave;
            CustomVScrollImage1.Top = 0;
        }

        private Frost_CustomVScrollImage CustomVScrollImage1;
        private int _VScrollValue;
        private bool settingValue;
        private Control _ScrollPane;
        /// <summary>
        /// Maximum is the divisor in the setter and the scale in the Move handler. Minimum only
        /// limits which values the Move handler forwards.
        /// </summary>
        public int Maximum;
        public int Minimum;

        public Control ScrollPane
        {
            get { return _ScrollPane; }
            set { _ScrollPane = value; }
        }

        public int VScrollValue
        {
            get { return _VScrollValue; }
            set
            {
                _VScrollValue = value;
                // Travel is Height minus thumb height. With 147 and 77 it is 70, so value 100 of
                // Maximum 200 puts the thumb at Top 35. The Move handler keeps the value as set.
                settingValue = true;
                CustomVScrollImage1.Top = (int)(((double)_VScrollValue / Maximum) * (Height - CustomVScrollImage1.Height));
                // A negative value, or one above Maximum, maps past the ends of the track, so
                // these two lines pin the thumb to the nearest end.
                if (CustomVScrollImage1.Top < 0) CustomVScrollImage1.Top = 0;
                if (CustomVScrollImage1.Top > Height - CustomVScrollImage1.Height) CustomVScrollImage1.Top = Height - CustomVScrollImage1.Height;
                settingValue = false;
            }
        }

        private void mouseHover(object sender, EventArgs e)
        {

        }

        private void mouseLeave(object sender, EventArgs e)
        {

        }

        private void InitializeComponent()
        {
            this.CustomVScrollImage1 = new Frost_Controls.Frost_CustomVScrollImage();
            this.SuspendLayout();
            // 
            // CustomVScrollImage1
            // 
            this.CustomVScrollImage1.BackColor = System.Drawing.Color.Transparent;
            this.CustomVScrollImage1.Location = new System.Drawing.Point(0, 0);
            this.CustomVScrollImage1.Name = "CustomVScrollImage1";
            this.CustomVScrollImage1.Size = new System.Drawing.Size(14, 77);
            this.CustomVScrollImage1.TabIndex = 0;
            this.CustomVScrollImage1.MouseEnter += new System.EventHandler(this.CustomVScroll_MouseEnter);
            this.CustomVScrollImage1.MouseLeave += new System.EventHandler(this.CustomVScroll_MouseLeave);
            this.CustomVScrollImage1.Move += new System.EventHandler(this.CustomVScrollImage1_Move);
            // 
            // Frost_CustomVScroll
            // 
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.CustomVScrollImage1);
            this.Name = "Frost_CustomVScroll";
            this.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.Size = new System.Drawing.Size(14, 147);
            this.MouseEnter += new System.EventHandler(this.CustomVScroll_MouseEnter);
            this.MouseLeave += new System.EventHandler(this.CustomVScroll_MouseLeave);
            this.Resize += new System.EventHandler(this.Frost_CustomVScroll_Resize);
            this.ResumeLayout(false);
        }

        private void CustomVScrollImage1_Move(object sender, System.EventArgs e)
        {
            // Inverse of the VScrollValue mapping, written to the field so the thumb is not
            // repositioned again; a move made by the VScrollValue setter keeps the value it set.
            // ScrollPane must be a Frost_Panel or the cast below throws.
            if (!settingValue) this._VScrollValue = (int)(Maximum * ((double)CustomVScrollImage1.Top / (this.Height - CustomVScrollImage1.Height)));
            // A value outside Minimum to Maximum stays in the field but does not reach the pane.
            if (_VScrollValue >= Minimum && _VScrollValue <= Maximum)
            {
                if (ScrollPane != null)
                {
                    ((Frost_Panel)ScrollPane).VerticalScroll.Value = _VScrollValue;
                }
            }
        }

        private void CustomVScroll_MouseEnter(object sender, EventArgs e)
        {
        }

        private void CustomVScroll_MouseLeave(object sender, EventArgs e)
        {
        }

        private void Frost_CustomVScroll_Resize(object sender, EventArgs e)
        {
            // Only the width follows the control. The thumb keeps its height, so resizing the
            // control changes the track length.
            CustomVScrollImage1.Width = this.Width;
        }
    }
}
