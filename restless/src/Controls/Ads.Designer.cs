namespace restless.Controls
{
    partial class Ads
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.timer3 = new System.Windows.Forms.Timer(this.components);
            this.lblCountdown = new Frost_Controls.Frost_Label();
            this.btnAdsClose = new Frost_Controls.Frost_PictureBox();
            this.frost_InfoProvider1 = new Frost_Controls.Frost_InfoProvider();
            this.pcbAdsImage = new Frost_Controls.Frost_PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.btnAdsClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcbAdsImage)).BeginInit();
            this.SuspendLayout();
            // 
            // timer1
            // 
            this.timer1.Interval = 500;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // timer2
            // 
            this.timer2.Interval = 1000;
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // timer3
            // 
            this.timer3.Interval = 500;
            this.timer3.Tick += new System.EventHandler(this.timer3_Tick);
            // 
            // lblCountdown
            // 
            this.lblCountdown.BackColor = System.Drawing.Color.DodgerBlue;
            this.lblCountdown.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblCountdown.ForeColor = System.Drawing.Color.White;
            this.lblCountdown.Image = global::restless.Properties.Resources.close;
            this.lblCountdown.Location = new System.Drawing.Point(3, 3);
            this.lblCountdown.Name = "lblCountdown";
            this.lblCountdown.Size = new System.Drawing.Size(15, 15);
            this.lblCountdown.TabIndex = 18;
            this.lblCountdown.Text = "3";
            this.lblCountdown.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblCountdown.Visible = false;
            // 
            // btnAdsClose
            // 
            this.btnAdsClose.BackColor = System.Drawing.Color.Transparent;
            this.btnAdsClose.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnAdsClose.Font = new System.Drawing.Font("Calibri", 9F);
            this.btnAdsClose.ForeColor = System.Drawing.Color.White;
            this.btnAdsClose.Image = global::restless.Properties.Resources.close;
            this.btnAdsClose.Location = new System.Drawing.Point(3, 3);
            this.btnAdsClose.Name = "btnAdsClose";
            this.btnAdsClose.Size = new System.Drawing.Size(15, 15);
            this.btnAdsClose.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.btnAdsClose.TabIndex = 17;
            this.btnAdsClose.TabStop = false;
            this.btnAdsClose.Text = "Hide";
            this.btnAdsClose.Visible = false;
            this.btnAdsClose.Click += new System.EventHandler(this.btnAdsClose_Click);
            // 
            // frost_InfoProvider1
            // 
            this.frost_InfoProvider1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.frost_InfoProvider1.AutoSize = true;
            this.frost_InfoProvider1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.frost_InfoProvider1.BackColor = System.Drawing.Color.DodgerBlue;
            this.frost_InfoProvider1.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.frost_InfoProvider1.Icon = global::restless.Properties.Resources.info;
            this.frost_InfoProvider1.Location = new System.Drawing.Point(0, 160);
            this.frost_InfoProvider1.MinimumSize = new System.Drawing.Size(50, 20);
            this.frost_InfoProvider1.Name = "frost_InfoProvider1";
            this.frost_InfoProvider1.Padding = new System.Windows.Forms.Padding(5);
            this.frost_InfoProvider1.Size = new System.Drawing.Size(184, 29);
            this.frost_InfoProvider1.Stick = Frost_Animation.Animation.Direction.Left;
            this.frost_InfoProvider1.TabIndex = 16;
            this.frost_InfoProvider1.Visible = false;
            // 
            // pcbAdsImage
            // 
            this.pcbAdsImage.BackColor = System.Drawing.Color.Black;
            this.pcbAdsImage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcbAdsImage.Location = new System.Drawing.Point(0, 0);
            this.pcbAdsImage.Name = "pcbAdsImage";
            this.pcbAdsImage.Size = new System.Drawing.Size(223, 189);
            this.pcbAdsImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pcbAdsImage.TabIndex = 1;
            this.pcbAdsImage.TabStop = false;
            this.pcbAdsImage.Click += new System.EventHandler(this.pcbAdsImage_Click);
            // 
            // Ads
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Controls.Add(this.lblCountdown);
            this.Controls.Add(this.btnAdsClose);
            this.Controls.Add(this.frost_InfoProvider1);
            this.Controls.Add(this.pcbAdsImage);
            this.Name = "Ads";
            this.Size = new System.Drawing.Size(223, 189);
            this.VisibleChanged += new System.EventHandler(this.Ads_VisibleChanged);
            ((System.ComponentModel.ISupportInitialize)(this.btnAdsClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pcbAdsImage)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Frost_Controls.Frost_PictureBox pcbAdsImage;
        private Frost_Controls.Frost_PictureBox btnAdsClose;
        private Frost_Controls.Frost_InfoProvider frost_InfoProvider1;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Timer timer2;
        private Frost_Controls.Frost_Label lblCountdown;
        private System.Windows.Forms.Timer timer3;
    }
}
