/*
 * Runs a timed ad panel that three timers drive in a chain. Showing the control shrinks it to a
 * "Loading ads" strip and animates it. After 500 ms, timer3 grows it to show the picture and
 * starts timer1. timer1 slides the countdown label in and starts timer2, which counts down once
 * per second. Clicking the picture opens Link, if set, and then closes the panel the same way the
 * close button does: it hides the control and raises AdClosed. While the panel is shown,
 * Ads_SizeChanged keeps it centred in its parent.
 */
using Frost_Animation;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;


namespace restless.Controls
{
    public partial class Ads : UserControl
    {
        public string Link { set; get; }
        public new Image Image { set { this.pcbAdsImage.Image = value; } get { return this.pcbAdsImage.Image; } }
        /// <summary>
        /// Raised after the control has hidden itself, with the sender and arguments of the click
        /// that closed it.
        /// </summary>
        public EventHandler AdClosed; //If ad is closed, appropriate code can be executed

        /// <summary>
        /// Countdown value shown in lblCountdown; it is reset to 3 by timer3_Tick and again when
        /// timer2 stops.
        /// </summary>
        int Time = 3;

        #region Ad library

        /// <summary>
        /// Filled on the first getAdItem call that finds it empty.
        /// </summary>
        List<AdItem> ads = new List<AdItem>();

        #endregion


        public Ads()
        {

            InitializeComponent();
            // With the picture as its parent, the close button's transparent background shows the
            // ad image, and its (3, 3) location is measured from the picture.
            btnAdsClose.Parent = pcbAdsImage;
        }

        private void Ads_VisibleChanged(object sender, EventArgs e)
        {
            if (this.Visible) //if ad is shown
            {
                this.Height = 0;
                this.Width = 10;

                // Each size step of the animations recentres the panel; both close paths remove
                // this handler again.
                this.SizeChanged += Ads_SizeChanged;

                frost_InfoProvider1.Text = "Loading ads"; //Loading image is displayed to make the animation look a bit more appealing
                pcbAdsImage.Visible = false;
                new Animation().GrowHeight(this, frost_InfoProvider1.Height, 0, Animation.Easing.SineInOut, 700);
                new Animation().GrowWidth(this, frost_InfoProvider1.Width, this.Width, Animation.Easing.SineInOut, 700);
                frost_InfoProvider1.Show();
                timer3.Start();

            } 
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            timer1.Stop();

            // Starts fully off the left edge, so sliding Width + 3 ends at x = 3 (-15 + 18), where
            // the close button also sits.
            lblCountdown.Left = -lblCountdown.Width;
            frost_InfoProvider1.Show("ADS", Color.DodgerBlue);
            lblCountdown.Visible = true;

            new Animation().Slide(lblCountdown, lblCountdown.Width + 3, Animation.Direction.Right, Animation.Easing.SineInOut, speed: 700); //move lblCountdown in view

            timer2.Start();

        }

        private void pcbAdsImage_Click(object sender, EventArgs e)
        {
            if (this.Link != null)
            {
                frost_InfoProvider1.Show("Opening ads", Color.LimeGreen);

                Program.OpenLink(this.Link);
            }
            this.SizeChanged -= Ads_SizeChanged;

            btnAdsClose_Click(sender, e);

        }

        private void btnAdsClose_Click(object sender, EventArgs e)
        {
            frost_InfoProvider1.Show("Closing ads", Color.Crimson);
            frost_InfoProvider1.Hide();
            this.SizeChanged -= Ads_SizeChanged;
            // Hiding fires Ads_VisibleChanged, which does nothing when Visible is false.
            this.Visible = false;

            if (AdClosed != null)
            {
                AdClosed(sender, e);
            }

        }

        private void timer2_Tick(object sender, EventArgs e)
        {
            // Trace: ticks show "3", "2", "1" and "0", one second each. The fifth tick sets "-1",
            // drops Time to -2 and hides the label at once.
            if (Time == 3) //On first tick anything can interact with the ad
            {
                btnAdsClose.Visible = true;
                lblCountdown.Visible = true;
            }

            lblCountdown.Text = Time.ToString();
            Time--;

            if (Time < -1) // Wait untill -1 as else it never gets shown
            {
                timer2.Stop();
                Time = 3; //Time is reset
                lblCountdown.Visible = false;
            }
        }

        private void Ads_SizeChanged(object sender, EventArgs e)
        {
            // Integer centring; for example, a parent 600 high and a control 189 high give Top =
            // 300 - 94 = 206.
            this.Top = (this.Parent.Height / 2) - (this.Height / 2);
            this.Left = (this.Parent.Width / 2) - (this.Width / 2);
        }

        private void timer3_Tick(object sender, EventArgs e)
        {
            timer3.Stop();

            pcbAdsImage.Visible = true;
            // Grows to roughly the picture's size. timer1 then starts the countdown phase 500 ms
            // later.
            new Animation().GrowHeight(this, 145, frost_InfoProvider1.Height, Animation.Easing.SineInOut, 700);
            new Animation().GrowWidth(this, 225, frost_InfoProvider1.Width, Animation.Easing.SineInOut, 700);

            // Clears countdown state left from an earlier showing, so each showing starts at 3
            // with the close button hidden.
            Time = 3;
            lblCountdown.Visible = false;
            btnAdsClose.Visible = false;
            frost_InfoProvider1.Hide();

            timer1.Start();
        }

        /// <summary>
        /// Returns a random ad from the list
        /// </summary>
        public AdItem getAdItem()
        {
            // The two built-in ads are added only while the list is empty, so later calls reuse
            // them.
            if (ads.Count == 0) { 
                ads.Add(new AdItem("Visit jallenia.example now", "https://www.jallenia.example", Properties.Resources.jallenia_ads, Properties.Resources.jallenia_logo, Color.Crimson));
                ads.Add(new AdItem("Download Firefox now!", "https://www.firefox.com", Properties.Resources.firefox_ads, Properties.Resources.firefox_logo, Color.Orange));
            }
            return ads[Program.random.Next(0, ads.Count)];
            
        }
    }
}
