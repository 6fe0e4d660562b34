/*
 * A label that shows the current date upper-cased and keeps it current. A WinForms timer rewrites
 * the text every 15 seconds, and any visibility change also refreshes it, so a new day appears
 * within about 15 seconds.
 */
using System;

namespace Frost_Controls
{
    public class Frost_lblDate : System.Windows.Forms.Label
    {
        private System.Windows.Forms.Timer tmr = new System.Windows.Forms.Timer();

        public Frost_lblDate()
        {
            this.DoubleBuffered = true;
            this.AutoSize = true;
            this.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            this.ForeColor = System.Drawing.Color.Silver;
            // The format gives month name, two-digit day, year and weekday separated by a bullet,
            // in the current culture.
            this.Text = System.DateTime.Now.ToString("MMMM dd, yyyy • dddd").ToUpper();
            // 15000 ms is 15 seconds.
            tmr.Interval = 15000;
            tmr.Start();
            tmr.Tick += tmr_Tick;
            this.VisibleChanged += Frost_lblDate_VisibleChanged;
        }
        void Frost_lblDate_VisibleChanged(object sender, EventArgs e)
        {
            this.Text = System.DateTime.Now.ToString("MMMM dd, yyyy • dddd").ToUpper();
        }

        protected override void Dispose(bool disposing)
        {
            // Only explicit disposal releases the timer, so it stops ticking with the label.
            if (disposing) tmr.Dispose();
            base.Dispose(disposing);
        }

        void tmr_Tick(object sender, EventArgs e)
        {
            this.Text = System.DateTime.Now.ToString("MMMM dd, yyyy • dddd").ToUpper();
        }
    }
}
