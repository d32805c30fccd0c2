namespace SeedSpec
{
    partial class Form1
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.groupCursor = new System.Windows.Forms.GroupBox();
            this.labelPx1 = new System.Windows.Forms.Label();
            this.pictCursor = new System.Windows.Forms.PictureBox();
            this.labelDiam = new System.Windows.Forms.Label();
            this.numDiam = new System.Windows.Forms.NumericUpDown();
            this.groupGain = new System.Windows.Forms.GroupBox();
            this.textGain = new System.Windows.Forms.TextBox();
            this.trackGain = new System.Windows.Forms.TrackBar();
            this.groupBand = new System.Windows.Forms.GroupBox();
            this.trackB = new System.Windows.Forms.TrackBar();
            this.labelBand1 = new System.Windows.Forms.Label();
            this.trackG = new System.Windows.Forms.TrackBar();
            this.labelLambda1 = new System.Windows.Forms.Label();
            this.numR = new System.Windows.Forms.NumericUpDown();
            this.labelB = new System.Windows.Forms.Label();
            this.labelG = new System.Windows.Forms.Label();
            this.labelR = new System.Windows.Forms.Label();
            this.trackR = new System.Windows.Forms.TrackBar();
            this.textB = new System.Windows.Forms.TextBox();
            this.numG = new System.Windows.Forms.NumericUpDown();
            this.numB = new System.Windows.Forms.NumericUpDown();
            this.textG = new System.Windows.Forms.TextBox();
            this.textR = new System.Windows.Forms.TextBox();
            this.buttonTracking = new System.Windows.Forms.Button();
            this.groupMargin = new System.Windows.Forms.GroupBox();
            this.checkIgnorePx = new System.Windows.Forms.CheckBox();
            this.labelMargin = new System.Windows.Forms.Label();
            this.labelPx2 = new System.Windows.Forms.Label();
            this.numMar = new System.Windows.Forms.NumericUpDown();
            this.groupMinArea = new System.Windows.Forms.GroupBox();
            this.labelPercent = new System.Windows.Forms.Label();
            this.numMinArea = new System.Windows.Forms.NumericUpDown();
            this.trackMinArea = new System.Windows.Forms.TrackBar();
            this.labelBand2 = new System.Windows.Forms.Label();
            this.labelLambda2 = new System.Windows.Forms.Label();
            this.groupWaveRange = new System.Windows.Forms.GroupBox();
            this.labelTo = new System.Windows.Forms.Label();
            this.labelFrom = new System.Windows.Forms.Label();
            this.textTo = new System.Windows.Forms.TextBox();
            this.numTo = new System.Windows.Forms.NumericUpDown();
            this.textFrom = new System.Windows.Forms.TextBox();
            this.numFrom = new System.Windows.Forms.NumericUpDown();
            this.trackTo = new System.Windows.Forms.TrackBar();
            this.trackFrom = new System.Windows.Forms.TrackBar();
            this.groupArea = new System.Windows.Forms.GroupBox();
            this.buttonRenum = new System.Windows.Forms.Button();
            this.buttonRemove = new System.Windows.Forms.Button();
            this.dataArea = new System.Windows.Forms.DataGridView();
            this.dataAreaNum = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataAreaPixel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataAreaRenum = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.groupAutoRenum = new System.Windows.Forms.GroupBox();
            this.numRow = new System.Windows.Forms.NumericUpDown();
            this.labelRow = new System.Windows.Forms.Label();
            this.buttonAutoRenum = new System.Windows.Forms.Button();
            this.numCol = new System.Windows.Forms.NumericUpDown();
            this.labelCol = new System.Windows.Forms.Label();
            this.buttonRedrawRGB = new System.Windows.Forms.Button();
            this.buttonRedrawFilt = new System.Windows.Forms.Button();
            this.groupFilter = new System.Windows.Forms.GroupBox();
            this.pictScale = new System.Windows.Forms.PictureBox();
            this.textMax = new System.Windows.Forms.TextBox();
            this.panelAngle = new System.Windows.Forms.Panel();
            this.trackAngle = new System.Windows.Forms.TrackBar();
            this.labelDegree = new System.Windows.Forms.Label();
            this.numAngle = new System.Windows.Forms.NumericUpDown();
            this.labelMax = new System.Windows.Forms.Label();
            this.textMin = new System.Windows.Forms.TextBox();
            this.panelCorr = new System.Windows.Forms.Panel();
            this.labelMin = new System.Windows.Forms.Label();
            this.numCorr = new System.Windows.Forms.NumericUpDown();
            this.trackCorr = new System.Windows.Forms.TrackBar();
            this.labelMode = new System.Windows.Forms.Label();
            this.radioAngle = new System.Windows.Forms.RadioButton();
            this.radioCorr = new System.Windows.Forms.RadioButton();
            this.panelStep2 = new System.Windows.Forms.Panel();
            this.panelStep1 = new System.Windows.Forms.Panel();
            this.panelStep3 = new System.Windows.Forms.Panel();
            this.panelStep4 = new System.Windows.Forms.Panel();
            this.toolControl = new System.Windows.Forms.ToolStrip();
            this.toolButtonNext = new System.Windows.Forms.ToolStripButton();
            this.toolTextLast = new System.Windows.Forms.ToolStripTextBox();
            this.toolLabelSlash = new System.Windows.Forms.ToolStripLabel();
            this.toolTextPage = new System.Windows.Forms.ToolStripTextBox();
            this.toolLabelPage = new System.Windows.Forms.ToolStripLabel();
            this.toolButtonPrev = new System.Windows.Forms.ToolStripButton();
            this.toolButtonTop = new System.Windows.Forms.ToolStripButton();
            this.toolTutorial = new System.Windows.Forms.ToolStrip();
            this.toolTextTutorial = new System.Windows.Forms.ToolStripTextBox();
            this.timer = new System.Windows.Forms.Timer(this.components);
            this.groupCursor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictCursor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDiam)).BeginInit();
            this.groupGain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackGain)).BeginInit();
            this.groupBand.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackG)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numG)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numB)).BeginInit();
            this.groupMargin.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numMar)).BeginInit();
            this.groupMinArea.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numMinArea)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackMinArea)).BeginInit();
            this.groupWaveRange.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numFrom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackTo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackFrom)).BeginInit();
            this.groupArea.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataArea)).BeginInit();
            this.groupAutoRenum.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numRow)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCol)).BeginInit();
            this.groupFilter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictScale)).BeginInit();
            this.panelAngle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackAngle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAngle)).BeginInit();
            this.panelCorr.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numCorr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackCorr)).BeginInit();
            this.panelStep2.SuspendLayout();
            this.panelStep1.SuspendLayout();
            this.panelStep3.SuspendLayout();
            this.panelStep4.SuspendLayout();
            this.toolControl.SuspendLayout();
            this.toolTutorial.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupCursor
            // 
            this.groupCursor.Controls.Add(this.labelPx1);
            this.groupCursor.Controls.Add(this.pictCursor);
            this.groupCursor.Controls.Add(this.labelDiam);
            this.groupCursor.Controls.Add(this.numDiam);
            this.groupCursor.Location = new System.Drawing.Point(0, 248);
            this.groupCursor.Name = "groupCursor";
            this.groupCursor.Size = new System.Drawing.Size(254, 68);
            this.groupCursor.TabIndex = 3;
            this.groupCursor.TabStop = false;
            this.groupCursor.Text = "For Capturing Reference Spectra";
            // 
            // labelPx1
            // 
            this.labelPx1.AutoSize = true;
            this.labelPx1.Location = new System.Drawing.Point(180, 30);
            this.labelPx1.Name = "labelPx1";
            this.labelPx1.Size = new System.Drawing.Size(20, 14);
            this.labelPx1.TabIndex = 2;
            this.labelPx1.Text = "px";
            // 
            // pictCursor
            // 
            this.pictCursor.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pictCursor.Location = new System.Drawing.Point(207, 21);
            this.pictCursor.Name = "pictCursor";
            this.pictCursor.Size = new System.Drawing.Size(35, 35);
            this.pictCursor.TabIndex = 10;
            this.pictCursor.TabStop = false;
            // 
            // labelDiam
            // 
            this.labelDiam.AutoSize = true;
            this.labelDiam.Location = new System.Drawing.Point(9, 30);
            this.labelDiam.Name = "labelDiam";
            this.labelDiam.Size = new System.Drawing.Size(117, 14);
            this.labelDiam.TabIndex = 0;
            this.labelDiam.Text = "Cursor Diameter (φ)";
            this.labelDiam.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // numDiam
            // 
            this.numDiam.Increment = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.numDiam.Location = new System.Drawing.Point(129, 27);
            this.numDiam.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.numDiam.Name = "numDiam";
            this.numDiam.Size = new System.Drawing.Size(48, 22);
            this.numDiam.TabIndex = 1;
            this.numDiam.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numDiam.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numDiam.ValueChanged += new System.EventHandler(this.numDiam_ValueChanged);
            // 
            // groupGain
            // 
            this.groupGain.Controls.Add(this.textGain);
            this.groupGain.Controls.Add(this.trackGain);
            this.groupGain.Location = new System.Drawing.Point(0, 138);
            this.groupGain.Name = "groupGain";
            this.groupGain.Size = new System.Drawing.Size(254, 68);
            this.groupGain.TabIndex = 1;
            this.groupGain.TabStop = false;
            this.groupGain.Text = "Brightness";
            // 
            // textGain
            // 
            this.textGain.Location = new System.Drawing.Point(194, 27);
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
            this.trackGain.Size = new System.Drawing.Size(188, 45);
            this.trackGain.TabIndex = 0;
            this.trackGain.TickFrequency = 2;
            this.trackGain.TickStyle = System.Windows.Forms.TickStyle.Both;
            this.trackGain.ValueChanged += new System.EventHandler(this.trackGain_ValueChanged);
            this.trackGain.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trackRedraw_MouseUp);
            // 
            // groupBand
            // 
            this.groupBand.Controls.Add(this.trackB);
            this.groupBand.Controls.Add(this.labelBand1);
            this.groupBand.Controls.Add(this.trackG);
            this.groupBand.Controls.Add(this.labelLambda1);
            this.groupBand.Controls.Add(this.numR);
            this.groupBand.Controls.Add(this.labelB);
            this.groupBand.Controls.Add(this.labelG);
            this.groupBand.Controls.Add(this.labelR);
            this.groupBand.Controls.Add(this.trackR);
            this.groupBand.Controls.Add(this.textB);
            this.groupBand.Controls.Add(this.numG);
            this.groupBand.Controls.Add(this.numB);
            this.groupBand.Controls.Add(this.textG);
            this.groupBand.Controls.Add(this.textR);
            this.groupBand.Location = new System.Drawing.Point(0, 0);
            this.groupBand.Name = "groupBand";
            this.groupBand.Size = new System.Drawing.Size(254, 132);
            this.groupBand.TabIndex = 0;
            this.groupBand.TabStop = false;
            this.groupBand.Text = "Waveband";
            // 
            // trackB
            // 
            this.trackB.Location = new System.Drawing.Point(23, 85);
            this.trackB.Minimum = 1;
            this.trackB.Name = "trackB";
            this.trackB.Size = new System.Drawing.Size(120, 45);
            this.trackB.TabIndex = 11;
            this.trackB.Value = 1;
            this.trackB.ValueChanged += new System.EventHandler(this.trackRGB_ValueChanged);
            this.trackB.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trackRedraw_MouseUp);
            // 
            // labelBand1
            // 
            this.labelBand1.AutoSize = true;
            this.labelBand1.Location = new System.Drawing.Point(147, 18);
            this.labelBand1.Name = "labelBand1";
            this.labelBand1.Size = new System.Drawing.Size(34, 14);
            this.labelBand1.TabIndex = 0;
            this.labelBand1.Text = "Band";
            // 
            // trackG
            // 
            this.trackG.Location = new System.Drawing.Point(23, 61);
            this.trackG.Minimum = 1;
            this.trackG.Name = "trackG";
            this.trackG.Size = new System.Drawing.Size(120, 45);
            this.trackG.TabIndex = 7;
            this.trackG.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackG.Value = 1;
            this.trackG.ValueChanged += new System.EventHandler(this.trackRGB_ValueChanged);
            this.trackG.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trackRedraw_MouseUp);
            // 
            // labelLambda1
            // 
            this.labelLambda1.AutoSize = true;
            this.labelLambda1.Location = new System.Drawing.Point(196, 18);
            this.labelLambda1.Name = "labelLambda1";
            this.labelLambda1.Size = new System.Drawing.Size(44, 14);
            this.labelLambda1.TabIndex = 1;
            this.labelLambda1.Text = "λ (nm)";
            // 
            // numR
            // 
            this.numR.Font = new System.Drawing.Font("Tahoma", 9F);
            this.numR.Location = new System.Drawing.Point(143, 35);
            this.numR.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numR.Name = "numR";
            this.numR.Size = new System.Drawing.Size(48, 22);
            this.numR.TabIndex = 4;
            this.numR.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numR.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numR.ValueChanged += new System.EventHandler(this.numWave_ValueChanged);
            this.numR.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numRedraw_KeyDown);
            this.numR.Leave += new System.EventHandler(this.numWave_ValueChanged);
            // 
            // labelB
            // 
            this.labelB.AutoSize = true;
            this.labelB.Location = new System.Drawing.Point(9, 86);
            this.labelB.Name = "labelB";
            this.labelB.Size = new System.Drawing.Size(14, 14);
            this.labelB.TabIndex = 10;
            this.labelB.Text = "B";
            // 
            // labelG
            // 
            this.labelG.AutoSize = true;
            this.labelG.Location = new System.Drawing.Point(9, 62);
            this.labelG.Name = "labelG";
            this.labelG.Size = new System.Drawing.Size(15, 14);
            this.labelG.TabIndex = 6;
            this.labelG.Text = "G";
            // 
            // labelR
            // 
            this.labelR.AutoSize = true;
            this.labelR.Location = new System.Drawing.Point(9, 38);
            this.labelR.Name = "labelR";
            this.labelR.Size = new System.Drawing.Size(14, 14);
            this.labelR.TabIndex = 2;
            this.labelR.Text = "R";
            // 
            // trackR
            // 
            this.trackR.Location = new System.Drawing.Point(23, 37);
            this.trackR.Minimum = 1;
            this.trackR.Name = "trackR";
            this.trackR.Size = new System.Drawing.Size(120, 45);
            this.trackR.TabIndex = 3;
            this.trackR.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackR.Value = 1;
            this.trackR.ValueChanged += new System.EventHandler(this.trackRGB_ValueChanged);
            this.trackR.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trackRedraw_MouseUp);
            // 
            // textB
            // 
            this.textB.Font = new System.Drawing.Font("Tahoma", 9F);
            this.textB.Location = new System.Drawing.Point(194, 83);
            this.textB.Name = "textB";
            this.textB.Size = new System.Drawing.Size(47, 22);
            this.textB.TabIndex = 13;
            this.textB.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textB.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textWave_KeyDown);
            this.textB.Leave += new System.EventHandler(this.textWave_Leave);
            // 
            // numG
            // 
            this.numG.Font = new System.Drawing.Font("Tahoma", 9F);
            this.numG.Location = new System.Drawing.Point(143, 59);
            this.numG.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numG.Name = "numG";
            this.numG.Size = new System.Drawing.Size(48, 22);
            this.numG.TabIndex = 8;
            this.numG.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numG.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numG.ValueChanged += new System.EventHandler(this.numWave_ValueChanged);
            this.numG.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numRedraw_KeyDown);
            this.numG.Leave += new System.EventHandler(this.numWave_ValueChanged);
            // 
            // numB
            // 
            this.numB.Font = new System.Drawing.Font("Tahoma", 9F);
            this.numB.Location = new System.Drawing.Point(143, 83);
            this.numB.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numB.Name = "numB";
            this.numB.Size = new System.Drawing.Size(48, 22);
            this.numB.TabIndex = 12;
            this.numB.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numB.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numB.ValueChanged += new System.EventHandler(this.numWave_ValueChanged);
            this.numB.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numRedraw_KeyDown);
            this.numB.Leave += new System.EventHandler(this.numWave_ValueChanged);
            // 
            // textG
            // 
            this.textG.Font = new System.Drawing.Font("Tahoma", 9F);
            this.textG.Location = new System.Drawing.Point(194, 59);
            this.textG.Name = "textG";
            this.textG.Size = new System.Drawing.Size(47, 22);
            this.textG.TabIndex = 9;
            this.textG.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textG.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textWave_KeyDown);
            this.textG.Leave += new System.EventHandler(this.textWave_Leave);
            // 
            // textR
            // 
            this.textR.Font = new System.Drawing.Font("Tahoma", 9F);
            this.textR.Location = new System.Drawing.Point(194, 35);
            this.textR.Name = "textR";
            this.textR.Size = new System.Drawing.Size(47, 22);
            this.textR.TabIndex = 5;
            this.textR.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textR.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textWave_KeyDown);
            this.textR.Leave += new System.EventHandler(this.textWave_Leave);
            // 
            // buttonTracking
            // 
            this.buttonTracking.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonTracking.Location = new System.Drawing.Point(0, 163);
            this.buttonTracking.Name = "buttonTracking";
            this.buttonTracking.Size = new System.Drawing.Size(254, 27);
            this.buttonTracking.TabIndex = 2;
            this.buttonTracking.Text = "Start Object Tracking";
            this.buttonTracking.UseVisualStyleBackColor = true;
            this.buttonTracking.Click += new System.EventHandler(this.AutoTrack);
            // 
            // groupMargin
            // 
            this.groupMargin.Controls.Add(this.checkIgnorePx);
            this.groupMargin.Controls.Add(this.labelMargin);
            this.groupMargin.Controls.Add(this.labelPx2);
            this.groupMargin.Controls.Add(this.numMar);
            this.groupMargin.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupMargin.Location = new System.Drawing.Point(0, 74);
            this.groupMargin.Name = "groupMargin";
            this.groupMargin.Size = new System.Drawing.Size(254, 83);
            this.groupMargin.TabIndex = 1;
            this.groupMargin.TabStop = false;
            this.groupMargin.Text = "Valid Area";
            // 
            // checkIgnorePx
            // 
            this.checkIgnorePx.AutoSize = true;
            this.checkIgnorePx.Location = new System.Drawing.Point(16, 55);
            this.checkIgnorePx.Name = "checkIgnorePx";
            this.checkIgnorePx.Size = new System.Drawing.Size(204, 18);
            this.checkIgnorePx.TabIndex = 3;
            this.checkIgnorePx.Text = "Ignore Invalid Pixels within Areas";
            this.checkIgnorePx.UseVisualStyleBackColor = true;
            this.checkIgnorePx.CheckedChanged += new System.EventHandler(this.checkIgnorePx_CheckedChanged);
            // 
            // labelMargin
            // 
            this.labelMargin.AutoSize = true;
            this.labelMargin.Location = new System.Drawing.Point(22, 30);
            this.labelMargin.Name = "labelMargin";
            this.labelMargin.Size = new System.Drawing.Size(146, 14);
            this.labelMargin.TabIndex = 0;
            this.labelMargin.Text = "Margin from the Contour:";
            // 
            // labelPx2
            // 
            this.labelPx2.AutoSize = true;
            this.labelPx2.Location = new System.Drawing.Point(222, 30);
            this.labelPx2.Name = "labelPx2";
            this.labelPx2.Size = new System.Drawing.Size(20, 14);
            this.labelPx2.TabIndex = 2;
            this.labelPx2.Text = "px";
            // 
            // numMar
            // 
            this.numMar.Location = new System.Drawing.Point(171, 27);
            this.numMar.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numMar.Name = "numMar";
            this.numMar.Size = new System.Drawing.Size(48, 22);
            this.numMar.TabIndex = 1;
            this.numMar.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numMar.ValueChanged += new System.EventHandler(this.numMar_ValueChanged);
            // 
            // groupMinArea
            // 
            this.groupMinArea.Controls.Add(this.labelPercent);
            this.groupMinArea.Controls.Add(this.numMinArea);
            this.groupMinArea.Controls.Add(this.trackMinArea);
            this.groupMinArea.Location = new System.Drawing.Point(0, 0);
            this.groupMinArea.Name = "groupMinArea";
            this.groupMinArea.Size = new System.Drawing.Size(254, 68);
            this.groupMinArea.TabIndex = 0;
            this.groupMinArea.TabStop = false;
            this.groupMinArea.Text = "Minimal Area (vs Max)";
            // 
            // labelPercent
            // 
            this.labelPercent.AutoSize = true;
            this.labelPercent.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelPercent.Location = new System.Drawing.Point(222, 31);
            this.labelPercent.Name = "labelPercent";
            this.labelPercent.Size = new System.Drawing.Size(19, 14);
            this.labelPercent.TabIndex = 2;
            this.labelPercent.Text = "%";
            // 
            // numMinArea
            // 
            this.numMinArea.Location = new System.Drawing.Point(171, 28);
            this.numMinArea.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numMinArea.Name = "numMinArea";
            this.numMinArea.Size = new System.Drawing.Size(48, 22);
            this.numMinArea.TabIndex = 1;
            this.numMinArea.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numMinArea.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.numMinArea.ValueChanged += new System.EventHandler(this.numMinArea_ValueChanged);
            this.numMinArea.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numMinArea_KeyDown);
            this.numMinArea.Leave += new System.EventHandler(this.numMinArea_ValueChanged);
            // 
            // trackMinArea
            // 
            this.trackMinArea.Location = new System.Drawing.Point(6, 18);
            this.trackMinArea.Maximum = 100;
            this.trackMinArea.Minimum = 1;
            this.trackMinArea.Name = "trackMinArea";
            this.trackMinArea.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.trackMinArea.Size = new System.Drawing.Size(165, 45);
            this.trackMinArea.TabIndex = 0;
            this.trackMinArea.TickFrequency = 10;
            this.trackMinArea.TickStyle = System.Windows.Forms.TickStyle.Both;
            this.trackMinArea.Value = 20;
            this.trackMinArea.ValueChanged += new System.EventHandler(this.trackMinArea_ValueChanged);
            // 
            // labelBand2
            // 
            this.labelBand2.AutoSize = true;
            this.labelBand2.Location = new System.Drawing.Point(147, 18);
            this.labelBand2.Name = "labelBand2";
            this.labelBand2.Size = new System.Drawing.Size(34, 14);
            this.labelBand2.TabIndex = 0;
            this.labelBand2.Text = "Band";
            // 
            // labelLambda2
            // 
            this.labelLambda2.AutoSize = true;
            this.labelLambda2.Location = new System.Drawing.Point(196, 18);
            this.labelLambda2.Name = "labelLambda2";
            this.labelLambda2.Size = new System.Drawing.Size(44, 14);
            this.labelLambda2.TabIndex = 1;
            this.labelLambda2.Text = "λ (nm)";
            // 
            // groupWaveRange
            // 
            this.groupWaveRange.Controls.Add(this.labelLambda2);
            this.groupWaveRange.Controls.Add(this.labelBand2);
            this.groupWaveRange.Controls.Add(this.labelTo);
            this.groupWaveRange.Controls.Add(this.labelFrom);
            this.groupWaveRange.Controls.Add(this.textTo);
            this.groupWaveRange.Controls.Add(this.numTo);
            this.groupWaveRange.Controls.Add(this.textFrom);
            this.groupWaveRange.Controls.Add(this.numFrom);
            this.groupWaveRange.Controls.Add(this.trackTo);
            this.groupWaveRange.Controls.Add(this.trackFrom);
            this.groupWaveRange.Location = new System.Drawing.Point(0, 0);
            this.groupWaveRange.Name = "groupWaveRange";
            this.groupWaveRange.Size = new System.Drawing.Size(254, 113);
            this.groupWaveRange.TabIndex = 0;
            this.groupWaveRange.TabStop = false;
            this.groupWaveRange.Text = "Valid Wavelength Range";
            // 
            // labelTo
            // 
            this.labelTo.AutoSize = true;
            this.labelTo.Location = new System.Drawing.Point(9, 62);
            this.labelTo.Name = "labelTo";
            this.labelTo.Size = new System.Drawing.Size(22, 14);
            this.labelTo.TabIndex = 6;
            this.labelTo.Text = "To";
            // 
            // labelFrom
            // 
            this.labelFrom.AutoSize = true;
            this.labelFrom.Location = new System.Drawing.Point(9, 34);
            this.labelFrom.Name = "labelFrom";
            this.labelFrom.Size = new System.Drawing.Size(34, 14);
            this.labelFrom.TabIndex = 2;
            this.labelFrom.Text = "From";
            // 
            // textTo
            // 
            this.textTo.Location = new System.Drawing.Point(194, 63);
            this.textTo.Name = "textTo";
            this.textTo.Size = new System.Drawing.Size(48, 22);
            this.textTo.TabIndex = 9;
            this.textTo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textTo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textWave_KeyDown);
            this.textTo.Leave += new System.EventHandler(this.textWave_Leave);
            // 
            // numTo
            // 
            this.numTo.Location = new System.Drawing.Point(143, 63);
            this.numTo.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numTo.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numTo.Name = "numTo";
            this.numTo.Size = new System.Drawing.Size(48, 22);
            this.numTo.TabIndex = 8;
            this.numTo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numTo.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numTo.ValueChanged += new System.EventHandler(this.numWave_ValueChanged);
            this.numTo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numRedraw_KeyDown);
            this.numTo.Leave += new System.EventHandler(this.numWave_ValueChanged);
            // 
            // textFrom
            // 
            this.textFrom.Location = new System.Drawing.Point(194, 35);
            this.textFrom.Name = "textFrom";
            this.textFrom.Size = new System.Drawing.Size(48, 22);
            this.textFrom.TabIndex = 5;
            this.textFrom.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.textFrom.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textWave_KeyDown);
            this.textFrom.Leave += new System.EventHandler(this.textWave_Leave);
            // 
            // numFrom
            // 
            this.numFrom.Location = new System.Drawing.Point(143, 35);
            this.numFrom.Maximum = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numFrom.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numFrom.Name = "numFrom";
            this.numFrom.Size = new System.Drawing.Size(48, 22);
            this.numFrom.TabIndex = 4;
            this.numFrom.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numFrom.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numFrom.ValueChanged += new System.EventHandler(this.numWave_ValueChanged);
            this.numFrom.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numRedraw_KeyDown);
            this.numFrom.Leave += new System.EventHandler(this.numWave_ValueChanged);
            // 
            // trackTo
            // 
            this.trackTo.Location = new System.Drawing.Point(43, 59);
            this.trackTo.Minimum = 1;
            this.trackTo.Name = "trackTo";
            this.trackTo.Size = new System.Drawing.Size(100, 45);
            this.trackTo.TabIndex = 7;
            this.trackTo.Value = 1;
            this.trackTo.ValueChanged += new System.EventHandler(this.trackWave_ValueChanged);
            this.trackTo.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trackRedraw_MouseUp);
            // 
            // trackFrom
            // 
            this.trackFrom.Location = new System.Drawing.Point(43, 31);
            this.trackFrom.Minimum = 1;
            this.trackFrom.Name = "trackFrom";
            this.trackFrom.Size = new System.Drawing.Size(100, 45);
            this.trackFrom.TabIndex = 3;
            this.trackFrom.TickStyle = System.Windows.Forms.TickStyle.None;
            this.trackFrom.Value = 1;
            this.trackFrom.ValueChanged += new System.EventHandler(this.trackWave_ValueChanged);
            this.trackFrom.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trackRedraw_MouseUp);
            // 
            // groupArea
            // 
            this.groupArea.Controls.Add(this.buttonRenum);
            this.groupArea.Controls.Add(this.buttonRemove);
            this.groupArea.Controls.Add(this.dataArea);
            this.groupArea.Location = new System.Drawing.Point(0, 0);
            this.groupArea.Name = "groupArea";
            this.groupArea.Size = new System.Drawing.Size(254, 213);
            this.groupArea.TabIndex = 0;
            this.groupArea.TabStop = false;
            this.groupArea.Text = "Selected Area";
            // 
            // buttonRenum
            // 
            this.buttonRenum.Enabled = false;
            this.buttonRenum.Location = new System.Drawing.Point(130, 177);
            this.buttonRenum.Name = "buttonRenum";
            this.buttonRenum.Size = new System.Drawing.Size(115, 27);
            this.buttonRenum.TabIndex = 2;
            this.buttonRenum.Text = "Renumber";
            this.buttonRenum.UseVisualStyleBackColor = true;
            this.buttonRenum.Click += new System.EventHandler(this.buttonRenum_Click);
            // 
            // buttonRemove
            // 
            this.buttonRemove.Enabled = false;
            this.buttonRemove.Location = new System.Drawing.Point(9, 177);
            this.buttonRemove.Name = "buttonRemove";
            this.buttonRemove.Size = new System.Drawing.Size(115, 27);
            this.buttonRemove.TabIndex = 1;
            this.buttonRemove.Text = "Remove";
            this.buttonRemove.UseVisualStyleBackColor = true;
            this.buttonRemove.Click += new System.EventHandler(this.RemoveAreaOne);
            // 
            // dataArea
            // 
            this.dataArea.AllowUserToAddRows = false;
            this.dataArea.AllowUserToDeleteRows = false;
            this.dataArea.AllowUserToResizeRows = false;
            this.dataArea.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.dataArea.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.ColumnHeader;
            this.dataArea.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataArea.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataAreaNum,
            this.dataAreaPixel,
            this.dataAreaRenum});
            this.dataArea.Location = new System.Drawing.Point(9, 24);
            this.dataArea.MultiSelect = false;
            this.dataArea.Name = "dataArea";
            this.dataArea.RowHeadersVisible = false;
            this.dataArea.RowTemplate.Height = 21;
            this.dataArea.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.dataArea.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataArea.Size = new System.Drawing.Size(236, 147);
            this.dataArea.TabIndex = 0;
            this.dataArea.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataArea_CellEndEdit);
            this.dataArea.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataArea_CellEnter);
            this.dataArea.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dataArea_EditingControlShowing);
            this.dataArea.SelectionChanged += new System.EventHandler(this.dataArea_SelectionChanged);
            // 
            // dataAreaNum
            // 
            this.dataAreaNum.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dataAreaNum.DefaultCellStyle = dataGridViewCellStyle3;
            this.dataAreaNum.HeaderText = "No";
            this.dataAreaNum.Name = "dataAreaNum";
            this.dataAreaNum.ReadOnly = true;
            this.dataAreaNum.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataAreaPixel
            // 
            this.dataAreaPixel.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dataAreaPixel.DefaultCellStyle = dataGridViewCellStyle4;
            this.dataAreaPixel.HeaderText = "Pixel";
            this.dataAreaPixel.Name = "dataAreaPixel";
            this.dataAreaPixel.ReadOnly = true;
            this.dataAreaPixel.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // dataAreaRenum
            // 
            this.dataAreaRenum.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataAreaRenum.FillWeight = 300F;
            this.dataAreaRenum.HeaderText = "Renumber to";
            this.dataAreaRenum.Name = "dataAreaRenum";
            // 
            // groupAutoRenum
            // 
            this.groupAutoRenum.Controls.Add(this.numRow);
            this.groupAutoRenum.Controls.Add(this.labelRow);
            this.groupAutoRenum.Controls.Add(this.buttonAutoRenum);
            this.groupAutoRenum.Controls.Add(this.numCol);
            this.groupAutoRenum.Controls.Add(this.labelCol);
            this.groupAutoRenum.Location = new System.Drawing.Point(0, 222);
            this.groupAutoRenum.Name = "groupAutoRenum";
            this.groupAutoRenum.Size = new System.Drawing.Size(254, 94);
            this.groupAutoRenum.TabIndex = 1;
            this.groupAutoRenum.TabStop = false;
            this.groupAutoRenum.Text = "Auto Renumbering";
            // 
            // numRow
            // 
            this.numRow.Location = new System.Drawing.Point(169, 27);
            this.numRow.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numRow.Name = "numRow";
            this.numRow.Size = new System.Drawing.Size(48, 22);
            this.numRow.TabIndex = 3;
            this.numRow.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numRow.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numRow.ValueChanged += new System.EventHandler(this.numGrid_ValueChanged);
            this.numRow.Leave += new System.EventHandler(this.numGrid_ValueChanged);
            // 
            // labelRow
            // 
            this.labelRow.AutoSize = true;
            this.labelRow.Location = new System.Drawing.Point(121, 30);
            this.labelRow.Name = "labelRow";
            this.labelRow.Size = new System.Drawing.Size(45, 14);
            this.labelRow.TabIndex = 2;
            this.labelRow.Text = "x Row:";
            // 
            // buttonAutoRenum
            // 
            this.buttonAutoRenum.Location = new System.Drawing.Point(9, 55);
            this.buttonAutoRenum.Name = "buttonAutoRenum";
            this.buttonAutoRenum.Size = new System.Drawing.Size(236, 27);
            this.buttonAutoRenum.TabIndex = 4;
            this.buttonAutoRenum.Text = "Start Renumbering";
            this.buttonAutoRenum.UseVisualStyleBackColor = true;
            this.buttonAutoRenum.Click += new System.EventHandler(this.buttonAutoRenum_Click);
            // 
            // numCol
            // 
            this.numCol.Location = new System.Drawing.Point(67, 27);
            this.numCol.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numCol.Name = "numCol";
            this.numCol.Size = new System.Drawing.Size(48, 22);
            this.numCol.TabIndex = 1;
            this.numCol.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numCol.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numCol.ValueChanged += new System.EventHandler(this.numGrid_ValueChanged);
            this.numCol.Leave += new System.EventHandler(this.numGrid_ValueChanged);
            // 
            // labelCol
            // 
            this.labelCol.AutoSize = true;
            this.labelCol.Location = new System.Drawing.Point(13, 30);
            this.labelCol.Name = "labelCol";
            this.labelCol.Size = new System.Drawing.Size(51, 14);
            this.labelCol.TabIndex = 0;
            this.labelCol.Text = "Column:";
            // 
            // buttonRedrawRGB
            // 
            this.buttonRedrawRGB.Enabled = false;
            this.buttonRedrawRGB.Location = new System.Drawing.Point(0, 212);
            this.buttonRedrawRGB.Name = "buttonRedrawRGB";
            this.buttonRedrawRGB.Size = new System.Drawing.Size(254, 27);
            this.buttonRedrawRGB.TabIndex = 2;
            this.buttonRedrawRGB.Text = "Redraw";
            this.buttonRedrawRGB.UseVisualStyleBackColor = true;
            this.buttonRedrawRGB.Click += new System.EventHandler(this.buttonRedraw_Click);
            // 
            // buttonRedrawFilt
            // 
            this.buttonRedrawFilt.Enabled = false;
            this.buttonRedrawFilt.Location = new System.Drawing.Point(0, 275);
            this.buttonRedrawFilt.Name = "buttonRedrawFilt";
            this.buttonRedrawFilt.Size = new System.Drawing.Size(254, 27);
            this.buttonRedrawFilt.TabIndex = 2;
            this.buttonRedrawFilt.Text = "Redraw";
            this.buttonRedrawFilt.UseVisualStyleBackColor = true;
            this.buttonRedrawFilt.Click += new System.EventHandler(this.buttonRedraw_Click);
            // 
            // groupFilter
            // 
            this.groupFilter.Controls.Add(this.pictScale);
            this.groupFilter.Controls.Add(this.textMax);
            this.groupFilter.Controls.Add(this.panelAngle);
            this.groupFilter.Controls.Add(this.textMin);
            this.groupFilter.Controls.Add(this.panelCorr);
            this.groupFilter.Controls.Add(this.labelMode);
            this.groupFilter.Controls.Add(this.radioAngle);
            this.groupFilter.Controls.Add(this.radioCorr);
            this.groupFilter.Location = new System.Drawing.Point(0, 113);
            this.groupFilter.Name = "groupFilter";
            this.groupFilter.Size = new System.Drawing.Size(254, 156);
            this.groupFilter.TabIndex = 1;
            this.groupFilter.TabStop = false;
            this.groupFilter.Text = "Filter Settings";
            // 
            // pictScale
            // 
            this.pictScale.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pictScale.Location = new System.Drawing.Point(43, 111);
            this.pictScale.Name = "pictScale";
            this.pictScale.Size = new System.Drawing.Size(130, 18);
            this.pictScale.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictScale.TabIndex = 10;
            this.pictScale.TabStop = false;
            // 
            // textMax
            // 
            this.textMax.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textMax.Location = new System.Drawing.Point(141, 132);
            this.textMax.Name = "textMax";
            this.textMax.ReadOnly = true;
            this.textMax.Size = new System.Drawing.Size(32, 15);
            this.textMax.TabIndex = 8;
            this.textMax.TabStop = false;
            this.textMax.Text = "1.0";
            this.textMax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // panelAngle
            // 
            this.panelAngle.Controls.Add(this.trackAngle);
            this.panelAngle.Controls.Add(this.labelDegree);
            this.panelAngle.Controls.Add(this.numAngle);
            this.panelAngle.Controls.Add(this.labelMax);
            this.panelAngle.Location = new System.Drawing.Point(6, 63);
            this.panelAngle.Name = "panelAngle";
            this.panelAngle.Size = new System.Drawing.Size(242, 45);
            this.panelAngle.TabIndex = 1;
            this.panelAngle.Visible = false;
            // 
            // trackAngle
            // 
            this.trackAngle.LargeChange = 500;
            this.trackAngle.Location = new System.Drawing.Point(37, 0);
            this.trackAngle.Maximum = 20000;
            this.trackAngle.Name = "trackAngle";
            this.trackAngle.Size = new System.Drawing.Size(130, 45);
            this.trackAngle.SmallChange = 100;
            this.trackAngle.TabIndex = 1;
            this.trackAngle.TickFrequency = 2000;
            this.trackAngle.TickStyle = System.Windows.Forms.TickStyle.Both;
            this.trackAngle.Value = 10000;
            this.trackAngle.ValueChanged += new System.EventHandler(this.trackScale_ValueChanged);
            this.trackAngle.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trackRedraw_MouseUp);
            // 
            // labelDegree
            // 
            this.labelDegree.AutoSize = true;
            this.labelDegree.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelDegree.Location = new System.Drawing.Point(226, 13);
            this.labelDegree.Name = "labelDegree";
            this.labelDegree.Size = new System.Drawing.Size(13, 14);
            this.labelDegree.TabIndex = 3;
            this.labelDegree.Text = "°";
            // 
            // numAngle
            // 
            this.numAngle.DecimalPlaces = 1;
            this.numAngle.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
            this.numAngle.Location = new System.Drawing.Point(167, 10);
            this.numAngle.Maximum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.numAngle.Name = "numAngle";
            this.numAngle.Size = new System.Drawing.Size(56, 22);
            this.numAngle.TabIndex = 2;
            this.numAngle.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numAngle.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numAngle.ValueChanged += new System.EventHandler(this.numScale_ValueChanged);
            this.numAngle.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numRedraw_KeyDown);
            this.numAngle.Leave += new System.EventHandler(this.numScale_ValueChanged);
            // 
            // labelMax
            // 
            this.labelMax.AutoSize = true;
            this.labelMax.Location = new System.Drawing.Point(3, 13);
            this.labelMax.Name = "labelMax";
            this.labelMax.Size = new System.Drawing.Size(28, 14);
            this.labelMax.TabIndex = 0;
            this.labelMax.Text = "Max";
            // 
            // textMin
            // 
            this.textMin.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textMin.Location = new System.Drawing.Point(43, 132);
            this.textMin.Name = "textMin";
            this.textMin.ReadOnly = true;
            this.textMin.Size = new System.Drawing.Size(32, 15);
            this.textMin.TabIndex = 7;
            this.textMin.TabStop = false;
            this.textMin.Text = "0.8";
            // 
            // panelCorr
            // 
            this.panelCorr.Controls.Add(this.labelMin);
            this.panelCorr.Controls.Add(this.numCorr);
            this.panelCorr.Controls.Add(this.trackCorr);
            this.panelCorr.Location = new System.Drawing.Point(6, 63);
            this.panelCorr.Name = "panelCorr";
            this.panelCorr.Size = new System.Drawing.Size(242, 45);
            this.panelCorr.TabIndex = 0;
            // 
            // labelMin
            // 
            this.labelMin.AutoSize = true;
            this.labelMin.Location = new System.Drawing.Point(3, 13);
            this.labelMin.Name = "labelMin";
            this.labelMin.Size = new System.Drawing.Size(25, 14);
            this.labelMin.TabIndex = 0;
            this.labelMin.Text = "Min";
            // 
            // numCorr
            // 
            this.numCorr.DecimalPlaces = 3;
            this.numCorr.Increment = new decimal(new int[] {
            1,
            0,
            0,
            196608});
            this.numCorr.Location = new System.Drawing.Point(167, 10);
            this.numCorr.Maximum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numCorr.Minimum = new decimal(new int[] {
            8,
            0,
            0,
            65536});
            this.numCorr.Name = "numCorr";
            this.numCorr.Size = new System.Drawing.Size(56, 22);
            this.numCorr.TabIndex = 2;
            this.numCorr.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.numCorr.Value = new decimal(new int[] {
            95,
            0,
            0,
            131072});
            this.numCorr.ValueChanged += new System.EventHandler(this.numScale_ValueChanged);
            this.numCorr.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numRedraw_KeyDown);
            this.numCorr.Leave += new System.EventHandler(this.numScale_ValueChanged);
            // 
            // trackCorr
            // 
            this.trackCorr.Location = new System.Drawing.Point(37, 0);
            this.trackCorr.Maximum = 1000;
            this.trackCorr.Minimum = 800;
            this.trackCorr.Name = "trackCorr";
            this.trackCorr.Size = new System.Drawing.Size(130, 45);
            this.trackCorr.TabIndex = 1;
            this.trackCorr.TickFrequency = 20;
            this.trackCorr.TickStyle = System.Windows.Forms.TickStyle.Both;
            this.trackCorr.Value = 950;
            this.trackCorr.ValueChanged += new System.EventHandler(this.trackScale_ValueChanged);
            this.trackCorr.MouseUp += new System.Windows.Forms.MouseEventHandler(this.trackRedraw_MouseUp);
            // 
            // labelMode
            // 
            this.labelMode.AutoSize = true;
            this.labelMode.Location = new System.Drawing.Point(9, 32);
            this.labelMode.Name = "labelMode";
            this.labelMode.Size = new System.Drawing.Size(37, 14);
            this.labelMode.TabIndex = 0;
            this.labelMode.Text = "Mode";
            // 
            // radioAngle
            // 
            this.radioAngle.AutoSize = true;
            this.radioAngle.Location = new System.Drawing.Point(50, 39);
            this.radioAngle.Name = "radioAngle";
            this.radioAngle.Size = new System.Drawing.Size(104, 18);
            this.radioAngle.TabIndex = 2;
            this.radioAngle.Text = "Spectral Angle";
            this.radioAngle.UseVisualStyleBackColor = true;
            this.radioAngle.Click += new System.EventHandler(this.radioMode_Click);
            // 
            // radioCorr
            // 
            this.radioCorr.AutoSize = true;
            this.radioCorr.Checked = true;
            this.radioCorr.Location = new System.Drawing.Point(50, 21);
            this.radioCorr.Name = "radioCorr";
            this.radioCorr.Size = new System.Drawing.Size(83, 18);
            this.radioCorr.TabIndex = 1;
            this.radioCorr.TabStop = true;
            this.radioCorr.Text = "Correlation";
            this.radioCorr.UseVisualStyleBackColor = true;
            this.radioCorr.CheckedChanged += new System.EventHandler(this.radioMode_CheckChanged);
            this.radioCorr.Click += new System.EventHandler(this.radioMode_Click);
            // 
            // panelStep2
            // 
            this.panelStep2.Controls.Add(this.groupFilter);
            this.panelStep2.Controls.Add(this.buttonRedrawFilt);
            this.panelStep2.Controls.Add(this.groupWaveRange);
            this.panelStep2.Location = new System.Drawing.Point(12, 59);
            this.panelStep2.Name = "panelStep2";
            this.panelStep2.Size = new System.Drawing.Size(254, 316);
            this.panelStep2.TabIndex = 3;
            // 
            // panelStep1
            // 
            this.panelStep1.Controls.Add(this.groupBand);
            this.panelStep1.Controls.Add(this.groupGain);
            this.panelStep1.Controls.Add(this.groupCursor);
            this.panelStep1.Controls.Add(this.buttonRedrawRGB);
            this.panelStep1.Location = new System.Drawing.Point(12, 59);
            this.panelStep1.Name = "panelStep1";
            this.panelStep1.Size = new System.Drawing.Size(254, 316);
            this.panelStep1.TabIndex = 2;
            // 
            // panelStep3
            // 
            this.panelStep3.Controls.Add(this.groupMinArea);
            this.panelStep3.Controls.Add(this.buttonTracking);
            this.panelStep3.Controls.Add(this.groupMargin);
            this.panelStep3.Location = new System.Drawing.Point(12, 59);
            this.panelStep3.Name = "panelStep3";
            this.panelStep3.Size = new System.Drawing.Size(254, 316);
            this.panelStep3.TabIndex = 4;
            // 
            // panelStep4
            // 
            this.panelStep4.Controls.Add(this.groupArea);
            this.panelStep4.Controls.Add(this.groupAutoRenum);
            this.panelStep4.Location = new System.Drawing.Point(12, 59);
            this.panelStep4.Name = "panelStep4";
            this.panelStep4.Size = new System.Drawing.Size(254, 316);
            this.panelStep4.TabIndex = 5;
            // 
            // toolControl
            // 
            this.toolControl.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolControl.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolControl.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolButtonNext,
            this.toolTextLast,
            this.toolLabelSlash,
            this.toolTextPage,
            this.toolLabelPage,
            this.toolButtonPrev,
            this.toolButtonTop});
            this.toolControl.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.toolControl.Location = new System.Drawing.Point(0, 0);
            this.toolControl.Name = "toolControl";
            this.toolControl.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.toolControl.Size = new System.Drawing.Size(278, 25);
            this.toolControl.TabIndex = 0;
            // 
            // toolButtonNext
            // 
            this.toolButtonNext.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolButtonNext.Image = global::SeedSpec.Properties.Resources.TSnext;
            this.toolButtonNext.Name = "toolButtonNext";
            this.toolButtonNext.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.toolButtonNext.Size = new System.Drawing.Size(23, 22);
            this.toolButtonNext.ToolTipText = "Next";
            this.toolButtonNext.Click += new System.EventHandler(this.toolButtonNext_Click);
            // 
            // toolTextLast
            // 
            this.toolTextLast.AutoSize = false;
            this.toolTextLast.BackColor = System.Drawing.Color.White;
            this.toolTextLast.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.toolTextLast.Name = "toolTextLast";
            this.toolTextLast.ReadOnly = true;
            this.toolTextLast.Size = new System.Drawing.Size(20, 25);
            this.toolTextLast.Text = "4";
            this.toolTextLast.TextBoxTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // toolLabelSlash
            // 
            this.toolLabelSlash.Name = "toolLabelSlash";
            this.toolLabelSlash.Size = new System.Drawing.Size(12, 22);
            this.toolLabelSlash.Text = "/";
            // 
            // toolTextPage
            // 
            this.toolTextPage.AutoSize = false;
            this.toolTextPage.BackColor = System.Drawing.Color.White;
            this.toolTextPage.Font = new System.Drawing.Font("Tahoma", 9F);
            this.toolTextPage.Name = "toolTextPage";
            this.toolTextPage.ReadOnly = true;
            this.toolTextPage.Size = new System.Drawing.Size(20, 25);
            this.toolTextPage.Text = "1";
            this.toolTextPage.TextBoxTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // toolLabelPage
            // 
            this.toolLabelPage.Name = "toolLabelPage";
            this.toolLabelPage.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.toolLabelPage.Size = new System.Drawing.Size(34, 22);
            this.toolLabelPage.Text = "Page";
            // 
            // toolButtonPrev
            // 
            this.toolButtonPrev.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolButtonPrev.Enabled = false;
            this.toolButtonPrev.Image = global::SeedSpec.Properties.Resources.TSprev;
            this.toolButtonPrev.Name = "toolButtonPrev";
            this.toolButtonPrev.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.toolButtonPrev.Size = new System.Drawing.Size(23, 22);
            this.toolButtonPrev.ToolTipText = "Back";
            this.toolButtonPrev.Click += new System.EventHandler(this.toolButtonPrev_Click);
            // 
            // toolButtonTop
            // 
            this.toolButtonTop.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolButtonTop.Enabled = false;
            this.toolButtonTop.Image = global::SeedSpec.Properties.Resources.TSfirst;
            this.toolButtonTop.Name = "toolButtonTop";
            this.toolButtonTop.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.toolButtonTop.Size = new System.Drawing.Size(23, 22);
            this.toolButtonTop.ToolTipText = "Back to Top";
            this.toolButtonTop.Click += new System.EventHandler(this.toolButtonTop_Click);
            // 
            // toolTutorial
            // 
            this.toolTutorial.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.toolTutorial.Font = new System.Drawing.Font("Tahoma", 9F);
            this.toolTutorial.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolTutorial.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolTextTutorial});
            this.toolTutorial.Location = new System.Drawing.Point(0, 25);
            this.toolTutorial.Name = "toolTutorial";
            this.toolTutorial.ShowItemToolTips = false;
            this.toolTutorial.Size = new System.Drawing.Size(278, 25);
            this.toolTutorial.TabIndex = 1;
            // 
            // toolTextTutorial
            // 
            this.toolTextTutorial.AutoSize = false;
            this.toolTextTutorial.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.toolTextTutorial.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.toolTextTutorial.Font = new System.Drawing.Font("Tahoma", 9F);
            this.toolTextTutorial.Name = "toolTextTutorial";
            this.toolTextTutorial.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.toolTextTutorial.Padding = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.toolTextTutorial.ReadOnly = true;
            this.toolTextTutorial.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.toolTextTutorial.Size = new System.Drawing.Size(274, 15);
            // 
            // timer
            // 
            this.timer.Enabled = true;
            this.timer.Tick += new System.EventHandler(this.timer_Tick);
            // 
            // Form1
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(278, 387);
            this.Controls.Add(this.toolTutorial);
            this.Controls.Add(this.panelStep1);
            this.Controls.Add(this.panelStep2);
            this.Controls.Add(this.panelStep3);
            this.Controls.Add(this.panelStep4);
            this.Controls.Add(this.toolControl);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(294, 425);
            this.MinimumSize = new System.Drawing.Size(294, 425);
            this.Name = "Form1";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "SeedSpecAnalyzer";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Form1_FormClosing);
            this.DragDrop += new System.Windows.Forms.DragEventHandler(this.Form1_DragDrop);
            this.DragEnter += new System.Windows.Forms.DragEventHandler(this.Form1_DragEnter);
            this.groupCursor.ResumeLayout(false);
            this.groupCursor.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictCursor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numDiam)).EndInit();
            this.groupGain.ResumeLayout(false);
            this.groupGain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackGain)).EndInit();
            this.groupBand.ResumeLayout(false);
            this.groupBand.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackG)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numG)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numB)).EndInit();
            this.groupMargin.ResumeLayout(false);
            this.groupMargin.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numMar)).EndInit();
            this.groupMinArea.ResumeLayout(false);
            this.groupMinArea.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numMinArea)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackMinArea)).EndInit();
            this.groupWaveRange.ResumeLayout(false);
            this.groupWaveRange.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numFrom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackTo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackFrom)).EndInit();
            this.groupArea.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataArea)).EndInit();
            this.groupAutoRenum.ResumeLayout(false);
            this.groupAutoRenum.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numRow)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numCol)).EndInit();
            this.groupFilter.ResumeLayout(false);
            this.groupFilter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictScale)).EndInit();
            this.panelAngle.ResumeLayout(false);
            this.panelAngle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackAngle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numAngle)).EndInit();
            this.panelCorr.ResumeLayout(false);
            this.panelCorr.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numCorr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackCorr)).EndInit();
            this.panelStep2.ResumeLayout(false);
            this.panelStep1.ResumeLayout(false);
            this.panelStep3.ResumeLayout(false);
            this.panelStep4.ResumeLayout(false);
            this.toolControl.ResumeLayout(false);
            this.toolControl.PerformLayout();
            this.toolTutorial.ResumeLayout(false);
            this.toolTutorial.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupCursor;
        private System.Windows.Forms.Label labelPx1;
        private System.Windows.Forms.Label labelDiam;
        private System.Windows.Forms.NumericUpDown numDiam;
        private System.Windows.Forms.GroupBox groupGain;
        private System.Windows.Forms.TextBox textGain;
        private System.Windows.Forms.TrackBar trackGain;
        private System.Windows.Forms.GroupBox groupBand;
        private System.Windows.Forms.PictureBox pictCursor;
        private System.Windows.Forms.GroupBox groupMinArea;
        private System.Windows.Forms.Label labelPercent;
        private System.Windows.Forms.NumericUpDown numMinArea;
        private System.Windows.Forms.TrackBar trackMinArea;
        private System.Windows.Forms.GroupBox groupMargin;
        private System.Windows.Forms.Label labelPx2;
        private System.Windows.Forms.NumericUpDown numMar;
        private System.Windows.Forms.Button buttonTracking;
        private System.Windows.Forms.Label labelMargin;
        private System.Windows.Forms.GroupBox groupArea;
        private System.Windows.Forms.GroupBox groupAutoRenum;
        private System.Windows.Forms.Button buttonAutoRenum;
        private System.Windows.Forms.NumericUpDown numRow;
        private System.Windows.Forms.NumericUpDown numCol;
        private System.Windows.Forms.Label labelRow;
        private System.Windows.Forms.Label labelCol;
        public System.Windows.Forms.DataGridView dataArea;
        private System.Windows.Forms.GroupBox groupWaveRange;
        private System.Windows.Forms.Label labelTo;
        private System.Windows.Forms.Label labelFrom;
        private System.Windows.Forms.TextBox textTo;
        private System.Windows.Forms.NumericUpDown numTo;
        private System.Windows.Forms.TrackBar trackTo;
        private System.Windows.Forms.TextBox textFrom;
        private System.Windows.Forms.NumericUpDown numFrom;
        private System.Windows.Forms.TrackBar trackFrom;
        private System.Windows.Forms.Label labelLambda2;
        private System.Windows.Forms.Label labelBand2;
        private System.Windows.Forms.Label labelBand1;
        private System.Windows.Forms.Label labelLambda1;
        private System.Windows.Forms.Button buttonRedrawRGB;
        private System.Windows.Forms.Button buttonRedrawFilt;
        private System.Windows.Forms.GroupBox groupFilter;
        public System.Windows.Forms.PictureBox pictScale;
        public System.Windows.Forms.NumericUpDown numCorr;
        private System.Windows.Forms.Label labelMin;
        private System.Windows.Forms.TrackBar trackCorr;
        private System.Windows.Forms.Button buttonRenum;
        private System.Windows.Forms.Button buttonRemove;
        private System.Windows.Forms.Panel panelStep2;
        private System.Windows.Forms.Panel panelStep1;
        private System.Windows.Forms.Panel panelStep3;
        private System.Windows.Forms.Panel panelStep4;
        private System.Windows.Forms.ToolStrip toolControl;
        private System.Windows.Forms.ToolStripButton toolButtonTop;
        private System.Windows.Forms.ToolStripButton toolButtonPrev;
        private System.Windows.Forms.ToolStripLabel toolLabelPage;
        private System.Windows.Forms.ToolStripTextBox toolTextPage;
        public System.Windows.Forms.ToolStripButton toolButtonNext;
        private System.Windows.Forms.ToolStripTextBox toolTextLast;
        private System.Windows.Forms.ToolStripLabel toolLabelSlash;
        private System.Windows.Forms.RadioButton radioCorr;
        public System.Windows.Forms.NumericUpDown numAngle;
        private System.Windows.Forms.RadioButton radioAngle;
        private System.Windows.Forms.Label labelDegree;
        private System.Windows.Forms.Label labelMax;
        private System.Windows.Forms.Panel panelAngle;
        private System.Windows.Forms.TrackBar trackAngle;
        private System.Windows.Forms.Panel panelCorr;
        private System.Windows.Forms.Label labelMode;
        private System.Windows.Forms.TextBox textMax;
        private System.Windows.Forms.TextBox textMin;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataAreaNum;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataAreaPixel;
        private System.Windows.Forms.DataGridViewComboBoxColumn dataAreaRenum;
        public System.Windows.Forms.TrackBar trackB;
        public System.Windows.Forms.TrackBar trackG;
        public System.Windows.Forms.NumericUpDown numR;
        private System.Windows.Forms.Label labelB;
        private System.Windows.Forms.Label labelG;
        private System.Windows.Forms.Label labelR;
        public System.Windows.Forms.TrackBar trackR;
        private System.Windows.Forms.TextBox textB;
        public System.Windows.Forms.NumericUpDown numG;
        public System.Windows.Forms.NumericUpDown numB;
        private System.Windows.Forms.TextBox textG;
        private System.Windows.Forms.TextBox textR;
        private System.Windows.Forms.ToolStrip toolTutorial;
        private System.Windows.Forms.ToolStripTextBox toolTextTutorial;
        private System.Windows.Forms.Timer timer;
        private System.Windows.Forms.CheckBox checkIgnorePx;


    }
}
