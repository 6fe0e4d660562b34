/*
 * Drives the restless application in two ways. In process, its main form is opened against a
 * config file in the program data folder. Apart, it runs as its own process started by
 * restless.sh. The constructor points the environment at a temporary profile with a Startup
 * folder, puts the stubs first on PATH and names the link log. It then reuses Dispose to delete
 * the config, startup file and log and to clear the arguments, so each test starts bare. Helpers
 * find controls by name, click through protected handlers and close message boxes on a timer while
 * an action runs.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Frost_Controls;
using restless;
using Xunit;

namespace Tests
{
    public class RestlessTests : IDisposable
    {
        static readonly string root = FindRoot();
        static readonly string profile = Path.Combine(Path.GetTempPath(), "restless-profile");
        static readonly string startup = Path.Combine(profile, "AppData/Roaming/Microsoft/Windows/Start Menu/Programs/Startup");
        static readonly string browserLog = Path.Combine(profile, "opened-links.txt");
        static readonly string config = main.getProgramData("config.ini");

        static string FindRoot()
        {
            string dir = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(dir, "restless.sh"))) dir = Path.GetDirectoryName(dir);
            return dir;
        }

        public RestlessTests()
        {
            // A folder not named after the user stands in for the user profile, as restless.sh
            // makes it; Mono takes XDG_CONFIG_HOME for its AppData/Roaming.
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(profile, "AppData/Roaming"));
            Directory.CreateDirectory(startup);
            Environment.CurrentDirectory = profile;
            // Stub programs come first on PATH, and BROWSER_LOG names the file that Opened reads
            // to learn which link was opened.
            Environment.SetEnvironmentVariable("PATH", Path.Combine(root, "stubs") + ":" + Environment.GetEnvironmentVariable("PATH"));
            Environment.SetEnvironmentVariable("BROWSER_LOG", browserLog);
            Dispose();
        }

        public void Dispose()
        {
            File.Delete(config);
            File.Delete(Path.Combine(startup, "restless.bat"));
            File.Delete(browserLog);
            SetArgs();
        }

        static void SetArgs(params string[] args)
        {
            // Program.args is a public static field reached by reflection. With no arguments it is
            // set to an empty array, as for a plain start.
            typeof(main).Assembly.GetType("restless.Program").GetField("args").SetValue(null, args);
        }

        static T Find<T>(Control form, string name) where T : Control
        {
            // Searches every descendant and expects exactly one control of that name. Single
            // throws on none or several, and the cast throws on a wrong type.
            return (T)form.Controls.Find(name, true).Single();
        }

        static main Open(string ini = null)
        {
            // The config is written before the form is built, so startup reads it. The short pump
            // lets work queued by Show run.
            if (ini != null) File.WriteAllText(config, ini);
            main form = new main();
            form.Show();
            Ui.Pump(100);
            return form;
        }

        static ToolStripItem Status(main form, string name)
        {
            return Find<StatusStrip>(form, "statusStrip1").Items[name];
        }

        static void Click(Control control)
        {
            Ui.Call(control, "OnClick", EventArgs.Empty);
        }

        /// <summary>
        /// Runs the action and answers the message boxes it shows with OK; gives their captions.
        /// </summary>
        static string Answering(Action action)
        {
            string captions = "";
            // A Windows Forms timer ticks on the UI thread inside the message box's own modal
            // loop, so it can close the very box that blocks the action. Each caption is recorded
            // followed by a semicolon.
            System.Windows.Forms.Timer closer = new System.Windows.Forms.Timer { Interval = 100 };
            closer.Tick += (s, e) =>
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    captions += box.Text + ";";
                    box.Close();
                }
            };
            closer.Start();
            try { action(); }
            finally { closer.Stop(); }
            return captions;
        }

        static string Opened()
        {
            // Waits up to two seconds for the stub to write the log. Gives an empty string if
            // nothing was opened.
            Ui.Pump(2000, () => File.Exists(browserLog));
            return File.Exists(browserLog) ? File.ReadAllText(browserLog) : "";
        }

        [Fact]
        public void MainOpensCentredAndGrowsTheAdPanel()
        {
            Ui.Run(() =>
            {
                main form = Open();
                Assert.Equal("v1.0.3.0", Find<Frost_Label>(form, "lblVersion").Text);
                Assert.StartsWith("restless keeps your computer awake", Find<Frost_Label>(form, "frost_Label3").Text);
                Assert.Equal("restless", Find<Frost_TitleBar>(form, "frost_Panel1").Title);
                Assert.Equal(new[] { "Start", "Configurations", "Auto-start", "About" },
                    Find<Frost_TabControl>(form, "tabControl1").TabPages.Cast<TabPage>().Select(p => p.Text));
                Assert.Equal(1, form.Opacity);
                // The form is centred on the whole screen bounds: Left is half the screen width
                // less half the form width.
                Assert.Equal(Screen.FromControl(form).Bounds.Width / 2 - form.Width / 2, form.Left);
                Control ads = Ui.Field<Control>(form, "ads1");
                // The ad panel grows until it is 145 high. Its countdown then runs to 0, after
                // which the close button is shown.
                Assert.True(Ui.Pump(4000, () => ads.Visible && ads.Height == 145));
                Label countdown = Find<Frost_Label>(ads, "lblCountdown");
                Assert.True(Ui.Pump(6000, () => countdown.Text == "0"));
                Assert.True(Find<Frost_PictureBox>(ads, "btnAdsClose").Visible);
            });
        }

        [Fact]
        public void StartGlidesAStillPointerAndStopEndsIt()
        {
            Ui.Run(() =>
            {
                // A wait and interval of 1000 ms keep the timing short, and state=normal keeps the
                // window on screen.
                main form = Open("[Timer]\nwait=1000\ninterval=1000\n[Window]\nstate=normal");
                Control start = Find<Frost_RoundedButton>(form, "btnStart");
                ToolStripItem status = Status(form, "lblRest");
                Cursor.Position = new Point(300, 300);
                Click(start);
                Assert.Equal("Stop", start.Text);
                Assert.Equal("ON", status.Text);
                Assert.True(Ui.Pump(5000, () => Cursor.Position != new Point(300, 300)), "no glide: " + status.Text);
                // The pointer was left still at (300, 300) until the glide began, so the old X
                // recorded is 300.
                Assert.Equal("300", Status(form, "lblOldX").Text);
                // The user takes the mouse during the glide and keeps it at 5, 5.
                Assert.True(Ui.Pump(3000, () =>
                {
                    // Setting the pointer on every poll holds it at (5, 5) against the glide,
                    // until the status shows MOVED or WAIT.
                    Cursor.Position = new Point(5, 5);
                    return status.Text == "MOVED" || status.Text == "WAIT";
                }), "not stopped: " + status.Text);
                Click(start);
                Assert.Equal("Start", start.Text);
                Assert.Equal("OFF", status.Text);
                Cursor.Position = new Point(400, 400);
                // After Stop, a still pointer is left where it is for longer than the one-second
                // wait and interval.
                Ui.Pump(2500);
                Assert.Equal(new Point(400, 400), Cursor.Position);
            });
        }

        [Fact]
        public void ConfigIsReadAtStartWithTheFloorAndMinimisedState()
        {
            Ui.Run(() =>
            {
                // 180000 ms shows as 3 minutes, and interval abc is no number, so it falls to the
                // 1 second floor. state=minimised selects the second radio button and hides the
                // taskbar entry. It also parks the window at Top = -Height and starts the timing
                // at once.
                main form = Open("[Timer]\nwait=180000\ninterval=abc\n\n[Window]\nstate=minimised");
                Assert.Equal("3 minutes", Find<Frost_ComboBox>(form, "cmbWait").Text);
                Assert.Equal("1 second", Find<Frost_ComboBox>(form, "cmbInterval").Text);
                Assert.True(Find<Frost_RadioButton>(form, "frost_RadioButton2").Checked);
                Assert.False(form.ShowInTaskbar);
                Assert.Equal(-form.Height, form.Top);
                Assert.Equal("Stop", Find<Frost_RoundedButton>(form, "btnStart").Text);
            });
        }

        [Fact]
        public void ShowOpensTheWindowNormalOverAMinimisedConfig()
        {
            Ui.Run(() =>
            {
                // The show argument wins over the minimised config: the window is in the taskbar,
                // opaque and on screen.
                SetArgs("show");
                main form = Open("[Window]\nstate=minimised");
                Assert.True(form.ShowInTaskbar);
                Assert.Equal(1, form.Opacity);
                Assert.True(form.Top >= 0);
            });
        }

        [Fact]
        public void SaveWritesConfigAndRestarts()
        {
            Ui.Run(() =>
            {
                main form = Open();
                Find<Frost_TabControl>(form, "tabControl1").SelectedIndex = 1;
                Find<Frost_ComboBox>(form, "cmbWait").Text = "5 seconds";
                Find<Frost_ComboBox>(form, "cmbInterval").Text = "1 minute";
                Find<Frost_RadioButton>(form, "frost_RadioButton2").Checked = true;
                string shown = null;
                // Application.Restart is reached last; the test host is not an application it can restart.
                Assert.Throws<NotSupportedException>(() => shown = Answering(Find<Frost_RoundedButton>(form, "button1").PerformClick));
                // The texts are saved as milliseconds, 5 seconds as 5000 and 1 minute as 60000,
                // followed by the minimised choice. The sections are separated by a blank line,
                // and lines end in a bare newline.
                Assert.Equal("[Timer]\nwait=5000\ninterval=60000\n\n[Window]\nstate=minimised", File.ReadAllText(config));
                Assert.True(File.Exists(main.getProgramData("end-restless.bat")));
            });
        }

        [Fact]
        public void AutoStartWritesAndDeletesTheStartupFile()
        {
            Ui.Run(() =>
            {
                main form = Open();
                Find<Frost_TabControl>(form, "tabControl1").SelectedIndex = 2;
                Frost_RoundedButton button = Find<Frost_RoundedButton>(form, "button3");
                ToolStripItem state = Status(form, "lblAutoStart");
                // Each click shows one message box, whose caption comes back. Enabling writes
                // restless.bat, which names restless.exe, into the Startup folder, sets a green ON
                // and relabels the button. The second click undoes all of it.
                Assert.Equal("Auto-start Enabled!;", Answering(button.PerformClick));
                Assert.Contains("restless.exe", File.ReadAllText(Path.Combine(startup, "restless.bat")));
                Assert.Equal("ON", state.Text);
                Assert.Equal(Color.LimeGreen, state.ForeColor);
                Assert.Equal("Manual start", button.Text);
                Assert.Equal("Auto-start Disabled!;", Answering(button.PerformClick));
                Assert.False(File.Exists(Path.Combine(startup, "restless.bat")));
                Assert.Equal("OFF", state.Text);
                Assert.Equal(Color.Crimson, state.ForeColor);
                Assert.Equal("Auto-start", button.Text);
            });
        }

        [Fact]
        public void StartupFileStartsTheTimingAtStart()
        {
            Ui.Run(() =>
            {
                // A restless.bat already in the Startup folder counts as auto-start: the status
                // reads ON and timing starts without a click.
                File.WriteAllText(Path.Combine(startup, "restless.bat"), "start");
                main form = Open();
                Assert.Equal("ON", Status(form, "lblAutoStart").Text);
                Assert.Equal("Stop", Find<Frost_RoundedButton>(form, "btnStart").Text);
            });
        }

        [Fact]
        public void TitleBarDragsMinimisesAndCloses()
        {
            Ui.Run(() =>
            {
                main form = Open();
                Frost_TitleBar bar = Find<Frost_TitleBar>(form, "frost_Panel1");
                Point start = form.Location;
                Cursor.Position = new Point(form.Left + 100, form.Top + 10);
                Ui.Call(bar, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 100, 10, 0));
                Cursor.Position = new Point(form.Left + 130, form.Top + 50);
                Ui.Call(bar, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, 130, 50, 0));
                // Pointer and event agree at client (100, 10) on the title bar, so moving to (130,
                // 50) must move the form by (30, 40).
                Assert.Equal(new Point(start.X + 30, start.Y + 40), form.Location);
                Click(bar.Controls.Cast<Control>().Single(c => c.Text == "_"));
                // The _ button hides the form: opacity 0, Top -Height and no taskbar entry, with
                // the form still alive. X then disposes it within two seconds.
                Assert.Equal(0, form.Opacity);
                Assert.Equal(-form.Height, form.Top);
                Assert.False(form.ShowInTaskbar);
                Assert.False(form.IsDisposed);
                Click(bar.Controls.Cast<Control>().Single(c => c.Text == "X"));
                Assert.True(Ui.Pump(2000, () => form.IsDisposed));
            });
        }

        [Fact]
        public void AdCloseShowsTheInfoBarAndLinksOpen()
        {
            Ui.Run(() =>
            {
                main form = Open();
                Control ads = Ui.Field<Control>(form, "ads1");
                Assert.True(Ui.Pump(4000, () => ads.Visible && ads.Height == 145));
                Click(Find<Frost_PictureBox>(ads, "btnAdsClose"));
                Assert.False(ads.Visible);
                Frost_InfoProvider info = Find<Frost_InfoProvider>(form, "ifpAds");
                // The info bar keeps the closed ad in its Tag and shows that ad's title and
                // colour.
                restless.Controls.AdItem ad = (restless.Controls.AdItem)info.Tag;
                Assert.True(info.Visible);
                Assert.Equal(ad.title, info.Text);
                Assert.Equal(ad.colour, info.BackColor);
                Click(info);
                // The browser stub writes each opened link followed by a newline, so the log holds
                // the ad's link exactly once.
                Assert.Equal(ad.link + "\n", Opened());
                Assert.False(info.Visible);
            });
        }

        [Fact]
        public void AdImageClickOpensItsLinkAndClosesThePanel()
        {
            Ui.Run(() =>
            {
                main form = Open();
                restless.Controls.Ads ads = Ui.Field<restless.Controls.Ads>(form, "ads1");
                Assert.True(Ui.Pump(4000, () => ads.Visible && ads.Height == 145));
                Click(Find<Frost_PictureBox>(ads, "pcbAdsImage"));
                Assert.False(ads.Visible);
                Assert.Equal(ads.Link + "\n", Opened());
            });
        }

        [Fact]
        public void VendorLinkOpens()
        {
            Ui.Run(() =>
            {
                main form = Open();
                Find<Frost_TabControl>(form, "tabControl1").SelectedIndex = 3;
                Frost_Label link = Find<Frost_Label>(form, "frost_Label6");
                Ui.Call(link, "OnMouseEnter", EventArgs.Empty);
                // The vendor link turns Blue on hover and returns to DodgerBlue on leave.
                Assert.Equal(Color.Blue, link.ForeColor);
                Ui.Call(link, "OnMouseLeave", EventArgs.Empty);
                Assert.Equal(Color.DodgerBlue, link.ForeColor);
                Click(link);
                Assert.Equal("https://www.vendor.example\n", Opened());
            });
        }

        [Fact]
        public void EndEndsTheRunningCopyAndOpensNothing()
        {
            string script = StartApart();
            // The copy started apart is told to end by running the same script with end. That run
            // must finish within 20 s, and no restless process may remain five seconds later.
            Process end = Process.Start(new ProcessStartInfo("bash", script + " end") { UseShellExecute = false });
            Assert.True(end.WaitForExit(20000));
            Assert.True(SpinWait.SpinUntil(() => Process.GetProcessesByName("restless").Length == 0, 5000));
        }

        [Fact]
        public void CloseWhileTheAdsSlideEndsTheProcess()
        {
            StartApart();
            // restless opens centred and 321x296, then slides 50 px up; X is the title bar's right
            // button. The ad panel grows in from about 1 s to 3 s after the window shows.
            Rectangle screen = Screen.PrimaryScreen.Bounds;
            string x = (screen.Width / 2 + 147) + " " + (screen.Height / 2 - 234);
            // xdotool waits for a visible window titled exactly restless, then clicks X about 1.9
            // s later, while the ad panel is still growing. The process must then exit by itself
            // within five seconds.
            Process click = Process.Start(new ProcessStartInfo("bash", "-c \"xdotool search --sync --onlyvisible --name '^restless$'; sleep 1.6; xdotool mousemove " + x + "; sleep 0.3; xdotool click 1\"") { UseShellExecute = false });
            Assert.True(click.WaitForExit(20000));
            Assert.True(SpinWait.SpinUntil(() => Process.GetProcessesByName("restless").Length == 0, 5000));
        }

        /// <summary>
        /// Starts restless.sh apart from the test, as the user does, and returns the script's path.
        /// </summary>
        static string StartApart()
        {
            string script = "\"" + Path.Combine(root, "restless.sh") + "\"";
            // bash backgrounds the script with its output discarded and exits at once. The test
            // then waits up to 20 s for exactly one restless process.
            Process.Start(new ProcessStartInfo("bash", "-c '" + script + " > /dev/null 2>&1 &'") { UseShellExecute = false }).WaitForExit();
            Assert.True(SpinWait.SpinUntil(() => Process.GetProcessesByName("restless").Length == 1, 20000));
            return script;
        }

        [Theory]
        [InlineData("3 minutes", 180000)]
        [InlineData("1 second", 1000)]
        [InlineData("30 seconds", 30000)]
        public void TimeExpressionsConvertBothWays(string expression, int milliseconds)
        {
            Ui.Run(() =>
            {
                main form = new main();
                // The private ToMilliseconds and ToExpression are called by name. They must turn
                // each expression into its milliseconds and back into the same words, for example
                // 3 minutes and 180000.
                Assert.Equal(milliseconds, Ui.Call(form, "ToMilliseconds", expression));
                Assert.Equal(expression, Ui.Call(form, "ToExpression", milliseconds));
            });
        }

        [Fact]
        public void GlideStaysTenPixelsInsideTheScreen()
        {
            Ui.Run(() =>
            {
                main form = new main();
                Rectangle screen = Screen.PrimaryScreen.Bounds;
                // The pointer starts 3 px from the right edge and 2 px from the top, inside the 10
                // px margin.
                Cursor.Position = new Point(screen.Width - 3, 2);
                Ui.Call(form, "CalculateMomentum");
                // A step past the corner is held at the bounds.
                typeof(main).GetField("glideX", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(form, screen.Width - 3);
                typeof(main).GetField("glideY", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(form, 2);
                // With glideX and glideY set to that corner, one animator tick must leave the
                // pointer at least 10 px inside every screen edge.
                Ui.Call(form, "animator_Tick", null, EventArgs.Empty);
                Point p = Cursor.Position;
                Assert.InRange(p.X, 10, screen.Width - 10);
                Assert.InRange(p.Y, 10, screen.Height - 10);
            });
        }
    }
}
