/*
 * Draws a scroll thumb from three stretched images (a top cap, a bottom cap and a filling middle)
 * and lets any of them drag the whole thumb up and down inside its parent. Each piece sends its
 * mouse down, move and up events to the same handlers, and the grab point saved on a left press is
 * what later moves measure against, so a press must come before a drag.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Frost_Controls
{
	[EditorBrowsable(EditorBrowsableState.Never), Browsable(false)]
	class Frost_CustomVScrollImage: UserControl
	{
		public Frost_CustomVScrollImage()
		{
			InitializeComponent();
			this.DoubleBuffered = true;
		}

		private Frost_Panel pnlTop;
		private Frost_Panel pnlBottom;
		private Frost_Panel pnlMiddle;

		private void InitializeComponent()
		{
			pnlBottom = new Frost_Panel();
			pnlTop = new Frost_Panel();
			pnlMiddle = new Frost_Panel();
			this.SuspendLayout();
			// 
			// pnlBottom
			// 
			pnlBottom.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			pnlBottom.BackgroundImage = Frost_Controls.Properties.Resources.scroll_bottom;
			pnlBottom.BackgroundImageLayout = ImageLayout.Stretch;
			pnlBottom.Location = new Point(0, 102);
			pnlBottom.Name = "pnlBottom";
			pnlBottom.Size = new Size(14, 6);
			pnlBottom.TabIndex = 1;
            pnlBottom.MouseDown += Thumb_MouseDown;
            pnlBottom.MouseMove += Thumb_MouseMove;
            pnlBottom.MouseUp += Thumb_MouseUp;
			// 
			// pnlTop
			// 
			pnlTop.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			pnlTop.BackgroundImage = Frost_Controls.Properties.Resources.scroll_top;
			pnlTop.BackgroundImageLayout = ImageLayout.Stretch;
			pnlTop.Location = new Point(0, 0);
			pnlTop.Name = "pnlTop";
			pnlTop.Size = new Size(14, 6);
			pnlTop.TabIndex = 0;
            pnlTop.MouseDown += Thumb_MouseDown;
            pnlTop.MouseMove += Thumb_MouseMove;
            pnlTop.MouseUp += Thumb_MouseUp;
			// 
			// pnlMiddle
			// 
			pnlMiddle.BackgroundImage = Frost_Controls.Properties.Resources.scroll_middle;
			pnlMiddle.Dock = DockStyle.Fill;
			pnlMiddle.Location = new Point(0, 0);
			pnlMiddle.Name = "pnlMiddle";
			pnlMiddle.Size = new Size(14, 108);
			pnlMiddle.TabIndex = 2;
            pnlMiddle.MouseDown += Thumb_MouseDown;
            pnlMiddle.MouseMove += Thumb_MouseMove;
            pnlMiddle.MouseUp += Thumb_MouseUp;
			// 
			// Frost_CustomVScrollImage
			// 
			this.BackColor = System.Drawing.Color.Transparent;
			this.Controls.Add(pnlBottom);
			this.Controls.Add(pnlTop);
			this.Controls.Add(pnlMiddle);
			this.Name = "Frost_CustomVScrollImage";
			this.Size = new Size(14,108);
			this.ResumeLayout(false);
		}

        private void Thumb_MouseDown(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				// Kept in the pressed piece's own coordinates, matching the e.Y that later moves
				// report.
				lastPosition = e.Location;
			}
		}

        /// <summary>
        /// e.Y is relative to the piece under the pointer, and that piece travels with the thumb,
        /// so e.Y minus the grab point is the step. Top stays within 0 and the parent's client
        /// height minus the thumb height.
        /// </summary>
        private void Thumb_MouseMove(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				int diffY = e.Y - lastPosition.Y;

				if (this.Top + diffY <= 0)
				{
					// Every branch sets X to 0, so the thumb only moves vertically.
					this.Location = new Point(0, 0);
				}
				else if (this.Top + diffY < this.Parent.ClientSize.Height - this.Height)
				{
					this.Location = new Point(0, this.Top + diffY);
				}
				else
				{
					this.Location =
						new Point(0, this.Parent.ClientSize.Height - this.Height);
				}
			}
		}

        private void Thumb_MouseUp(object sender, MouseEventArgs e)
		{
			this.Capture = false;
		}

        System.Drawing.Point lastPosition;
    }
}
