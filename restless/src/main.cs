/*
 * Keeps the mouse cursor from staying idle. Once the cursor has stayed put across a wait period,
 * it glides the cursor to a random point on its current screen, and any user movement stops the
 * glide and restarts the wait. Three timers pass control around a cycle: waiter samples the cursor
 * until two samples match, enabler confirms the cursor is still idle and picks a target, and
 * animator steps the cursor there before handing back to enabler. Timings and window state come
 * from an INI file under the common application data folder, and auto-start is a batch file in the
 * user's Startup folder.
 */
using System;
using System.Drawing;
using System.IO;
using System.IO.IsolatedStorage;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

namespace restless
{
    public partial class main : Frost_Controls.Frost_Frame
    {
        #region Variables
        /// <summary>
        /// Flag for mouse_event that makes it a relative move; with dx and dy of 0 the cursor does
        /// not move.
        /// </summary>
        private const int MOUSEEVENTF_MOVE = 0x0001;

        /// <summary>
        /// Random target of the current glide, chosen by CalculateMomentum; the status bar shows
        /// the live cursor position instead.
        /// </summary>
        private int newX = 0;
        private int newY = 0;
        /// <summary>
        /// Last known resting position, clamped to the screen bounds; waiter and enabler compare
        /// the cursor against it to tell idle from user movement.
        /// </summary>
        private int oldX = 0;
        private int oldY = 0;
        /// <summary>
        /// Position this code last set for the cursor during a glide; it starts at oldX/oldY and is
        /// clamped to the bounds before each SetCursorPos.
        /// </summary>
        private int glideX = 0;
        private int glideY = 0;
        /// <summary>
        /// Pixels covered so far on each axis; reset to 0 for each new target.
        /// </summary>
        private int traversedX = 0;
        private int traversedY = 0;
        /// <summary>
        /// Absolute distance from the start to the target on each axis; the glide ends when either
        /// axis has covered its distance.
        /// </summary>
        private int distanceX = 0;
        private int distanceY = 0;
        /// <summary>
        /// Cursor limits: the bounds of the screen holding the cursor, inset by 10 pixels on every
        /// side.
        /// </summary>
        private int maxX = 0;
        private int maxY = 0;
        private int minX = 0;
        private int minY = 0;
        /// <summary>
        /// Serves as the largest step per animator tick and as the movement tolerance used to
        /// detect the user; it stays 20 until the first CalculateMomentum.
        /// </summary>
        private float momentum = 20;
        /// <summary>
        /// True when the target is left of or above the start, so glide steps subtract instead of
        /// add.
        /// </summary>
        private bool movingLeft = false;
        private bool movingTop = false;
        private string configPath;
        /// <summary>
        /// The per-user Startup folder; a restless.bat there is how auto-start is both enabled and
        /// detected.
        /// </summary>
        private string autoStartPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"/Microsoft/Windows/Start Menu/Programs/Startup";
        /// <summary>
        /// Built lazily on the first adsStarter tick; its Tag stays null until then.
        /// </summary>
        private Controls.Ads ads1 = new Controls.Ads();
        #endregion
        #region Functions

        [System.Runtime.InteropServices.DllImport("user32.dll")]
        private static extern bool SetCursorPos(int X, int Y);
        [System.Runtime.InteropServices.DllImport("user32.dll")]
        public static extern void mouse_event(int dwFlags, int dx, int dy, int cButtons, int dwExtraInfo);

        #region Config
        [DllImport("kernel32", CharSet = CharSet.Unicode)]
        private static extern int GetPrivateProfileString(string section, string key, string defaultValue,
    StringBuilder value, int size, string filePath);
        #endregion
        #endregion
        public main()
        {
            InitializeComponent();
            // Resolving the config path also creates the program data folder if it does not exist
            // yet.
            configPath = getProgramData("config.ini");
        }

