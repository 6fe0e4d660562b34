namespace Frost_Controls
{
    partial class Frost_ProgressBar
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
            this.frost_Panel1 = new Frost_Controls.Frost_Panel();
            this.Label = new Frost_Controls.Frost_StandardLabel();
            this.LabelBack = new Frost_Controls.Frost_StandardLabel();
            this.frost_Panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // frost_Panel1
            // 
            this.frost_Panel1.Controls.Add(this.Label);
            this.frost_Panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.frost_Panel1.Location = new System.Drawing.Point(0, 0);
            this.frost_Panel1.Margin = new System.Windows.Forms.Padding(0);
            this.frost_Panel1.Name = "frost_Panel1";
            this.frost_Panel1.Size = new System.Drawing.Size(0, 19);
            this.frost_Panel1.TabIndex = 3;
            // 
            // Label
            // 
            this.Label.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.Label.AutoSize = true;
            this.Label.ButtonBackColor = System.Drawing.Color.DeepSkyBlue;
            this.Label.BackgroundColour = System.Drawing.Color.DeepSkyBlue;
            this.Label.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.Label.Font = new System.Drawing.Font("Calibri", 12F);
            this.Label.Location = new System.Drawing.Point(0, 0);
            this.Label.Margin = new System.Windows.Forms.Padding(0);
            this.Label.MenuItemHoverBackColour = System.Drawing.Color.DodgerBlue;
            this.Label.MenuItemSelectedBackColour = System.Drawing.Color.DeepSkyBlue;
            this.Label.MenuItemSelectedForeColour = System.Drawing.Color.White;
            this.Label.Name = "Label";
            this.Label.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.Label.Size = new System.Drawing.Size(5, 19);
            this.Label.TabIndex = 0;
            this.Label.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // LabelBack
            // 
            this.LabelBack.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.LabelBack.AutoSize = true;
            this.LabelBack.ButtonBackColor = System.Drawing.SystemColors.Control;
            this.LabelBack.BackgroundColour = System.Drawing.SystemColors.Control;
            this.LabelBack.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.LabelBack.Font = new System.Drawing.Font("Calibri", 12F);
            this.LabelBack.Location = new System.Drawing.Point(0, 0);
            this.LabelBack.Margin = new System.Windows.Forms.Padding(0);
            this.LabelBack.MenuItemHoverBackColour = System.Drawing.Color.DodgerBlue;
            this.LabelBack.MenuItemSelectedBackColour = System.Drawing.Color.DeepSkyBlue;
            this.LabelBack.MenuItemSelectedForeColour = System.Drawing.Color.White;
            this.LabelBack.Name = "LabelBack";
            this.LabelBack.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.LabelBack.Size = new System.Drawing.Size(5, 19);
            this.LabelBack.TabIndex = 2;
            this.LabelBack.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Frost_ProgressBar
            // 
            this.Controls.Add(this.frost_Panel1);
            this.Controls.Add(this.LabelBack);
            this.DoubleBuffered = true;
            this.Name = "Frost_ProgressBar";
            this.Size = new System.Drawing.Size(235, 19);
            this.SizeChanged += new System.EventHandler(this.Frost_ProgressBar_SizeChanged);
            this.frost_Panel1.ResumeLayout(false);
            this.frost_Panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public Frost_StandardLabel Label;
        private Frost_StandardLabel LabelBack;
        private Frost_Panel frost_Panel1;
    }
}
