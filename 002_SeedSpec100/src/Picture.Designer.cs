namespace SeedSpec
{
    partial class Picture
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

        private void InitializeComponent()
        {
            this.statHSD = new System.Windows.Forms.StatusStrip();
            this.labelCoor = new System.Windows.Forms.ToolStripStatusLabel();
            this.tabCtrlHSD = new System.Windows.Forms.TabControl();
            this.tabVisible = new System.Windows.Forms.TabPage();
            this.tabFiltered = new System.Windows.Forms.TabPage();
            this.tabSelected = new System.Windows.Forms.TabPage();
            this.statMain = new System.Windows.Forms.StatusStrip();
            this.statFilename = new System.Windows.Forms.ToolStripStatusLabel();
            this.tableLayoutHSD = new System.Windows.Forms.TableLayoutPanel();
            this.panelHSD = new System.Windows.Forms.Panel();
            this.pictContour = new System.Windows.Forms.PictureBox();
            this.pictHSD = new System.Windows.Forms.PictureBox();
            this.statProgress = new System.Windows.Forms.ProgressBar();
            this.statHSD.SuspendLayout();
            this.tabCtrlHSD.SuspendLayout();
            this.statMain.SuspendLayout();
            this.tableLayoutHSD.SuspendLayout();
            this.panelHSD.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictContour)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictHSD)).BeginInit();
            this.SuspendLayout();
            // 
            // statHSD
            // 
            this.statHSD.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.statHSD.AutoSize = false;
            this.statHSD.BackColor = System.Drawing.Color.Transparent;
            this.statHSD.Dock = System.Windows.Forms.DockStyle.None;
            this.statHSD.Font = new System.Drawing.Font("Tahoma", 9F);
            this.statHSD.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.labelCoor});
            this.statHSD.Location = new System.Drawing.Point(256, 0);
            this.statHSD.Name = "statHSD";
            this.statHSD.Padding = new System.Windows.Forms.Padding(1, 0, 19, 0);
            this.statHSD.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.statHSD.Size = new System.Drawing.Size(128, 26);
            this.statHSD.SizingGrip = false;
            this.statHSD.TabIndex = 1;
            // 
            // labelCoor
            // 
            this.labelCoor.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.labelCoor.Name = "labelCoor";
            this.labelCoor.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.labelCoor.Size = new System.Drawing.Size(68, 21);
            this.labelCoor.Text = "(  X  ,  Y  )";
            this.labelCoor.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tabCtrlHSD
            // 
            this.tabCtrlHSD.Appearance = System.Windows.Forms.TabAppearance.Buttons;
            this.tabCtrlHSD.Controls.Add(this.tabVisible);
            this.tabCtrlHSD.Controls.Add(this.tabFiltered);
            this.tabCtrlHSD.Controls.Add(this.tabSelected);
            this.tabCtrlHSD.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabCtrlHSD.Enabled = false;
            this.tabCtrlHSD.ItemSize = new System.Drawing.Size(80, 24);
            this.tabCtrlHSD.Location = new System.Drawing.Point(3, 3);
            this.tabCtrlHSD.Name = "tabCtrlHSD";
            this.tabCtrlHSD.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.tabCtrlHSD.SelectedIndex = 0;
            this.tabCtrlHSD.Size = new System.Drawing.Size(250, 26);
            this.tabCtrlHSD.SizeMode = System.Windows.Forms.TabSizeMode.Fixed;
            this.tabCtrlHSD.TabIndex = 0;
            // 
            // tabVisible
            // 
            this.tabVisible.Location = new System.Drawing.Point(4, 28);
            this.tabVisible.Name = "tabVisible";
            this.tabVisible.Padding = new System.Windows.Forms.Padding(3);
            this.tabVisible.Size = new System.Drawing.Size(242, 0);
            this.tabVisible.TabIndex = 0;
            this.tabVisible.Text = "PseudoRGB";
            this.tabVisible.UseVisualStyleBackColor = true;
            // 
            // tabFiltered
            // 
            this.tabFiltered.Location = new System.Drawing.Point(4, 28);
            this.tabFiltered.Name = "tabFiltered";
            this.tabFiltered.Padding = new System.Windows.Forms.Padding(3);
            this.tabFiltered.Size = new System.Drawing.Size(242, 0);
            this.tabFiltered.TabIndex = 1;
            this.tabFiltered.Text = "Filtered";
            this.tabFiltered.UseVisualStyleBackColor = true;
            // 
            // tabSelected
            // 
            this.tabSelected.Location = new System.Drawing.Point(4, 28);
            this.tabSelected.Name = "tabSelected";
            this.tabSelected.Size = new System.Drawing.Size(242, 0);
            this.tabSelected.TabIndex = 2;
            this.tabSelected.Text = "Selected";
            this.tabSelected.UseVisualStyleBackColor = true;
            // 
            // statMain
            // 
            this.statMain.Font = new System.Drawing.Font("Tahoma", 9F);
            this.statMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.statFilename});
            this.statMain.Location = new System.Drawing.Point(0, 234);
            this.statMain.Name = "statMain";
            this.statMain.Padding = new System.Windows.Forms.Padding(1, 0, 19, 0);
            this.statMain.ShowItemToolTips = true;
            this.statMain.Size = new System.Drawing.Size(384, 22);
            this.statMain.SizingGrip = false;
            this.statMain.TabIndex = 2;
            // 
            // statFilename
            // 
            this.statFilename.AutoToolTip = true;
            this.statFilename.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Text;
            this.statFilename.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.statFilename.Name = "statFilename";
            this.statFilename.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.statFilename.Size = new System.Drawing.Size(0, 17);
            this.statFilename.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tableLayoutHSD
            // 
            this.tableLayoutHSD.ColumnCount = 2;
            this.tableLayoutHSD.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 256F));
            this.tableLayoutHSD.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutHSD.Controls.Add(this.tabCtrlHSD, 0, 0);
            this.tableLayoutHSD.Controls.Add(this.statHSD, 1, 0);
            this.tableLayoutHSD.Dock = System.Windows.Forms.DockStyle.Top;
            this.tableLayoutHSD.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutHSD.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutHSD.Name = "tableLayoutHSD";
            this.tableLayoutHSD.RowCount = 1;
            this.tableLayoutHSD.RowStyles.Add(new System.Windows.Forms.RowStyle());
            this.tableLayoutHSD.Size = new System.Drawing.Size(384, 30);
            this.tableLayoutHSD.TabIndex = 0;
            // 
            // panelHSD
            // 
            this.panelHSD.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelHSD.AutoScroll = true;
            this.panelHSD.Controls.Add(this.pictContour);
            this.panelHSD.Controls.Add(this.pictHSD);
            this.panelHSD.Location = new System.Drawing.Point(0, 30);
            this.panelHSD.Margin = new System.Windows.Forms.Padding(0);
            this.panelHSD.Name = "panelHSD";
            this.panelHSD.Size = new System.Drawing.Size(384, 200);
            this.panelHSD.TabIndex = 1;
            // 
            // pictContour
            // 
            this.pictContour.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pictContour.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pictContour.Location = new System.Drawing.Point(0, 0);
            this.pictContour.Name = "pictContour";
            this.pictContour.Size = new System.Drawing.Size(100, 100);
            this.pictContour.TabIndex = 1;
            this.pictContour.TabStop = false;
            this.pictContour.Visible = false;
            // 
            // pictHSD
            // 
            this.pictHSD.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.pictHSD.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pictHSD.Location = new System.Drawing.Point(0, 0);
            this.pictHSD.Name = "pictHSD";
            this.pictHSD.Size = new System.Drawing.Size(320, 200);
            this.pictHSD.TabIndex = 0;
            this.pictHSD.TabStop = false;
            this.pictHSD.MouseClick += new System.Windows.Forms.MouseEventHandler(this.pictHSD_MouseClick);
            this.pictHSD.MouseLeave += new System.EventHandler(this.pictHSD_MouseLeave);
            this.pictHSD.MouseMove += new System.Windows.Forms.MouseEventHandler(this.pictHSD_MouseMove);
            // 
            // statProgress
            // 
            this.statProgress.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.statProgress.Location = new System.Drawing.Point(0, 230);
            this.statProgress.Name = "statProgress";
            this.statProgress.Size = new System.Drawing.Size(384, 26);
            this.statProgress.TabIndex = 2;
            this.statProgress.Visible = false;
            // 
            // Picture
            // 
            this.AllowDrop = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(384, 256);
            this.Controls.Add(this.statProgress);
            this.Controls.Add(this.panelHSD);
            this.Controls.Add(this.statMain);
            this.Controls.Add(this.tableLayoutHSD);
            this.Font = new System.Drawing.Font("Tahoma", 9F);
            this.MinimumSize = new System.Drawing.Size(400, 294);
            this.Name = "Picture";
            this.ShowIcon = false;
            this.Text = "SeedSpecAnalyzer - Image";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Picture_FormClosing);
            this.SizeChanged += new System.EventHandler(this.Picture_SizeChanged);
            this.DragDrop += new System.Windows.Forms.DragEventHandler(this.Picture_DragDrop);
            this.DragEnter += new System.Windows.Forms.DragEventHandler(this.Picture_DragEnter);
            this.statHSD.ResumeLayout(false);
            this.statHSD.PerformLayout();
            this.tabCtrlHSD.ResumeLayout(false);
            this.statMain.ResumeLayout(false);
            this.statMain.PerformLayout();
            this.tableLayoutHSD.ResumeLayout(false);
            this.panelHSD.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictContour)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictHSD)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.StatusStrip statHSD;
        private System.Windows.Forms.TabPage tabVisible;
        private System.Windows.Forms.TabPage tabFiltered;
        private System.Windows.Forms.TabPage tabSelected;
        private System.Windows.Forms.StatusStrip statMain;
        private System.Windows.Forms.TableLayoutPanel tableLayoutHSD;
        public System.Windows.Forms.ToolStripStatusLabel labelCoor;
        public System.Windows.Forms.TabControl tabCtrlHSD;
        public System.Windows.Forms.ToolStripStatusLabel statFilename;
        public System.Windows.Forms.Panel panelHSD;
        public System.Windows.Forms.PictureBox pictContour;
        public System.Windows.Forms.PictureBox pictHSD;
        public System.Windows.Forms.ProgressBar statProgress;
    }
}
