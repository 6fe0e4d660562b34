/*
 * Shows a borderless notice form that slides in from the right edge of the working area and stacks
 * above earlier notices that have the same Name. Show either fills in this instance or, if it is
 * already visible, creates and shows a configured copy. It sets the texts, the numbered backdrop
 * and the side colour, then starts tmrNotifShow. The slide timers share shtFormLeft,
 * dblFormOpacity and the width fields with Show, and pass each step to the form through Invoke.
 * FormClosing and tmrNotifClose turn a close request into a slide-out, and tmrCloser can request
 * that close after AutoCloseDuration.
 */
using Frost_Animation;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Timers;
using System.Windows.Forms;

namespace Frost_Controls
{
    public partial class Frost_Notification : Frost_Frame
    {
        /// <summary>
        /// Picks the side panel colour in Show: INFO gives blue, ERROR gives crimson, and WARNING,
        /// like any other value, gives tomato.
        /// </summary>
        public enum NotificationType : int
        {
            INFO, WARNING, ERROR
        }

        public delegate void OnClick(object sender, EventArgs e);

        /// <summary>
        /// These are System.Timers timers, so Elapsed runs on a pool thread. All form changes are
        /// therefore marshalled through Invoke. The two slide timers tick once and each tick starts
        /// the next, so no two ticks of a slide run at the same time.
        /// </summary>
        private System.Timers.Timer tmrNotifShow = new System.Timers.Timer(1);
        private System.Timers.Timer tmrNotifClose = new System.Timers.Timer(1);
        /// <summary>
        /// Auto-close timer. Show sets its interval from AutoCloseDuration, and its handler stops
        /// it on the first tick, so it requests at most one close per start.
        /// </summary>
        private System.Timers.Timer tmrCloser = new System.Timers.Timer(1);
        /// <summary>
        /// Form shown when the message is clicked, if Show was given one; when it is null, the
        /// click goes to the Click event or to a message box.
        /// </summary>
        private Form goToForm;

        /// <summary>
        /// Set by the first FormClosing so that the final Close from the timer is let through
        /// instead of being cancelled again.
        /// </summary>
        private bool isClosing = false;
        /// <summary>
        /// Right and bottom edges of the working area in screen coordinates; Show recomputes them
        /// for the parent form's screen.
        /// </summary>
        private int screenWidth = Screen.PrimaryScreen.WorkingArea.Right;
        private int screenHeight = Screen.PrimaryScreen.WorkingArea.Bottom;
        /// <summary>
        /// Slide state shared by Show and both timer handlers: shtNotifLeft is the distance still
        /// to travel, shtNotifAnim the step in pixels, shtNotifLeftFrom the full slide-in distance,
        /// shtFormLeft and dblFormOpacity the current left edge and opacity, and shtFormWidth the
        /// width taken in Show.
        /// </summary>
        private int shtNotifAnim;
        private int shtNotifLeft;
        private int shtNotifLeftFrom;
        private int shtFormLeft;
        private int shtFormWidth;
        private double dblFormOpacity;

        /// <summary>
        /// Raised by a click on the message when no goTo form was given; this notice's close has
        /// already been requested when it fires.
        /// </summary>
        public event OnClick Click;

        public Frost_Notification()
        {
            InitializeComponent();
            tmrNotifShow.AutoReset = false;
            tmrNotifClose.AutoReset = false;
            tmrNotifShow.Elapsed += tmrNotifShow_Tick;
            tmrNotifClose.Elapsed += tmrNotifClose_Tick;
            tmrCloser.Elapsed += TmrCloser_Elapsed;
        }

        /// <summary>
        /// Closes each open form whose Name equals this one's. It walks backwards so that a form
        /// leaving Application.OpenForms does not shift the indices still to visit. Close from code
        /// reports UserClosing, so each notice slides out.
        /// </summary>
        public void CloseAll()
        {
            try
            {
                for (int i = Application.OpenForms.Count - 1; i >= 0; i--)
                {
                    if (Application.OpenForms[i].Name.Equals(Name))
                    {
                        Application.OpenForms[i].Close();
                    }
                }
            }
            catch { }
        }

        [DefaultValue(false)]
        public bool AutoClose { get; set; }

        [DefaultValue(1500)]
        public int AutoCloseDuration { get; set; } = 1500;

        [DefaultValue(true)]
        public bool ShowCloseButton { get { return btnClose.Visible; } set { btnClose.Visible = value; } }

        /// <summary>
        /// Shortcut for an INFO notice on the primary screen, with no owner, goTo form or icon.
        /// </summary>
        public void Show(string strMessage, string strBlack, string strLight)
        {
            Show(strMessage, strBlack, strLight, null, NotificationType.INFO, null);
        }

