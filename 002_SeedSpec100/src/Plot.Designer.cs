using System;
using System.Drawing;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;


namespace SeedSpec
{
	/// <summary>
	/// Class for the spectral data plot frame
	/// </summary>
	public partial class Plot : Form
	{
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Panel panelPlotXaxis;
		private System.Windows.Forms.Label labelXaxis;
		private System.Windows.Forms.Label label0;
		private System.Windows.Forms.Label label100;
		private System.Windows.Forms.StatusStrip statPlotYaxis;
		private System.Windows.Forms.StatusStrip statPlot;
		private System.Windows.Forms.ToolStripStatusLabel labelCoor;
		private System.Windows.Forms.Panel panelPlotYaxis;
		public System.Windows.Forms.CheckBox checkStDev;
		public System.Windows.Forms.TextBox textXTo;
		public System.Windows.Forms.TextBox textXFrom;
		public PictureBox pictPlot;
		private ToolStripStatusLabel labelYaxis;


		// Form form1 (caller)
		public Form1 form1;


        /// <summary>
		/// Clean up any resources being used
		/// </summary>
        protected override void Dispose(bool disposing) {
			if( disposing && components != null ) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}


		#region  Windows Form Designer generated code 

        /// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{	this.checkStDev = new System.Windows.Forms.CheckBox();
			this.pictPlot = new System.Windows.Forms.PictureBox();
			this.label0 = new System.Windows.Forms.Label();
			this.label100 = new System.Windows.Forms.Label();
			this.statPlotYaxis = new System.Windows.Forms.StatusStrip();
			this.panelPlotXaxis = new System.Windows.Forms.Panel();
			this.textXTo = new System.Windows.Forms.TextBox();
			this.labelXaxis = new System.Windows.Forms.Label();
			this.textXFrom = new System.Windows.Forms.TextBox();
			this.statPlot = new System.Windows.Forms.StatusStrip();
			this.labelCoor = new System.Windows.Forms.ToolStripStatusLabel();
			this.panelPlotYaxis = new System.Windows.Forms.Panel();
			this.labelYaxis = new System.Windows.Forms.ToolStripStatusLabel();
			((System.ComponentModel.ISupportInitialize)(this.pictPlot)).BeginInit();
			this.statPlotYaxis.SuspendLayout();
			this.panelPlotXaxis.SuspendLayout();
			this.statPlot.SuspendLayout();
			this.panelPlotYaxis.SuspendLayout();
			this.SuspendLayout();
			// 
			// checkStDev
			// 
			this.checkStDev.AutoSize = true;
			this.checkStDev.Font = new System.Drawing.Font("Tahoma", 9F);
			this.checkStDev.Location = new System.Drawing.Point(44, 6);
			this.checkStDev.Name = "checkStDev";
			this.checkStDev.Size = new System.Drawing.Size(94, 18);
			this.checkStDev.TabIndex = 1;
			this.checkStDev.Text = "Show StDev";
			this.checkStDev.UseVisualStyleBackColor = true;
			this.checkStDev.CheckedChanged += new System.EventHandler(this.checkStDev_CheckedChanged);
			// 
			// pictPlot
			// 
			this.pictPlot.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.pictPlot.BackColor = System.Drawing.Color.Black;
			this.pictPlot.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			this.pictPlot.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.pictPlot.Location = new System.Drawing.Point(43, 30);
			this.pictPlot.Name = "pictPlot";
			this.pictPlot.Size = new System.Drawing.Size(320, 200);
			this.pictPlot.TabIndex = 20;
			this.pictPlot.TabStop = false;
			this.pictPlot.MouseLeave += new System.EventHandler(this.pictPlot_MouseLeave);
			this.pictPlot.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictPlot_MouseMove);
			// 
			// label0
			// 
			this.label0.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.label0.Location = new System.Drawing.Point(0, 186);
			this.label0.Name = "label0";
			this.label0.Size = new System.Drawing.Size(28, 14);
			this.label0.TabIndex = 1;
			this.label0.Text = "0";
			this.label0.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label100
			// 
			this.label100.AutoSize = true;
			this.label100.Location = new System.Drawing.Point(0, 0);
			this.label100.Name = "label100";
			this.label100.Size = new System.Drawing.Size(28, 14);
			this.label100.TabIndex = 2;
			this.label100.Text = "100";
			this.label100.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// statPlotYaxis
			// 
			this.statPlotYaxis.AutoSize = false;
			this.statPlotYaxis.BackColor = System.Drawing.Color.Transparent;
			this.statPlotYaxis.Dock = System.Windows.Forms.DockStyle.Fill;
			this.statPlotYaxis.Font = new System.Drawing.Font("Tahoma", 9F);
			this.statPlotYaxis.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.labelYaxis});
			this.statPlotYaxis.Location = new System.Drawing.Point(0, 0);
			this.statPlotYaxis.Name = "statPlotYaxis";
			this.statPlotYaxis.Padding = new System.Windows.Forms.Padding(1, 0, 19, 0);
			this.statPlotYaxis.Size = new System.Drawing.Size(28, 200);
			this.statPlotYaxis.SizingGrip = false;
			this.statPlotYaxis.TabIndex = 0;
			this.statPlotYaxis.TextDirection = System.Windows.Forms.ToolStripTextDirection.Vertical270;
			// 
			// panelPlotXaxis
			// 
			this.panelPlotXaxis.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.panelPlotXaxis.Controls.Add(this.textXTo);
			this.panelPlotXaxis.Controls.Add(this.labelXaxis);
			this.panelPlotXaxis.Controls.Add(this.textXFrom);
			this.panelPlotXaxis.Font = new System.Drawing.Font("Tahoma", 9F);
			this.panelPlotXaxis.Location = new System.Drawing.Point(43, 233);
			this.panelPlotXaxis.Name = "panelPlotXaxis";
			this.panelPlotXaxis.Size = new System.Drawing.Size(320, 18);
			this.panelPlotXaxis.TabIndex = 3;
			// 
			// textXTo
			// 
			this.textXTo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.textXTo.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.textXTo.Location = new System.Drawing.Point(280, 3);
			this.textXTo.Name = "textXTo";
			this.textXTo.ReadOnly = true;
			this.textXTo.Size = new System.Drawing.Size(40, 15);
			this.textXTo.TabIndex = 2;
			this.textXTo.TabStop = false;
			this.textXTo.Text = "----.-";
			this.textXTo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// labelXaxis
			// 
			this.labelXaxis.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.labelXaxis.AutoSize = true;
			this.labelXaxis.Location = new System.Drawing.Point(108, 3);
			this.labelXaxis.Name = "labelXaxis";
			this.labelXaxis.Size = new System.Drawing.Size(104, 14);
			this.labelXaxis.TabIndex = 0;
			this.labelXaxis.Text = "Wavelength (nm)";
			this.labelXaxis.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// textXFrom
			// 
			this.textXFrom.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.textXFrom.Location = new System.Drawing.Point(3, 3);
			this.textXFrom.Name = "textXFrom";
			this.textXFrom.ReadOnly = true;
			this.textXFrom.Size = new System.Drawing.Size(40, 15);
			this.textXFrom.TabIndex = 1;
			this.textXFrom.TabStop = false;
			this.textXFrom.Text = "----.-";
			this.textXFrom.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// statPlot
			// 
			this.statPlot.AutoSize = false;
			this.statPlot.BackColor = System.Drawing.Color.Transparent;
			this.statPlot.Dock = System.Windows.Forms.DockStyle.Top;
			this.statPlot.Font = new System.Drawing.Font("Tahoma", 9F);
			this.statPlot.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.labelCoor});
			this.statPlot.Location = new System.Drawing.Point(0, 0);
			this.statPlot.Name = "statPlot";
			this.statPlot.Padding = new System.Windows.Forms.Padding(1, 0, 19, 0);
			this.statPlot.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.statPlot.Size = new System.Drawing.Size(372, 26);
			this.statPlot.SizingGrip = false;
			this.statPlot.Stretch = false;
			this.statPlot.TabIndex = 0;
			// 
			// labelCoor
			// 
			this.labelCoor.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.labelCoor.Name = "labelCoor";
			this.labelCoor.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.labelCoor.Size = new System.Drawing.Size(132, 21);
			this.labelCoor.Text = "( λ= ----.-, R= ---.- % )";
			this.labelCoor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// panelPlotYaxis
			// 
			this.panelPlotYaxis.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
			this.panelPlotYaxis.Controls.Add(this.label0);
			this.panelPlotYaxis.Controls.Add(this.label100);
			this.panelPlotYaxis.Controls.Add(this.statPlotYaxis);
			this.panelPlotYaxis.Font = new System.Drawing.Font("Tahoma", 9F);
			this.panelPlotYaxis.Location = new System.Drawing.Point(9, 30);
			this.panelPlotYaxis.Name = "panelPlotYaxis";
			this.panelPlotYaxis.Size = new System.Drawing.Size(28, 200);
			this.panelPlotYaxis.TabIndex = 2;
			// 
			// labelYaxis
			// 
			this.labelYaxis.AutoSize = false;
			this.labelYaxis.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
			this.labelYaxis.ForeColor = System.Drawing.Color.Black;
			this.labelYaxis.Name = "labelYaxis";
			this.labelYaxis.Size = new System.Drawing.Size(28, 195);
			this.labelYaxis.Text = "Reflectance (%)";
			// 
			// Plot
			// 
			this.AllowDrop = true;
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(372, 263);
			this.Controls.Add(this.panelPlotYaxis);
			this.Controls.Add(this.checkStDev);
			this.Controls.Add(this.statPlot);
			this.Controls.Add(this.pictPlot);
			this.Controls.Add(this.panelPlotXaxis);
			this.Font = new System.Drawing.Font("Tahoma", 9F);
			this.MinimumSize = new System.Drawing.Size(388, 301);
			this.Name = "Plot";
			this.ShowIcon = false;
			this.Text = "SeedSpecAnalyzer - Plot";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Plot_FormClosing);
			this.SizeChanged += new System.EventHandler(this.Plot_SizeChanged);
			this.DragDrop += new System.Windows.Forms.DragEventHandler(this.Plot_DragDrop);
			this.DragEnter += new System.Windows.Forms.DragEventHandler(this.Plot_DragEnter);
			((System.ComponentModel.ISupportInitialize)(this.pictPlot)).EndInit();
			this.statPlotYaxis.ResumeLayout(false);
			this.statPlotYaxis.PerformLayout();
			this.panelPlotXaxis.ResumeLayout(false);
			this.panelPlotXaxis.PerformLayout();
			this.statPlot.ResumeLayout(false);
			this.statPlot.PerformLayout();
			this.panelPlotYaxis.ResumeLayout(false);
			this.panelPlotYaxis.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