        private void label_CheckChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Applies the saved settings, sets the window mode, and may start monitoring at once, so
        /// the form can run hidden from the first moment.
        /// </summary>
        private void main_Load(object sender, EventArgs e)
        {
            lblVersion.Text = "v" + Application.ProductVersion;
            oldX = Control.MousePosition.X;
            oldY = Control.MousePosition.Y;

            #region Read config
            int interval = 3000;
            int wait = 3000;
            string windowState = "normal";

            // When no config file exists, the 3000 ms defaults and normal window state are used
            // unchanged.
            if (File.Exists(configPath))
            {
                // A value that fails to parse leaves interval at 0, so the check below raises it
                // to 1000, the lowest allowed period.
                int.TryParse(ReadValue("Timer", "interval", configPath, "3000"), out interval);
                if (interval < 1000) interval = 1000;

                int.TryParse(ReadValue("Timer", "wait", configPath, "3000"), out wait);
                if (wait < 1000) wait = 1000;

                windowState = ReadValue("Window", "state", configPath, "normal");
            }

            // Each value is turned back into the wording of the list items, e.g. 3000 becomes "3
            // seconds", so the selection shows the saved setting.
            cmbInterval.SelectedValue = ToExpression(interval);
            cmbInterval.Text = ToExpression(interval);
            cmbWait.SelectedValue = ToExpression(wait);
            cmbWait.Text = ToExpression(wait);
            #endregion

            frost_RadioButton1.Checked = windowState.Equals("normal");
            frost_RadioButton2.Checked = !windowState.Equals("normal");
            // Any state other than "normal" is treated as minimised.
            WindowState = windowState.Equals("normal") ? FormWindowState.Normal : FormWindowState.Minimized;
            ShowInTaskbar = windowState.Equals("normal");

            // Minimised mode places the form above the screen, fully off view; a manual start
            // position keeps it there when the form is shown.
            if(!ShowInTaskbar) { StartPosition = FormStartPosition.Manual; Top = -Height; }

            #region Auto-start config
            // The state of the auto-start label and button is taken from the presence of the
            // Startup batch file, not from the config.
            if(File.Exists(autoStartPath + "/restless.bat"))
            {
                lblAutoStart.Text = "ON";
                lblAutoStart.ForeColor = Color.LimeGreen;
                button3.Text = "Manual start";
            }
            else
            {
                lblAutoStart.Text = "OFF";
                lblAutoStart.ForeColor = Color.Crimson;
                button3.Text = "Auto-start";
            }
            #endregion

            enabler.Interval = interval;
            waiter.Interval = wait;

            // Monitoring starts without a click when the saved state is minimised or auto-start is
            // on, because no window is offered to click Start.
            if ((File.Exists(configPath) && !windowState.Equals("normal")) || File.Exists(autoStartPath + "/restless.bat"))
            {
                btnStart.Text = "Stop";
                waiter.Start();
            }

            if (!windowState.Equals("normal")) Opacity = 0;

            // A "show" argument overrides the minimised setting and makes the window visible and
            // centred.
            foreach (string argument in Program.args)
            {
                if (argument.Equals("show"))
                {
                    WindowState = FormWindowState.Normal;
                    Opacity = 1;
                    ShowInTaskbar = true;
                    StartPosition = FormStartPosition.CenterScreen;
                }
            }
        }

        /// <summary>
        /// Reads one key from an INI section, returning defaultValue when it is absent; values
        /// longer than length minus one characters are cut short by the buffer.
        /// </summary>
        public static string ReadValue(string section, string key, string filePath, string defaultValue = "", int length = 256)
        {
            var sb = new StringBuilder(length);
            GetPrivateProfileString(section, key, defaultValue, sb, sb.Capacity, Path.GetFullPath(filePath));
            return sb.ToString();
        }

        /// <summary>
        /// Runs every 16 ms during a glide, moving the cursor one step toward the target or giving
        /// way to the user.
        /// </summary>
        private void animator_Tick(object sender, EventArgs e)
        {
            // The glide counts as interrupted when the real cursor is more than one step
            // (momentum) away from where this timer last put it (glideX, glideY).
            if(Math.Abs(Cursor.Position.X - glideX) > momentum || Math.Abs(Cursor.Position.Y - glideY) > momentum)
            {
                this.oldX = Cursor.Position.X;
                this.oldY = Cursor.Position.Y;
                SetWithinCoordinates();
                animator.Stop();
                enabler.Stop();
                waiter.Start();
                lblRest.Text = "MOVED";
            }
            else
            {
                // The step shrinks as the axis nears its target. For example, with distance 150
                // and momentum 10, the step is 10 at the start and 3 after 100 pixels have been
                // covered.
                int nextX = (int)(momentum * (1f - (traversedX / (distanceX * 1f))));
                int nextY = (int)(momentum * (1f - (traversedY / (distanceY * 1f))));

                // A minimum step of 1 pixel makes sure each axis keeps advancing and the glide
                // ends.
                if (nextX <= 0) nextX = 1;
                if (nextY <= 0) nextY = 1;

                // If either distance is 0, this test fails on the first tick and the glide ends
                // without moving.
                if (traversedX < distanceX && traversedY < distanceY)
                {
                    if (movingLeft) glideX -= nextX;
                    else glideX += nextX;

                    if (movingTop) glideY -= nextY;
                    else glideY += nextY;

                    traversedX += nextX;
                    traversedY += nextY;
                }
                else
                {
                    // The glide endpoint becomes the new resting position, and enabler then waits
                    // one interval before checking whether the user has moved.
                    this.oldX = glideX;
                    this.oldY = glideY;
                    SetWithinCoordinates();
                    // Sends a zero-length relative move as a mouse input event at the end of the
                    // glide.
                    mouse_event(MOUSEEVENTF_MOVE, 0, 0, 0, 0);
                    animator.Stop();
                    enabler.Start();
                }

                // Clamping happens after the step, so overshoot never puts the cursor outside the
                // inset bounds.
                if (glideX > maxX) glideX = maxX;
                if (glideX < minX) glideX = minX;
                if (glideY > maxY) glideY = maxY;
                if (glideY < minY) glideY = minY;
                SetCursorPos(glideX, glideY);
            }
            
        }

