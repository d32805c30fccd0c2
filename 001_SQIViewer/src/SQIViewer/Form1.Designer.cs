namespace SQIViewer {

    partial class Form1 {

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Release used resources
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region

        /// <summary>
        /// Build the form layout
        /// </summary>
        private void InitializeComponent() {
            this.pictMono = new System.Windows.Forms.PictureBox();
            this.labelDegree = new System.Windows.Forms.Label();
            this.pictScaleSQI = new System.Windows.Forms.PictureBox();
            this.numSQI = new System.Windows.Forms.NumericUpDown();
            this.numBand = new System.Windows.Forms.NumericUpDown();
            this.textMaxSQI = new System.Windows.Forms.TextBox();
            this.trackSQI = new System.Windows.Forms.TrackBar();
            this.textMinSQI = new System.Windows.Forms.TextBox();
            this.pictSQI = new System.Windows.Forms.PictureBox();
            this.statMain = new System.Windows.Forms.StatusStrip();
            this.statFilename = new System.Windows.Forms.ToolStripStatusLabel();
            this.statProgress = new System.Windows.Forms.ProgressBar();
            this.groupSQI = new System.Windows.Forms.GroupBox();
            this.panelScaleSQI = new System.Windows.Forms.Panel();
            this.pictScaleSQIOver = new System.Windows.Forms.PictureBox();
            this.groupGain = new System.Windows.Forms.GroupBox();
            this.textGain = new System.Windows.Forms.TextBox();
            this.trackGain = new System.Windows.Forms.TrackBar();
            this.buttonRedraw = new System.Windows.Forms.Button();
            this.groupBand = new System.Windows.Forms.GroupBox();
            this.comboBand = new System.Windows.Forms.ComboBox();
            this.labelBand = new System.Windows.Forms.Label();
            this.pictClass = new System.Windows.Forms.PictureBox();
            this.groupClass = new System.Windows.Forms.GroupBox();
            this.pictScaleRatio = new System.Windows.Forms.PictureBox();
            this.labelPercent = new System.Windows.Forms.Label();
            this.numRatio = new System.Windows.Forms.NumericUpDown();
            this.textMaxRatio = new System.Windows.Forms.TextBox();
            this.trackRatio = new System.Windows.Forms.TrackBar();
            this.textMinRatio = new System.Windows.Forms.TextBox();
            this.menuMain = new System.Windows.Forms.MenuStrip();
            this.menuMenu = new System.Windows.Forms.ToolStripMenuItem();
            this.menuSaveImage = new System.Windows.Forms.ToolStripMenuItem();
            this.menuExportCSV = new System.Windows.Forms.ToolStripMenuItem();
            this.menuSpatialSQI = new System.Windows.Forms.ToolStripMenuItem();
            this.menuRegionalSQI = new System.Windows.Forms.ToolStripMenuItem();
            this.tabImage = new System.Windows.Forms.TabControl();
            this.tabMono = new System.Windows.Forms.TabPage();
            this.tabSQI = new System.Windows.Forms.TabPage();
            this.tabClass = new System.Windows.Forms.TabPage();
            this.panelMono = new System.Windows.Forms.Panel();
            this.panelSQI = new System.Windows.Forms.Panel();
            this.panelClass = new System.Windows.Forms.Panel();
            this.checkSmooth = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictMono)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictScaleSQI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSQI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numBand)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackSQI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictSQI)).BeginInit();
            this.statMain.SuspendLayout();
            this.groupSQI.SuspendLayout();
            this.panelScaleSQI.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictScaleSQIOver)).BeginInit();
            this.groupGain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackGain)).BeginInit();
            this.groupBand.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictClass)).BeginInit();
            this.groupClass.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictScaleRatio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRatio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackRatio)).BeginInit();
            this.menuMain.SuspendLayout();
            this.tabImage.SuspendLayout();
            this.tabMono.SuspendLayout();
            this.tabSQI.SuspendLayout();
            this.tabClass.SuspendLayout();
            this.panelMono.SuspendLayout();
            this.panelSQI.SuspendLayout();
            this.panelClass.SuspendLayout();
            this.SuspendLayout();
            // 
            // pictMono
            // 
            this.pictMono.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pictMono.Location = new System.Drawing.Point(0, 0);
            this.pictMono.Name = "pictMono";
            this.pictMono.Size = new System.Drawing.Size(320, 200);
            this.pictMono.TabIndex = 12;
            this.pictMono.TabStop = false;
            // 
            // labelDegree
            // 
            this.labelDegree.AutoSize = true;
            this.labelDegree.Location = new System.Drawing.Point(207, 29);
            this.labelDegree.Name = "labelDegree";
            this.labelDegree.Size = new System.Drawing.Size(13, 14);
            this.labelDegree.TabIndex = 2;
            this.labelDegree.Text = "°";
            // 
            // pictScaleSQI
            // 
            this.pictScaleSQI.Dock = System.Windows.Forms.DockStyle.Left;
            this.pictScaleSQI.Location = new System.Drawing.Point(0, 0);
            this.pictScaleSQI.Margin = new System.Windows.Forms.Padding(0);
            this.pictScaleSQI.Name = "pictScaleSQI";
            this.pictScaleSQI.Size = new System.Drawing.Size(138, 14);
            this.pictScaleSQI.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictScaleSQI.TabIndex = 10;
            this.pictScaleSQI.TabStop = false;
            // 
            // numSQI
            // 
            this.numSQI.Location = new System.Drawing.Point(156, 27);
            this.numSQI.Maximum = new decimal(new int[] { 180, 0, 0, 0 });
            this.numSQI.Name = "numSQI";
            this.numSQI.Size = new System.Drawing.Size(48, 22);
            this.numSQI.TabIndex = 1;
            this.numSQI.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numSQI.Value = new decimal(new int[] { 120, 0, 0, 0 });
            this.numSQI.ValueChanged += new System.EventHandler(this.numScale_ValueChanged);
            this.numSQI.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numRedraw_KeyDown);
            this.numSQI.Leave += new System.EventHandler(this.numScale_ValueChanged);
            // 
            // numBand
            // 
            this.numBand.Font = new System.Drawing.Font("Tahoma", 9F);
            this.numBand.Location = new System.Drawing.Point(175, 18);
            this.numBand.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.numBand.Name = "numBand";
            this.numBand.ReadOnly = true;
            this.numBand.Size = new System.Drawing.Size(48, 22);
            this.numBand.TabIndex = 2;
            this.numBand.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numBand.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.numBand.Visible = false;
            // 
            // textMaxSQI
            // 
            this.textMaxSQI.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textMaxSQI.Location = new System.Drawing.Point(118, 73);
            this.textMaxSQI.Name = "textMaxSQI";
            this.textMaxSQI.ReadOnly = true;
            this.textMaxSQI.Size = new System.Drawing.Size(32, 15);
            this.textMaxSQI.TabIndex = 5;
            this.textMaxSQI.TabStop = false;
            this.textMaxSQI.Text = "180";
            this.textMaxSQI.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // trackSQI
            // 
            this.trackSQI.Location = new System.Drawing.Point(6, 18);
            this.trackSQI.Maximum = 180;
            this.trackSQI.Name = "trackSQI";
            this.trackSQI.Size = new System.Drawing.Size(150, 45);
            this.trackSQI.TabIndex = 0;
            this.trackSQI.TickFrequency = 15;
            this.trackSQI.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.trackSQI.Value = 120;
            this.trackSQI.ValueChanged += new System.EventHandler(this.trackScale_ValueChanged);
            this.trackSQI.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trackRedraw_MouseUp);
            // 
            // textMinSQI
            // 
            this.textMinSQI.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textMinSQI.Location = new System.Drawing.Point(12, 73);
            this.textMinSQI.Name = "textMinSQI";
            this.textMinSQI.ReadOnly = true;
            this.textMinSQI.Size = new System.Drawing.Size(32, 15);
            this.textMinSQI.TabIndex = 4;
            this.textMinSQI.TabStop = false;
            this.textMinSQI.Text = "0";
            // 
            // pictSQI
            // 
            this.pictSQI.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pictSQI.Location = new System.Drawing.Point(0, 0);
            this.pictSQI.Name = "pictSQI";
            this.pictSQI.Size = new System.Drawing.Size(320, 200);
            this.pictSQI.TabIndex = 13;
            this.pictSQI.TabStop = false;
            // 
            // statMain
            // 
            this.statMain.Font = new System.Drawing.Font("Tahoma", 9F);
            this.statMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.statFilename
            });
            this.statMain.Location = new System.Drawing.Point(0, 279);
            this.statMain.Name = "statMain";
            this.statMain.Padding = new System.Windows.Forms.Padding(1, 0, 19, 0);
            this.statMain.ShowItemToolTips = true;
            this.statMain.Size = new System.Drawing.Size(591, 22);
            this.statMain.SizingGrip = false;
            this.statMain.TabIndex = 1;
            // 
            // statFilename
            // 
            this.statFilename.AutoToolTip = true;
            this.statFilename.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.statFilename.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.statFilename.Name = "statFilename";
            this.statFilename.Size = new System.Drawing.Size(0, 17);
            this.statFilename.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // statProgress
            // 
            this.statProgress.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.statProgress.Location = new System.Drawing.Point(0, 279);
            this.statProgress.Name = "statProgress";
            this.statProgress.Size = new System.Drawing.Size(591, 22);
            this.statProgress.TabIndex = 2;
            this.statProgress.Visible = false;
            // 
            // groupSQI
            // 
            this.groupSQI.Controls.Add(this.panelScaleSQI);
            this.groupSQI.Controls.Add(this.labelDegree);
            this.groupSQI.Controls.Add(this.numSQI);
            this.groupSQI.Controls.Add(this.textMaxSQI);
            this.groupSQI.Controls.Add(this.trackSQI);
            this.groupSQI.Controls.Add(this.textMinSQI);
            this.groupSQI.Location = new System.Drawing.Point(0, 0);
            this.groupSQI.Name = "groupSQI";
            this.groupSQI.Size = new System.Drawing.Size(229, 97);
            this.groupSQI.TabIndex = 0;
            this.groupSQI.TabStop = false;
            this.groupSQI.Text = "Upper Threshold SQI (maxSQI)";
            // 
            // panelScaleSQI
            // 
            this.panelScaleSQI.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panelScaleSQI.Controls.Add(this.pictScaleSQIOver);
            this.panelScaleSQI.Controls.Add(this.pictScaleSQI);
            this.panelScaleSQI.Location = new System.Drawing.Point(12, 52);
            this.panelScaleSQI.Name = "panelScaleSQI";
            this.panelScaleSQI.Size = new System.Drawing.Size(144, 18);
            this.panelScaleSQI.TabIndex = 3;
            // 
            // pictScaleSQIOver
            // 
            this.pictScaleSQIOver.BackColor = System.Drawing.Color.White;
            this.pictScaleSQIOver.Dock = System.Windows.Forms.DockStyle.Right;
            this.pictScaleSQIOver.Location = new System.Drawing.Point(134, 0);
            this.pictScaleSQIOver.Margin = new System.Windows.Forms.Padding(0);
            this.pictScaleSQIOver.Name = "pictScaleSQIOver";
            this.pictScaleSQIOver.Size = new System.Drawing.Size(6, 14);
            this.pictScaleSQIOver.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictScaleSQIOver.TabIndex = 12;
            this.pictScaleSQIOver.TabStop = false;
            // 
            // groupGain
            // 
            this.groupGain.Controls.Add(this.textGain);
            this.groupGain.Controls.Add(this.trackGain);
            this.groupGain.Location = new System.Drawing.Point(0, 58);
            this.groupGain.Name = "groupGain";
            this.groupGain.Size = new System.Drawing.Size(229, 68);
            this.groupGain.TabIndex = 1;
            this.groupGain.TabStop = false;
            this.groupGain.Text = "Brightness";
            // 
            // textGain
            // 
            this.textGain.Location = new System.Drawing.Point(156, 27);
            this.textGain.Name = "textGain";
            this.textGain.ReadOnly = true;
            this.textGain.Size = new System.Drawing.Size(48, 22);
            this.textGain.TabIndex = 1;
            this.textGain.TabStop = false;
            this.textGain.Text = "1.00";
            this.textGain.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // trackGain
            // 
            this.trackGain.LargeChange = 2;
            this.trackGain.Location = new System.Drawing.Point(6, 18);
            this.trackGain.Minimum = -10;
            this.trackGain.Name = "trackGain";
            this.trackGain.Size = new System.Drawing.Size(150, 45);
            this.trackGain.TabIndex = 0;
            this.trackGain.TickFrequency = 2;
            this.trackGain.TickStyle = System.Windows.Forms.TickStyle.Both;
            this.trackGain.ValueChanged += new System.EventHandler(this.trackGain_ValueChanged);
            this.trackGain.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trackRedraw_MouseUp);
            // 
            // buttonRedraw
            // 
            this.buttonRedraw.Enabled = false;
            this.buttonRedraw.Location = new System.Drawing.Point(350, 240);
            this.buttonRedraw.Name = "buttonRedraw";
            this.buttonRedraw.Size = new System.Drawing.Size(229, 27);
            this.buttonRedraw.TabIndex = 5;
            this.buttonRedraw.Text = "Redraw";
            this.buttonRedraw.UseVisualStyleBackColor = true;
            this.buttonRedraw.Click += new System.EventHandler(this.buttonRedraw_Click);
            // 
            // groupBand
            // 
            this.groupBand.Controls.Add(this.comboBand);
            this.groupBand.Controls.Add(this.labelBand);
            this.groupBand.Controls.Add(this.numBand);
            this.groupBand.Location = new System.Drawing.Point(0, 0);
            this.groupBand.Name = "groupBand";
            this.groupBand.Size = new System.Drawing.Size(229, 52);
            this.groupBand.TabIndex = 0;
            this.groupBand.TabStop = false;
            // 
            // comboBand
            // 
            this.comboBand.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBand.Items.AddRange(new object[] {
                "1637 nm",
                "1734 nm",
                "1854 nm"
            });
            this.comboBand.Location = new System.Drawing.Point(77, 18);
            this.comboBand.Name = "comboBand";
            this.comboBand.Size = new System.Drawing.Size(127, 22);
            this.comboBand.TabIndex = 1;
            this.comboBand.SelectedIndexChanged += new System.EventHandler(this.comboBand_SelectedIndexChanged);
            // 
            // labelBand
            // 
            this.labelBand.AutoSize = true;
            this.labelBand.Location = new System.Drawing.Point(6, 22);
            this.labelBand.Name = "labelBand";
            this.labelBand.Size = new System.Drawing.Size(65, 14);
            this.labelBand.TabIndex = 0;
            this.labelBand.Text = "Waveband";
            // 
            // pictClass
            // 
            this.pictClass.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pictClass.Location = new System.Drawing.Point(0, 0);
            this.pictClass.Name = "pictClass";
            this.pictClass.Size = new System.Drawing.Size(320, 200);
            this.pictClass.TabIndex = 13;
            this.pictClass.TabStop = false;
            // 
            // groupClass
            // 
            this.groupClass.Controls.Add(this.pictScaleRatio);
            this.groupClass.Controls.Add(this.labelPercent);
            this.groupClass.Controls.Add(this.numRatio);
            this.groupClass.Controls.Add(this.textMaxRatio);
            this.groupClass.Controls.Add(this.trackRatio);
            this.groupClass.Controls.Add(this.textMinRatio);
            this.groupClass.Location = new System.Drawing.Point(0, 0);
            this.groupClass.Name = "groupClass";
            this.groupClass.Size = new System.Drawing.Size(229, 97);
            this.groupClass.TabIndex = 0;
            this.groupClass.TabStop = false;
            this.groupClass.Text = "Minimal Peak-to-Base Ratio (minPBR)";
            // 
            // pictScaleRatio
            // 
            this.pictScaleRatio.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pictScaleRatio.Location = new System.Drawing.Point(12, 52);
            this.pictScaleRatio.Margin = new System.Windows.Forms.Padding(0);
            this.pictScaleRatio.Name = "pictScaleRatio";
            this.pictScaleRatio.Size = new System.Drawing.Size(138, 18);
            this.pictScaleRatio.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictScaleRatio.TabIndex = 10;
            this.pictScaleRatio.TabStop = false;
            // 
            // labelPercent
            // 
            this.labelPercent.AutoSize = true;
            this.labelPercent.Location = new System.Drawing.Point(207, 31);
            this.labelPercent.Name = "labelPercent";
            this.labelPercent.Size = new System.Drawing.Size(19, 14);
            this.labelPercent.TabIndex = 2;
            this.labelPercent.Text = "%";
            // 
            // numRatio
            // 
            this.numRatio.Location = new System.Drawing.Point(156, 27);
            this.numRatio.Name = "numRatio";
            this.numRatio.Size = new System.Drawing.Size(48, 22);
            this.numRatio.TabIndex = 1;
            this.numRatio.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numRatio.Value = new decimal(new int[] { 50, 0, 0, 0 });
            this.numRatio.ValueChanged += new System.EventHandler(this.numScale_ValueChanged);
            this.numRatio.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numRedraw_KeyDown);
            this.numRatio.Leave += new System.EventHandler(this.numScale_ValueChanged);
            // 
            // textMaxRatio
            // 
            this.textMaxRatio.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textMaxRatio.Location = new System.Drawing.Point(118, 73);
            this.textMaxRatio.Name = "textMaxRatio";
            this.textMaxRatio.ReadOnly = true;
            this.textMaxRatio.Size = new System.Drawing.Size(32, 15);
            this.textMaxRatio.TabIndex = 4;
            this.textMaxRatio.TabStop = false;
            this.textMaxRatio.Text = "100";
            this.textMaxRatio.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // trackRatio
            // 
            this.trackRatio.Location = new System.Drawing.Point(6, 18);
            this.trackRatio.Maximum = 100;
            this.trackRatio.Name = "trackRatio";
            this.trackRatio.Size = new System.Drawing.Size(150, 45);
            this.trackRatio.TabIndex = 0;
            this.trackRatio.TickFrequency = 10;
            this.trackRatio.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.trackRatio.Value = 50;
            this.trackRatio.ValueChanged += new System.EventHandler(this.trackScale_ValueChanged);
            this.trackRatio.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trackRedraw_MouseUp);
            // 
            // textMinRatio
            // 
            this.textMinRatio.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textMinRatio.Location = new System.Drawing.Point(12, 73);
            this.textMinRatio.Name = "textMinRatio";
            this.textMinRatio.ReadOnly = true;
            this.textMinRatio.Size = new System.Drawing.Size(32, 15);
            this.textMinRatio.TabIndex = 3;
            this.textMinRatio.TabStop = false;
            this.textMinRatio.Text = "0";
            // 
            // menuMain
            // 
            this.menuMain.Font = new System.Drawing.Font("Tahoma", 9F);
            this.menuMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.menuMenu
            });
            this.menuMain.Location = new System.Drawing.Point(0, 0);
            this.menuMain.Name = "menuMain";
            this.menuMain.Size = new System.Drawing.Size(591, 24);
            this.menuMain.TabIndex = 0;
            // 
            // menuMenu
            // 
            this.menuMenu.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.menuSaveImage,
                this.menuExportCSV
            });
            this.menuMenu.Name = "menuMenu";
            this.menuMenu.Size = new System.Drawing.Size(65, 20);
            this.menuMenu.Text = "▼ Menu";
            // 
            // menuSaveImage
            // 
            this.menuSaveImage.Enabled = false;
            this.menuSaveImage.Name = "menuSaveImage";
            this.menuSaveImage.Size = new System.Drawing.Size(153, 22);
            this.menuSaveImage.Text = "Save Images";
            this.menuSaveImage.Click += new System.EventHandler(this.SaveImages);
            // 
            // menuExportCSV
            // 
            this.menuExportCSV.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.menuSpatialSQI,
                this.menuRegionalSQI
            });
            this.menuExportCSV.Enabled = false;
            this.menuExportCSV.Name = "menuExportCSV";
            this.menuExportCSV.Size = new System.Drawing.Size(153, 22);
            this.menuExportCSV.Text = "Export As CSV";
            // 
            // menuSpatialSQI
            // 
            this.menuSpatialSQI.Name = "menuSpatialSQI";
            this.menuSpatialSQI.Size = new System.Drawing.Size(172, 22);
            this.menuSpatialSQI.Text = "Spatial SQI Data";
            this.menuSpatialSQI.Click += new System.EventHandler(this.DumpSQI);
            // 
            // menuRegionalSQI
            // 
            this.menuRegionalSQI.Name = "menuRegionalSQI";
            this.menuRegionalSQI.Size = new System.Drawing.Size(172, 22);
            this.menuRegionalSQI.Text = "Regional SQI Data";
            this.menuRegionalSQI.Click += new System.EventHandler(this.DumpSQI);
            // 
            // tabImage
            // 
            this.tabImage.Controls.Add(this.tabMono);
            this.tabImage.Controls.Add(this.tabSQI);
            this.tabImage.Controls.Add(this.tabClass);
            this.tabImage.Location = new System.Drawing.Point(12, 36);
            this.tabImage.Name = "tabImage";
            this.tabImage.SelectedIndex = 0;
            this.tabImage.Size = new System.Drawing.Size(332, 231);
            this.tabImage.TabIndex = 3;
            this.tabImage.SelectedIndexChanged += new System.EventHandler(this.tabImage_SelectedIndexChanged);
            // 
            // tabMono
            // 
            this.tabMono.BackColor = System.Drawing.SystemColors.Control;
            this.tabMono.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tabMono.Controls.Add(this.pictMono);
            this.tabMono.Location = new System.Drawing.Point(4, 23);
            this.tabMono.Name = "tabMono";
            this.tabMono.Padding = new System.Windows.Forms.Padding(3);
            this.tabMono.Size = new System.Drawing.Size(324, 204);
            this.tabMono.TabIndex = 0;
            this.tabMono.Text = "Monochrome";
            // 
            // tabSQI
            // 
            this.tabSQI.BackColor = System.Drawing.SystemColors.Control;
            this.tabSQI.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tabSQI.Controls.Add(this.pictSQI);
            this.tabSQI.Location = new System.Drawing.Point(4, 23);
            this.tabSQI.Name = "tabSQI";
            this.tabSQI.Padding = new System.Windows.Forms.Padding(3);
            this.tabSQI.Size = new System.Drawing.Size(324, 204);
            this.tabSQI.TabIndex = 1;
            this.tabSQI.Text = "Seed Quality Index (SQI)";
            // 
            // tabClass
            // 
            this.tabClass.BackColor = System.Drawing.SystemColors.Control;
            this.tabClass.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.tabClass.Controls.Add(this.pictClass);
            this.tabClass.Location = new System.Drawing.Point(4, 23);
            this.tabClass.Name = "tabClass";
            this.tabClass.Size = new System.Drawing.Size(324, 204);
            this.tabClass.TabIndex = 2;
            this.tabClass.Text = "Classified";
            // 
            // panelMono
            // 
            this.panelMono.Controls.Add(this.groupBand);
            this.panelMono.Controls.Add(this.groupGain);
            this.panelMono.Location = new System.Drawing.Point(350, 49);
            this.panelMono.Name = "panelMono";
            this.panelMono.Size = new System.Drawing.Size(229, 161);
            this.panelMono.TabIndex = 6;
            // 
            // panelSQI
            // 
            this.panelSQI.Controls.Add(this.groupSQI);
            this.panelSQI.Location = new System.Drawing.Point(350, 49);
            this.panelSQI.Name = "panelSQI";
            this.panelSQI.Size = new System.Drawing.Size(229, 161);
            this.panelSQI.TabIndex = 7;
            this.panelSQI.Visible = false;
            // 
            // panelClass
            // 
            this.panelClass.Controls.Add(this.groupClass);
            this.panelClass.Location = new System.Drawing.Point(350, 49);
            this.panelClass.Name = "panelClass";
            this.panelClass.Size = new System.Drawing.Size(229, 161);
            this.panelClass.TabIndex = 8;
            this.panelClass.Visible = false;
            // 
            // checkSmooth
            // 
            this.checkSmooth.AutoSize = true;
            this.checkSmooth.Location = new System.Drawing.Point(352, 216);
            this.checkSmooth.Name = "checkSmooth";
            this.checkSmooth.Size = new System.Drawing.Size(138, 18);
            this.checkSmooth.TabIndex = 4;
            this.checkSmooth.Text = "3x3 Noise Reduction";
            this.checkSmooth.UseVisualStyleBackColor = true;
            this.checkSmooth.CheckedChanged += new System.EventHandler(this.buttonRedraw_Click);
            // 
            // Form1
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(591, 301);
            this.Controls.Add(this.checkSmooth);
            this.Controls.Add(this.panelMono);
            this.Controls.Add(this.panelSQI);
            this.Controls.Add(this.panelClass);
            this.Controls.Add(this.tabImage);
            this.Controls.Add(this.statProgress);
            this.Controls.Add(this.statMain);
            this.Controls.Add(this.menuMain);
            this.Controls.Add(this.buttonRedraw);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MainMenuStrip = this.menuMain;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(597, 329);
            this.MinimumSize = new System.Drawing.Size(597, 329);
            this.Name = "Form1";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "SQIViewer";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.DragDrop += new System.Windows.Forms.DragEventHandler(this.Form1_DragDrop);
            this.DragEnter += new System.Windows.Forms.DragEventHandler(this.Form1_DragEnter);
            ((System.ComponentModel.ISupportInitialize)(this.pictMono)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictScaleSQI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numSQI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numBand)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackSQI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictSQI)).EndInit();
            this.statMain.ResumeLayout(false);
            this.statMain.PerformLayout();
            this.groupSQI.ResumeLayout(false);
            this.groupSQI.PerformLayout();
            this.panelScaleSQI.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictScaleSQIOver)).EndInit();
            this.groupGain.ResumeLayout(false);
            this.groupGain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackGain)).EndInit();
            this.groupBand.ResumeLayout(false);
            this.groupBand.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictClass)).EndInit();
            this.groupClass.ResumeLayout(false);
            this.groupClass.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictScaleRatio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numRatio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackRatio)).EndInit();
            this.menuMain.ResumeLayout(false);
            this.menuMain.PerformLayout();
            this.tabImage.ResumeLayout(false);
            this.tabMono.ResumeLayout(false);
            this.tabSQI.ResumeLayout(false);
            this.tabClass.ResumeLayout(false);
            this.panelMono.ResumeLayout(false);
            this.panelSQI.ResumeLayout(false);
            this.panelClass.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.PictureBox pictMono;
        private System.Windows.Forms.Label labelDegree;
        private System.Windows.Forms.PictureBox pictScaleSQI;
        private System.Windows.Forms.NumericUpDown numSQI;
        private System.Windows.Forms.NumericUpDown numBand;
        private System.Windows.Forms.TextBox textMaxSQI;
        private System.Windows.Forms.TrackBar trackSQI;
        private System.Windows.Forms.TextBox textMinSQI;
        private System.Windows.Forms.PictureBox pictSQI;
        private System.Windows.Forms.StatusStrip statMain;
        private System.Windows.Forms.ToolStripStatusLabel statFilename;
        private System.Windows.Forms.ProgressBar statProgress;
        private System.Windows.Forms.GroupBox groupSQI;
        private System.Windows.Forms.GroupBox groupGain;
        private System.Windows.Forms.TextBox textGain;
        private System.Windows.Forms.TrackBar trackGain;
        private System.Windows.Forms.Button buttonRedraw;
        private System.Windows.Forms.GroupBox groupBand;
        private System.Windows.Forms.PictureBox pictClass;
        private System.Windows.Forms.GroupBox groupClass;
        private System.Windows.Forms.PictureBox pictScaleRatio;
        private System.Windows.Forms.NumericUpDown numRatio;
        private System.Windows.Forms.TextBox textMaxRatio;
        private System.Windows.Forms.TrackBar trackRatio;
        private System.Windows.Forms.TextBox textMinRatio;
        private System.Windows.Forms.MenuStrip menuMain;
        private System.Windows.Forms.ToolStripMenuItem menuMenu;
        private System.Windows.Forms.ToolStripMenuItem menuSaveImage;
        private System.Windows.Forms.ToolStripMenuItem menuExportCSV;
        private System.Windows.Forms.ToolStripMenuItem menuSpatialSQI;
        private System.Windows.Forms.ToolStripMenuItem menuRegionalSQI;
        private System.Windows.Forms.TabControl tabImage;
        private System.Windows.Forms.TabPage tabMono;
        private System.Windows.Forms.TabPage tabSQI;
        private System.Windows.Forms.TabPage tabClass;
        private System.Windows.Forms.ComboBox comboBand;
        private System.Windows.Forms.Panel panelMono;
        private System.Windows.Forms.Panel panelSQI;
        private System.Windows.Forms.Panel panelClass;
        private System.Windows.Forms.Label labelBand;
        private System.Windows.Forms.Panel panelScaleSQI;
        private System.Windows.Forms.PictureBox pictScaleSQIOver;
        private System.Windows.Forms.CheckBox checkSmooth;
        private System.Windows.Forms.Label labelPercent;
    }
}
