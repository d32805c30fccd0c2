using System;
using System.Drawing.Imaging;
using System.Windows.Forms;


namespace SeedSpec
{
	/// <summary>
	/// Part of Plot (spectral plot) for handling events
	/// </summary>
	public partial class Plot : Form	
	{
		/// <summary>
		/// Constructor
		/// </summary>
		public Plot()
		{	InitializeComponent();	}


		/// <summary>
		/// Event handler for Mouse_Leave on pictPlot
		/// </summary>
		private void pictPlot_MouseLeave(object sender, EventArgs e)
		{	labelCoor.Text = "( λ= ----.-, R= ---.- % )";	}


		/// <summary>
		/// Event handler for Mouse_Move on pictPlot
		/// </summary>
		private void pictPlot_MouseMove(object sender, MouseEventArgs e)
		{	WriteCoor(e.X, e.Y); 	}


		/// <summary>
		/// Method for displaying cursor values when the mouse is moved on the plot
		/// </summary>
		/// <param name="x">x position in plot area</param>
		/// <param name="y">y position in plot area</param>
		private void WriteCoor(int x, int y)
		{	double[] wave = form1.wavelength;
			int n = form1.bandnum;
			int width = pictPlot.Width;
			int height = pictPlot.Height;
			// Descending wavelengths are flipped so the leftmost pixel maps to the last band. This
			// requires n >= 1 and at least n entries in wave.
			bool rev = wave[0] > wave[n - 1];

			// set X coordinate
			double p = rev ? 1 - (double)x / (width - 1) : (double)x / (width - 1) ;
			// Pixel 0 and pixel width-1 map to band 0 and band n-1. With width 320 and n 100, x =
			// 319 gives p = 99.
			p *= n - 1;
			p = Math.Max(0, Math.Min(p, n - 1));		// the cursor dragged beyond the plot stays at its edge
			// The cast truncates, so a cursor between two bands shows the lower index.
			double cursorWave = wave[(int)p];

			// set Y coordinate
			double cursorRefl = 100 * (height - 1 - y) / (double)(height - 1) ;

			// display
			string strCoor = string.Format("( λ= {0:###0.0}, R= {1:##0.0} % )", cursorWave, cursorRefl) ;
			labelCoor.Text = strCoor ;
		}


		/// <summary>
		/// Event handler for Changed event on CheckBox "Show StDev"
		/// </summary>
		private void checkStDev_CheckedChanged(object sender, EventArgs e)
		{	form1.DrawPlot();	}


		/// <summary>
		/// Event handler for SizeChanged event on the plot
		/// </summary>
		private void Plot_SizeChanged(object sender, EventArgs e)
		{	
			if( form1 == null )
				return;		// autoscaled in InitializeComponent, before form1 is set

			if( WindowState == FormWindowState.Maximized )
				form1.Activate();		// get back the input focus if the plot is maximized

			// Every resize, whether maximized or not, redraws through form1.
			form1.DrawPlot();
		}
		
	
		/// <summary>
		/// Event handler for DragEnter event on the plot
		/// </summary>
		private void Plot_DragEnter(object sender, DragEventArgs e)
		{	if( ! e.Data.GetDataPresent(DataFormats.FileDrop) )			// not a file(s)
				return;

			// Only file drops are accepted, and focus moves to form1.picture before the drop
			// arrives.
			form1.picture.Activate();			// give input focus to the image frame
			e.Effect = DragDropEffects.All;
		}


		/// <summary>
		/// Event handler for DragDrop event on the plot
		/// </summary>
		private void Plot_DragDrop(object sender, DragEventArgs e)
		{	form1.Form1_DragDrop(sender, e);	}


	    /// <summary>
		/// Event handler for FormClosing event on the plot
		/// - cancel closing the plot and close the main form instead
		/// </summary>
		private void Plot_FormClosing(object sender, FormClosingEventArgs e)
		{	e.Cancel = true ;
			// Cancelling first keeps this form open, and the close request goes to form1 instead.
			form1.Close();
		}
	}
}
