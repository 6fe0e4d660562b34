/*
 * A borderless, topmost popup that lists the rows of a DataTable as clickable labels near the
 * mouse pointer and reports which row was picked. The constructor builds one label per row inside
 * pnlItems, then places the form beside the cursor and keeps it within the primary screen. Shown
 * starts a slide-in fade animation. Clicking an item stores its ID and text, raises ItemSelected,
 * sets DialogResult to OK and closes the form. Closing plays a fade-out slide, and deactivation
 * fades out unless closing has already begun, then disposes the form.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Frost_Animation;

namespace Frost_Controls {
    public partial class Frost_Options : Form {
        public delegate void OnItemSelected(object sender, EventArgs e);

        int maxHeight;
        bool isClosed = false;
        public event OnItemSelected ItemSelected;
        /// <summary>
        /// Holds the item's first-column value as a string, taken from the clicked label's Tag.
        /// </summary>
        public string SelectedID = "";
        public string SelectedText = "";

        public Frost_Options(DataTable dtbl = null, string title = "") {
            InitializeComponent();
            // Cancel is the default, so closing through the X button or losing focus reports
            // Cancel; only an item click sets OK.
            this.DialogResult = DialogResult.Cancel;
            // With the designer sizes (height 77, picture box top 55, height 22), this works out
            // to Top = MouseY - (77 - 44) - 3 = MouseY - 36.
            this.Top = MousePosition.Y - (this.Height - (Frost_PictureBox1.Top - Frost_PictureBox1.Height / 2)) - 3;
            this.Left = MousePosition.X + 3 ;
            this.lblTitle.Text = title;

            if (dtbl != null) {
                // Each row needs at least two columns: column 1 becomes the label text and column
                // 0 becomes its Tag and name suffix.
                DataTableReader dtr = new DataTableReader(dtbl);
                int locY = 0;
                while (dtr.Read()) {
                    Frost_StandardLabel lbl = FrostLabel(dtr[1], dtr[0], new Point(1, locY));
                    locY = locY + lbl.Height;
                    pnlItems.Controls.Add(lbl);
                }
            }


            // A form above the screen moves to 50; a form past the bottom edge is pinned there,
            // and the arrow image is moved to stay level with the pointer.
            if (this.Top <= 0) {
                this.Top = 50;
            } else if (this.Top + this.Height >= Screen.PrimaryScreen.Bounds.Height) {
                this.Top = Screen.PrimaryScreen.Bounds.Height - this.Height;
                Frost_PictureBox2.Top = MousePosition.Y - (this.Top + Frost_PictureBox2.Height) + Frost_PictureBox2.Height  / 2;
            }


            if (this.Left + this.Width >= Screen.PrimaryScreen.Bounds.Width) {
                this.Left = Screen.PrimaryScreen.Bounds.Width - this.Width;
            } else if (this.Left <= 0) {
                this.Left = 50;
            }
            // Every position is then raised by 50 pixels, including the clamped ones, so a top
            // clamp ends at 0.
            this.Top = this.Top - 50;

            maxHeight = this.Height;
        }

        private Frost_StandardLabel FrostLabel(object text, object tag, Point Location) {
            Frost_StandardLabel lblMenuItem = new Frost_StandardLabel
            {
                LabelType = Frost_StandardLabel.LabelTypes.MenuItem,
                Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0))),
                ForeColor = System.Drawing.Color.Black,
                Location = Location,
                BackgroundColour = System.Drawing.Color.Transparent,
                MenuItemHoverBackColour = System.Drawing.Color.Pink,
                Name = "label" + tag,
                Tag = tag,
                AutoEllipsis = true
            };
            // Width is Frost_Panel1's width minus three left margins and a vertical scroll bar's
            // width, so a label still fits when the list scrolls.
            lblMenuItem.Size = new System.Drawing.Size(Frost_Panel1.Width - (Frost_Panel1.Margin.Left * 3) - SystemInformation.VerticalScrollBarWidth, 28);
            lblMenuItem.TabIndex = 0;
            lblMenuItem.Text = text.ToString();
            lblMenuItem.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblMenuItem.Cursor = Cursors.Hand;
            lblMenuItem.Click += Frost_Label_Click;
            return lblMenuItem;
        }

        /// <summary>
        /// The height is set to zero first, so the bottom-to-top slide with fade-in starts from an
        /// empty form.
        /// </summary>
        private void ReLayout() {
            this.Height = 0;
            this.Focus();
            Animation anim = new Animation();
            anim.Slide(this, 50,
                        Animation.Direction.BottomToTop,
                        Animation.Easing.InQuad,
                        Animation.Fade.FadeIn,
                        700, 0, true);
        }

        /// <summary>
        /// isClosed is set before the animation so that Deactivate, if it fires during closing,
        /// skips a second fade-out.
        /// </summary>
        private void frmMenu_FormClosing(object sender, FormClosingEventArgs e) {
            isClosed = true;
            Animation anim = new Animation();
            anim.Slide(this, 50,
                        Animation.Direction.BottomToTop,
                        Animation.Easing.InQuad,
                        Animation.Fade.FadeOut,
                        700, 0, true);
        }

        private void frmMenu_LostFocus(object sender, EventArgs e) {
        }

        private void dtgOptions_Click(object sender, EventArgs e) {

        }

        private void lblClose_Click(object sender, EventArgs e) {
            this.Close();
        }

        private void frmOptions_Shown(object sender, EventArgs e) {
            ReLayout();
        }

        /// <summary>
        /// ItemSelected handlers run before DialogResult becomes OK, so they can read SelectedID
        /// and SelectedText but still see Cancel.
        /// </summary>
        private void Frost_Label_Click(object sender, EventArgs e) {
            Control lbl = (Control)sender;
            lbl.BackColor = Color.Crimson;
            lbl.ForeColor = Color.White;
            SelectedID = lbl.Tag.ToString();
            SelectedText = lbl.Text;
            if (this.ItemSelected != null) {
                this.ItemSelected(this, e);
            }
            this.DialogResult = DialogResult.OK;
            Console.WriteLine(this.DialogResult);
            this.Close();
        }

        private void frmOptions_Deactivate(object sender, EventArgs e) {
            if (!isClosed) {
                Animation anim = new Animation();
                anim.Slide(this, 50,
                            Animation.Direction.BottomToTop,
                            Animation.Easing.InQuad,
                            Animation.Fade.FadeOut,
                            700, 0, true);
            }
            // Dispose runs whether or not the fade played, so any deactivation ends the form.
            this.Dispose();
        }
    }
}
