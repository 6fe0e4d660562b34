/*
 * Draws a flat button as a rounded rectangle by painting over the base Button in a Paint handler.
 * InitializeComponent wires the mouse, size, enabled, padding and background-image events; each
 * handler updates the hover and press flags or the colours, then calls Refresh. The Paint handler
 * builds the whole face in an offscreen bitmap: the parent colour, a rounded fill and border
 * chosen by state and focus, an optional background image placed by layout, and centred text. It
 * then copies the bitmap onto the control. Text and its TextChanged event are kept by this class,
 * not by the base.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;

namespace Frost_Controls
{
    [DefaultEvent("Click")]
    public class Frost_RoundedButton : Button
    {
        public delegate void OnTextChanged(object sender, EventArgs e);

        /// <summary>
        /// ButtonColour and BorderColour hold the configured colours. PaintColour and
        /// PaintBorderColour are what the paint handler uses for the normal fill and for borders,
        /// and they turn grey while the control is disabled.
        /// </summary>
        private Color ButtonColour = Color.DodgerBlue;
        private Color BorderColour = Color.White;
        private Color PaintColour;
        private Color PaintBorderColour;
        private Color FocusColour = Color.CornflowerBlue;
        private Color HighlightBorderColour = Color.DimGray;
        private Color HighlightButtonColour = Color.Silver;

        /// <summary>
        /// Fills the whole client area before the button is drawn, covering the corners outside the
        /// rounded path. The default, Transparent, leaves those corners to whatever the base
        /// control painted.
        /// </summary>
        private Color _parentbg = Color.Transparent;
        private int _radius = 7;
        private string text;

        /// <summary>
        /// Set by mouse enter and mouse down, and cleared by leave and up; together they select one
        /// of the three paint states.
        /// </summary>
        private bool ButtonMouseOver = false;
        private bool ButtonMouseDown = false;

        public Frost_RoundedButton()
        {
            InitializeComponent();
            DoubleBuffered = true;
            PaintColour = ButtonColour;
            PaintBorderColour = BorderColour;
            ButtonMouseOver = false;
            ButtonMouseDown = false;
        }

        /// <summary>
        /// The value is held in the private text field, which the paint handler measures and draws.
        /// Every set repaints the control, but the event fires only when the value differs.
        /// </summary>
        [Browsable(true)]
        public override string Text
        {
            get { return text; }
            set
            {
                bool changed = (text != value);
                text = value;
                Refresh();
                if (changed) { TextChanged?.Invoke(this, new EventArgs()); }
            }
        }

        [DefaultValue(typeof(Color), "Color.DodgerBlue")]
        public Color ButtonBackColor
        {
            get { return ButtonColour; }
            set
            {
                ButtonColour = value;
                PaintColour = ButtonColour;
                Refresh();
            }
        }

        [Browsable(true)]
        public event OnTextChanged TextChanged;

        public Color FocusColor
        {
            get { return FocusColour; }
            set
            {
                FocusColour = value;
                Refresh();
            }
        }

        public Color HighlightBorderColor
        {
            get { return HighlightBorderColour; }
            set
            {
                HighlightBorderColour = value;
                Refresh();
            }
        }

        public Color HighlightBackColor
        {
            get { return HighlightButtonColour; }
            set
            {
                HighlightButtonColour = value;
                Refresh();
            }
        }

        public Color BorderColor
        {
            get { return BorderColour; }
            set
            {
                PaintBorderColour = value;
                BorderColour = PaintBorderColour;
                Refresh();
            }
        }

        private void Frost_Button_Focus(object sender, EventArgs e)
        {
            Refresh();
        }

        private void Frost_Button_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Unlike the colour setters, this and Radius do not call Refresh, so a new value shows at
        /// the next repaint.
        /// </summary>
        public Color ParentBackColor
        {
            get
            {
                return _parentbg;
            }
            set
            {
                _parentbg = value;
            }
        }

        public int Radius
        {
            get { return _radius; }
            set { _radius = value; }
        }

        private void Frost_RoundedButton_Paint(object sender, PaintEventArgs e)
        {
            using (SolidBrush brush = new SolidBrush(ParentBackColor)) e.Graphics.FillRectangle(brush, new Rectangle(0, 0, ClientSize.Width, ClientSize.Height));
            // A new bitmap starts fully transparent, so the corners outside the path keep the
            // ParentBackColor fill when the bitmap is copied on.
            Bitmap bitmap = new Bitmap(ClientSize.Width, ClientSize.Height);
            Graphics buttonGraph = Graphics.FromImage(bitmap);
            buttonGraph.SmoothingMode = SmoothingMode.HighQuality;
            buttonGraph.TextRenderingHint = TextRenderingHint.AntiAlias;
            // The path is one pixel smaller than the client area so the 1 px border along its
            // right and bottom edges stays inside the bitmap.
            GraphicsPath buttonPath = RoundedRectangle.Create(0, 0, ClientSize.Width - 1, ClientSize.Height - 1, _radius);

            SizeF textSize = buttonGraph.MeasureString(Text, Font);
            // Centres the text: a 121 px wide control with 40 px of text gives (121 - 1 - 40) / 2
            // = 40.
            int TextLeft = (ClientSize.Width - 1 - (int)textSize.Width) / 2;
            int TextTop = (ClientSize.Height - 1 - (int)textSize.Height) / 2;

            // There are three states: normal, hovered, and hovered while the left button is down.
            // The pressed state fills with FocusColor and, when focused, is outlined in
            // HighlightBorderColor.
            if (!ButtonMouseOver)
            {
                using (SolidBrush brush = new SolidBrush(PaintColour)) buttonGraph.FillPath(brush, buttonPath);
                // In the normal state, a focused button gets FocusColor as its border.
                using (Pen pen = Focused == true ? new Pen(FocusColour) : new Pen(PaintBorderColour)) buttonGraph.DrawPath(pen, buttonPath);
            }
            else
            {
                if (ButtonMouseDown)
                {
                    using (SolidBrush brush = new SolidBrush(FocusColor)) buttonGraph.FillPath(brush, buttonPath);
                    using (Pen pen = Focused == true ? new Pen(HighlightBorderColour) : new Pen(PaintBorderColour)) buttonGraph.DrawPath(pen, buttonPath);
                    using (Pen pen = ContainsFocus == true ? new Pen(HighlightBorderColour) : new Pen(PaintBorderColour)) buttonGraph.DrawPath(pen, buttonPath);
                }
                else
                {
                    using (SolidBrush brush = new SolidBrush(HighlightButtonColour)) buttonGraph.FillPath(brush, buttonPath);
                    using (Pen pen = Focused == true ? new Pen(FocusColour) : new Pen(PaintBorderColour)) buttonGraph.DrawPath(pen, buttonPath);
                    using (Pen pen = ContainsFocus == true ? new Pen(FocusColour) : new Pen(PaintBorderColour)) buttonGraph.DrawPath(pen, buttonPath);
                }
            }
            // The image is drawn after the face and before the text, so the text stays on top.
            // Tile and None both draw a single copy at the top-left, with no repeating.
            if (BackgroundImage != null)
            {
                if (BackgroundImageLayout == ImageLayout.Tile || BackgroundImageLayout == ImageLayout.None)
                {
                    buttonGraph.DrawImage(BackgroundImage, 0, 0);
                }
                else if (BackgroundImageLayout == ImageLayout.Center)
                {
                    // Example: a 121 x 27 control with a 16 x 16 image gives (60 - 8, 13 - 8) =
                    // (52, 5).
                    buttonGraph.DrawImage(BackgroundImage, ClientSize.Width / 2 - BackgroundImage.Width / 2, ClientSize.Height / 2 - BackgroundImage.Height / 2);
                }
                else if (BackgroundImageLayout == ImageLayout.Zoom)
                {
                    double f = 1;
                    double neww = Height;
                    double newh = Width;

                    if (BackgroundImage.Height > Height)
                    {
                        // f is the fraction to shrink by. When both sides are too large, the side
                        // that needs the larger shrink sets it. For example, image height 200 and
                        // control height 50 give f = 0.75.
                        f = 1 - (double)Height / BackgroundImage.Height;
                    }
                    // The width sets f only when it is the tighter side. For a 100 x 50 control
                    // and a 400 x 100 image, the height gives 0.5 and the width then gives 1 - 100
                    // / 400 = 0.75.
                    if (BackgroundImage.Width > Width && (double)Width / BackgroundImage.Width < (double)Height / BackgroundImage.Height)
                    {
                        f = 1 - (double)Width / BackgroundImage.Width;
                    }
                    if (f < 1)
                    {
                        // The image's own sides, shrunk by f. Without a shrink the drawn width starts
                        // from the control's height and the drawn height from its width. Padding is
                        // then subtracted from each.
                        newh = BackgroundImage.Height - (BackgroundImage.Height * f);
                        neww = BackgroundImage.Width - (BackgroundImage.Width * f);
                    }
                    newh = newh - (Padding.Top + Padding.Bottom);
                    neww = neww - (Padding.Left + Padding.Right);
                    // Continuing the example: newh = 100 - 75 = 25 and neww = 400 - 300 = 100, so
                    // the image is drawn at (50 - 50, 25 - 12) = (0, 13) at 100 x 25 and fills the
                    // width.
                    buttonGraph.DrawImage(BackgroundImage, Width / 2 - (int)neww / 2, Height / 2 - (int)newh / 2, (int)neww, (int)newh);
                }
                else if (BackgroundImageLayout == ImageLayout.Stretch)
                {
                    buttonGraph.DrawImage(BackgroundImage, 0, 0, ClientSize.Width, ClientSize.Height);
                }
            }
            using (SolidBrush brush = new SolidBrush(ForeColor)) buttonGraph.DrawString(Text, Font, brush, TextLeft, TextTop);
            e.Graphics.DrawImage(bitmap, 0, 0, ClientSize.Width, ClientSize.Height);
            buttonPath.Dispose();
            buttonGraph.Dispose();
            bitmap.Dispose();
        }

        private void Frost_Button_MouseEnter(object sender, EventArgs e)
        {
            ButtonMouseOver = true;
            Refresh();
        }

        /// <summary>
        /// Leaving also clears the press, so a press dragged off the button shows as a hover, not a
        /// press, when the mouse returns.
        /// </summary>
        private void Frost_Button_MouseLeave(object sender, EventArgs e)
        {
            ButtonMouseOver = false;
            ButtonMouseDown = false;
            Refresh();
        }

        private void Frost_Button_SizeChanged(object sender, EventArgs e)
        {
            Refresh();
        }

        /// <summary>
        /// Only the left button sets the pressed state; other buttons still cause a repaint.
        /// </summary>
        private void Frost_Button_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                ButtonMouseDown = true;
            }
            Refresh();
        }

        private void Frost_Button_MouseUp(object sender, MouseEventArgs e)
        {
            ButtonMouseDown = false;
            Refresh();
        }

        /// <summary>
        /// Hidden from the designer and from IntelliSense; the value is only stored, and the paint
        /// handler never reads it.
        /// </summary>
        [Browsable(false)]
        [EditorBrowsable(EditorBrowsableState.Never)]
        public BorderStyle BorderStyle { get; set; }

        /// <summary>
        /// Turns off the base dotted focus rectangle; focus is shown through the FocusColor border
        /// instead.
        /// </summary>
        protected override bool ShowFocusCues => false;

        /// <summary>
        /// Flat style with no border and transparent flat colours keeps the base Button's own
        /// drawing plain under the Paint handler's output. This method also sets the defaults: hand
        /// cursor, Calibri 9, white text and a 121 x 27 size.
        /// </summary>
        private void InitializeComponent()
        {
            SuspendLayout();
            Cursor = Cursors.Hand;
            Font = new Font("Calibri", 9F);
            ForeColor = Color.White;
            Name = "Frost_RoundedButton";
            Size = new Size(121, 27);
            FlatStyle = FlatStyle.Flat;
            FlatAppearance.BorderSize = 0;
            FlatAppearance.CheckedBackColor = Color.Transparent;
            FlatAppearance.MouseDownBackColor = Color.Transparent;
            FlatAppearance.MouseOverBackColor = Color.Transparent;
            BackColor = Color.Transparent;
            EnabledChanged += Frost_Button_Base_EnabledChanged;
            SizeChanged += Frost_Button_SizeChanged;
            MouseDown += Frost_Button_MouseDown;
            MouseEnter += Frost_Button_MouseEnter;
            MouseLeave += Frost_Button_MouseLeave;
            MouseUp += Frost_Button_MouseUp;
            BackgroundImageChanged += Frost_RoundedButton_BackgroundImageChanged;
            Paint += Frost_RoundedButton_Paint;
            BackgroundImageLayoutChanged += Frost_RoundedButton_BackgroundImageLayoutChanged;
            PaddingChanged += Frost_RoundedButton_PaddingChanged;
            ResumeLayout(false);
        }

        private void Frost_RoundedButton_PaddingChanged(object sender, EventArgs e)
        {
            Refresh();
        }

        private void Frost_RoundedButton_BackgroundImageLayoutChanged(object sender, EventArgs e)
        {
            Refresh();
        }

        private void Frost_RoundedButton_BackgroundImageChanged(object sender, EventArgs e)
        {
            Refresh();
        }

        private void Frost_Button_Base_EnabledChanged(object sender, EventArgs e)
        {
            // Here, in the constructor and in the property setters the paint colours are reset from
            // the stored colours.
            if (Enabled)
            {
                PaintColour = ButtonColour;
                PaintBorderColour = BorderColour;
            }
            else
            {
                // While disabled the look is fixed to a Silver fill and a Gray border, whatever
                // colours are configured.
                PaintColour = Color.Silver;
                PaintBorderColour = Color.Gray;
            }
            Refresh();
        }
    }
}