        /// <summary>
        /// Chooses a new target and resets all glide state from oldX/oldY; it must run before
        /// animator starts.
        /// </summary>
        private void CalculateMomentum()
        {
            Rectangle screen = Screen.FromPoint(Cursor.Position).Bounds;
            minX = screen.Left + 10;
            minY = screen.Top + 10;
            maxX = screen.Right - 10;
            maxY = screen.Bottom - 10;
            // Random.Next excludes its upper value, so targets range from minX to maxX minus 1; on
            // a 1920x1080 screen at the origin that is x 10 to 1909.
            this.newX = Program.random.Next(minX, maxX);
            this.newY = Program.random.Next(minY, maxY);

            this.glideX = this.oldX;
            this.glideY = this.oldY;
            this.traversedX = 0;
            this.traversedY = 0;
            this.distanceX = Math.Abs(this.newX - this.oldX);
            this.distanceY = Math.Abs(this.newY - this.oldY);
            // Momentum is one fifteenth of the shorter axis distance; for distances 300 and 150 it
            // is 10.
            this.momentum = ((this.distanceX < this.distanceY) ? this.distanceX : this.distanceY) / 15f;
            this.movingLeft = (this.newX < this.oldX);
            this.movingTop = (this.newY < this.oldY);
        }

        /// <summary>
        /// Runs each interval after a glide, and once directly from waiter with sender true, to
        /// decide whether to glide again.
        /// </summary>
        private void enabler_Tick(object sender, EventArgs e)
        {
            // Movement beyond the tolerance means the user is active, so gliding stops and waiter
            // begins sampling for idleness again.
            if (Math.Abs(Cursor.Position.X - this.oldX) > momentum || Math.Abs(Cursor.Position.Y - this.oldY) > momentum)
            {
                this.oldX = Cursor.Position.X;
                this.oldY = Cursor.Position.Y;
                SetWithinCoordinates();
                animator.Stop();
                enabler.Stop();
                waiter.Start();
                lblRest.Text = "WAIT";
            }
            else
            {
                // The target is picked before the status labels update, so they show the start of
                // the next glide.
                CalculateMomentum();

                lblOldX.Text = this.oldX.ToString();
                lblNewX.Text = Cursor.Position.X.ToString();
                lblOldY.Text = this.oldY.ToString();
                lblNewY.Text = Cursor.Position.Y.ToString();

                // A timer tick passes the timer as sender, so the else branch copies enabler's own
                // running state; both paths leave animator running.
                if (sender.Equals(true)) animator.Start();
                else animator.Enabled = enabler.Enabled;
                lblRest.Text = animator.Enabled.ToString();

                // While animator runs, enabler is stopped; animator restarts it when the glide
                // ends.
                if (!animator.Enabled)
                {
                    this.oldX = Cursor.Position.X;
                    this.oldY = Cursor.Position.Y;
                    SetWithinCoordinates();
                }
                else
                {
                    enabler.Stop();
                }
            }
        }

        /// <summary>
        /// Keeps the resting position inside the bounds so it can match the clamped cursor samples
        /// in waiter_Tick.
        /// </summary>
        private void SetWithinCoordinates()
        {
            if (this.oldX > maxX) this.oldX = maxX;
            if (this.oldX < minX) this.oldX = minX;
            if (this.oldY > maxY) this.oldY = maxY;
            if (this.oldY < minY) this.oldY = minY;
        }

