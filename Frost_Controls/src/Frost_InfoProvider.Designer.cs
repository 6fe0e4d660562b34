namespace Frost_Controls
{
    partial class Frost_InfoProvider
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblInfo = new Frost_Controls.Frost_Label();
            this.pctImage = new Frost_Controls.Frost_PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pctImage)).BeginInit();
            this.SuspendLayout();
            // 
            // lblInfo
            // 
            this.lblInfo.AutoSize = true;
            this.lblInfo.BackColor = System.Drawing.Color.Transparent;
            this.lblInfo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblInfo.Font = new System.Drawing.Font("Calibri", 12F);
            this.lblInfo.ForeColor = System.Drawing.Color.White;
            this.lblInfo.Location = new System.Drawing.Point(5, 5);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Size = new System.Drawing.Size(144, 19);
            this.lblInfo.TabIndex = 0;
            this.lblInfo.Text = "This is a notification.";
            this.lblInfo.Click += new System.EventHandler(this.lblInfo_Click);
            // 
            // pctImage
            // 
            this.pctImage.BackColor = System.Drawing.Color.Transparent;
            this.pctImage.Dock = System.Windows.Forms.DockStyle.Right;
            this.pctImage.Location = new System.Drawing.Point(149, 5);
            this.pctImage.Name = "pctImage";
            this.pctImage.Size = new System.Drawing.Size(30, 19);
            this.pctImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pctImage.TabIndex = 1;
            this.pctImage.TabStop = false;
            // 
            // Frost_InfoProvider
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.Gray;
            this.Controls.Add(this.lblInfo);
            this.Controls.Add(this.pctImage);
            this.DoubleBuffered = true;
            this.MinimumSize = new System.Drawing.Size(120, 20);
            this.Name = "Frost_InfoProvider";
            this.Padding = new System.Windows.Forms.Padding(5);
            this.Size = new System.Drawing.Size(184, 29);
            this.DockChanged += new System.EventHandler(this.Frost_InfoProvider_DockChanged);
            ((System.ComponentModel.ISupportInitialize)(this.pctImage)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Frost_Label lblInfo;
        private Frost_PictureBox pctImage;
    }
}
