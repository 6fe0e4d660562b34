using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Frost_Animation;
using System.Timers;
using System.Threading;

namespace Frost_Controls
{
    [DefaultEvent("ValueChanged")]
    public partial class Frost_ProgressBar : UserControl
    {
        // contains info about whether the progressBar
        // can show the label.
        // By default it's set to true.
        bool _showlabel = true;

        /// <summary>
        /// Runs the forward marquee slide. AnimationFinished on this instance starts the return
        /// slide.
        /// </summary>
        Animation animation = new Animation();

        // contains info about what does the label contains,
        // (percentage or exact value)
        LabelTypes _type;

        public Frost_ProgressBar()
        {
            InitializeComponent();
            ProgressColour = Color.DodgerBlue;

            // this is the private event handler that handles
            // if the ValueChanged gets called. Only used
            // internally by the component.
            ValueChanged += new OnValueChanged(Frost_ProgressBar_ValueChanged);
        }

        protected override void OnForeColorChanged(EventArgs e)
        {
            base.OnForeColorChanged(e);

            Label.ForeColor = this.ForeColor;
        }

        protected override void OnBackColorChanged(EventArgs e)
        {
            base.OnBackColorChanged(e);

            // LabelBack shows the text over the unfilled part, so its colour follows the
            // background. The text is white only when all three channels are below 127. For
            // example, (100, 100, 200) counts as light, so the text is DimGray.
            LabelBack.ForeColor = isDark(this.BackColor) ? Color.White : Color.DimGray;
            LabelBack.ButtonBackColor = this.BackColor;
        }

        private bool isDark(Color color)
        {
            return color.R < 127 && color.G < 127 && color.B < 127;
        }

        /// <summary>
        /// Gets or sets the font of the text displayed by the control.
        /// </summary>
        [Description("Gets or sets the font of the text displayed by the control.")]
        public new Font Font
        {
            get { return Label.Font; }
            set
            {
                // Both labels get the same font so the two copies of the text line up exactly.
                Label.Font = value;
                LabelBack.Font = value;
            }
        }

        /// <summary>
        /// Gets or sets the colour of the progress bar.
        /// </summary>
        [DefaultValue(typeof(Color), "Color.DodgerBlue")]
        public Color ProgressColour
        {
            get { return frost_Panel1.BackColor; }
            set
            {
                // The label inside the fill takes the fill colour so it blends in.
                frost_Panel1.BackColor = value;
                Label.ButtonBackColor = value;
            }
        }

        /// <summary>
        /// Gets or sets the type of value displayed in the label.
        /// </summary>
        public LabelTypes LabelType
        {
            get { return _type; }
            set
            {
                _type = value;
                // Recomputes the text at once, without waiting for the next Value change.
                Frost_ProgressBar_ValueChanged(this, null);
            }
        }

        /// <summary>
        /// Gets or sets the value whether the progress bar should show the label.
        /// </summary>
        public bool ShowLabel
        {
            get { return _showlabel; }
            set
            {
                _showlabel = value;
                Frost_ProgressBar_ValueChanged(null, null);
            }
        }

        /// <summary>
        /// Occurs when the value has been changed.
        /// </summary>
        [Description("Occurs when the value has been changed.")]
        public event OnValueChanged ValueChanged;

        private void Frost_ProgressBar_ValueChanged(object sender, EventArgs e)
        {
            // Labels are hidden while the marquee timer runs. The fill width is Width * (value -
            // minimum) / (maximum - minimum), with or without the label. For example, Width 235,
            // value 40, minimum 0 and maximum 100 give 0.4, a 94 px fill and the text "40.00 %".
            double fraction = ((double)(value - minimum) / (maximum - minimum));
            if (!marquee.Enabled) frost_Panel1.Width = (int)(this.Width * fraction);
            if (ShowLabel && !marquee.Enabled)
            {

                Label.Visible = true;
                LabelBack.Visible = true;

                switch (LabelType)
                {
                    case LabelTypes.Percentage:
                        // The % in the format multiplies by 100, so 0.4 is shown as "40.00 %".
                        Label.Text = fraction.ToString("0.00 %");
                        break;
                    case LabelTypes.ExactValue:
                        Label.Text = value + String.Empty;
                        break;
                    default:
                        break;
                }

                // Label sits inside frost_Panel1 and is cut off at the fill width. LabelBack is
                // the full-width copy beneath it, so the text changes colour at the fill edge.
                LabelBack.Text = Label.Text;

                // Paints at once, so progress shows even while the UI thread is busy in a loop
                // setting Value.
                Update();
            }

            else
            {
                Label.Visible = false;
                LabelBack.Visible = false;
            }
        }

        /// <summary>
        /// Occurs when the user tries to resize the ProgressBar.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Frost_ProgressBar_SizeChanged(object sender, EventArgs e)
        {
            frost_Panel1.Top = 0;
            frost_Panel1.Height = this.Height;

            // Centres the label vertically with integer division. Height 30 with a label height of
            // 19 gives 15 - 9 = 6.
            Label.Top = (this.Height / 2) - (Label.Height / 2);
            Label.Left = 0;

            LabelBack.Top = Label.Top;
            LabelBack.Left = Label.Left;

            frost_Panel1.Left = 0;
            // The fill follows the new width.
            Frost_ProgressBar_ValueChanged(null, null);
        }