        public void Show(string strMessage, string strBlack, string strLight, Form parentForm, NotificationType notifType, Form goTo = null, Image icon = null)
        {
            if (parentForm == null)
            {
                screenWidth = Screen.PrimaryScreen.WorkingArea.Right;
                screenHeight = Screen.PrimaryScreen.WorkingArea.Bottom;
            }
            else
            {
                screenWidth = Screen.GetWorkingArea(parentForm).Right;
                screenHeight = Screen.GetWorkingArea(parentForm).Bottom;
            }
            // An instance already on screen is not reused. A fresh notice copies TopMost,
            // ShowInTaskbar and the closing settings and is shown instead.
            if (this == null || Visible)
            {
                Frost_Notification copy = new Frost_Notification
                {
                    TopMost = TopMost,
                    ShowInTaskbar = ShowInTaskbar,
                    AutoClose = AutoClose,
                    AutoCloseDuration = AutoCloseDuration,
                    ShowCloseButton = ShowCloseButton
                };
                copy.Show(strMessage, strBlack, strLight, parentForm, notifType, goTo, icon);
            }
            else
            {
                goToForm = goTo;
                // Slot number for this notice, which sets both its height on screen and the
                // backdrop numeral.
                int count = FormCount();
                // Starts with the left edge at the right edge of the working area, fully off
                // screen, ready for the slide-in.
                Left = screenWidth;
                Top = (screenHeight - (count * Height));
                // With a 1040 px bottom and a 100 px form, slot 11 gives Top -60. At that point
                // every notice is closed and this one takes the bottom slot, 5 px above the edge.
                if (Top <= 0)
                {
                    CloseAll();
                    Top = screenHeight - Height - 5;
                }
                this.Icon.Image = icon;
                lblSender.Text = strBlack.ToUpper();
                lblSender.Top = 0;
                lblBranch.Text = strLight.ToUpper();
                // lblSender is AutoSize, so its width already fits the new text; the branch label
                // follows it with a 5 px overlap.
                lblBranch.Left = (lblSender.Left + lblSender.Width) - 5;
                lblBranch.Top = 0;
                lblMessage.Text = strMessage.ToUpper();
                // The slide-in distance is the form's width, because the form starts just past the
                // screen's right edge.
                shtNotifLeftFrom = Width;
                // Three-digit slot number shown as the large backdrop; slot 3 gives "003".
                Lbl1.Text = count.ToString("000");
                // Lbl1 sits at (0, 0), so the reparented labels keep their positions, and their
                // transparent backgrounds show the large numeral behind them.
                lblBranch.Parent = Lbl1;
                lblMessage.Parent = Lbl1;
                lblSender.Parent = Lbl1;
                // Seeds the slide state from the starting left edge, width and opacity; the
                // designer sets Opacity to 0.
                shtFormLeft = Left;
                shtFormWidth = Width;
                dblFormOpacity = Opacity;
                BringToFront();
                tmrNotifShow.Enabled = true;
                lblSender.Focus();

                if (notifType == NotificationType.INFO)
                    Frost_Panel1.BackColor = Color.DodgerBlue;
                else if (notifType == NotificationType.ERROR)
                    Frost_Panel1.BackColor = Color.Crimson;
                else
                    Frost_Panel1.BackColor = Color.Tomato;

                // The countdown starts before the form is shown and ends in the same slide-out as
                // a user close.
                if (this.AutoClose)
                {
                    tmrCloser.Interval = this.AutoCloseDuration;
                    tmrCloser.Start();
                }

                Show(parentForm);
            }
        }

        /// <summary>
        /// Runs on a pool thread, so Close is marshalled to the UI thread, where FormClosing turns
        /// it into the slide-out. The string argument is ignored.
        /// </summary>
        private void TmrCloser_Elapsed(object sender, ElapsedEventArgs e)
        {
            ((System.Timers.Timer)sender).Stop();
            this.Invoke(new oneParamVoid(this.CloseForm), new object[] { "" });
        }
        private delegate void oneParamVoid(object o);
        private void CloseForm(object o)
        {
            Close();
        }

        /// <summary>
        /// Returns 1 plus the number of open forms with this Name, which is the 1-based slot for a
        /// new notice. With two notices open the count is 3, and a 1040 px bottom with a 100 px
        /// form puts Top at 740.
        /// </summary>
        private int FormCount()
        {
            int i = 1;
            for (int n = Application.OpenForms.Count - 1; n >= 0; n += -1)
            {
                if (Application.OpenForms[n].Name.Equals(Name))
                    i++;
            }
            return i;
        }

