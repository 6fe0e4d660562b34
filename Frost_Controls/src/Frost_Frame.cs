using System;
using System.ComponentModel;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Frost_Controls
{
    /// <summary>
    /// Form with a DWM or class drop shadow, dragging by its body, size limits, and a modal
    /// ShowDialogue over a fading backdrop form.
    /// </summary>
    public class Frost_Frame : Form
    {
        #region Window Style
        bool m_aeroEnabled;

        private const int CS_DROPSHADOW = 0x00020000;
        private const int WM_NCPAINT = 0x0085;
        private const int WM_ACTIVATEAPP = 0x001C;
        private const int WM_NCHITTEST = 0x0084;
        private const int HTCLIENT = 1;
        private const int HTCAPTION = 2;

        [System.Runtime.InteropServices.DllImport("dwmapi.dll")]
        private static extern int DwmSetWindowAttribute(IntPtr hwnd, int attr, ref int attrValue, int attrSize);

        [DllImport("dwmapi.dll")]
        private static extern int DwmExtendFrameIntoClientArea(IntPtr hWnd, ref MARGINS pMarInset);

        [DllImport("Gdi32.dll", EntryPoint = "CreateRoundRectRgn")]
        private static extern IntPtr CreateRoundRectRgn
        (
            int nLeftRect,
            int nTopRect,
            int nRightRect,
            int nBottomRect,
            int nWidthEllipse,
            int nHeightEllipse
        );

        [DllImport("dwmapi.dll")]
        private static extern int DwmIsCompositionEnabled(ref int pfEnabled);

        /// <summary>
        /// Read when the window handle is created, so composition is rechecked then. The class
        /// shadow is added only without DWM composition; with composition, SetShadow draws the
        /// shadow instead. If base.CreateParams fails, cp stays null and is returned as is.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                m_aeroEnabled = CheckAeroEnabled();
                CreateParams cp = null;
                try
                {
                    cp = base.CreateParams;
                }
                catch { }
                if (!m_aeroEnabled && cp != null)
                {
                    cp.ClassStyle |= CS_DROPSHADOW;
                }
                return cp;
            }
        }

        bool CheckAeroEnabled()
        {
            // The DWM API exists only from Windows Vista (major version 6). Older systems report
            // no composition without ever loading dwmapi.dll.
            if (Environment.OSVersion.Version.Major >= 6)
            {
                int enabled = 0;
                // The return code is ignored. On failure enabled stays 0 and the result is false.
                DwmIsCompositionEnabled(ref enabled);
                if (enabled != 1)
                {
                    return false;
                }
                return true;
            }
            return false;
        }

        protected override void WndProc(ref Message m)
        {
            switch (m.Msg)
            {
                // Reapplied on every non-client paint so the frame extension that draws the shadow
                // is kept.
                case WM_NCPAINT:
                    {
                        if (_shadow)
                        {
                            SetShadow(1);
                        }
                        else
                        {
                            SetShadow(0);
                        }
                        break;
                    }
                default:
                    {
                        break;
                    }
            }
            base.WndProc(ref m);
        }

        bool _shadow = true;
        [DefaultValue(true), RefreshProperties(RefreshProperties.All), Description("Gets or sets if Frost_Frame still display drop shadow Aero effect even if the FormBorderStyle is None.")]
        public bool DropShadowEnabled
        {
            get
            {
                return _shadow;
            }
            set
            {
                _shadow = value;
                if (_shadow)
                {
                    SetShadow(1);
                }
                else
                {
                    SetShadow(0);
                }
            }
        }

        private struct MARGINS
        {
            public int leftWidth;
            public int rightWidth;
            public int topHeight;
            public int bottomHeight;
        };

        /// <summary>
        /// Does nothing without composition. Policy 2 enables non-client rendering, and extending
        /// the frame by 1 pixel on each side lets DWM draw its shadow around a borderless window; 0
        /// removes it. Reading Handle creates the handle if it does not exist yet.
        /// </summary>
        void SetShadow(int i)
        {
            if (m_aeroEnabled)
            {
                int attrValue = 2;
                DwmSetWindowAttribute(this.Handle, 2/*DWMWA_NCRENDERING_POLICY*/, ref attrValue, 4);
                MARGINS margins = new MARGINS()
                {
                    bottomHeight = i,
                    leftWidth = i,
                    rightWidth = i,
                    topHeight = i
                };
                DwmExtendFrameIntoClientArea(this.Handle, ref margins);
            }
        }


        #endregion

        #region FullScreen
        bool _fullscreen = false;
        [DefaultValue(false), RefreshProperties(RefreshProperties.All), Description("Gets or sets if Frost_Frame will cover the taskbar when the Frame is maximised and border has been removed.")]
        public bool Fullscreen
        {
            get
            {
                return _fullscreen;
            }
            set
            {
                _fullscreen = value;
                // A MaximumSize of 0 by 0 means no limit, so a maximised window covers the
                // taskbar. Otherwise the size is capped to the working area of the screen the form
                // is on when this is set. Resizable also writes MaximumSize, so whichever setter
                // runs later wins.
                if (_fullscreen)
                {
                    MaximumSize = new Size(0, 0);
                }
                else
                {
                    MaximumSize = Screen.GetWorkingArea(this).Size;
                }
            }
        }
        #endregion

        bool _movable = true;
        Point lastPosition;
        [DefaultValue(true), RefreshProperties(RefreshProperties.All), Description("Gets or sets if Frost_Frame can be moved when the user drag the form through the form body. This will not affect behaviour when the user move the form using the title bar.")]
        public bool Movable
        {
            get
            {
                return _movable;
            }
            set
            {
                _movable = value;
                // Only the form's own surface drags it; mouse events on child controls do not
                // reach these handlers.
                if (_movable)
                {
                    MouseDown += Frost_Frame_MouseDown;
                    MouseUp += Frost_Frame_MouseUp;
                    MouseMove += Frost_Frame_MouseMove;
                }
                else
                {
                    MouseDown -= Frost_Frame_MouseDown;
                    MouseUp -= Frost_Frame_MouseUp;
                    MouseMove -= Frost_Frame_MouseMove;
                }
            }
        }

        void Frost_Frame_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                // Cursor offset from the form corner in screen coordinates, kept for the whole
                // drag. Form at (100,50) and cursor at (130,60) give (30,10); the cursor at
                // (200,90) then moves the form to (170,80).
                lastPosition.X = Control.MousePosition.X - Left;
                lastPosition.Y = Control.MousePosition.Y - Top;
                // Capture keeps move events arriving when the pointer leaves the form during a
                // fast drag.
                this.Capture = true;
            }
        }

        void Frost_Frame_MouseUp(object sender, MouseEventArgs e)
        {
            this.Capture = false;
        }

        void Frost_Frame_MouseMove(object sender, MouseEventArgs e)
        {
            if (_movable)
            {
                if (this.Capture && e.Button == System.Windows.Forms.MouseButtons.Left)
                {
                    this.Location =
                        new Point(Control.MousePosition.X - lastPosition.X,
                        Control.MousePosition.Y - lastPosition.Y);
                }
            }
        }

        bool _resizable = true;
        [DefaultValue(true), RefreshProperties(RefreshProperties.All), Description("Gets or sets if Frost_Frame can be resized using sizable form border style.")]
        public bool Resizable
        {
            get
            {
                return _resizable;
            }
            set
            {
                _resizable = value;
                // 0 by 0 clears both limits, which also drops the working-area cap set by
                // Fullscreen. False pins both limits to the current size.
                if (_resizable)
                {
                    MaximumSize = new Size(0, 0);
                    MinimumSize = new Size(0, 0);
                }
                else
                {
                    MaximumSize = Size;
                    MinimumSize = Size;
                }
            }
        }

        Form bg = new Form();
        double MaximumOpacity = 0.75;
        Form frmParent = null;



        public Frost_Frame()
        {
            InitializeComponent();
            this.DoubleBuffered = true;
            this.Fullscreen = false;
            this.Movable = true;
            Shown += Frost_Frame_Shown;
            // Each tick moves backdrop opacity by 0.1, so a fade takes about 11 ticks of 25 ms.
            tmr.Interval = 25;
            tmr.Tick += Tmr_Tick;
        }

        bool loaded = false;

        /// <summary>
        /// Load is raised once, when the form is first shown, as the forms built on this one
        /// expect. Mono raises it again each time the handle is recreated (a change of
        /// ShowInTaskbar does that), which would rerun their start-up.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            if (loaded) return;
            loaded = true;
            base.OnLoad(e);
        }

        void Frost_Frame_Shown(object sender, EventArgs e)
        {
            if (this.DesignMode == true)
            {
                return;
            }
            // Centres manually on the working area, or on the ShowDialogue parent, then switches
            // to Manual so a later Shown leaves the position alone. A working area of 1920 by 1040
            // and a form of 400 by 300 give Left 760, Top 370.
            if (StartPosition == FormStartPosition.CenterScreen)
            {
                StartPosition = FormStartPosition.Manual;
                Left = Screen.GetWorkingArea(this).Left + Screen.GetWorkingArea(this).Width / 2 - Width / 2;
                Top = Screen.GetWorkingArea(this).Top + Screen.GetWorkingArea(this).Height / 2 - Height / 2;
            }
            else if (StartPosition == FormStartPosition.CenterParent)
            {
                if (frmParent != null)
                {
                    StartPosition = FormStartPosition.Manual;
                    Left = frmParent.Left + frmParent.Width / 2 - Width / 2;
                    Top = frmParent.Top + frmParent.Height / 2 - Height / 2;
                }
                else
                {
                    StartPosition = FormStartPosition.Manual;
                    Left = Screen.GetWorkingArea(this).Left + Screen.GetWorkingArea(this).Width / 2 - Width / 2;
                    Top = Screen.GetWorkingArea(this).Top + Screen.GetWorkingArea(this).Height / 2 - Height / 2;
                }
            }
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // Frost_Frame
            // 
            this.ClientSize = new System.Drawing.Size(284, 261);
            this.Name = "Frost_Frame";
            this.ResumeLayout(false);
        }

        /// <summary>
        /// <para>Show the form as dialog mode to prevent from multiple form being invoked.</para>
        /// </summary>
        /// <param name="frmParent">The Owner form.</param>
        public bool ShowDialogue(Form frmParent)
        {
            return ShowDialogue(frmParent, null, null, 0.8, false);
        }

        /// <summary>
        /// <para>Show the form as dialog mode to prevent from multiple form being invoked.</para>
        /// </summary>
        /// <param name="frmParent">The owner of the form</param>
        /// <param name="BackgroundColour">The background colour of the screenshot-blur portion that will be replaced.</param>
        public bool ShowDialogue(Form frmParent, Color BackgroundColour)
        {
            return ShowDialogue(frmParent, null, BackgroundColour, 0.8d, false);
        }

        /// <summary>
        /// <para>Show the form as dialog mode to prevent from multiple form being invoked.</para>
        /// </summary>
        /// <param name="BackgroundColour">The background colour of the screenshot-blur portion that will be replaced.</param>
        public bool ShowDialogue(Color BackgroundColour)
        {
            return ShowDialogue(null, null, BackgroundColour, 0.8d, false);
        }

        /// <summary>
        /// <para>Show the form as dialog mode to prevent from multiple form being invoked.</para>
        /// </summary>
        /// <param name="frmParent">The owner of the form</param>
        /// <param name="BackgroundImage">The pre-defined image that will be used as background for the screenshot-blur purpose.</param>
        public bool ShowDialogue(Form frmParent, Bitmap BackgroundImage)
        {
            return ShowDialogue(frmParent, BackgroundImage, null, 0.8d, false);
        }

        /// <summary>
        /// <para>Show the form as dialog mode to prevent from multiple form being invoked.</para>
        /// </summary>
        /// <param name="BackgroundImage">The pre-defined image that will be used as background for the screenshot-blur purpose.</param>
        public bool ShowDialogue(Bitmap BackgroundImage)
        {
            return ShowDialogue(null, BackgroundImage, null, 0.8d, false);
        }

        /// <summary>
        /// <para>Show the form as dialog mode to prevent from multiple form being invoked.</para>
        /// </summary>
        /// <param name="frmParent">The owner of the form.</param>
        /// <param name="AllowBlur">Specify that application will screenshot the background for the blur effect.</param>
        public bool ShowDialogue(Form frmParent, bool AllowBlur)
        {
            return ShowDialogue(frmParent, null, null, 0.99, AllowBlur);
        }

        /// <summary>
        /// <para>Show the form as dialog mode to prevent from multiple form being invoked.</para>
        /// </summary>
        /// <param name="AllowBlur">Specify that application will screenshot the background for the blur effect.</param>
        public bool ShowDialogue(bool AllowBlur)
        {
            return ShowDialogue(null, null, null, 0.99, AllowBlur);
        }

        /// <summary>
        /// <para>Show the form as dialog mode to prevent from multiple form being invoked.</para>
        /// </summary>
        /// <param name="frmParent">The owner of the form</param>
        /// <param name="MaximumOpacity">Specify the maximum opacity value for blureffect</param>
        public bool ShowDialogue(Form frmParent, Color BackgroundColour, double MaximumOpacity)
        {
            return ShowDialogue(frmParent, null, BackgroundColour, MaximumOpacity, false);
        }

        /// <summary>
        /// <para>Show the form as dialog mode to prevent from multiple form being invoked.</para>
        /// </summary>
        /// <param name="frmParent">The owner  of the form.</param>
        /// <param name="MaximumOpacity">Specify the maximum opacity value for blureffect</param>
        public bool ShowDialogue(Form frmParent, Bitmap BackgroundImage, double MaximumOpacity)
        {
            return ShowDialogue(frmParent, BackgroundImage, null, MaximumOpacity, false);
        }

        #region Show Dialog
        Bitmap Background;
        Color? BackgroundColour = null;
        bool AllowBlur = false;

        /// <summary>
        /// <para>Show the form as dialog mode to prevent from multiple form being invoked.</para>
        /// </summary>
        /// <param name="frmParent">The owner of the form</param>
        /// <param name="Background">The pre-defined image that will be used as background for the screenshot-blur purpose. If set to null, the background will take snapshot from the specified form.</param>
        /// <param name="BackgroundColour">The background colour of the screenshot-blur portion that will be replaced.</param>
        /// <param name="MaximumOpacity">Specify the maximum opacity value for blureffect</param>
        /// <param name="AllowBlur">Specify that application will screenshot the background for the blur effect.</param>
        public bool ShowDialogue(Form frmParent, Bitmap Background, Color? BackgroundColour, double MaximumOpacity, bool AllowBlur)
        {
            this.MaximumOpacity = (MaximumOpacity < 0) ? 0 : MaximumOpacity;
            this.frmParent = frmParent;
            this.Background = Background;
            this.BackgroundColour = BackgroundColour;
            this.AllowBlur = AllowBlur;
            // A fresh backdrop for each call, starting at opacity 0 so bg_Shown can fade it in.
            // Without a parent it covers the working area; with one it matches the parent's
            // bounds.
            bg = new Form();
            bg.Opacity = 0;
            bg.WindowState = FormWindowState.Normal;
            if (frmParent == null)
            {
                bg.Width = Screen.GetWorkingArea(this).Width;
                bg.Height = Screen.GetWorkingArea(this).Height;
                bg.Top = Screen.GetWorkingArea(this).Top;
                bg.Left = Screen.GetWorkingArea(this).Left;
            }
            else
            {
                bg.Size = frmParent.Size;
                bg.Location = frmParent.Location;
            }
            bg.StartPosition = FormStartPosition.Manual;
            bg.FormBorderStyle = FormBorderStyle.None;
            bg.ShowInTaskbar = false;
            bg.Shown += bg_Shown;
            bg.FormClosing += new FormClosingEventHandler(bg_Closing);
            // Showing with an owner keeps the backdrop above the parent.
            if (frmParent == null)
            {
                bg.Show();
            }
            else
            {
                bg.Show(frmParent);
            }

            // Modal is true when this form is already shown modally. A second ShowDialog would
            // throw, so the existing dialog is only brought forward.
            if (!Modal)
            {
                // Blocks until this form closes. The backdrop is its owner, so the dialog stays
                // over it.
                this.ShowDialog(bg);
            }
            else
            {
                this.BringToFront();
                Activate();
            }
            // Close raises bg_Closing, which fades the backdrop out and disposes it before this
            // returns. The result is always true.
            bg.Close();
            if (frmParent != null)
            {
                // Gives focus back to the parent, since the dialog's owner was the backdrop.
                frmParent.Activate();
            }
            return true;
        }

        void bg_Shown(object sender, EventArgs e)
        {
            if (AllowBlur)
            {
                using (Frost_PictureBox picture = new Frost_PictureBox())
                {
                    // A caller's image takes the place of any capture. Either one is brightened,
                    // then blurred, and the result is kept in Background for the backdrop below.
                    if (Background == null)
                    {
                        if (frmParent != null)
                        {
                            picture.Image = picture.CaptureWindow(frmParent);
                        }
                        else
                        {
                            picture.Image = picture.CaptureScreen();
                            // The full-screen capture is cropped to the working area, matching the
                            // backdrop size used without a parent.
                            picture.Image = picture.CropImage(Screen.GetWorkingArea(this));
                        }
                    }
                    else
                    {
                        picture.Image = Background;
                    }
                    picture.Image = picture.Brightness(1.25f, 1f, 1f);
                    picture.Image = picture.GaussianBlur(10);
                    Background = (Bitmap)picture.Image;
                }
            }

            // The colour shows where no image is drawn and fills the whole backdrop when
            // Background is null. It is white when none is given.
            if (BackgroundColour.HasValue)
            {
                bg.BackColor = BackgroundColour.Value;
            }
            else
            {
                bg.BackColor = Color.White;
            }
            bg.BackgroundImage = Background;
            bg.BackgroundImageLayout = ImageLayout.Stretch;
            opa_up = true;
            opa_val = 0;
            tmr.Start();
        }

        /// <summary>
        /// Runs the fade-out before the backdrop closes. DoEvents pumps messages so timer ticks
        /// still arrive while this waits for the timer to stop; the form is then disposed.
        /// </summary>
        void bg_Closing(object sender, EventArgs e)
        {
            opa_up = false;
            opa_val = MaximumOpacity;
            tmr.Start();
            while (tmr.Enabled == true)
            {
                Application.DoEvents();
            }
            bg.Dispose();
        }
        #endregion
        System.Windows.Forms.Timer tmr = new Timer();
        bool opa_up = true;
        double opa_val = 1;

        /// <summary>
        /// Steps opacity by 0.1 toward the maximum opacity or 0, clamps it there and stops the
        /// timer at the end.
        /// </summary>
        void Tmr_Tick(object sender, EventArgs e)
        {
            if (opa_up)
            {
                opa_val += 0.1;
                if (opa_val >= MaximumOpacity) opa_val = MaximumOpacity;
            }
            else
            {
                opa_val -= 0.1;
                if (opa_val <= 0) opa_val = 0;
            }
            if ((opa_val >= MaximumOpacity && opa_up == true) || (opa_val <= 0 && opa_up == false))
            {
                tmr.Stop();
            }
            bg.Opacity = opa_val;
        }

        /// <summary>
        /// Returns the open form with the same Name if there is one, disposing frm. Otherwise it
        /// returns frm itself, which the caller still has to show. Callers must use the returned
        /// form.
        /// </summary>
        public static Form GetForm(Form frm)
        {
            //Loop through all the active forms for this project
            Form fComp = frm;
            foreach (Form fCheck in Application.OpenForms)
            {
                //To determine if we already have an active form of this type
                if (fCheck.Name == frm.Name)
                {
                    frm.Dispose();
                    fComp = fCheck;
                    break;
                }
            }
            fComp.BringToFront();
            fComp.Activate();
            return fComp;
        }

        /// <summary>
        /// As above, but a match also needs an equal AccessibleName, so several forms with one Name
        /// can stay open when their AccessibleName differs.
        /// </summary>
        public static Form GetForm(Form frm, string AccessibleName)
        {
            //Loop through all the active forms for this project
            Form fComp = frm;
            foreach (Form fCheck in Application.OpenForms)
            {
                //To determine if we already have an active form of this type
                if (fCheck.Name == frm.Name)
                {
                    if (fCheck.AccessibleName == AccessibleName)
                    {
                        frm.Dispose();
                        fComp = fCheck;
                        break;
                    }
                }
            }
            fComp.BringToFront();
            fComp.Activate();
            return fComp;
        }
    }
}
