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

		private Frost_Panel Frost_PictureBox1;
		private Frost_Panel Frost_PictureBox2;
		private Frost_Panel Frost_PictureBox3;

		private void InitializeComponent()
		{
			Frost_PictureBox2 = new Frost_Panel();
			Frost_PictureBox1 = new Frost_Panel();
			Frost_PictureBox3 = new Frost_Panel();
			this.SuspendLayout();
			// 
			// Frost_PictureBox2
			// 
			Frost_PictureBox2.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			Frost_PictureBox2.BackgroundImage = Frost_Controls.Properties.Resources.scroll_bottom;
			Frost_PictureBox2.BackgroundImageLayout = ImageLayout.Stretch;
			Frost_PictureBox2.Location = new Point(0, 102);
			Frost_PictureBox2.Name = "Frost_PictureBox2";
			Frost_PictureBox2.Size = new Size(14, 6);
			Frost_PictureBox2.TabIndex = 1;
            Frost_PictureBox2.MouseDown += Frost_PictureBox3_MouseDown;
            Frost_PictureBox2.MouseMove += Frost_PictureBox3_MouseMove;
            Frost_PictureBox2.MouseUp += Frost_PictureBox3_MouseUp;
			// 
			// Frost_PictureBox1
			// 
			Frost_PictureBox1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			Frost_PictureBox1.BackgroundImage = Frost_Controls.Properties.Resources.scroll_top;
			Frost_PictureBox1.BackgroundImageLayout = ImageLayout.Stretch;
			Frost_PictureBox1.Location = new Point(0, 0);
			Frost_PictureBox1.Name = "Frost_PictureBox1";
			Frost_PictureBox1.Size = new Size(14, 6);
			Frost_PictureBox1.TabIndex = 0;
            Frost_PictureBox1.MouseDown += Frost_PictureBox3_MouseDown;
            Frost_PictureBox1.MouseMove += Frost_PictureBox3_MouseMove;
            Frost_PictureBox1.MouseUp += Frost_PictureBox3_MouseUp;
			// 
			// Frost_PictureBox3
			// 
			Frost_PictureBox3.BackgroundImage = Frost_Controls.Properties.Resources.scroll_middle;
			Frost_PictureBox3.Dock = DockStyle.Fill;
			Frost_PictureBox3.Location = new Point(0, 0);
			Frost_PictureBox3.Name = "Frost_PictureBox3";
			Frost_PictureBox3.Size = new Size(14, 108);
			Frost_PictureBox3.TabIndex = 2;
            Frost_PictureBox3.MouseDown += Frost_PictureBox3_MouseDown;
            Frost_PictureBox3.MouseMove += Frost_PictureBox3_MouseMove;
            Frost_PictureBox3.MouseUp += Frost_PictureBox3_MouseUp;
			// 
			// Frost_CustomVScrollImage
			// 
			this.BackColor = System.Drawing.Color.Transparent;
			this.Controls.Add(Frost_PictureBox2);
			this.Controls.Add(Frost_PictureBox1);
			this.Controls.Add(Frost_PictureBox3);
			this.Name = "Frost_CustomVScrollImage";
			this.Size = new Size(14,108);
			this.ResumeLayout(false);
		}

        private void Frost_PictureBox3_MouseDown(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				lastPosition = e.Location;
			}
		}

        /// <summary>
        /// e.Y is relative to the piece under the pointer, and that piece travels with the thumb,
        /// so e.Y minus the grab point is the step. Top stays within 0 and the parent's client
        /// height minus the thumb height.
        /// </summary>
        private void Frost_PictureBox3_MouseMove(object sender, MouseEventArgs e)
		{
			if (e.Button == MouseButtons.Left)
			{
				int diffY = e.Y - lastPosition.Y;

				if (this.Top + diffY <= 0)
				{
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

        private void Frost_PictureBox3_MouseUp(object sender, MouseEventArgs e)
		{
			this.Capture = false;
		}

        System.Drawing.Point lastPosition;
    }
}
