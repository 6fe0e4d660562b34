namespace restless
{
    partial class main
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
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(main));
            this.enabler = new System.Windows.Forms.Timer(this.components);
            this.animator = new System.Windows.Forms.Timer(this.components);
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblNewX = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel2 = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblNewY = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel6 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel4 = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblOldX = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel5 = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblOldY = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel9 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel7 = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblAutoStart = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel8 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripStatusLabel3 = new System.Windows.Forms.ToolStripStatusLabel();
            this.lblRest = new System.Windows.Forms.ToolStripStatusLabel();
            this.button1 = new Frost_Controls.Frost_RoundedButton();
            this.label1 = new Frost_Controls.Frost_Label();
            this.label2 = new Frost_Controls.Frost_Label();
            this.btnStart = new Frost_Controls.Frost_RoundedButton();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.cmbInterval = new Frost_Controls.Frost_ComboBox();
            this.cmbWait = new Frost_Controls.Frost_ComboBox();
            this.frost_RadioButton2 = new Frost_Controls.Frost_RadioButton();
            this.frost_RadioButton1 = new Frost_Controls.Frost_RadioButton();
            this.label5 = new Frost_Controls.Frost_Label();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.pcbRestlessLogo = new Frost_Controls.Frost_PictureBox();
            this.lblVersion = new Frost_Controls.Frost_Label();
            this.tabControl1 = new Frost_Controls.Frost_TabControl();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.frost_Label2 = new Frost_Controls.Frost_Label();
            this.button3 = new Frost_Controls.Frost_RoundedButton();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.frost_Label3 = new Frost_Controls.Frost_Label();
            this.panel1 = new Frost_Controls.Frost_Panel();
            this.frost_Label6 = new Frost_Controls.Frost_Label();
            this.frost_Label5 = new Frost_Controls.Frost_Label();
            this.frost_Label4 = new Frost_Controls.Frost_Label();
            this.frost_PictureBox1 = new Frost_Controls.Frost_PictureBox();
            this.waiter = new System.Windows.Forms.Timer(this.components);
            this.adsStarter = new System.Windows.Forms.Timer(this.components);
            this.ifpAds = new Frost_Controls.Frost_InfoProvider();
            this.frost_Panel1 = new Frost_Controls.Frost_TitleBar();
            this.statusStrip1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcbRestlessLogo)).BeginInit();
            this.tabControl1.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frost_PictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // enabler
            // 
            this.enabler.Tick += new System.EventHandler(this.enabler_Tick);
            // 
            // animator
            // 
            this.animator.Interval = 16;
            this.animator.Tick += new System.EventHandler(this.animator_Tick);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Font = new System.Drawing.Font("Segoe UI", 7F);
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.lblNewX,
            this.toolStripStatusLabel2,
            this.lblNewY,
            this.toolStripStatusLabel6,
            this.toolStripStatusLabel4,
            this.lblOldX,
            this.toolStripStatusLabel5,
            this.lblOldY,
            this.toolStripStatusLabel9,
            this.toolStripStatusLabel7,
            this.lblAutoStart,
            this.toolStripStatusLabel8,
            this.toolStripStatusLabel3,
            this.lblRest});
            this.statusStrip1.Location = new System.Drawing.Point(0, 253);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(275, 22);
            this.statusStrip1.SizingGrip = false;
            this.statusStrip1.TabIndex = 0;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Font = new System.Drawing.Font("Segoe UI", 6F);
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(10, 17);
            this.toolStripStatusLabel1.Text = "X";
            // 
            // lblNewX
            // 
            this.lblNewX.Font = new System.Drawing.Font("Consolas", 6F, System.Drawing.FontStyle.Bold);
            this.lblNewX.ForeColor = System.Drawing.Color.DeepPink;
            this.lblNewX.Name = "lblNewX";
            this.lblNewX.Size = new System.Drawing.Size(9, 17);
            this.lblNewX.Text = "0";
            // 
            // toolStripStatusLabel2
            // 
            this.toolStripStatusLabel2.Font = new System.Drawing.Font("Segoe UI", 6F);
            this.toolStripStatusLabel2.Name = "toolStripStatusLabel2";
            this.toolStripStatusLabel2.Size = new System.Drawing.Size(9, 17);
            this.toolStripStatusLabel2.Text = "Y";
            // 
            // lblNewY
            // 
            this.lblNewY.Font = new System.Drawing.Font("Consolas", 6F, System.Drawing.FontStyle.Bold);
            this.lblNewY.ForeColor = System.Drawing.Color.DeepPink;
            this.lblNewY.Name = "lblNewY";
            this.lblNewY.Size = new System.Drawing.Size(9, 17);
            this.lblNewY.Text = "0";
            // 
            // toolStripStatusLabel6
            // 
            this.toolStripStatusLabel6.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Left;
            this.toolStripStatusLabel6.BorderStyle = System.Windows.Forms.Border3DStyle.Bump;
            this.toolStripStatusLabel6.Name = "toolStripStatusLabel6";
            this.toolStripStatusLabel6.Size = new System.Drawing.Size(4, 17);
            // 
            // toolStripStatusLabel4
            // 
            this.toolStripStatusLabel4.Font = new System.Drawing.Font("Segoe UI", 6F);
            this.toolStripStatusLabel4.Name = "toolStripStatusLabel4";
            this.toolStripStatusLabel4.Size = new System.Drawing.Size(10, 17);
            this.toolStripStatusLabel4.Text = "X";
            // 
            // lblOldX
            // 
            this.lblOldX.Font = new System.Drawing.Font("Consolas", 6F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOldX.ForeColor = System.Drawing.Color.Magenta;
            this.lblOldX.Name = "lblOldX";
            this.lblOldX.Size = new System.Drawing.Size(9, 17);
            this.lblOldX.Text = "0";
            // 
            // toolStripStatusLabel5
            // 
            this.toolStripStatusLabel5.Font = new System.Drawing.Font("Segoe UI", 6F);
            this.toolStripStatusLabel5.Name = "toolStripStatusLabel5";
            this.toolStripStatusLabel5.Size = new System.Drawing.Size(9, 17);
            this.toolStripStatusLabel5.Text = "Y";
            // 
            // lblOldY
            // 
            this.lblOldY.Font = new System.Drawing.Font("Consolas", 6F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblOldY.ForeColor = System.Drawing.Color.Magenta;
            this.lblOldY.Name = "lblOldY";
            this.lblOldY.Size = new System.Drawing.Size(9, 17);
            this.lblOldY.Text = "0";
            // 
            // toolStripStatusLabel9
            // 
            this.toolStripStatusLabel9.Name = "toolStripStatusLabel9";
            this.toolStripStatusLabel9.Size = new System.Drawing.Size(26, 17);
            this.toolStripStatusLabel9.Spring = true;
            // 
            // toolStripStatusLabel7
            // 
            this.toolStripStatusLabel7.Name = "toolStripStatusLabel7";
            this.toolStripStatusLabel7.Size = new System.Drawing.Size(48, 17);
            this.toolStripStatusLabel7.Text = "Auto-start";
            // 
            // lblAutoStart
            // 
            this.lblAutoStart.Font = new System.Drawing.Font("Consolas", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAutoStart.ForeColor = System.Drawing.Color.ForestGreen;
            this.lblAutoStart.Name = "lblAutoStart";
            this.lblAutoStart.Size = new System.Drawing.Size(15, 17);
            this.lblAutoStart.Text = "ON";
            // 
            // toolStripStatusLabel8
            // 
            this.toolStripStatusLabel8.BorderSides = System.Windows.Forms.ToolStripStatusLabelBorderSides.Left;
            this.toolStripStatusLabel8.BorderStyle = System.Windows.Forms.Border3DStyle.Bump;
            this.toolStripStatusLabel8.Name = "toolStripStatusLabel8";
            this.toolStripStatusLabel8.Size = new System.Drawing.Size(4, 17);
            // 
            // toolStripStatusLabel3
            // 
            this.toolStripStatusLabel3.Name = "toolStripStatusLabel3";
            this.toolStripStatusLabel3.Size = new System.Drawing.Size(38, 17);
            this.toolStripStatusLabel3.Text = "On-rest";
            // 
            // lblRest
            // 
            this.lblRest.Font = new System.Drawing.Font("Consolas", 7F, System.Drawing.FontStyle.Bold);
            this.lblRest.ForeColor = System.Drawing.Color.DeepPink;
            this.lblRest.Name = "lblRest";
            this.lblRest.Size = new System.Drawing.Size(20, 17);
            this.lblRest.Text = "OFF";
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.Transparent;
            this.button1.BorderColor = System.Drawing.Color.DodgerBlue;
            this.button1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.button1.ButtonBackColor = System.Drawing.Color.DodgerBlue;
            this.button1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.FocusColor = System.Drawing.Color.CornflowerBlue;
            this.button1.Font = new System.Drawing.Font("Calibri", 9F);
            this.button1.ForeColor = System.Drawing.Color.White;
            this.button1.HighlightBackColor = System.Drawing.Color.RoyalBlue;
            this.button1.HighlightBorderColor = System.Drawing.Color.DodgerBlue;
            this.button1.Location = new System.Drawing.Point(96, 127);
            this.button1.Name = "button1";
            this.button1.ParentBackColor = System.Drawing.Color.Transparent;
            this.button1.Radius = 5;
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 2;
            this.button1.Text = "Save";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Calibri", 10F);
            this.label1.Location = new System.Drawing.Point(15, 27);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(96, 17);
            this.label1.TabIndex = 3;
            this.label1.Text = "Window state : ";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Calibri", 10F);
            this.label2.Location = new System.Drawing.Point(14, 79);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(96, 17);
            this.label2.TabIndex = 4;
            this.label2.Text = "Move interval : ";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnStart
            // 
            this.btnStart.BackColor = System.Drawing.Color.Transparent;
            this.btnStart.BorderColor = System.Drawing.Color.DodgerBlue;
            this.btnStart.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.btnStart.ButtonBackColor = System.Drawing.Color.DodgerBlue;
            this.btnStart.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnStart.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnStart.FocusColor = System.Drawing.Color.CornflowerBlue;
            this.btnStart.Font = new System.Drawing.Font("Calibri", 9F);
            this.btnStart.ForeColor = System.Drawing.Color.White;
            this.btnStart.HighlightBackColor = System.Drawing.Color.RoyalBlue;
            this.btnStart.HighlightBorderColor = System.Drawing.Color.DodgerBlue;
            this.btnStart.Location = new System.Drawing.Point(96, 127);
            this.btnStart.Name = "btnStart";
            this.btnStart.ParentBackColor = System.Drawing.Color.Transparent;
            this.btnStart.Radius = 5;
            this.btnStart.Size = new System.Drawing.Size(75, 23);
            this.btnStart.TabIndex = 8;
            this.btnStart.Text = "Start";
            this.btnStart.UseVisualStyleBackColor = true;
            this.btnStart.Click += new System.EventHandler(this.btnStart_Click);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.cmbInterval);
            this.tabPage2.Controls.Add(this.cmbWait);
            this.tabPage2.Controls.Add(this.frost_RadioButton2);
            this.tabPage2.Controls.Add(this.frost_RadioButton1);
            this.tabPage2.Controls.Add(this.label5);
            this.tabPage2.Controls.Add(this.label1);
            this.tabPage2.Controls.Add(this.button1);
            this.tabPage2.Controls.Add(this.label2);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(267, 200);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Configurations";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // cmbInterval
            // 
            this.cmbInterval.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbInterval.FormattingEnabled = true;
            this.cmbInterval.Items.AddRange(new object[] {
            "1 second",
            "3 seconds",
            "5 seconds",
            "10 seconds",
            "30 seconds",
            "1 minute",
            "3 minutes",
            "5 minutes",
            "10 minutes",
            "30 minutes"});
            this.cmbInterval.Location = new System.Drawing.Point(117, 78);
            this.cmbInterval.Name = "cmbInterval";
            this.cmbInterval.Size = new System.Drawing.Size(135, 21);
            this.cmbInterval.TabIndex = 14;
            // 
            // cmbWait
            // 
            this.cmbWait.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbWait.FormattingEnabled = true;
            this.cmbWait.Items.AddRange(new object[] {
            "1 second",
            "3 seconds",
            "5 seconds",
            "10 seconds",
            "30 seconds",
            "1 minute",
            "3 minutes",
            "5 minutes",
            "10 minutes",
            "30 minutes"});
            this.cmbWait.Location = new System.Drawing.Point(117, 53);
            this.cmbWait.Name = "cmbWait";
            this.cmbWait.Size = new System.Drawing.Size(135, 21);
            this.cmbWait.TabIndex = 13;
            // 
            // frost_RadioButton2
            // 
            this.frost_RadioButton2.Appearance = System.Windows.Forms.Appearance.Button;
            this.frost_RadioButton2.FlatAppearance.BorderColor = System.Drawing.Color.DodgerBlue;
            this.frost_RadioButton2.FlatAppearance.CheckedBackColor = System.Drawing.Color.DodgerBlue;
            this.frost_RadioButton2.FlatAppearance.MouseDownBackColor = System.Drawing.Color.CornflowerBlue;
            this.frost_RadioButton2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.frost_RadioButton2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.frost_RadioButton2.Location = new System.Drawing.Point(184, 23);
            this.frost_RadioButton2.Name = "frost_RadioButton2";
            this.frost_RadioButton2.Size = new System.Drawing.Size(68, 25);
            this.frost_RadioButton2.TabIndex = 12;
            this.frost_RadioButton2.Text = "Minimised";
            this.frost_RadioButton2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.frost_RadioButton2.UseVisualStyleBackColor = true;
            this.frost_RadioButton2.CheckedChanged += new System.EventHandler(this.frost_RadioButton2_CheckedChanged);
            // 
            // frost_RadioButton1
            // 
            this.frost_RadioButton1.Appearance = System.Windows.Forms.Appearance.Button;
            this.frost_RadioButton1.Checked = true;
            this.frost_RadioButton1.FlatAppearance.BorderColor = System.Drawing.Color.DodgerBlue;
            this.frost_RadioButton1.FlatAppearance.CheckedBackColor = System.Drawing.Color.DodgerBlue;
            this.frost_RadioButton1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.CornflowerBlue;
            this.frost_RadioButton1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.frost_RadioButton1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.frost_RadioButton1.Location = new System.Drawing.Point(117, 23);
            this.frost_RadioButton1.Name = "frost_RadioButton1";
            this.frost_RadioButton1.Size = new System.Drawing.Size(68, 25);
            this.frost_RadioButton1.TabIndex = 11;
            this.frost_RadioButton1.TabStop = true;
            this.frost_RadioButton1.Text = "Normal";
            this.frost_RadioButton1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.frost_RadioButton1.UseVisualStyleBackColor = true;
            this.frost_RadioButton1.CheckedChanged += new System.EventHandler(this.frost_RadioButton2_CheckedChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Calibri", 10F);
            this.label5.Location = new System.Drawing.Point(14, 53);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(97, 17);
            this.label5.TabIndex = 8;
            this.label5.Text = "Check interval : ";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.pcbRestlessLogo);
            this.tabPage1.Controls.Add(this.btnStart);
            this.tabPage1.Controls.Add(this.lblVersion);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(267, 200);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Start";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // pcbRestlessLogo
            // 
            this.pcbRestlessLogo.Image = global::restless.Properties.Resources.Untitled_11;
            this.pcbRestlessLogo.Location = new System.Drawing.Point(83, 27);
            this.pcbRestlessLogo.Name = "pcbRestlessLogo";
            this.pcbRestlessLogo.Size = new System.Drawing.Size(100, 72);
            this.pcbRestlessLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pcbRestlessLogo.TabIndex = 9;
            this.pcbRestlessLogo.TabStop = false;
            // 
            // lblVersion
            // 
            this.lblVersion.AutoSize = true;
            this.lblVersion.Font = new System.Drawing.Font("Consolas", 9F);
            this.lblVersion.Location = new System.Drawing.Point(121, 98);
            this.lblVersion.Name = "lblVersion";
            this.lblVersion.Size = new System.Drawing.Size(63, 14);
            this.lblVersion.TabIndex = 10;
            this.lblVersion.Text = "v1.0.3.0";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 27);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(275, 226);
            this.tabControl1.TabIndex = 10;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.frost_Label2);
            this.tabPage3.Controls.Add(this.button3);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(267, 200);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "Auto-start";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // frost_Label2
            // 
            this.frost_Label2.Font = new System.Drawing.Font("Calibri", 10F);
            this.frost_Label2.Location = new System.Drawing.Point(6, 3);
            this.frost_Label2.Name = "frost_Label2";
            this.frost_Label2.Size = new System.Drawing.Size(264, 121);
            this.frost_Label2.TabIndex = 11;
            this.frost_Label2.Text = "This feature will allow restless to automatically run when your computer starts.\r" +
    "\nYou can turn off this feature by clicking \"Manual start\" button at any time.";
            this.frost_Label2.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            // 
            // button3
            // 
            this.button3.BackColor = System.Drawing.Color.Transparent;
            this.button3.BorderColor = System.Drawing.Color.DodgerBlue;
            this.button3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.button3.ButtonBackColor = System.Drawing.Color.DodgerBlue;
            this.button3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button3.FocusColor = System.Drawing.Color.CornflowerBlue;
            this.button3.Font = new System.Drawing.Font("Calibri", 9F);
            this.button3.ForeColor = System.Drawing.Color.White;
            this.button3.HighlightBackColor = System.Drawing.Color.RoyalBlue;
            this.button3.HighlightBorderColor = System.Drawing.Color.DodgerBlue;
            this.button3.Location = new System.Drawing.Point(96, 127);
            this.button3.Name = "button3";
            this.button3.ParentBackColor = System.Drawing.Color.Transparent;
            this.button3.Radius = 3;
            this.button3.Size = new System.Drawing.Size(75, 23);
            this.button3.TabIndex = 9;
            this.button3.Text = "Auto-start";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.flowLayoutPanel1);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(267, 200);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "About";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoScroll = true;
            this.flowLayoutPanel1.Controls.Add(this.frost_Label3);
            this.flowLayoutPanel1.Controls.Add(this.panel1);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(3, 3);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(261, 194);
            this.flowLayoutPanel1.TabIndex = 14;
            // 
            // frost_Label3
            // 
            this.frost_Label3.AutoSize = true;
            this.frost_Label3.Font = new System.Drawing.Font("Calibri", 9F);
            this.frost_Label3.Location = new System.Drawing.Point(3, 0);
            this.frost_Label3.MaximumSize = new System.Drawing.Size(230, 0);
            this.frost_Label3.Name = "frost_Label3";
            this.frost_Label3.Size = new System.Drawing.Size(230, 700);
            this.frost_Label3.TabIndex = 12;
            this.frost_Label3.Text = resources.GetString("frost_Label3.Text");
            this.frost_Label3.TextAlign = System.Drawing.ContentAlignment.TopLeft;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.frost_Label6);
            this.panel1.Controls.Add(this.frost_Label5);
            this.panel1.Controls.Add(this.frost_Label4);
            this.panel1.Controls.Add(this.frost_PictureBox1);
            this.panel1.Location = new System.Drawing.Point(3, 703);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(230, 165);
            this.panel1.TabIndex = 14;
            // 
            // frost_Label6
            // 
            this.frost_Label6.AutoSize = true;
            this.frost_Label6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.frost_Label6.Font = new System.Drawing.Font("Calibri", 9F);
            this.frost_Label6.ForeColor = System.Drawing.Color.DodgerBlue;
            this.frost_Label6.Location = new System.Drawing.Point(48, 94);
            this.frost_Label6.MouseOver = true;
            this.frost_Label6.MouseOverColor = System.Drawing.Color.Transparent;
            this.frost_Label6.MouseOverForeColor = System.Drawing.Color.Blue;
            this.frost_Label6.Name = "frost_Label6";
            this.frost_Label6.Size = new System.Drawing.Size(134, 14);
            this.frost_Label6.TabIndex = 16;
            this.frost_Label6.Text = "https://www.vendor.example";
            this.frost_Label6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.frost_Label6.Click += new System.EventHandler(this.frost_Label6_Click);
            // 
            // frost_Label5
            // 
            this.frost_Label5.AutoSize = true;
            this.frost_Label5.Font = new System.Drawing.Font("Calibri", 9F);
            this.frost_Label5.Location = new System.Drawing.Point(61, 120);
            this.frost_Label5.Name = "frost_Label5";
            this.frost_Label5.Size = new System.Drawing.Size(109, 14);
            this.frost_Label5.TabIndex = 15;
            this.frost_Label5.Text = "All rights reserved.";
            this.frost_Label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // frost_Label4
            // 
            this.frost_Label4.AutoSize = true;
            this.frost_Label4.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold);
            this.frost_Label4.Location = new System.Drawing.Point(82, 75);
            this.frost_Label4.Name = "frost_Label4";
            this.frost_Label4.Size = new System.Drawing.Size(66, 19);
            this.frost_Label4.TabIndex = 14;
            this.frost_Label4.Text = "DradaLin";
            this.frost_Label4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // frost_PictureBox1
            // 
            this.frost_PictureBox1.Image = global::restless.Properties.Resources.Frost;
            this.frost_PictureBox1.Location = new System.Drawing.Point(65, 0);
            this.frost_PictureBox1.Name = "frost_PictureBox1";
            this.frost_PictureBox1.Size = new System.Drawing.Size(100, 72);
            this.frost_PictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.frost_PictureBox1.TabIndex = 13;
            this.frost_PictureBox1.TabStop = false;
            // 
            // waiter
            // 
            this.waiter.Tick += new System.EventHandler(this.waiter_Tick);
            // 
            // adsStarter
            // 
            this.adsStarter.Interval = 1000;
            this.adsStarter.Tick += new System.EventHandler(this.adsStarter_Tick);
            // 
            // ifpAds
            // 
            this.ifpAds.AutoSize = true;
            this.ifpAds.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ifpAds.BackColor = System.Drawing.Color.Gray;
            this.ifpAds.Icon = null;
            this.ifpAds.Location = new System.Drawing.Point(100, 212);
            this.ifpAds.MinimumSize = new System.Drawing.Size(120, 20);
            this.ifpAds.Name = "ifpAds";
            this.ifpAds.Padding = new System.Windows.Forms.Padding(5);
            this.ifpAds.Size = new System.Drawing.Size(184, 29);
            this.ifpAds.Stick = Frost_Animation.Animation.Direction.Left;
            this.ifpAds.TabIndex = 13;
            this.ifpAds.Visible = false;
            this.ifpAds.Click += new System.EventHandler(this.ifpAds_Click);
            // 
            // frost_Panel1
            // 
            this.frost_Panel1.BackColor = System.Drawing.Color.LavenderBlush;
            this.frost_Panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.frost_Panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.frost_Panel1.Location = new System.Drawing.Point(0, 0);
            this.frost_Panel1.Logo = ((System.Drawing.Image)(resources.GetObject("frost_Panel1.Logo")));
            this.frost_Panel1.MaximisedEnabled = false;
            this.frost_Panel1.Name = "frost_Panel1";
            this.frost_Panel1.Size = new System.Drawing.Size(275, 27);
            this.frost_Panel1.TabIndex = 12;
            this.frost_Panel1.Title = "restless";
            this.frost_Panel1.Minimised += new System.EventHandler(this.frost_Panel1_Minimised);
            // 
            // main
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(275, 275);
            this.ControlBox = false;
            this.Controls.Add(this.ifpAds);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.frost_Panel1);
            this.Controls.Add(this.statusStrip1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Location = new System.Drawing.Point(0, 0);
            this.MaximizeBox = false;
            this.Name = "main";
            this.Opacity = 0D;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "restless";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.main_FormClosing);
            this.Load += new System.EventHandler(this.main_Load);
            this.Shown += new System.EventHandler(this.main_Shown);
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcbRestlessLogo)).EndInit();
            this.tabControl1.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frost_PictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private System.Windows.Forms.Timer enabler;
        private System.Windows.Forms.Timer animator;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel lblNewX;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.ToolStripStatusLabel lblNewY;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel3;
        private System.Windows.Forms.ToolStripStatusLabel lblRest;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel4;
        private System.Windows.Forms.ToolStripStatusLabel lblOldX;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel5;
        private System.Windows.Forms.ToolStripStatusLabel lblOldY;
        private Frost_Controls.Frost_RoundedButton button1;
        private Frost_Controls.Frost_Label label1;
        private Frost_Controls.Frost_Label label2;
        private Frost_Controls.Frost_RoundedButton btnStart;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TabPage tabPage1;
        private Frost_Controls.Frost_TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage3;
        private Frost_Controls.Frost_RoundedButton button3;
        private System.Windows.Forms.ToolStripStatusLabel lblAutoStart;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel7;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel6;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel9;
        private Frost_Controls.Frost_PictureBox pcbRestlessLogo;
        private Frost_Controls.Frost_Label lblVersion;
        private Frost_Controls.Frost_Label label5;
        private System.Windows.Forms.Timer waiter;
        private Frost_Controls.Frost_TitleBar frost_Panel1;
        private Frost_Controls.Frost_Label frost_Label2;
        private Frost_Controls.Frost_RadioButton frost_RadioButton2;
        private Frost_Controls.Frost_RadioButton frost_RadioButton1;
        private Frost_Controls.Frost_ComboBox cmbInterval;
        private Frost_Controls.Frost_ComboBox cmbWait;
        private System.Windows.Forms.TabPage tabPage4;
        private Frost_Controls.Frost_Label frost_Label3;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private Frost_Controls.Frost_PictureBox frost_PictureBox1;
        private Frost_Controls.Frost_Panel panel1;
        private Frost_Controls.Frost_Label frost_Label5;
        private Frost_Controls.Frost_Label frost_Label4;
        private Frost_Controls.Frost_Label frost_Label6;
        private System.Windows.Forms.Timer adsStarter;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel8;
        private Frost_Controls.Frost_InfoProvider ifpAds;
    }
}
