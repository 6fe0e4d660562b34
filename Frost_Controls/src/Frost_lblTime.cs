/*
 * A bold label that shows the current 12-hour time upper-cased. A WinForms timer rewrites it every
 * 15 seconds, and any visibility change refreshes it at once, so a new minute can show up to 15
 * seconds late.
 */
using System;

namespace Frost_Controls
{
    public class Frost_lblTime : System.Windows.Forms.Label
    {
        private System.Windows.Forms.Timer tmr = new System.Windows.Forms.Timer();

        public Frost_lblTime()
        {
            this.DoubleBuffered = true;
            this.AutoSize = true;
            this.Font = new System.Drawing.Font("Century Gothic", 36F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            this.ForeColor = System.Drawing.Color.Silver;
            // hh pads the 12-hour value, so 21:05 shows as 09:05 PM in an AM/PM culture.
            this.Text = System.DateTime.Now.ToString("hh:mm tt").ToUpper();
            tmr.Interval = 15000;
            tmr.Start();
            tmr.Tick += tmr_Tick;
            this.VisibleChanged += Frost_lblTime_VisibleChanged;
        }

        void Frost_lblTime_VisibleChanged(object sender, EventArgs e)
        {
            this.Text = System.DateTime.Now.ToString("hh:mm tt").ToUpper();
        }

        protected override void Dispose(bool disposing)
        {
            // The timer is released only on explicit disposal, stopping further ticks.
            if (disposing) tmr.Dispose();
            base.Dispose(disposing);
        }

        void tmr_Tick(object sender, EventArgs e)
        {
            this.Text = System.DateTime.Now.ToString("hh:mm tt").ToUpper();
        }
    }
}
