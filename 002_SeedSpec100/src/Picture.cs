/*
 * A window that shows the image picture boxes and hands most user actions to the main form held in
 * form1, which must be assigned before any mouse click, drop or close reaches it. Clicks, file
 * drops and close requests are forwarded to form1. Mouse movement and mouse leave only update the
 * coordinate label on this form.
 */
using System;
using System.Windows.Forms;
using Emgu.CV;
using Emgu.CV.Structure;
using System.Xml.Linq;
using MathNet.Numerics.LinearAlgebra;
using MathNet.Numerics.LinearAlgebra.Double;
using System.Drawing.Drawing2D;

namespace SeedSpec
{
    public partial class Picture : Form
    {
        // Child objects
        public Form1 form1;

        // Constructor
        public Picture()
        {
            InitializeComponent();
        }

        // Event Handlers

        // Write mouse coordinate of HSD picture box
        private void pictHSD_MouseClick(object sender, MouseEventArgs e)
        {
            form1.pictHSD_MouseClick(sender, e);
        }

        private void pictHSD_MouseLeave(object sender, EventArgs e)
        {
            // Restores the same placeholder text the label starts with, so no stale coordinate
            // stays shown after the pointer leaves the image.
            labelCoor.Text = "(  X  ,  Y  )";
        }

        private void pictHSD_MouseMove(object sender, MouseEventArgs e)
        {
            WriteCoor(e.X, e.Y);
        }

        private void WriteCoor(int x, int y)
        {
            // The d3 format zero-pads to three digits, so x = 7 and y = 42 give "( 007, 042 )";
            // values above 999 print in full.
            string coor = String.Format("( {0:d3}, {1:d3} )", x, y);
            labelCoor.Text = coor;
        }

        // Activate the main form when maximized
        private void Picture_SizeChanged(object sender, EventArgs e)
        {
            if (WindowState == FormWindowState.Maximized)
            {
                form1.Activate();
            }
        }

        // Event Handlers
        private void Picture_DragEnter(object sender, DragEventArgs e)
        {
            // Only file drops are accepted; for anything else Effect stays unchanged and the drop
            // is refused.
            if (!e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                return;
            }
            Activate();
            e.Effect = DragDropEffects.All;
        }

        private void Picture_DragDrop(object sender, DragEventArgs e)
        {
            form1.Form1_DragDrop(sender, e);
        }

        private void Picture_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cancelling keeps this window from closing on its own; closing form1 instead ends the
            // application as a whole.
            e.Cancel = true;

            form1.Close();

        }

    }
}
