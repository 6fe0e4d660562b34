using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace Frost_Controls
{
    /// <summary>
    /// Title bar for a borderless form: logo, title, and minimise, maximise and close buttons.
    /// Dragging the bar moves the form.
    /// </summary>
    public class Frost_TitleBar : Frost_Panel
    {
        private Frost_PictureBox pctLogo = new Frost_PictureBox();
        private Frost_Label lblTitle = new Frost_Label();
        private Frost_Label btnMinimise = new Frost_Label();
        private Frost_Label btnMaximise = new Frost_Label();
        private Frost_Label btnClose = new Frost_Label();
        private Point lastPosition;

        /// <summary>
        /// Occurs when the minimise button is clicked.
        /// </summary>
        public event EventHandler Minimised;

        public Frost_TitleBar()
        {
            pctLogo.Dock = DockStyle.Left;
            pctLogo.Width = 27;
            pctLogo.SizeMode = PictureBoxSizeMode.Zoom;
            lblTitle.Dock = DockStyle.Fill;
            lblTitle.TextAlign = ContentAlignment.MiddleLeft;
            lblTitle.Font = new Font("Calibri", 10F);
            SetUpButton(btnMinimise, "_", (s, e) => Minimised?.Invoke(this, e));
            SetUpButton(btnMaximise, "□", (s, e) =>
            {
                Form form = FindForm();
                form.WindowState = form.WindowState == FormWindowState.Maximized ? FormWindowState.Normal : FormWindowState.Maximized;
            });
            SetUpButton(btnClose, "X", (s, e) => CloseWhenNoPump());
            Controls.Add(lblTitle);
            Controls.Add(pctLogo);
            Controls.Add(btnMinimise);
            Controls.Add(btnMaximise);
            Controls.Add(btnClose);
            foreach (Control c in new Control[] { this, lblTitle, pctLogo })
            {
                c.MouseDown += Drag_MouseDown;
                c.MouseMove += Drag_MouseMove;
            }
        }

        /// <summary>
        /// Under Mono a form closed inside a waiting animation's DoEvents loses its quit message,
        /// and Application.Run never returns; so the form closes from the main loop, once no
        /// waiting animation pumps messages.
        /// </summary>
        private void CloseWhenNoPump()
        {
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                if (Frost_Animation.Animation.Pumps > 0) return;
                timer.Dispose();
                FindForm().Close();
            };
            timer.Start();
        }

        private void SetUpButton(Frost_Label button, string text, EventHandler click)
        {
            button.Dock = DockStyle.Right;
            button.Width = 27;
            button.Text = text;
            button.TextAlign = ContentAlignment.MiddleCenter;
            button.Font = new Font("Calibri", 10F, FontStyle.Bold);
            button.Cursor = Cursors.Hand;
            button.MouseOver = true;
            button.MouseOverColor = Color.Silver;
            button.MouseOverForeColor = Color.White;
            button.Click += click;
        }

        /// <summary>
        /// Gets or sets the title shown on the bar.
        /// </summary>
        public string Title
        {
            get { return lblTitle.Text; }
            set { lblTitle.Text = value; }
        }

        /// <summary>
        /// Gets or sets the image shown left of the title.
        /// </summary>
        public Image Logo
        {
            get { return pctLogo.Image; }
            set { pctLogo.Image = value; }
        }

        /// <summary>
        /// Gets or sets if the maximise button can toggle the form between normal and maximised.
        /// </summary>
        [DefaultValue(true)]
        public bool MaximisedEnabled
        {
            get { return btnMaximise.Enabled; }
            set { btnMaximise.Enabled = value; }
        }

        private void Drag_MouseDown(object sender, MouseEventArgs e)
        {
            Form form = FindForm();
            lastPosition = new Point(MousePosition.X - form.Left, MousePosition.Y - form.Top);
        }

        private void Drag_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                FindForm().Location = new Point(MousePosition.X - lastPosition.X, MousePosition.Y - lastPosition.Y);
            }
        }
    }
}