        #region Progress bar marquee logic
        /// <summary>
        /// A Windows Forms timer, so Tick runs on the UI thread. Its 3250 ms interval leaves room
        /// for the two 1500 ms slides.
        /// </summary>
        private System.Windows.Forms.Timer marquee = new System.Windows.Forms.Timer();

        /// <summary>
        /// Occurs when the marquee timer goes tick.
        /// Basically, here it processes that the marquee 
        /// animation is complete and proceds to animate the 
        /// marquee again.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void Marquee_Tick(object sender, EventArgs e)
        {
            if (!animation.IsAnimating)
            {
                // Restarts from just left of the control. The distance Width + panel width carries
                // the block fully across. With Width 235 and a 150 px block, that is 385 px, from
                // -150 to 235.
                frost_Panel1.Left = -frost_Panel1.Width;
               

                animation.Slide(frost_Panel1, Width + frost_Panel1.Width, Animation.Direction.Right, Animation.Easing.SineEaseInOut, Animation.Fade.None, 1500, 0, false);
            }
        }

        /// <summary>
        /// Occurs when the marquee animation finsihes with no delay.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void marqueeBack(object sender, EventArgs e)
        {
            frost_Panel1.Left = this.Width;

            // The return slide runs on a separate Animation with no handler attached here, so
            // Marquee_Tick's IsAnimating check sees only the forward slide.
            new Animation().Slide(frost_Panel1, Width + frost_Panel1.Width, Animation.Direction.Left, Animation.Easing.SineEaseInOut,
                Animation.Fade.None, 1500, 100, false); 
        }

        #endregion


        private enum PrograssBarStyle
        {
            Blocks = 0, 
            Marquee = 1
        }

        System.Timers.Timer tmr = new System.Timers.Timer(1);

        int maximum = 100;
        /// <summary>
        /// Gets or sets the maximum possible value of the progress bar.
        /// </summary>
        [DefaultValue(100)]
        public int Maximum
        {
            get { return maximum; }
            set
            {
                maximum = value;
                // A value above the new maximum is lowered to it.
                if (this.value > maximum) this.value = maximum;

                Frost_ProgressBar_ValueChanged(null, null);
            }
        }

        int minimum = 0;
        /// <summary>
        /// Gets or sets the minimum possible value of the progress bar.
        /// </summary>
        [DefaultValue(0)]
        public int Minimum
        {
            get { return minimum; }
            set
            {
                minimum = value;
                // A value below the new minimum is raised to it.
                if (this.value < minimum) this.value = minimum;

                Frost_ProgressBar_ValueChanged(null, null);
            }
        }

        int value;
        int old_value;
        [DefaultValue(0)]
        public int Value
        {
            get { return value; }
            set
            {
                old_value = this.value;

                // Values outside Minimum and Maximum are clamped. With Maximum 100, setting 150
                // stores 100. ValueChanged is raised on every set, even when the value is unchanged.
                if (value > Maximum)
                {
                    this.value = Maximum;
                }

                else if (value < Minimum)
                {
                    this.value = Minimum;
                }

                else
                {
                    this.value = value;
                }

                // with the ?. operator, we check whether the ValueChanged event is null.
                ValueChanged?.Invoke(this, new EventArgs());
            }
        }

        ProgressBarStyle style;
        [DefaultValue(typeof(ProgressBarStyle), "ProgressBarStyle.Blocks")]
        public ProgressBarStyle Style
        {
            get { return style; }
            set
            {
                style = value;

                // Marquee and Continuous both run the sliding block. The Enabled check keeps a
                // running marquee from subscribing its handlers twice.
                if (style == ProgressBarStyle.Marquee || style == ProgressBarStyle.Continuous)
                {
                    if (!marquee.Enabled)
                    {
                        Label.Visible = false;
                        LabelBack.Visible = false;
                        // Undocked so Left can move. The 150 px block starts hidden just left of
                        // the control.
                        frost_Panel1.Dock = DockStyle.None;
                        frost_Panel1.Width = 150;
                        frost_Panel1.Left = -frost_Panel1.Width;


                        marquee.Interval = 3250;
                        marquee.Tick += Marquee_Tick;

                        animation.AnimationFinished += new Animation.OnAnimationFinished(marqueeBack);

                        // In the designer, neither the slide nor the timer starts, so the block
                        // stays off screen.
                        if (!DesignMode)
                        {
                            animation.Slide(frost_Panel1, Width + frost_Panel1.Width, Animation.Direction.Right, Animation.Easing.SineEaseInOut,
                                Animation.Fade.None, 1500, 0, false);

                            marquee.Start();
                        }
                    }
                }

                else if (style == ProgressBarStyle.Blocks)
                {
                    if (!DesignMode)
                    {
                        marquee.Stop();
                    }

                    // Removing a Tick handler that was never added does nothing.
                    marquee.Tick -= Marquee_Tick;

                    animation.AnimationFinished -= marqueeBack;

                    // Reset to the left edge and docked again, then the width is recomputed from
                    // Value.
                    frost_Panel1.Left = 0;
                    frost_Panel1.Dock = DockStyle.Left; 
                    Frost_ProgressBar_ValueChanged(null, null);
                }
            }
        }

        #region Nested objects
        public delegate void OnValueChanged(object sender, EventArgs e);

        /// <summary>
        /// _type is never assigned at construction, so it starts as Percentage, the first member.
        /// </summary>
        public enum LabelTypes
        {
            Percentage,
            ExactValue
        }
        #endregion
    }
}
