using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Frost_Animation;

namespace Frost_Controls
{
    public partial class Frost_InfoProvider : UserControl
    {
        public Frost_InfoProvider()
        {
            InitializeComponent();
        }

        ToolTip _tp = new ToolTip();

        /// <summary>
        /// One instance serves both Show and Hide, so the IsAnimating check in Show sees a slide
        /// that either method started.
        /// </summary>
        Animation animation = new Animation();

        /// <summary>
        /// Gets or sets the image to be displayed to the right of the text.
        /// </summary>
        public Image Icon
        {
            get { return pctImage.Image; }
            set { pctImage.Image = value; }
        }

        /// <summary>
        /// Gets or sets the text of the notification component.
        /// </summary>
        [Browsable(true)]
        public override string Text
        {
            get { return lblInfo.Text; }
            set { lblInfo.Text = value; }
        }

        /// <summary>
        /// Gets or sets the foreground colour of the notification.
        /// </summary>
        public override Color ForeColor
        {
            get { return lblInfo.ForeColor; }
            set { lblInfo.ForeColor = value; }
        }

        /// <summary>
        /// Gets or sets the type of tool tip to be shown when user hovers over the notification component.
        /// </summary>
        public ToolTip ToolTip
        {
            get { return _tp; }
            set { _tp = value; }
        }

        /// <summary>
        /// Gets or sets the maximum size of the notification in pixels.
        /// </summary>
        public new Size MaximumSize
        {
            get { return base.MaximumSize; }
            set
            {
                base.MaximumSize = value;

                // Leaves room for the icon and twice the left margin. For example, a maximum width
                // of 300, an icon width of 30 and Margin.Left 3 give the label 300 - 30 - 6 = 264.
                // A Size of (0, 0) puts no limit on the label.
                if (base.MaximumSize.Width > pctImage.Width + (Margin.Left * 2))
                {
                    lblInfo.MaximumSize = new Size(base.MaximumSize.Width - pctImage.Width - (Margin.Left * 2),
                        base.MaximumSize.Height);
                }

                else
                {
                    lblInfo.MaximumSize = new Size(0, 0);
                }
            }
        }

        /// <summary>
        /// The default is Left, which matches the icon's Right dock in the designer. The icon
        /// always goes on the side the bar does not slide in from.
        /// </summary>
        Animation.Direction stick = Animation.Direction.Left;
        /// <summary>
        /// Describes where the Frost_InfoProvider component will be shown from in parent container.
        /// </summary>
        [Description("Describes where the Frost_InfoProvider component will be shown from in parent container.")]
        public Animation.Direction Stick
        {
            get { return stick; }
            set
            {
                stick = value;

                if (stick == Animation.Direction.Left)
                {
                    pctImage.Dock = DockStyle.Right;
                }

                else
                {
                    pctImage.Dock = DockStyle.Left;
                }
            }
        }

        /// <summary>
        /// Shows the notification.
        /// </summary>
        public void Show()
        {
            Show(lblInfo.Text, BackColor);
        }

        /// <summary>
        /// Shows the notification with a specific text and colour.
        /// </summary>
        /// <param name="title">The text the notification will be showing.</param>
        /// <param name="colour">The colour of the notification when opening.</param>
        public void Show(String title, Color colour)
        {
            Show(title, Icon, colour);
        }

        /// <summary>
        /// Shows the notification with a specific type and colour.
        /// </summary>
        /// <param name="title">The text the notification will be showing.</param>
        /// <param name="icon">The image to be asigned to the right of the text.</param>
        /// <param name="colour">The colour of the notification when opening.</param>
        public void Show(String title, Image icon, Color colour)
        {
            // A Show call made while a slide is running is dropped, not queued.
            if (animation.IsAnimating)
            {
                return;
            }

            // Hide always waits for its slide, so the visible bar is off screen before the new
            // text, icon and colour are applied.
            if (Visible)
            {
                Hide();
            }

            Text = title;
            Icon = icon;
            BackColor = colour;

            Invalidate();

            // Made visible before the switch so the whole slide-in is seen. The switch then moves
            // the bar off screen before sliding it.
            this.Visible = true;

            // if Stick is set to Top, Left, Bottom or Right it will animate down from the top, left
            // to right from the left, up from the bottom and right to left from the right so the bar is shown accordingly
            // to the user's preference.

            // this is pretty complicated so I'll give here some explanation for each one.
            switch (stick)
            {
                case Animation.Direction.Top:

                    // if the component is docked on top, as it need to be centered acccording to it's
                    // parent component, we hav to undock it first in order to move it accordingly,
                    // and we also have to adjst it's width to be the same as the parent's.
                    bool top = Dock == DockStyle.Top;
                    // Dock must be read before undocking, so it can be restored afterwards.
                    // Undocking needs a Parent. The Bottom and default cases also read Parent.
                    if (top)
                    {
                        Dock = DockStyle.None;
                        Width = Parent.Width;
                    }

                    Top = -Height;
                    // The slide distance equals Height, so the bar travels from -Height to 0. For
                    // example, Height 29 moves it from -29 to 0. The cast to short limits the
                    // distance to 32767.
                    animation.Slide(this, (short)Height, Animation.Direction.Bottom, Animation.Easing.SineEaseInOut,
                        Animation.Fade.None, _animduration, 0, _useWait);
                    // The resting position is set after Slide returns, so the bar ends flush with
                    // the edge.
                    Top = 0;

                    if (top)
                    {
                        // Redocking raises DockChanged, which switches AutoSize off and keeps the
                        // current height.
                        Dock = DockStyle.Top;
                    }

                    break;
                case Animation.Direction.Bottom:
                    // Starts just below the client area and rests flush with its bottom. With a
                    // client height of 400 and Height 29, it goes from 400 to 371.
                    Top = Parent.ClientRectangle.Height;
                    animation.Slide(this, (short)Height, Animation.Direction.Top, Animation.Easing.SineEaseInOut,
                        Animation.Fade.None, _animduration, 0, _useWait);
                    Top = Parent.ClientRectangle.Height - Height;

                    break;
                case Animation.Direction.Left:
                    // Starts fully left of the parent and ends at 0.
                    Left = -Width;

                    animation.Slide(this, (short)Width, Animation.Direction.Right, Animation.Easing.SineEaseInOut,
                        Animation.Fade.None, _animduration, 0, _useWait);
                    Left = 0;
                    break;
                default:

                    // Covers Right and any other Direction value. With a client width of 500 and
                    // Width 184, it goes from 500 to 316.
                    Left = Parent.ClientRectangle.Width;
                    animation.Slide(this, (short)Width, Animation.Direction.Left, Animation.Easing.SineEaseInOut,
                        Animation.Fade.None, _animduration, 0, _useWait);

                    Left = Parent.ClientRectangle.Width - Width;


                    break;
            }
        }