        /// <summary>
        /// Saves the chosen timings and window state as an INI file and restarts the application so
        /// main_Load reads them back.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            string content = "[Timer]" + Environment.NewLine;
            content += ("wait=" + ToMilliseconds(cmbWait.Text)) + Environment.NewLine;
            content += ("interval=" + ToMilliseconds(cmbInterval.Text)) + Environment.NewLine;

            content += (Environment.NewLine + "[Window]" + Environment.NewLine);
            content += "state=" + (frost_RadioButton1.Checked ? "normal" : "minimised");

            File.WriteAllText(configPath, content);

            MessageBox.Show("The file config.ini has been saved!" + Environment.NewLine + "Click OK to restart application", "Saved!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            // Also writes end-restless.bat to the program data folder; it ends every restless.exe
            // process by force.
            File.WriteAllText(getProgramData("end-restless.bat"), "@echo off" + Environment.NewLine + "taskkill /F /IM \"restless.exe\"" + Environment.NewLine + "pause");
            Application.Restart();
        }

        /// <summary>
        /// Converts list wording into milliseconds, e.g. "5 minutes" gives 300000; it expects a
        /// number, a space, and a unit.
        /// </summary>
        private int ToMilliseconds(string timeExpression)
        {
            string[] segments = timeExpression.Split(' ');
            int time = int.Parse(segments[0]);
            switch (segments[1].ToLower())
            {
                case "second":
                case "seconds":
                    return time * 1000;
                case "minute":
                case "minutes":
                    return time * 60 * 1000;
            }
            // Any unit other than seconds or minutes falls back to 3000 ms.
            return 3000;
        }

        /// <summary>
        /// Turns milliseconds back into list wording. Only the seconds or minutes component is
        /// used, so 90000 gives "1 minute".
        /// </summary>
        private string ToExpression(int milliseconds)
        {
            TimeSpan span = TimeSpan.FromMilliseconds(milliseconds);
            if (span.TotalSeconds < 60)
            {
                return string.Format("{0} second{1}", span.Seconds, span.Seconds != 1 ? "s" : "");
            }
            return string.Format("{0} minute{1}", span.Minutes, span.Minutes != 1 ? "s" : "");
        }

        /// <summary>
        /// The button text holds the running state: Start begins sampling with waiter, and Stop
        /// halts all three cursor timers.
        /// </summary>
        private void btnStart_Click(object sender, EventArgs e)
        {
            if (btnStart.Text.Equals("Start"))
            {
                waiter.Start();
                btnStart.Text = "Stop";
                lblRest.Text = "ON";
            }
            else
            {
                enabler.Stop();
                animator.Stop();
                waiter.Stop();
                btnStart.Text = "Start";
                lblRest.Text = "OFF";
            }
        }

