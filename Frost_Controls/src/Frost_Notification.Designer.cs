using Frost_Animation;
using System;
using System.Windows.Forms;

namespace Frost_Controls
{
    public partial class Frost_Notification : Frost_Frame
    {
        //Form overrides dispose to clean up the component list.
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        //Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        internal Frost_Label lblSender;
        internal Frost_Button btnClose;
        internal Frost_Label lblBranch;
        internal Frost_Label lblMessage;
        internal ContextMenuStrip ContextMenuStrip1;
        internal ToolStripMenuItem CLOSEALLNOTIFICATIONSToolStripMenuItem;
        internal Frost_Label Lbl1;
        internal Frost_Panel Frost_Panel1;
        private Frost_PictureBox Icon;
        internal Frost_Label Frost_Label1;

        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.lblMessage = new Frost_Label();
            this.ContextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.CLOSEALLNOTIFICATIONSToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.lblBranch = new Frost_Label();
            this.btnClose = new Frost_Button();
            this.lblSender = new Frost_Label();
            this.Lbl1 = new Frost_Label();
            this.Frost_Panel1 = new Frost_Panel();
            this.Frost_Label1 = new Frost_Label();
            this.Icon = new Frost_PictureBox();
            this.ContextMenuStrip1.SuspendLayout();
            this.Frost_Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)this.Icon).BeginInit();
            this.SuspendLayout();
            // 
            // lblMessage
            // 
            this.lblMessage.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblMessage.AutoEllipsis = true;
            this.lblMessage.BackColor = System.Drawing.Color.Transparent;
            this.lblMessage.ContextMenuStrip = this.ContextMenuStrip1;
            this.lblMessage.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblMessage.ForeColor = System.Drawing.Color.Black;
            this.lblMessage.Location = new System.Drawing.Point(49, 25);
            this.lblMessage.Name = "lblMessage";
            this.lblMessage.Size = new System.Drawing.Size(299, 75);
            this.lblMessage.TabIndex = 37;
            this.lblMessage.Text = "PREVIEW";
            this.lblMessage.Click += new System.EventHandler(this.lblMessage_Click);
            // 
            // ContextMenuStrip1
            // 
            this.ContextMenuStrip1.BackColor = System.Drawing.Color.DimGray;
            this.ContextMenuStrip1.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Bold);
            this.ContextMenuStrip1.ForeColor = System.Drawing.Color.White;
            this.ContextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.CLOSEALLNOTIFICATIONSToolStripMenuItem});
            this.ContextMenuStrip1.Name = "ContextMenuStrip1";
            this.ContextMenuStrip1.ShowImageMargin = false;
            this.ContextMenuStrip1.Size = new System.Drawing.Size(252, 28);
            this.ContextMenuStrip1.Text = "MORE OPTIONS";
            // 
            // CLOSEALLNOTIFICATIONSToolStripMenuItem
            // 
            this.CLOSEALLNOTIFICATIONSToolStripMenuItem.Name = "CLOSEALLNOTIFICATIONSToolStripMenuItem";
            this.CLOSEALLNOTIFICATIONSToolStripMenuItem.Size = new System.Drawing.Size(251, 24);
            this.CLOSEALLNOTIFICATIONSToolStripMenuItem.Text = "CLOSE ALL NOTIFICATIONS";
            this.CLOSEALLNOTIFICATIONSToolStripMenuItem.Click += new System.EventHandler(this.CLOSEALLNOTIFICATIONSToolStripMenuItem_Click);
            // 
            // lblBranch
            // 
            this.lblBranch.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblBranch.AutoSize = true;
            this.lblBranch.BackColor = System.Drawing.Color.Transparent;
            this.lblBranch.ContextMenuStrip = this.ContextMenuStrip1;
            this.lblBranch.Font = new System.Drawing.Font("Century Gothic", 12F);
            this.lblBranch.ForeColor = System.Drawing.Color.DimGray;
            this.lblBranch.Location = new System.Drawing.Point(127, 2);
            this.lblBranch.Name = "lblBranch";
            this.lblBranch.Size = new System.Drawing.Size(78, 21);
            this.lblBranch.TabIndex = 36;
            this.lblBranch.Text = "PREVIEW";
            this.lblBranch.Click += new System.EventHandler(this.lblBranch_Click);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DodgerBlue;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.ForeColor = System.Drawing.Color.White;
            this.btnClose.Location = new System.Drawing.Point(0, 0);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(25, 25);
            this.btnClose.TabIndex = 35;
            this.btnClose.Text = "X";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // lblSender
            // 
            this.lblSender.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lblSender.AutoSize = true;
            this.lblSender.BackColor = System.Drawing.Color.Transparent;
            this.lblSender.ContextMenuStrip = this.ContextMenuStrip1;
            this.lblSender.Font = new System.Drawing.Font("Century Gothic", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSender.ForeColor = System.Drawing.Color.Black;
            this.lblSender.Location = new System.Drawing.Point(49, 3);
            this.lblSender.Name = "lblSender";
            this.lblSender.Size = new System.Drawing.Size(72, 19);
            this.lblSender.TabIndex = 34;
            this.lblSender.Text = "PREVIEW";
            this.lblSender.Click += new System.EventHandler(this.lblSender_Click);
            // 
            // Lbl1
            // 
            this.Lbl1.AutoEllipsis = true;
            this.Lbl1.ContextMenuStrip = this.ContextMenuStrip1;
            this.Lbl1.Font = new System.Drawing.Font("Century Gothic", 80.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lbl1.ForeColor = System.Drawing.Color.LightGray;
            this.Lbl1.Location = new System.Drawing.Point(0, 0);
            this.Lbl1.Name = "Lbl1";
            this.Lbl1.Size = new System.Drawing.Size(390, 100);
            this.Lbl1.TabIndex = 38;
            this.Lbl1.Text = "PREVIEW";
            this.Lbl1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Frost_Panel1
            // 
            this.Frost_Panel1.BackColor = System.Drawing.Color.DodgerBlue;
            this.Frost_Panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Frost_Panel1.Controls.Add(this.Icon);
            this.Frost_Panel1.Controls.Add(this.Frost_Label1);
            this.Frost_Panel1.Controls.Add(this.btnClose);
            this.Frost_Panel1.Location = new System.Drawing.Point(0, 0);
            this.Frost_Panel1.Name = "Frost_Panel1";
            this.Frost_Panel1.Size = new System.Drawing.Size(43, 100);
            this.Frost_Panel1.TabIndex = 40;
            // 
            // Frost_Label1
            // 
            this.Frost_Label1.BackColor = System.Drawing.Color.Yellow;
            this.Frost_Label1.ContextMenuStrip = this.ContextMenuStrip1;
            this.Frost_Label1.Dock = System.Windows.Forms.DockStyle.Right;
            this.Frost_Label1.Font = new System.Drawing.Font("Century Gothic", 12F);
            this.Frost_Label1.ForeColor = System.Drawing.Color.DimGray;
            this.Frost_Label1.Location = new System.Drawing.Point(38, 0);
            this.Frost_Label1.Name = "Frost_Label1";
            this.Frost_Label1.Size = new System.Drawing.Size(5, 100);
            this.Frost_Label1.TabIndex = 40;
            // 
            // Icon
            // 
            this.Icon.Location = new System.Drawing.Point(0, 38);
            this.Icon.Name = "Icon";
            this.Icon.Size = new System.Drawing.Size(37, 50);
            this.Icon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.Icon.TabIndex = 41;
            this.Icon.TabStop = false;
            // 
            // Frost_Notification
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Gainsboro;
            this.ClientSize = new System.Drawing.Size(350, 100);
            this.ContextMenuStrip = this.ContextMenuStrip1;
            this.Controls.Add(this.Frost_Panel1);
            this.Controls.Add(this.lblBranch);
            this.Controls.Add(this.lblSender);
            this.Controls.Add(this.lblMessage);
            this.Controls.Add(this.Lbl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Location = new System.Drawing.Point(0, 0);
            this.Name = "Frost_Notification";
            this.Opacity = 0d;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmNotification_FormClosing);
            this.ContextMenuStrip1.ResumeLayout(false);
            this.Frost_Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)this.Icon).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