        /// <summary>
        /// The first close by the user or the code is cancelled and starts the slide-out and fade.
        /// The timer's final Close comes back here with isClosing set and is allowed through, as is
        /// a close for any other reason, such as the application's exit; the timers then end.
        /// </summary>
        private void frmNotification_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!isClosing && e.CloseReason == CloseReason.UserClosing)
            {
                isClosing = true;
                e.Cancel = true;
                shtNotifLeftFrom = Left;
                tmrNotifClose.Enabled = true;
            }
            else
            {
                // Once the close goes through, the timers are unhooked and disposed along with the
                // form.
                tmrNotifClose.Stop();
                tmrNotifClose.Elapsed -= tmrNotifClose_Tick;
                tmrNotifShow.Dispose();
                tmrNotifClose.Dispose();
                tmrCloser.Dispose();
            }
        }

        private void frmNotification_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Each tick moves the form 20 px left and lowers the opacity by 0.1, then re-arms itself.
        /// From near full opacity that takes about ten ticks. The final Close then passes
        /// FormClosing because isClosing is set.
        /// </summary>
        private void tmrNotifClose_Tick(object sender, ElapsedEventArgs e)
        {
            shtFormLeft -= 20;
            if (this.InvokeRequired)
            {
                this.Invoke(new oneParamVoid(this.FormLeft), new object[] { shtFormLeft });
            }
            else
            {
                this.FormLeft(shtFormLeft);
            }
            dblFormOpacity -= 0.1;
            if (this.InvokeRequired)
            {
                try
                {
                    this.Invoke(new oneParamVoid(this.FormOpacity), new object[] { dblFormOpacity });
                }
                catch { }
            }
            else
            {
                this.FormOpacity(dblFormOpacity);
            }
            if (dblFormOpacity <= 0)
            {
                ((System.Timers.Timer)sender).Stop();
                this.Invoke(new oneParamVoid(this.CloseForm), new object[] { "" });
            }
            else ((System.Timers.Timer)sender).Start();
        }

        /// <summary>
        /// Invoke targets take an object, so the value is parsed back from its text; a value that
        /// does not parse moves the form to 0.
        /// </summary>
        private void FormLeft(object l)
        {
            int i = 0;
            int.TryParse(l.ToString(), out i);
            Left = i;
            Update();
        }

        /// <summary>
        /// Same parse as FormLeft; a value that does not parse sets opacity to 0.
        /// </summary>
        private void FormOpacity(object o)
        {
            double d = 0d;
            double.TryParse(o.ToString(), out d);
            Opacity = d;
        }

        /// <summary>
        /// shtNotifLeft reduces to shtFormWidth + shtFormLeft - screenWidth, the pixels still to
        /// travel. The step is 50 px scaled by that share of the full width, so the slide slows as
        /// it ends: a width of 350 with 300 px left gives (int)(50 * 300 / 350) = 42.
        /// </summary>
        private void tmrNotifShow_Tick(object sender, ElapsedEventArgs e)
        {
            shtNotifLeft = screenWidth - (screenWidth - shtFormWidth) - (screenWidth - shtFormLeft);
            shtNotifAnim = (int)(50 * ((double)shtNotifLeft / shtNotifLeftFrom));
            // For a 350 px form, fewer than 7 px remaining would round the step to 0; the floor of
            // 1 keeps the form moving until the stop test is reached.
            if (shtNotifAnim <= 0)
            {
                shtNotifAnim = 1;
            }
            shtFormLeft -= shtNotifAnim;
            if (this.InvokeRequired)
            {
                try
                {
                    this.Invoke(new oneParamVoid(this.FormLeft), new object[] { shtFormLeft });
                }
                catch { }
            }
            else
            {
                this.FormLeft(shtFormLeft);
            }

            // Opacity rises as the distance falls, using the distance measured before this tick's
            // move: 300 of 350 left gives about 0.14.
            dblFormOpacity = (1d - ((double)shtNotifLeft / shtNotifLeftFrom));
            if (this.InvokeRequired)
            {
                this.Invoke(new oneParamVoid(this.FormOpacity), new object[] { dblFormOpacity });
            }
            else
            {
                this.FormOpacity(dblFormOpacity);
            }
            // Once the form passes its resting position, the left edge is clamped so the form sits
            // flush with the working area's right edge, and the timer is not re-armed.
            if (shtFormLeft <= (screenWidth - shtFormWidth))
            {
                shtFormLeft = (screenWidth - shtFormWidth);
                ((System.Timers.Timer)sender).Stop();
                try { this.Invoke(new oneParamVoid(this.FormLeft), new object[] { shtFormLeft }); } catch { }
            }
            else ((System.Timers.Timer)sender).Start();
        }

        private void btnClose_Click(object sender, EventArgs e) => Close();

        private void Pct1_Click(object sender, EventArgs e) => Close();

        /// <summary>
        /// A click has one of three results: show the goTo form, raise Click, or show the full text
        /// in a message box, which helps when the label cuts it off with an ellipsis. Close is
        /// requested first, so the slide-out has already begun when a handler runs.
        /// </summary>
        private void lblMessage_Click(object sender, EventArgs e)
        {
            if (goToForm != null)
            {
                goToForm.Show();
                this.Close();
            }
            else if (this.Click != null)
            {
                this.Close();
                this.Click(this, e);
            }
            else
            {
                MessageBox.Show(this, lblMessage.Text, lblSender.Text + " - " + lblBranch.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        private void lblBranch_Click(object sender, EventArgs e)
        {
            Pct1_Click(sender, e);
        }

        private void lblSender_Click(object sender, EventArgs e)
        {
            Pct1_Click(sender, e);
        }

        internal void CLOSEALLNOTIFICATIONSToolStripMenuItem_Click(object sender, EventArgs e)
        {
            CloseAll();
        }
    }
}
