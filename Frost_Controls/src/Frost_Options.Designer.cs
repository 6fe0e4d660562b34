namespace Frost_Controls {
    partial class Frost_Options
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.Frost_PictureBox2 = new Frost_Controls.Frost_PictureBox();
            this.Frost_Panel1 = new Frost_Controls.Frost_Panel();
            this.frost_Panel3 = new Frost_Controls.Frost_Panel();
            this.pnlItems = new Frost_Controls.Frost_Panel();
            this.Frost_Panel2 = new Frost_Controls.Frost_Panel();
            this.btnExs = new Frost_Controls.Frost_Button();
            this.lblTitle = new Frost_Controls.Frost_Label();
            this.Frost_PictureBox1 = new Frost_Controls.Frost_PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.Frost_PictureBox2)).BeginInit();
            this.Frost_Panel1.SuspendLayout();
            this.frost_Panel3.SuspendLayout();
            this.Frost_Panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Frost_PictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // Frost_PictureBox2
            // 
            this.Frost_PictureBox2.BackColor = System.Drawing.Color.Transparent;
            this.Frost_PictureBox2.Image = global::Frost_Controls.Properties.Resources.container_arrow;
            this.Frost_PictureBox2.Location = new System.Drawing.Point(1, 29);
            this.Frost_PictureBox2.Name = "Frost_PictureBox2";
            this.Frost_PictureBox2.Size = new System.Drawing.Size(17, 29);
            this.Frost_PictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Frost_PictureBox2.TabIndex = 116;
            this.Frost_PictureBox2.TabStop = false;
            // 
            // Frost_Panel1
            // 
            this.Frost_Panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Frost_Panel1.AutoSize = true;
            this.Frost_Panel1.BackColor = System.Drawing.Color.DodgerBlue;
            this.Frost_Panel1.BackgroundImage = global::Frost_Controls.Properties.Resources.container_middle;
            this.Frost_Panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Frost_Panel1.Controls.Add(this.frost_Panel3);
            this.Frost_Panel1.Location = new System.Drawing.Point(17, 29);
            this.Frost_Panel1.MaximumSize = new System.Drawing.Size(233, 250);
            this.Frost_Panel1.Name = "Frost_Panel1";
            this.Frost_Panel1.Size = new System.Drawing.Size(233, 29);
            this.Frost_Panel1.TabIndex = 113;
            // 
            // frost_Panel3
            // 
            this.frost_Panel3.AutoScroll = true;
            this.frost_Panel3.AutoSize = true;
            this.frost_Panel3.BackColor = System.Drawing.Color.Transparent;
            this.frost_Panel3.Controls.Add(this.pnlItems);
            this.frost_Panel3.Location = new System.Drawing.Point(1, 0);
            this.frost_Panel3.MaximumSize = new System.Drawing.Size(230, 250);
            this.frost_Panel3.Name = "frost_Panel3";
            this.frost_Panel3.Size = new System.Drawing.Size(230, 3);
            this.frost_Panel3.TabIndex = 190;
            // 
            // pnlItems
            // 
            this.pnlItems.AutoSize = true;
            this.pnlItems.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.pnlItems.BackColor = System.Drawing.Color.Transparent;
            this.pnlItems.Location = new System.Drawing.Point(0, 0);
            this.pnlItems.Name = "pnlItems";
            this.pnlItems.Size = new System.Drawing.Size(0, 0);
            this.pnlItems.TabIndex = 190;
            // 
            // Frost_Panel2
            // 
            this.Frost_Panel2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Frost_Panel2.AutoScroll = true;
            this.Frost_Panel2.AutoSize = true;
            this.Frost_Panel2.BackgroundImage = global::Frost_Controls.Properties.Resources.container_top;
            this.Frost_Panel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Frost_Panel2.Controls.Add(this.btnExs);
            this.Frost_Panel2.Controls.Add(this.lblTitle);
            this.Frost_Panel2.Location = new System.Drawing.Point(17, 1);
            this.Frost_Panel2.MaximumSize = new System.Drawing.Size(250, 300);
            this.Frost_Panel2.Name = "Frost_Panel2";
            this.Frost_Panel2.Size = new System.Drawing.Size(233, 29);
            this.Frost_Panel2.TabIndex = 114;
            // 
            // btnExs
            // 
            this.btnExs.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnExs.BackColor = System.Drawing.Color.Crimson;
            this.btnExs.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnExs.FlatAppearance.BorderColor = System.Drawing.Color.CornflowerBlue;
            this.btnExs.FlatAppearance.BorderSize = 0;
            this.btnExs.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExs.ForeColor = System.Drawing.Color.White;
            this.btnExs.Location = new System.Drawing.Point(199, 4);
            this.btnExs.Name = "btnExs";
            this.btnExs.Size = new System.Drawing.Size(20, 20);
            this.btnExs.TabIndex = 119;
            this.btnExs.Text = "X";
            this.btnExs.UseVisualStyleBackColor = false;
            this.btnExs.Click += new System.EventHandler(this.lblClose_Click);
            // 
            // lblTitle
            // 
            this.lblTitle.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblTitle.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.lblTitle.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.ForeColor = System.Drawing.Color.Crimson;
            this.lblTitle.Location = new System.Drawing.Point(12, 2);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(221, 27);
            this.lblTitle.TabIndex = 118;
            this.lblTitle.Text = "TITLE";
            // 
            // Frost_PictureBox1
            // 
            this.Frost_PictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Frost_PictureBox1.BackgroundImage = global::Frost_Controls.Properties.Resources.container_bottom;
            this.Frost_PictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Frost_PictureBox1.Location = new System.Drawing.Point(17, 55);
            this.Frost_PictureBox1.Name = "Frost_PictureBox1";
            this.Frost_PictureBox1.Size = new System.Drawing.Size(233, 22);
            this.Frost_PictureBox1.TabIndex = 115;
            this.Frost_PictureBox1.TabStop = false;
            // 
            // Frost_Options
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.Red;
            this.ClientSize = new System.Drawing.Size(250, 77);
            this.ControlBox = false;
            this.Controls.Add(this.Frost_PictureBox2);
            this.Controls.Add(this.Frost_Panel1);
            this.Controls.Add(this.Frost_Panel2);
            this.Controls.Add(this.Frost_PictureBox1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Frost_Options";
            this.Opacity = 0D;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.TopMost = true;
            this.TransparencyKey = System.Drawing.Color.Red;
            this.Deactivate += new System.EventHandler(this.frmOptions_Deactivate);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMenu_FormClosing);
            this.Shown += new System.EventHandler(this.frmOptions_Shown);
            this.LostFocus += new System.EventHandler(this.frmMenu_LostFocus);
            ((System.ComponentModel.ISupportInitialize)(this.Frost_PictureBox2)).EndInit();
            this.Frost_Panel1.ResumeLayout(false);
            this.Frost_Panel1.PerformLayout();
            this.frost_Panel3.ResumeLayout(false);
            this.frost_Panel3.PerformLayout();
            this.Frost_Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Frost_PictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Frost_Panel Frost_Panel2;
        private Frost_Label lblTitle;
        private Frost_PictureBox Frost_PictureBox1;
        private Frost_Panel Frost_Panel1;
        private Frost_Button btnExs;
        private Frost_PictureBox Frost_PictureBox2;
        private Frost_Panel frost_Panel3;
        private Frost_Panel pnlItems;

    }
}
