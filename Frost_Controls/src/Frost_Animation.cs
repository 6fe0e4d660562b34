using System;
using System.Diagnostics;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace Frost_Animation
{
    /// <summary>
    /// Moves, grows and fades controls over time along an easing curve. With wait the call
    /// returns only when the animation is done, pumping messages meanwhile; without it a Windows
    /// Forms timer runs the steps and the call returns at once.
    /// </summary>
    public class Animation
    {
        public enum Direction { Top, Bottom, Left, Right, Up, BottomToTop }
        public enum Easing { SineInOut, SineEaseInOut = SineInOut, Cubic, InQuad }
        public enum Fade { None, In, Out, FadeIn = In, FadeOut = Out }

        public delegate void OnAnimationFinished(object sender, EventArgs e);

        /// <summary>
        /// Occurs when an animation has reached its end.
        /// </summary>
        public event OnAnimationFinished AnimationFinished;

        /// <summary>
        /// True from the start of an animation until its last step.
        /// </summary>
        public bool IsAnimating { get; private set; }

        /// <summary>
        /// The number of waiting animations pumping messages right now.
        /// </summary>
        internal static int Pumps;

        /// <summary>
        /// Moves the control from where it stands by distance pixels in direction over speed ms,
        /// after delay ms. Fade In or Out takes a Form's Opacity from 0 to 1 or 1 to 0 meanwhile.
        /// </summary>
        public void Slide(Control control, int distance, Direction direction, Easing easing, Fade fade = Fade.None, int speed = 500, int delay = 0, bool wait = true)
        {
            Point start = control.Location;
            int dx = direction == Direction.Left ? -distance : direction == Direction.Right ? distance : 0;
            int dy = direction == Direction.Bottom ? distance : (dx == 0 ? -distance : 0);
            Run(control, easing, fade, speed, delay, wait,
                t => control.Location = new Point(start.X + (int)Math.Round(dx * t), start.Y + (int)Math.Round(dy * t)));
        }

        /// <summary>
        /// Changes the control's height from from to to over speed ms.
        /// </summary>
        public void GrowHeight(Control control, int to, int from, Easing easing, int speed)
        {
            Run(control, easing, Fade.None, speed, 0, true, t => control.Height = from + (int)Math.Round((to - from) * t));
        }

        /// <summary>
        /// Changes the control's width from from to to over speed ms.
        /// </summary>
        public void GrowWidth(Control control, int to, int from, Easing easing, int speed)
        {
            Run(control, easing, Fade.None, speed, 0, true, t => control.Width = from + (int)Math.Round((to - from) * t));
        }

        private static double Ease(Easing easing, double p)
        {
            switch (easing)
            {
                case Easing.Cubic:
                    return p < 0.5 ? 4 * p * p * p : 1 - Math.Pow(2 - 2 * p, 3) / 2;
                case Easing.InQuad:
                    return p * p;
                default:
                    return (1 - Math.Cos(Math.PI * p)) / 2;
            }
        }

        private void Run(Control control, Easing easing, Fade fade, int speed, int delay, bool wait, Action<double> step)
        {
            IsAnimating = true;
            Form form = control as Form;
            Stopwatch clock = Stopwatch.StartNew();

            // One step: returns true once the animation has ended.
            Func<bool> tick = () =>
            {
                double elapsed = clock.ElapsedMilliseconds - delay;
                if (elapsed < 0) return false;
                bool done = control.IsDisposed || elapsed >= speed;
                if (!control.IsDisposed)
                {
                    double p = done ? 1 : elapsed / speed;
                    step(Ease(easing, p));
                    if (form != null && fade != Fade.None) form.Opacity = fade == Fade.In ? p : 1 - p;
                }
                if (done)
                {
                    IsAnimating = false;
                    AnimationFinished?.Invoke(this, EventArgs.Empty);
                }
                return done;
            };

            if (wait)
            {
                Pumps++;
                while (!tick())
                {
                    Application.DoEvents();
                    Thread.Sleep(10);
                }
                Pumps--;
            }
            else
            {
                System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 15 };
                timer.Tick += (s, e) =>
                {
                    if (tick())
                    {
                        timer.Stop();
                        timer.Dispose();
                    }
                };
                timer.Start();
            }
        }
    }
}