        /// <summary>
        /// Only Show uses this value. Hide always waits for its slide.
        /// </summary>
        private bool _useWait = true;
        /// <summary>
        /// Gets or sets the value whether opening notification 
        /// will block the thread whilst animating.
        /// </summary>
        [DefaultValue(true)]
        [Description("Gets or sets the value whether opening notification will block the thread whilst animating.")]
        public bool UseWait
        {
            get { return _useWait; }
            set { _useWait = value; }
        }

        /// <summary>
        /// Duration in milliseconds for both the show and the hide slide.
        /// </summary>
        int _animduration = 700;
        /// <summary>
        /// Gets or sets the duration of the animation in milliseconds.
        /// </summary>
        [DefaultValue(700)]
        [Description("Gets or sets the duration of the animation in milliseconds.")]
        public int AnimationDuration
        {
            get { return _animduration; }
            set { _animduration = value; }
        }

        /// <summary>
        /// Hides the notification.
        /// </summary>
        public void Hide()
        {
            // A second call does nothing while the bar is hidden, so the bar slides out only once.
            if (!Visible)
            {
                return;
            }


            // same as the aforementioned code, only this time it will hide the bar accordingly.
            bool top = Dock == DockStyle.Top;
            // top was captured before any undocking, so the bar is redocked at the end even though
            // Dock is None during the slide.
            switch (stick)
            {
                case Animation.Direction.Top:

                    if (top)
                    {
                        Dock = DockStyle.None;
                        Width = Parent.Width;
                    }

                    // The reverse of Show: from 0 up to -Height.
                    Top = 0;
                    animation.Slide(this, (short)Height, Animation.Direction.Top, Animation.Easing.SineEaseInOut,
                        Animation.Fade.None, _animduration, 0, true);
                    Top = -Height;
                    break;
                case Animation.Direction.Bottom:

                    // From flush with the bottom edge down to just below the client area.
                    Top = Parent.ClientRectangle.Height - Height;
                    animation.Slide(this, (short)Height, Animation.Direction.Bottom, Animation.Easing.SineEaseInOut,
                        Animation.Fade.None, _animduration, 0, true);
                    Top = Parent.ClientRectangle.Height;
                    break;
                case Animation.Direction.Left:

                    Left = 0;
                    animation.Slide(this, (short)Width, Animation.Direction.Left, Animation.Easing.SineEaseInOut,
                        Animation.Fade.None, _animduration, 0, true);
                    Left = -Width;
                    break;
                default:

                    // From flush with the right edge out to the client width.
                    Left = Parent.ClientRectangle.Width - Width;
                    animation.Slide(this, (short)Width, Animation.Direction.Right, Animation.Easing.SineEaseInOut,
                        Animation.Fade.None, _animduration, 0, true);
                    Left = Parent.ClientRectangle.Width;

                    break;
            }

            // Hidden only after the slide has left the visible area.
            this.Visible = false;

            if (top)
            {
                // Redocked while invisible, so the jump back to the docked layout is not seen.
                Dock = DockStyle.Top;
            }
        }

        /// <summary>
        /// Occurs when the notification component is clicked by the user.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lblInfo_Click(object sender, EventArgs e)
        {
            // The label fills the control, so its clicks are raised as the control's own Click.
            // Hide blocks first, so Click handlers run after the bar is off screen.
            Hide();
            this.InvokeOnClick(this, e);
        }

        /// <summary>
        /// Occurs when the docking style of the notification 
        /// component is changed by the user.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Frost_InfoProvider_DockChanged(object sender, EventArgs e)
        {
            // this could take days to explain, but it's supposed to 
            // dock the component correctly and, unless it's docked
            // top, to make it autosize itself.

            // TL;DR : when the notification component is docked top,
            // you can't change the size via code and the height has 
            // a minimum size.
            if (Dock == DockStyle.Top)
            {
                // When docked top, AutoSize is switched off so the width set by docking holds. The
                // height from before the switch is written back.
                int oldHeight = Height;
                AutoSize = false;
                AutoSizeMode = AutoSizeMode.GrowOnly;
                Height = oldHeight;
            }

            else
            {
                // When not docked top, the bar grows and shrinks to fit its text and icon. It
                // never goes below the designer's MinimumSize of 120x20.
                AutoSize = true;
                AutoSizeMode = AutoSizeMode.GrowAndShrink;
            }
        }
    }
}