        /// <summary>
        /// The button text selects the action: writing the Startup batch file, or deleting it.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            if(button3.Text.Equals("Auto-start"))
            {
                // The batch file launches this executable by its full path and then closes its
                // console.
                File.WriteAllText(autoStartPath + "/restless.bat", "start \"\" \"" + System.Reflection.Assembly.GetExecutingAssembly().Location + "\"" + Environment.NewLine + "exit");
                button3.Text = "Manual start";
                lblAutoStart.Text = "ON";
                lblAutoStart.ForeColor = Color.LimeGreen;
                MessageBox.Show("The application will now automatically start when your computer turns on.", "Auto-start Enabled!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
                File.Delete(autoStartPath + "/restless.bat");
                button3.Text = "Auto-start";
                lblAutoStart.Text = "OFF";
                lblAutoStart.ForeColor = Color.Crimson;
                MessageBox.Show("Auto-start has been turned off.", "Auto-start Disabled!", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Returns a path inside the program data folder for this company and product, creating the
        /// folder first; with no file name it returns the folder path with a trailing slash.
        /// </summary>
        public static string getProgramData(string fileName = "")
        {
            string programData = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), Application.CompanyName + "/" + Application.ProductName);
            if (!Directory.Exists(programData)) Directory.CreateDirectory(programData);
            return programData + "/" + fileName;
        }

        /// <summary>
        /// Hides the window by playing the closing slide, moving the form above the screen and
        /// making it transparent; the cursor timers keep running.
        /// </summary>
        private void frost_Panel1_Minimised(object sender, EventArgs e)
        {
            main_FormClosing(sender, null);
            Top = -Height;
            Opacity = 0;
            ShowInTaskbar = false;
        }

        /// <summary>
        /// Samples the cursor every wait period; two samples at the same clamped position count as
        /// idle and start a glide at once.
        /// </summary>
        private void waiter_Tick(object sender, EventArgs e)
        {
            CalculateMomentum();
            int cursorX = Cursor.Position.X;
            int cursorY = Cursor.Position.Y;
            // Clamping the sample the same way oldX/oldY are clamped lets a cursor parked in the
            // 10-pixel margin still count as idle.
            if (cursorX < minX) cursorX = minX;
            if (cursorY < minY) cursorY = minY;
            if (cursorX > maxX) cursorX = maxX;
            if (cursorY > maxY) cursorY = maxY;
            if (cursorX == oldX && cursorY == oldY)
            {
                enabler.Start();
                waiter.Stop();
                // Passing true as sender makes enabler_Tick start animator directly instead of
                // waiting for enabler's first tick.
                enabler_Tick(true, e);
            }
            else
            {
                this.oldX = cursorX;
                this.oldY = cursorY;
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Shared by both radio buttons, so the checked one shows white text and the other black.
        /// </summary>
        private void frost_RadioButton2_CheckedChanged(object sender, EventArgs e)
        {
            Frost_Controls.Frost_RadioButton rd = sender as Frost_Controls.Frost_RadioButton;
            rd.ForeColor = rd.Checked ? Color.White : Color.Black;
        }

        /// <summary>
        /// Only a visible window is centred, 50 pixels above the middle, animated in, and given the
        /// ad timer.
        /// </summary>
        private void main_Shown(object sender, EventArgs e)
        {
            if (WindowState == FormWindowState.Normal)
            {
                Top = (Screen.FromControl(this).Bounds.Height / 2) - (Height / 2) - 50;
                Left = (Screen.FromControl(this).Bounds.Width / 2) - (Width / 2);
                new Frost_Animation.Animation().Slide(this, 50, Frost_Animation.Animation.Direction.Up, Frost_Animation.Animation.Easing.Cubic, Frost_Animation.Animation.Fade.In, 444);
                adsStarter.Start();
            }
        }

        private void main_FormClosing(object sender, FormClosingEventArgs e)
        {
            new Frost_Animation.Animation().Slide(this, 50, Frost_Animation.Animation.Direction.Up, Frost_Animation.Animation.Easing.Cubic, Frost_Animation.Animation.Fade.Out, 333);
        }

        private void frost_Label6_Click(object sender, EventArgs e)
        {
            Program.OpenLink((sender as Frost_Controls.Frost_Label).Text);
        }

        /// <summary>
        /// The first tick builds and shows the ad panel, then slows to every 10 seconds; later
        /// ticks show the ad notice whenever that panel is hidden.
        /// </summary>
        private void adsStarter_Tick(object sender, EventArgs e)
        {
            // A null Tag marks the panel as not yet set up; setting it to true keeps the setup
            // from running twice.
            if (ads1.Tag is null)
            {
                Controls.AdItem adItem = ads1.getAdItem();
                // 
                // ads1
                // 
                ads1.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
                ads1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                ads1.Location = new System.Drawing.Point(25, 65);
                ads1.Name = "ads1";
                ads1.Size = new System.Drawing.Size(225, 145);
                ads1.Image = adItem.image;
                ads1.Link = adItem.link;
                ads1.Visible = false;
                ads1.Tag = true;
                ads1.AdClosed += main_Enter;
                Controls.Add(ads1);
                ads1.BringToFront();
                ads1.Visible = true;
                adsStarter.Interval = 10000;
            }
            else
            {
                if(!ads1.Visible && WindowState == FormWindowState.Normal)
                {
                    main_Enter(sender, e);
                }
            }
        }

        /// <summary>
        /// Opens the link of the ad item that main_Enter stored in the notice's Tag, with a short
        /// notice shown while it opens.
        /// </summary>
        private void ifpAds_Click(object sender, EventArgs e)
        {
            ifpAds.Show("Opening ads", Color.LimeGreen);
            Program.OpenLink(((sender as Frost_Controls.Frost_InfoProvider).Tag as Controls.AdItem).link);
            ifpAds.Hide();
        }

        /// <summary>
        /// Fetches an ad item, shows it in the notice, and stores it in the Tag so a click on the
        /// notice can open its link.
        /// </summary>
        private void main_Enter(object sender, EventArgs e)
        {
            Controls.AdItem adItem = ads1.getAdItem();
            ifpAds.Show(adItem.title, adItem.icon, adItem.colour);
            ifpAds.Tag = adItem;
        }
    }
}
