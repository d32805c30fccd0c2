/*
 * Runs a four-step workflow on a hyperspectral image. It loads a .hyp file into per-pixel spectra,
 * takes a reference spectrum from a mouse click, and colours every pixel by its Spearman
 * correlation or spectral angle to that reference. It then tracks contours of the filtered image
 * into numbered regions with per-band mean and standard deviation, lets the user renumber them,
 * and writes an .hcset dataset. Form1 holds the shared state (pixels, reference, regions, the
 * cached rgbImg/filtImg/pickImg bitmaps and the calc flag) and drives a separate Picture window
 * for images and a Plot window for spectra. SwitchPage shows one step panel, selects the matching
 * image tab and calls RedrawHSD, which rebuilds only the visible tab's bitmap when its cache is
 * null, then redraws the area overlay and the plot. Parameter handlers null the dependent caches,
 * and usually the regions, so the next redraw recomputes them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;
using Emgu.CV;
using Emgu.CV.CvEnum;
using Emgu.CV.Structure;
using MathNet.Numerics;
using MathNet.Numerics.LinearAlgebra;
using MathNet.Numerics.LinearAlgebra.Double;

namespace SeedSpec
{
  public partial class Form1 : Form
  {
    /*****
     * form#0 : parameters
     */
    public double[] wavelength;
    /// <summary>
    /// Count of valid bands in wavelength. It is set from the default table in the constructor and
    /// from the file header in LoadHSDFile. Every band track and number box uses it as its 1-based
    /// Maximum.
    /// </summary>
    public int bandnum;

    /// <summary>
    /// Image window. It gets a back-reference to this form through its form1 field, and its pictHSD
    /// shows the cached bitmap as BackgroundImage and the area overlay as Image.
    /// </summary>
    public Picture picture;
    Plot plot;
    /// <summary>
    /// Editing control of the renumber combo currently open. It is subscribed in
    /// EditingControlShowing and unsubscribed in CellEndEdit, so its SelectedIndexChanged handler
    /// is attached at most once per edit.
    /// </summary>
    DataGridViewComboBoxEditingControl dgvComboBox;

    /// <summary>
    /// Cursor images loaded from resources in the order 00 to 20, matching numDiam's range of 0 to
    /// 20 in steps of 2. General.ReadCursor picks one by size.
    /// </summary>
    List<Byte[]> cursors;

    /// <summary>
    /// Every pixel of the loaded image. Rows are added y-outer, x-inner, so the list is row-major,
    /// and AutoTrack relies on that by indexing it as width * y + x. Each pixel also caches its
    /// Corr and Angle once RedrawHSD has computed them.
    /// </summary>
    LsPixelHSD pixels;
    /// <summary>
    /// Extracted areas, numbered from 1. The grid row at index i shows the region numbered i + 1.
    /// </summary>
    LsRegionHSD regions;
    /// <summary>
    /// Region numbered 0. Its Mean stays null until the user clicks the image, and step 1's Next
    /// button is enabled only after that.
    /// </summary>
    RegionHSD reference;
    /// <summary>
    /// Path of the loaded file, or null when none is loaded. RedrawHSD renders nothing while it is
    /// null, and AppendDataSet derives the default output name from it.
    /// </summary>
    string hsdfile;
    /// <summary>
    /// The first three are cached renderings for image tabs 0, 1 and 2; null means stale and makes
    /// RedrawHSD rebuild that image. scaleImg is the colour ramp whose row 0 maps a filter value to
    /// a colour.
    /// </summary>
    Bitmap rgbImg, filtImg, pickImg, scaleImg;
    /// <summary>
    /// renumTo[row] is the number chosen in that row's combo. The combo handler swaps entries, so
    /// the array stays a permutation of 1..n.
    /// </summary>
    int[] renumTo;
    int maxband; // for VNIR-C=452, SWIR=288
    int maxpick; // 54(max number of kernels per batch)
    /// <summary>
    /// Combined extent of all region rectangles, set by PredictGrid and used as the frame of the
    /// auto-renumber grid.
    /// </summary>
    int max_x, min_x, max_y, min_y;
    /// <summary>
    /// True once every pixel's Corr and Angle have been computed for the current reference and
    /// wavelength range. While it is false, RedrawHSD recomputes them on the filter tab and
    /// DrawArea draws nothing.
    /// </summary>
    bool calc;
    /// <summary>
    /// Turned off while the grid is rebuilt or a combo cell is set from code, so the selection and
    /// combo handlers do not react to those changes.
    /// </summary>
    bool allowEvent;

    public Form1()
    {
      // Controls must exist before the Picture and Plot windows are set up, because InitParams and
      // InitBand read and write them.
      InitializeComponent();

      // The Picture window is created and shown before InitParams, which resets its picture boxes,
      // tab and status bar.
      picture = new Picture();
      picture.form1 = this;
      picture.Show();

      plot = new Plot();
      plot.form1 = this;
      plot.Show();

      dgvComboBox = null;
      dataArea.BindingContext = BindingContext; // made here: Mono makes it lazily in the first combo edit and ends that edit

      // read cursors from resources
      cursors = new List<Byte[]>();
      // The order of these adds is the size order that General.ReadCursor receives along with the
      // list.
      cursors.Add(Properties.Resources.cursor00);
      cursors.Add(Properties.Resources.cursor02);
      cursors.Add(Properties.Resources.cursor04);
      cursors.Add(Properties.Resources.cursor06);
      cursors.Add(Properties.Resources.cursor08);
      cursors.Add(Properties.Resources.cursor10);
      cursors.Add(Properties.Resources.cursor12);
      cursors.Add(Properties.Resources.cursor14);
      cursors.Add(Properties.Resources.cursor16);
      cursors.Add(Properties.Resources.cursor18);
      cursors.Add(Properties.Resources.cursor20);

      pixels = new LsPixelHSD();
      regions = new LsRegionHSD();
      reference = new RegionHSD(0);

      // Created before DrawScale, which reads this bitmap's width and height and then replaces it
      // with a ramp of the same size.
      scaleImg = new Bitmap(1000, 18);
      // wavelength is sized to maxband so that any accepted file's band list fits in it. Slots
      // past bandnum hold zero.
      maxband = 452;
      wavelength = new double[maxband];
      double[] defaultWave = { 1173.1800537109375, 1181.0899658203125, 1189.0, 1196.9100341796875, 1204.8199462890625, 1212.72998046875, 1220.6400146484375, 1228.550048828125, 1236.449951171875, 1244.3599853515625, 1252.27001953125, 1260.1800537109375, 1268.0899658203125, 1276.0, 1283.9100341796875, 1291.8199462890625, 1299.72998046875, 1307.6400146484375, 1315.550048828125, 1323.449951171875, 1331.3599853515625, 1339.27001953125, 1347.1800537109375, 1355.0899658203125, 1363.0, 1370.9100341796875, 1378.8199462890625, 1386.72998046875, 1394.6400146484375, 1402.550048828125, 1410.449951171875, 1418.3599853515625, 1426.27001953125, 1434.1800537109375, 1442.0899658203125, 1450.0, 1457.47998046875, 1464.969970703125, 1472.449951171875, 1479.93994140625, 1487.4200439453125, 1494.9100341796875, 1502.3900146484375, 1509.8699951171875, 1517.3599853515625, 1524.8399658203125, 1532.3299560546875, 1539.81005859375, 1547.300048828125, 1554.780029296875, 1562.260009765625, 1569.75, 1577.22998046875, 1584.719970703125, 1592.199951171875, 1599.68994140625, 1607.1700439453125, 1614.6500244140625, 1622.1400146484375, 1629.6199951171875, 1637.1099853515625, 1644.5899658203125, 1652.0799560546875, 1659.56005859375, 1667.0400390625, 1674.530029296875, 1682.010009765625, 1689.5, 1696.97998046875, 1704.469970703125, 1711.949951171875, 1719.4300537109375, 1726.9200439453125, 1734.4000244140625, 1741.8900146484375, 1749.3699951171875, 1756.8599853515625, 1764.3399658203125, 1771.8199462890625, 1779.31005859375, 1786.7900390625, 1794.280029296875, 1801.760009765625, 1809.25, 1816.72998046875, 1824.1300048828125, 1831.5400390625, 1838.93994140625, 1846.3499755859375, 1853.75, 1861.1500244140625, 1868.56005859375, 1875.9599609375, 1883.3699951171875, 1890.77001953125, 1898.1700439453125, 1905.5799560546875, 1912.97998046875, 1920.3800048828125, 1927.7900390625, 1935.18994140625, 1942.5999755859375, 1950.0, 1957.81005859375, 1965.6300048828125, 1973.43994140625, 1981.25, 1989.06005859375, 1996.8800048828125, 2004.68994140625, 2012.5, 2020.31005859375, 2028.1300048828125, 2035.93994140625, 2043.75, 2051.56005859375, 2059.3798828125, 2067.18994140625, 2075.0, 2082.81005859375, 2090.6298828125, 2098.43994140625, 2106.25, 2114.06005859375, 2121.8798828125, 2129.68994140625, 2137.5, 2145.31005859375, 2153.1298828125, 2160.93994140625, 2168.75, 2176.56005859375, 2184.3798828125, 2192.18994140625, 2200.0, 2207.81005859375, 2215.6298828125, 2223.43994140625, 2231.25, 2239.06005859375, 2246.8798828125, 2254.68994140625, 2262.5, 2270.31005859375, 2278.1298828125, 2285.93994140625, 2293.75, 2301.56005859375, 2309.3798828125, 2317.18994140625, 2325.0, 2332.81005859375, 2340.6298828125, 2348.43994140625, 2356.25, 2364.06005859375, 2371.8798828125, 2379.68994140625, 2387.5, 2395.31005859375, 2403.1298828125, 2410.93994140625, 2418.75, 2426.56005859375, 2434.3798828125, 2442.18994140625, 2450.0, 2457.81005859375, 2465.6298828125, 2473.43994140625, 2481.25, 2489.06005859375, 2496.8798828125, 2504.68994140625, 2512.5, 2520.31005859375, 2528.1298828125, 2535.93994140625, 2543.75, 2551.56005859375, 2559.3798828125, 2567.18994140625, 2575.0, 2582.81005859375, 2590.6298828125, 2598.43994140625, 2606.25, 2614.06005859375, 2621.8798828125, 2629.68994140625, 2637.5, 2645.31005859375, 2653.1298828125, 2660.93994140625, 2668.75, 2676.56005859375, 2684.3798828125, 2692.18994140625, 2700.0, 2707.81005859375, 2715.6298828125, 2723.43994140625, 2731.25, 2739.06005859375, 2746.8798828125, 2754.68994140625, 2762.5, 2770.31005859375, 2778.1298828125, 2785.93994140625, 2793.75, 2801.56005859375, 2809.3798828125, 2817.18994140625, 2825.0, 2832.81005859375, 2840.6298828125, 2848.43994140625, 2856.25, 2864.06005859375, 2871.8798828125, 2879.68994140625, 2887.5, 2895.31005859375, 2903.1298828125, 2910.93994140625, 2918.75, 2926.56005859375, 2934.3798828125, 2942.18994140625, 2950.0, 2957.81005859375, 2965.6298828125, 2973.43994140625, 2981.25, 2989.06005859375, 2996.8798828125, 3004.68994140625, 3012.5, 3020.31005859375, 3028.1298828125, 3035.93994140625, 3043.75, 3051.56005859375, 3059.3798828125, 3067.18994140625, 3075.0, 3082.81005859375, 3090.6298828125, 3098.43994140625, 3106.25, 3114.06005859375, 3121.8798828125, 3129.68994140625, 3137.5, 3145.31005859375 };
      // Only the first defaultWave.Length slots are filled; the rest of wavelength stays zero
      // until a file is loaded.
      Array.Copy(defaultWave, wavelength, defaultWave.Length);
      // bandnum is the length General.ArrayTrimEnd returns for wavelength, so the band controls
      // cover exactly the default table.
      bandnum = General.ArrayTrimEnd(wavelength).Length;
      maxpick = 54;

      // The order matters: InitParams resets state, InitBand needs bandnum and wavelength to set
      // control ranges, DrawScale needs the scale tracks, and SwitchPage(0) then shows step 1.
      InitParams();
      InitBand();
      DrawScale();

      SwitchPage(0);
    }
    //
    //***** (AfterLoad) *****
    //
    void InitParams()
    {
      // Returns the form to a no-file state. It is called at startup, at the start of every load,
      // after a failed load and after a successful save. allowEvent is set first so that the grid
      // refresh in RemoveAreaAll is not suppressed.
      allowEvent = true;
      calc = false;
      pixels.Clear();
      reference.Reset();
      hsdfile = null;
      rgbImg = null;
      filtImg = null;
      pickImg = null;
      picture.pictHSD.BackgroundImage = null;
      picture.pictHSD.Image = null;
      plot.pictPlot.Image = null;
      // With no image loaded, pictHSD fills panelHSD minus its margins; LoadHSDFile later resizes
      // it to the image size. The contour layer always matches pictHSD's size and position.
      picture.pictHSD.Width = picture.panelHSD.Width - picture.panelHSD.Margin.Left - picture.panelHSD.Margin.Right;
      picture.pictHSD.Height = picture.panelHSD.Height - picture.panelHSD.Margin.Top - picture.panelHSD.Margin.Bottom;
      picture.pictContour.Size = picture.pictHSD.Size;
      picture.pictHSD.Location = new Point(0, 0);
      picture.pictContour.Location = picture.pictHSD.Location;
      buttonRedrawRGB.Enabled = false;
      buttonRedrawFilt.Enabled = false;
      buttonTracking.Enabled = true;
      buttonRemove.Enabled = false;
      buttonRenum.Enabled = false;
      buttonAutoRenum.Enabled = true;
      picture.statFilename.Text = null;
      picture.tabCtrlHSD.SelectedIndex = 0;
      // RemoveAreaAll returns at once when there are no regions, so the grid is only rebuilt if
      // areas existed.
      RemoveAreaAll();
    }
    /// <summary>
    /// Fits every band control to the current wavelength table and then moves each one to a default
    /// band. bandnum must be at least 1, or the last-wavelength lookup indexes -1.
    /// </summary>
    void InitBand()
    {
      double fwave = wavelength[0];
      double lwave = wavelength[bandnum - 1];

      plot.textXFrom.Text = string.Format("{0:###0.0}", fwave);
      plot.textXTo.Text = string.Format("{0:###0.0}", lwave);

      // The two arrays pair by index: R, G, B, From, To.
      TrackBar[] trackary = { trackR, trackG, trackB, trackFrom, trackTo };
      NumericUpDown[] numary = { numR, numG, numB, numFrom, numTo };
      int i;

      foreach (NumericUpDown numAct in numary)
      {
        numAct.Maximum = bandnum;
      }
      foreach(TrackBar trackAct in trackary)
      {
        trackAct.Maximum = bandnum;
        // Tick spacing of one eighth of the band count, e.g. 288 bands gives a tick every 36
        // bands.
        trackAct.TickFrequency = bandnum / 8;
      }

      // reset track of displayed band
      for (i = 0; i < trackary.Length; i++)
      {
        // Moving each track to its minimum and then to its maximum makes its ValueChanged handler
        // fire at least once, so the number and text boxes are refilled even if the final value
        // below equals the old one.
        trackary[i].Value = trackary[i].Minimum;
      }
      // redraw track of displayed band
      for (i = 0; i < trackary.Length; i++)
      {
        trackary[i].Value = trackary[i].Maximum;
      }

      // update track of displayed band using lambda array
      double[] lambda = new double[5];
      // The five target wavelengths are in the order R, G, B, From, To. When neither band coverage
      // matches, lambda stays all zero.
      if (fwave <= 450 && lwave >= 930) // VNIR-C
      {
        lambda = new double[] { 646.0, 556.0, 489.0, 451.0, 929.0 };
      }
      else if (fwave <= 1250 && lwave >= 2500) // for angle of SWIR
      {
        lambda = new double[] { 1250, 1250, 1250, 1250, 2500 };
      }
      for (i = 0; i < trackary.Length; i++)
      {
        // The band index from Themis.CalcBand is 0-based, since it also indexes wavelength in
        // textWave_Leave, while tracks are 1-based, hence the +1. These sets fire the track
        // handlers, which may also move neighbouring tracks to keep R, G, B and From, To in order.
        trackary[i].Value = Themis.CalcBand(wavelength, lambda[i]) + 1;
      }

      // The track handlers above enable the redraw buttons; they are disabled again because
      // nothing is pending after a reset.
      buttonRedrawRGB.Enabled = false;
      buttonRedrawFilt.Enabled = false;
    }
    //
    //***** (Tool buttons) *****
    //
    private void toolButtonTop_Click(object sender, EventArgs e)
    {
      SwitchPage(0);
    }

    /// <summary>
    /// toolTextPage holds the 1-based page number, so subtracting 2 gives the previous 0-based
    /// index; for example "3" becomes SwitchPage(1).
    /// </summary>
    private void toolButtonPrev_Click(object sender, EventArgs e)
    {
      int page = Int32.Parse(toolTextPage.Text) - 2;
      SwitchPage(page);
    }

    /// <summary>
    /// The 1-based number of the current page is also the 0-based index of the next page; for
    /// example, on page "2" pact is 2 and SwitchPage(2) shows step 3.
    /// </summary>
    private void toolButtonNext_Click(object sender, EventArgs e)
    {
      int pact = int.Parse(toolTextPage.Text);
      int plast = int.Parse(toolTextLast.Text);

      // On the last page, Next saves the dataset. A cancelled dialog or a write error keeps the
      // user on that page; a successful save resets everything and returns to step 1.
      if (pact >= plast) // the last page?
      {
        // output file with dialog
        bool ret = AppendDataSet();
        if (ret == false)
        {
          return;
        }
        InitParams();
        pact = 0;
      }
      // When the target page's redraw button shows a pending change, the image is redrawn before
      // the page switch.
      switch (pact)
        {
          case 0:
            if (buttonRedrawRGB.Enabled)
            {
              RedrawHSD();
            }
            break;
          case 1:
            if (buttonRedrawFilt.Enabled)
            {
              RedrawHSD();
            }
            break;
        }
      SwitchPage(pact);
    }
    //
    //***** (Page functions) *****
    //
    void SwitchPage(int page)
    {
      // Tutorial text for page indexes 0 to 3.
      string[] str = { "Drop a hyperspectral (.hyp) image file on the image window. Then click on the image to retrieve a referential target spectrum.",
                       "Adjust parameters so that the target objects can be clearly distinguished from the background. Then proceed to the next step.",
                       "Auto-track the object areas by clicking 'Start Object Tracking' button.",
                       "Rearrange the selected area numbers if necessary. Then proceed to the next step to output the data file." };
      Panel[] panels = { panelStep1, panelStep2, panelStep3, panelStep4 };
      // Pads the text with enough spaces to fill the box at about 7 px per character (the form
      // font's scale width), so the text enters from the right as timer_Tick rotates it; for
      // example, width 274 gives 274 / 7 + 1 = 40 spaces.
      int spacelen = toolTextTutorial.Width / 7 + 1;
      string s = " " + str[page];
      string t = new String(' ', spacelen);

      toolTextTutorial.Text = t + s; // running tutorial text

      foreach (Panel p in panels)
      {
        // Exactly one step panel is visible: the one whose index equals page.
        p.Visible = Array.IndexOf(panels, p) == page;
      }
      toolTextPage.Text = (page + 1).ToString();
      toolButtonTop.Enabled = page > 0;
      toolButtonPrev.Enabled = page > 0;

      // Next is enabled only when the step's prerequisite exists: a clicked reference, computed
      // filter values, or tracked areas. The last page always allows it, because there Next saves.
      switch (page)
      {
        case 0:
          {
            toolButtonNext.Enabled = (reference.Mean != null);
            picture.tabCtrlHSD.SelectedIndex = 0;
            SetCursor((int)numDiam.Value);
          }
          break;
        case 1:
          {
            toolButtonNext.Enabled = calc;
            picture.tabCtrlHSD.SelectedIndex = 1;
            picture.pictHSD.Cursor = Cursors.Default;
          }
          break;
        case 2:
          {
            toolButtonNext.Enabled = (pickImg != null);
            picture.tabCtrlHSD.SelectedIndex = 1;
          }
          break;
        case 3:
          {
            toolButtonNext.Enabled = true;
            picture.tabCtrlHSD.SelectedIndex = 2;
            buttonRemove.Enabled = true;
          }
          break;
      }
      // Lets the panel and tab changes paint before RedrawHSD, which can run for a long time on
      // the filter tab.
      Application.DoEvents();
      RedrawHSD();
    }

    /// <summary>
    /// Rotates the tutorial text one character left per tick, e.g. "abc" becomes "bca". Substring
    /// needs non-empty text, and SwitchPage sets the text before its own DoEvents call.
    /// </summary>
    private void timer_Tick(object sender, EventArgs e)
    {
      string s = toolTextTutorial.Text;
      toolTextTutorial.Text = s.Substring(1, s.Length-1) + s.Substring(0, 1);
    }
    //
    //***** (Form1) *****
    //
    private void Form1_DragEnter(object sender, DragEventArgs e)
    {
      // Only file drops are accepted. The Picture window is brought forward, presumably where the
      // drop is expected.
      if (!e.Data.GetDataPresent(DataFormats.FileDrop))
      {
        return;
      }
      picture.Activate();
      e.Effect = DragDropEffects.All;
    }

    /// <summary>
    /// Confirmation alert 9 is shown only when a computed filter result exists, so loading a new
    /// file does not discard it silently.
    /// </summary>
    public void Form1_DragDrop(object sender, DragEventArgs e)
    {
      // ask user's intent only if a calculation exists
      bool hopeLoad = true;
      if (calc) hopeLoad = General.ShowAlert(9);
      if (!hopeLoad) return;

      string[] files = (string[])e.Data.GetData(DataFormats.FileDrop);
      // Loads the first dropped .hyp file that passes the header check; alert 4 means none was
      // usable.
      bool ret = LoadHSDFile(files);
      if (!ret) General.ShowAlert(4);
    }

    /// <summary>
    /// The extension test ignores case. The first file for which Themis.CheckHSDFile returns 0 is
    /// loaded, and the remaining files are ignored.
    /// </summary>
    private bool LoadHSDFile(string[] files)
    {
      int res = 0;
      foreach (string fn in files)
      {
        string ext = Path.GetExtension(fn);
        if (String.Compare(ext, ".hyp", true) == 0)
        {
          res = Themis.CheckHSDFile(fn, maxband);
          if (res == 0)
          {
            LoadHSDFile(fn);
            return true;
          }
        }
      }
      return false;
    }

    /// <summary>
    /// Reads the header, then every pixel spectrum, into pixels. The form is disabled while
    /// reading, because Application.DoEvents runs after each image line.
    /// </summary>
    public void LoadHSDFile(string fname)
    {
      InitParams();
      this.Enabled = false;

      /*****
       * Read header of HSD file (Themis.CheckHSDFile(...))
       */
      BinaryReader brd = new BinaryReader(File.Open(fname, FileMode.Open, FileAccess.Read, FileShare.Read));
      try
      {
        picture.panelHSD.AutoScrollPosition = new Point(0, 0);
        brd.ReadBytes(8);                                // signature + version
        int headBytes = brd.ReadInt16();                 // header size
        brd.ReadBytes(2);
        int iSamples = brd.ReadInt16();
        // pictHSD takes the image's exact size, so mouse and bitmap coordinates equal pixel
        // coordinates.
        picture.pictHSD.Width = iSamples;                // x-count
        brd.ReadBytes(2);
        int iLines = brd.ReadInt16();
        picture.pictHSD.Height = iLines;                 // y-count
        picture.pictContour.Size = picture.pictHSD.Size;

        // The Picture window may grow to the image size plus a 16 × 94 frame allowance, but never
        // below its current size; for example, 500 samples in a 400-wide window gives a maximum
        // width of 516.
        int fwidth = (picture.Width < iSamples + 16) ? iSamples + 16 : picture.Width;
        int fheight = (picture.Height < iLines + 94) ? iLines + 94 : picture.Height;
        picture.MaximumSize = new Size(fwidth, fheight);
        picture.MinimumSize = new Size(400, 294);

        brd.ReadBytes(2);
        // Header positions so far: signature and version at 0–7, header size at 8, samples at 12,
        // lines at 16, band count at 20. The skip below (1954 − 632 = 1322 bytes) moves from
        // offset 22 to offset 1344, where the float wavelengths start.
        bandnum = brd.ReadInt16();                       // band count
        brd.ReadBytes(1954 - 632);
        for (int b = 0; b < bandnum; b++)
        {
          // Each wavelength is rounded to two decimals by formatting and parsing it again, e.g.
          // 1173.18005 becomes 1173.18.
          string str = string.Format("{0:###0.00}", brd.ReadSingle());
          wavelength[b] = Double.Parse(str);
        }
        // Zeroes the slots left over from a longer wavelength table.
        Array.Clear(wavelength, bandnum, maxband - bandnum);
        // Skips to byte headBytes, where the pixel data begins; for example, headBytes 3000 with
        // 288 bands skips 3000 − 1344 − 1152 = 504 bytes.
        brd.ReadBytes(headBytes - 1344 - bandnum * 4);

        // InitBand must run after the new wavelengths are in place, because it maps its target
        // wavelengths to bands of this file.
        InitBand();

        /*****
         * Read pixel values
         */
        int stride = iSamples * bandnum * 4;
        int progcnt = 0;
        int pos = 0;
        byte[] line = new byte[stride];
        byte[] bytes = new byte[4];

        picture.statProgress.Maximum = iSamples * iLines * bandnum;
        picture.statProgress.Visible = true;
        for (int y = 0; y < iLines; y++)
        {
          line = brd.ReadBytes(stride);
          for (int x = 0; x < iSamples; x++)
          {
            double[] data = new double[bandnum];
            for (int b = 0; b < bandnum; b++)
            {
              pos = (iSamples * b + x) * 4;
              progcnt++;
              for (int m = 0; m < 4; m++)
              {
                bytes[m] = line[pos + m];
              }
              // BitConverter reads the four bytes in the machine's byte order.
              data[b] = BitConverter.ToSingle(bytes, 0);
            }
            // Adding pixels y-outer, x-inner produces the row-major order that AutoTrack's index
            // arithmetic relies on.
            pixels.Add(x, y, data, -1, -1);
          }
          picture.statProgress.Value = progcnt;
          Application.DoEvents();
        }
      }
      catch (Exception)
      {
        // Any read failure, such as a file shorter than the header claims, closes the reader,
        // shows alert 4 and returns to an empty step 1.
        brd.Close();
        General.ShowAlert(4);
        this.Enabled = true;
        InitParams();
        SwitchPage(0);
        return;
      }
      brd.Close();
      this.Enabled = true;
      // hsdfile is set only after a complete read, so RedrawHSD never renders a partly loaded
      // image.
      hsdfile = fname;
      picture.statFilename.Text = hsdfile;
      picture.statProgress.Visible = false;
      picture.statProgress.Value = 0;
      Activate();

      SwitchPage(0);
    }
    //
    //***** (Save) *****
    //
    private bool AppendDataSet()
    {
      // The default output is the input's folder and base name with an .hcset extension.
      // Overwriting an existing file is not prompted here; what happens then is up to
      // HcDataset.Write.
      string outfile = Path.ChangeExtension(hsdfile, ".hcset");
      string outdir = Path.GetDirectoryName(hsdfile);
      SaveFileDialog saveFileDialog = new SaveFileDialog();
      saveFileDialog.CheckFileExists = false;
      saveFileDialog.OverwritePrompt = false;
      saveFileDialog.InitialDirectory = outdir;
      saveFileDialog.Filter = "Dataset Files (*.hcset)|*.hcset|All Files (*.*)|*.*";
      saveFileDialog.FileName = Path.GetFileName(outfile);

      if (saveFileDialog.ShowDialog() != DialogResult.OK)
      {
        return false;
      }
      outfile = saveFileDialog.FileName;
      bool ellipse = false;      // shape of the valid region: rectangle
      int validSize = 100;       // size of the valid region, % of each rectangle side

      // for proper output of areas
      int selected = dataArea.CurrentCell.RowIndex;
      // Clearing the current cell removes the magenta highlight from the overlay. pictHSD is then
      // captured with pickImg as background plus the area overlay into bmp, and the previous row
      // is reselected afterwards. A current cell must exist on entry.
      dataArea.CurrentCell = null;
      dataArea_SelectionChanged(null, null);
      Rectangle rct = new Rectangle(new Point(0, 0), pickImg.Size);
      Bitmap bmp = new Bitmap(pickImg);
      picture.pictHSD.BackgroundImage = pickImg;
      picture.pictHSD.DrawToBitmap(bmp, rct);
      dataArea.CurrentCell = dataArea.Rows[selected].Cells[0];
      dataArea_SelectionChanged(null, null);

      // The dataset receives the file path, the three rendered images, the valid-region shape and
      // size, the wavelengths and all regions.
      HcDataset d = new HcDataset(hsdfile, rgbImg, filtImg, bmp, ellipse, validSize,
                                  wavelength, regions);
      // A positive result from Write is an alert code. Returning false keeps the user on the last
      // page.
      int res = d.Write(outfile, false);
      if (res > 0)
      {
        General.ShowAlert(res);
        return false;
      }
      return true;
    }
    //
    //***** (Close) *****
    //
    public void Form1_FormClosing(object sender, FormClosingEventArgs e)
    {
      // Closing asks for confirmation with alert 10 and is cancelled if the user declines.
      bool hopeExit = General.ShowAlert(10);
      if (!hopeExit) e.Cancel = true;
    }
    //
    //***** (Redraw) *****
    //
    void RedrawHSD()
    {
      // The tab index chooses the cache, so tabs 0, 1 and 2 must stay in the order rgbImg,
      // filtImg, pickImg. Only a null cache is rebuilt.
      int tabInd = picture.tabCtrlHSD.SelectedIndex;
      Bitmap[] imgary = { rgbImg, filtImg, pickImg };
      Bitmap img = imgary[tabInd];

      if (hsdfile != null && img == null) // skips when no file is loaded or the image is cached
      {
        /*****
         * Refresh area image
         */
        int pictW = picture.pictHSD.Width, pictH = picture.pictHSD.Height;
        img = new Bitmap(pictW, pictH);

        switch (tabInd)
        {
          case 0:  // on RGB imaging
            // textGain holds 2^(pos/5) from trackGain. A value of 100 at gain 1.00 gives 255, and
            // General.Limit8bit is applied before Color.FromArgb, which accepts only 0–255.
            double gain = Double.Parse(textGain.Text);
            int rband = (int)numR.Value - 1;
            int gband = (int)numG.Value - 1;
            int bband = (int)numB.Value - 1;

            foreach (var p in pixels.Pixels)
            {
              int x = p.X, y = p.Y;
              double[] data = p.HSD;
              int R = General.Limit8bit((int)(data[rband] * gain * 2.55));
              int G = General.Limit8bit((int)(data[gband] * gain * 2.55));
              int B = General.Limit8bit((int)(data[bband] * gain * 2.55));
              Color color = Color.FromArgb(R, G, B);
              img.SetPixel(x, y, color);
            }
            rgbImg = img;
            break;
          case 1: // on filter imaging
            int wscale = scaleImg.Width - 1;
            int wfrom = (int)numFrom.Value - 1;
            // Inclusive band count: From 10 and To 50 give wfrom 9 and wbands 41. reference.Mean
            // must be set already, which step 2 ensures by being reachable only after a click.
            int wbands = (int)numTo.Value - wfrom;
            int interval = 1;
            double[] refSpec = new double[wbands];
            double[] curSpec = new double[wbands];
            Array.Copy(reference.Mean, wfrom, refSpec, 0, wbands);

            if (!calc)
            {
              // Progress is updated about 100 times per pass; for example, 102400 pixels gives an
              // interval of 1024.
              interval = (int)Math.Ceiling((double)pixels.Count / 100);
              picture.statProgress.Maximum = pixels.Count;
              picture.statProgress.Visible = true;
              this.Enabled = false;
            }

            int progcnt = 0;
            bool mode = radioCorr.Checked;
            // The colour scale spans the mode's NumericUpDown range: 0.8 to 1 for correlation, 0
            // to 20 for angle.
            double minscale = mode ? (double)numCorr.Minimum : (double)numAngle.Minimum;
            double maxscale = mode ? (double)numCorr.Maximum : (double)numAngle.Maximum;

            foreach (var p in pixels.Pixels)
            {
              int x = p.X, y = p.Y;
              double[] data = p.HSD;
              double corrval = p.Corr;
              double angval = p.Angle;

              progcnt++;
              if (!calc)
              {
                Array.Copy(data, wfrom, curSpec, 0, wbands);
                // Both measures are computed over the selected bands and cached on the pixel
                // together, so later redraws with calc true, including mode switches, only
                // recolour.
                corrval = MathNet.Numerics.Statistics.Correlation.Spearman(curSpec, refSpec);
                p.Corr = corrval;
                angval = MathnetPlus.SpecAngle(curSpec, refSpec);
                p.Angle = angval;
                if (progcnt % interval == 0)
                {
                  picture.statProgress.Value = progcnt;
                }
                Application.DoEvents();
              }
              Double value = mode ? corrval : angval;
              // Maps the value onto the ramp. For example, correlation 0.95 with a range of 0.8 to
              // 1 gives a ratio of 0.75, and 999 * 0.75 gives x = 749; the position is clamped to
              // 0..999.
              Double ratio = (value - minscale) / (maxscale - minscale);
              int pos = (int)(wscale * ratio);
              pos = (pos < 0) ? 0 : (pos > wscale) ? wscale : pos;
              Color color = scaleImg.GetPixel(pos, 0);
              img.SetPixel(x, y, color);
            }
            // After a full pass the cached values are valid, so the form is re-enabled and step
            // 2's Next becomes available.
            calc = true;
            this.Enabled = true;
            picture.statProgress.Visible = false;
            toolButtonNext.Enabled = true;
            filtImg = img;
            break;
          case 2: // on area imaging
            // The area tab only shows pickImg and never builds it; while pickImg is null the
            // background is cleared.
            img = pickImg;
            break;
        }
      }
      // Whatever was pending has now been drawn, so both redraw buttons go back to disabled.
      buttonRedrawRGB.Enabled = false;
      buttonRedrawFilt.Enabled = false;
      picture.pictHSD.BackgroundImage = img;
      picture.statProgress.Value = 0;

      // The overlay and the plot are refreshed on every redraw, even when the background image
      // came from the cache.
      DrawArea();
      DrawPlot();
    }

    void DrawArea()
    {
      // Until filter values exist the overlay is left unchanged, so no areas are drawn over a
      // stale result.
      if (!calc)
      {
        return;
      }
      int pictW = picture.pictHSD.Width, pictH = picture.pictHSD.Height;
      Bitmap img = new Bitmap(pictW, pictH);
      Graphics g = Graphics.FromImage(img);
      Font font = new Font("Tahoma", 9, FontStyle.Regular, GraphicsUnit.Point);

      /*****
       * Reference area
       */
      int diam = reference.Rect.Width;
      // The reference is drawn with the cursor image at its rectangle, and then again as a circle
      // in the loop below.
      Point location = reference.Rect.Location;
      DrawCursor(diam, img, location);

      /*****
       * Extraction areas
       */
      int actRow = dataArea.SelectedRows.Count > 0 ? dataArea.SelectedRows[0].Index : -1;
      // Row i shows region i + 1, so a region is highlighted when num equals actRow + 1. With no
      // row selected, actRow + 1 is 0 and the reference circle is the one drawn thick and magenta.
      LsRegionHSD drawregs = new LsRegionHSD();
      drawregs.Add(reference);
      drawregs.AddRange(regions); // reference appended to head
      foreach (var r in drawregs.Regions)
      {
        int num = r.Number;
        Rectangle rect = r.Rect;
        int x = rect.Location.X;
        int y = rect.Location.Y;
        int w = rect.Width;
        int h = rect.Height;

        Color color = (num == actRow + 1) ? Color.Magenta : Color.Orange;
        float penWidth = (num == actRow + 1) ? 2 : 1;
        Brush brush = new SolidBrush(color);
        Pen pen = new Pen(color, penWidth);
        // Number 0 is the reference, drawn as a solid ellipse; extracted areas get dotted
        // rectangles with their number written under the bottom edge.
        if (num == 0)
        {
          pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
          g.DrawEllipse(pen, x, y, w, h);
        }
        else
        {
          pen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
          g.DrawRectangle(pen, x, y, w, h);
          g.DrawString(r.Number.ToString(), font, brush, x, y + h);
        }
        brush.Dispose();
        pen.Dispose();
      }
      g.Dispose();
      font.Dispose();
      picture.pictHSD.Image = img;
    }

    /// <summary>
    /// Draws the cursor for the given size into image at location, at (hotspot + 1) * 2 pixels per
    /// side, e.g. a hotspot of 5 gives 12 px. The same bitmap is returned after being drawn into.
    /// </summary>
    Bitmap DrawCursor(int size, Bitmap image, Point location)
    {
      Cursor cur = General.ReadCursor(cursors, size);
      int hotX = cur.HotSpot.X, hotY = cur.HotSpot.Y;
      int width = (hotX + 1) * 2, height = (hotY + 1) * 2;
      int x = location.X, y = location.Y;
      Graphics g = Graphics.FromImage(image);
      Rectangle rect = new Rectangle(x, y, width, height);
      cur.Draw(g, rect);
      g.Dispose();
      cur.Dispose();
      return image;
    }

    /// <summary>
    /// Draws every region's mean spectrum into the Plot window and does nothing while that window
    /// is minimized.
    /// </summary>
    public void DrawPlot()
    {
      if (plot.WindowState == FormWindowState.Minimized)
      {
        return;
      }
      plot.pictPlot.Image = null;
      double firstWave = wavelength[0];
      double lastWave = wavelength[bandnum - 1];
      double fromRange = Double.Parse(textFrom.Text);
      double toRange = Double.Parse(textTo.Text);
      int pictW = plot.pictPlot.Width;
      int pictH = plot.pictPlot.Height;
      // Three layers: grey curves for inactive regions go straight onto imagePlot, while the
      // active curve and its standard-deviation bars are drawn separately and composited on top,
      // so they are never hidden by grey lines.
      Bitmap imageMain = new Bitmap(pictW, pictH);
      Bitmap imagePickStDev = new Bitmap(pictW, pictH);
      Bitmap imagePlot = new Bitmap(pictW, pictH);
      Graphics gm = Graphics.FromImage(imageMain);
      Graphics gs = Graphics.FromImage(imagePickStDev);
      Graphics gp = Graphics.FromImage(imagePlot);
      Pen penRed = new Pen(Color.Red);
      Pen penGray = new Pen(Color.Gray);
      Pen penYellow = new Pen(Color.Yellow, 2);
      Brush brushWhite = new SolidBrush(Color.FromArgb(128, Color.White));
      int prevX = 0, prevY = 0;

      /*****
       * Draw all plots individually
       */
      int actRow = dataArea.SelectedRows.Count > 0 ? dataArea.SelectedRows[0].Index : -1;
      // The reference is placed first so it is plotted like any region. Regions without a Mean are
      // skipped.
      LsRegionHSD drawregs = new LsRegionHSD();
      drawregs.Add(reference);
      drawregs.AddRange(regions); // reference appended to head
      foreach (var r in drawregs.Regions)
      {
        int num = r.Number;
        double[] mean = r.Mean;
        double[] stdev = r.StDev;

        if (mean != null)
        {
          bool isActive = (num == actRow + 1);
          for (int band = 0; band < bandnum; band++)
          {
            // x maps wavelength linearly onto 0..pictW−1; y maps a mean of 0..100 from the bottom
            // to the top; for example, pictH 201 and mean 25 give y = 0.75 * 200 = 150.
            int x = (int)((wavelength[band] - firstWave) * (pictW - 1) / (lastWave - firstWave));
            int y = (int)((1 - mean[band] / 100) * (pictH - 1));
            // Band 0 only sets the starting point, so the line never joins the previous region's
            // last point.
            if (band > 0)
            {
              if (isActive)
              {
                gm.DrawLine(penYellow, prevX, prevY, x, y);
                if (plot.checkStDev.Checked)
                {
                  // Vertical bar from mean−sd to mean+sd at each band, clamped to the picture
                  // height.
                  int y1 = (int)((1 - (mean[band] - stdev[band]) / 100) * (pictH - 1));
                  y1 = (y1 < 0) ? 0 : y1;
                  int y2 = (int)((1 - (mean[band] + stdev[band]) / 100) * (pictH - 1));
                  y2 = (y2 > pictH - 1) ? pictH - 1 : y2;
                  gs.DrawLine(penRed, x, y1, x, y2);
                }
              }
              else
              {
                gp.DrawLine(penGray, prevX, prevY, x, y);
              }
            }
            prevX = x;
            prevY = y;
          }
        }
      }
      // The standard-deviation bars are composited first and the active curve after them, so the
      // curve stays visible over the bars.
      gp.DrawImage(imagePickStDev, new Point(0, 0));
      gp.DrawImage(imageMain, new Point(0, 0));
      // Covers the wavelengths outside From..To with half-transparent white: the left strip ends
      // at From's x, and the right strip starts at pictW minus To's distance from the last
      // wavelength.
      int xc = (int)((fromRange - firstWave) * (pictW - 1) / (lastWave - firstWave));
      gp.FillRectangle(brushWhite, 0, 0, xc, pictH);
      xc = (int)((lastWave - toRange) * (pictW - 1) / (lastWave - firstWave));
      gp.FillRectangle(brushWhite, pictW - xc, 0, pictW, pictH);
      gm.Dispose();
      gs.Dispose();
      gp.Dispose();
      penRed.Dispose();
      penGray.Dispose();
      penYellow.Dispose();
      brushWhite.Dispose();
      plot.pictPlot.Image = imagePlot;
    }
    //
    //***** (Area tracking) *****
    //
    public void pictHSD_MouseClick(object sender, MouseEventArgs e)
    {
      // Works only on step 1 with an image loaded. A click sets a new reference from the pixels
      // inside the cursor circle.
      if (pixels.Count == 0 || toolTextPage.Text != "1")
      {
        return;
      }

      int mouseX = e.X, mouseY = e.Y, diam = (int)numDiam.Value;
      // radius is diam / 2 in integer division: diameter 10 gives radius 5, and diameter 0 picks
      // only the clicked pixel.
      int radius = (diam != 0) ? diam / 2 : 0;
      int bands = bandnum;

      LsPixelHSD pickedPxs = new LsPixelHSD();
      List<Double[]> pickedPxsList = new List<Double[]>();
      Double[] pickedPxsMean = new Double[bands];
      Double[] pickedPxsStDev = new Double[bands];

      foreach (var p in pixels.Pixels)
      {
        int x = p.X, y = p.Y;

        // A cheap box test first, then the exact distance. For a click at (100,100) with radius 5,
        // (104,103) at distance 5 is taken and (104,104) at distance about 5.66 is not.
        if (x >= mouseX - radius && x <= mouseX + radius &&
            y >= mouseY - radius && y <= mouseY + radius)
        {
          double dist = Math.Sqrt(Math.Pow(x - mouseX, 2) + Math.Pow(y - mouseY, 2));
          if (dist <= radius)
          {
            pickedPxs.Add(p);
            pickedPxsList.Add(p.HSD);
          }
        }
      }

      /*****
       * Calc mean of each band
       */
      Matrix pixmat = MathnetPlus.ListToMatrix(pickedPxsList);
      // The matrix statistics give the per-band mean and standard deviation of the picked spectra,
      // stored as the reference spectrum.
      pickedPxsMean = MathnetPlus.RowMean(pixmat);
      pickedPxsStDev = MathnetPlus.RowStDev(pixmat);
      reference.Mean = pickedPxsMean;
      reference.StDev = pickedPxsStDev;
      // A square of side diam around the click; DrawArea draws the cursor and the circle there.
      reference.Rect = new Rectangle(mouseX - radius, mouseY - radius, diam, diam);
      reference.Pixel = pickedPxs.Count;

      // A new reference makes the filter values, the filtered image and all regions stale.
      // Switching to step 2 then runs RedrawHSD, which recomputes them.
      calc = false;
      filtImg = null;
      RemoveAreaAll();
      dataArea.CurrentCell = null;
      dataArea.ClearSelection();
      Application.DoEvents();
      SwitchPage(1);
    }
    //
    //***** (Tab 1) *****
    //
    void numWave_ValueChanged(object sender, EventArgs e)
    {
      // Also wired to Leave. It acts only while the box has focus, so the track handlers that
      // write numary[j].Value do not trigger a loop back; setting the track then refreshes the
      // text box.
      TrackBar[] trackary = { trackR, trackG, trackB, trackFrom, trackTo};
      NumericUpDown[] numary = { numR, numG, numB, numFrom, numTo};
      int j = Array.IndexOf(numary, sender);
      if (!numary[j].Focused)
      {
        return;
      }
      trackary[j].Value = (int)numary[j].Value;
    }

    /// <summary>
    /// Themis.CalcBand turns the typed text into a band index, also receiving the current band. The
    /// text is then rewritten to that band's wavelength with one decimal, e.g. band 0 of the
    /// default table shows 1173.2.
    /// </summary>
    void textWave_Leave(object sender, EventArgs e)
    {
      TrackBar[] trackary = { trackR, trackG, trackB, trackFrom, trackTo};
      TextBox[] textary = { textR, textG, textB, textFrom, textTo};
      int j = Array.IndexOf(textary, sender);
      int before = trackary[j].Value - 1;
      string text = textary[j].Text;
      int band = Themis.CalcBand(wavelength, before, text);
      textary[j].Text = string.Format("{0:f1}", wavelength[band]);
      trackary[j].Value = band + 1;
    }

    /// <summary>
    /// Enter commits the typed wavelength the same way leaving the box does.
    /// </summary>
    void textWave_KeyDown(object sender, KeyEventArgs e)
    {
      if (e.KeyCode != Keys.Enter)
      {
        return;
      }
      textWave_Leave(sender, null);
    }

    /// <summary>
    /// Redraws when the mouse is released rather than on every value change during a drag.
    /// </summary>
    private void trackRedraw_MouseUp(object sender, MouseEventArgs e)
    {
      RedrawHSD();
    }

    /// <summary>
    /// Enter in a number box only enables the current page's redraw button (index 0 for RGB, 1 for
    /// filter) and does not redraw, so several values can be changed first.
    /// </summary>
    private void numRedraw_KeyDown(object sender, KeyEventArgs e)
    {
      if (e.KeyCode != Keys.Enter)
      {
        return;
      }
      int page = int.Parse(toolTextPage.Text) - 1;
      var buttons = new Button[] { buttonRedrawRGB, buttonRedrawFilt };
      buttons[page].Enabled = true;
    }

    /// <summary>
    /// Shared by both redraw buttons; RedrawHSD works out from the visible tab what to rebuild.
    /// </summary>
    private void buttonRedraw_Click(object sender, EventArgs e)
    {
      RedrawHSD();
    }

    /// <summary>
    /// Keeps the wavelengths in the order R ≥ G ≥ B by dragging the neighbour along; for example,
    /// moving R below G's wavelength sets G to R's band. Each such set fires this handler again for
    /// the neighbour, which can push B as well.
    /// </summary>
    private void trackRGB_ValueChanged(object sender, EventArgs e)
    {
      TrackBar[] trackary = { trackR, trackG, trackB };
      NumericUpDown[] numary = { numR, numG, numB };
      TextBox[] textary = { textR, textG, textB };

      int j = Array.IndexOf(trackary, sender);
      double wavelen1 = wavelength[trackary[0].Value - 1];
      double wavelen2 = wavelength[trackary[1].Value - 1];
      double wavelen3 = wavelength[trackary[2].Value - 1];

      switch (j)
      {
        case 0:
          if (wavelen2 > wavelen1)
          {
            trackG.Value = trackR.Value;
          }
          break;
        case 1:
          if (wavelen3 > wavelen2)
          {
            trackB.Value = trackG.Value;
          }
          if (wavelen1 < wavelen2)
          {
            trackR.Value = trackG.Value;
          }
          break;
        case 2:
          if (wavelen2 < wavelen3)
          {
            trackG.Value = trackB.Value;
          }
          break;
      }
      // Synchronises the number and text boxes, invalidates the RGB cache and marks a redraw as
      // pending.
      numary[j].Value = trackary[j].Value;
      textary[j].Text = string.Format("{0:f1}", wavelength[trackary[j].Value - 1]);
      rgbImg = null;
      buttonRedrawRGB.Enabled = true;
    }

    /// <summary>
    /// Gain is 2^(pos/5): track position −10 gives 0.25, 0 gives 1.00 and 5 gives 2.00.
    /// </summary>
    private void trackGain_ValueChanged(object sender, EventArgs e)
    {
      int posTrack = trackGain.Value;
      double gain = Math.Pow(2, posTrack / 5.0);
      string str = string.Format("{0:f2}", gain);
      textGain.Text = str;
      rgbImg = null;
      // Redraws at once, so using the keyboard also updates the image; a mouse release redraws
      // again through trackRedraw_MouseUp.
      RedrawHSD();
    }

    private void numDiam_ValueChanged(object sender, EventArgs e)
    {
      int diam = (int)numDiam.Value;
      SetCursor(diam);
    }

    /// <summary>
    /// Sets pictHSD's cursor for the given size and shows a centred preview in pictCursor. For
    /// example, a hotspot of 5 gives a 12 px image at x = (35 − 12) / 2 − 1 = 10 in a 35 px box.
    /// </summary>
    void SetCursor(int size)
    {
      Cursor cur = General.ReadCursor(cursors, size);
      picture.pictHSD.Cursor = cur;

      int hotX = cur.HotSpot.X, hotY = cur.HotSpot.Y;
      int width = (hotX + 1) * 2, height = (hotY + 1) * 2;
      int w = pictCursor.Width, h = pictCursor.Height;
      int x = (w - width) / 2 - 1, y = (h - height) / 2 - 1;
      Bitmap img = new Bitmap(w, h);
      Graphics g = Graphics.FromImage(img);
      Rectangle rect = new Rectangle(x, y, width, height);
      picture.pictHSD.Cursor.Draw(g, rect);
      pictCursor.Image = img;
    }
    //
    //***** (Tab 2) *****
    //
    void trackWave_ValueChanged(object sender, EventArgs e)
    {
      // Synchronises the boxes with the moved track. If From passes To, the other track is set to
      // the same band, which fires this handler again for it. Any range change invalidates the
      // filter values and regions.
      TrackBar[] trackary = { trackFrom, trackTo };
      NumericUpDown[] numary = { numFrom, numTo };
      TextBox[] textary = { textFrom, textTo };
      int i = Array.IndexOf(trackary, sender);
      numary[i].Value = trackary[i].Value;
      textary[i].Text = string.Format("{0:f1}", wavelength[trackary[i].Value - 1]);
      if (trackFrom.Value > trackTo.Value)
      {
        trackary[1 - i].Value = trackary[i].Value;
      }
      calc = false;
      filtImg = null;
      RemoveAreaAll();
      buttonRedrawFilt.Enabled = true;
    }

    /// <summary>
    /// Shows the chosen mode's threshold panel and labels the scale ends from that mode's limits:
    /// "0.8" and "1.0" for correlation, "0.0" and "20.0" for angle.
    /// </summary>
    void radioMode_Click(object sender, EventArgs e)
    {
      var radary = new RadioButton[] { radioCorr, radioAngle };
      var panary = new Panel[] { panelCorr, panelAngle };
      var numary = new NumericUpDown[] { numCorr, numAngle };

      int j = Array.IndexOf(radary, sender);
      radary[1 - j].Checked = false;
      panary[j].Visible = true;
      panary[1 - j].Visible = false;
      textMin.Text = string.Format("{0:#0.0}", numary[j].Minimum);
      textMax.Text = string.Format("{0:#0.0}", numary[j].Maximum);
    }

    /// <summary>
    /// Wired only to radioCorr, whose checked state changes on every mode switch. calc stays true,
    /// because both measures are already cached, so the redraw only recolours.
    /// </summary>
    private void radioMode_CheckChanged(object sender, EventArgs e)
    {
      filtImg = null;
      RemoveAreaAll();
      DrawScale();
      RedrawHSD();
    }

    /// <summary>
    /// Track units are thousandths: trackCorr 950 is 0.950 and trackAngle 10000 is 10.0. A new
    /// threshold redraws the ramp and drops the regions tracked under the old one.
    /// </summary>
    private void trackScale_ValueChanged(object sender, EventArgs e)
    {
      TrackBar[] trackary = { trackCorr, trackAngle };
      NumericUpDown[] numary = { numCorr, numAngle };
      int j = Array.IndexOf(trackary, sender);
      numary[j].Value = (decimal)trackary[j].Value / 1000;
      buttonRedrawFilt.Enabled = true;
      filtImg = null;
      RemoveAreaAll();
      DrawScale();
    }

    /// <summary>
    /// Reverse of the track handler, acting only while focused: 0.95 becomes track value 950.
    /// </summary>
    private void numScale_ValueChanged(object sender, EventArgs e)
    {
      TrackBar[] trackary = { trackCorr, trackAngle };
      NumericUpDown[] numary = { numCorr, numAngle };
      int j = Array.IndexOf(numary, sender);
      if (!numary[j].Focused)
      {
        return;
      }
      decimal res = numary[j].Value * 1000;
      trackary[j].Value = (int)res;
    }

    void DrawScale()
    {
      // Builds the ramp: colour 0 fills up to the threshold position minX, colours 1 to 5 split
      // minX..maxX into five equal parts, and colour 6 fills the rest. Correlation mode runs from
      // trackCorr.Value to its maximum; angle mode runs from 0 to trackAngle.Value with the
      // colours reversed.
      bool cmode = radioCorr.Checked;

      // original order is ascending (corr), otherwise descending (angle)
      string[] colorStr = { "white", "blue", "cyan", "lime", "yellow", "red", "white" };
      if (!cmode)
      {
        Array.Reverse(colorStr);
      }

      int minTrack = cmode ? trackCorr.Value : trackAngle.Minimum;
      int maxTrack = cmode ? trackCorr.Maximum : trackAngle.Value;
      int minRange = cmode ? trackCorr.Minimum : trackAngle.Minimum;
      int maxRange = cmode ? trackCorr.Maximum : trackAngle.Maximum;

      int w = scaleImg.Width, h = scaleImg.Height;
      // For example, correlation at 950 over 800..1000 with width 1000 gives minX 750 and maxX
      // 1000, joint 50, and pivots 0, 750, 800, 850, 900, 950, 1000, 1000.
      double minX = (double)w * (minTrack - minRange) / (maxRange - minRange);
      double maxX = (double)w * (maxTrack - minRange) / (maxRange - minRange);
      int arylen = colorStr.Length;
      double joint = (maxX - minX) / (arylen - 2);
      double[] xar = new double[arylen + 1]; // one pivot more than colors
      xar[0] = 0;
      xar[1] = minX;
      xar[arylen - 1] = maxX;
      xar[arylen] = w;
      for (int j = 1; j < arylen - 2; j++)
      {
        xar[j + 1] = xar[1] + joint * j;
      }

      Bitmap img = new Bitmap(w, h);
      Graphics g = Graphics.FromImage(img);
      for (int i = 0; i < arylen; i++)
      {
        SolidBrush brush = new SolidBrush(Color.FromName(colorStr[i]));
        // Rectangle's third argument is a width, so each fill runs past its own segment; the next
        // colour overdraws the excess, which is why the colours must be filled left to right.
        Rectangle rect = new Rectangle((int)(xar[i]), 0, (int)(xar[i + 1]), h);
        g.FillRectangle(brush, rect);
      }

      // RedrawHSD samples row 0 of this bitmap, so the ramp must be replaced before the next
      // filter redraw.
      scaleImg = img;
      pictScale.Image = img;
    }
    //
    //***** (Tab 3) *****
    //
    void trackMinArea_ValueChanged(object sender, EventArgs e)
    {
      // Synchronises the number box and re-enables tracking with the new minimum area.
      TrackBar track = (TrackBar)sender;
      numMinArea.Value = track.Value;
      buttonTracking.Enabled = true;
    }

    /// <summary>
    /// Acts only while focused, so the track handler's write to num.Value does not loop back.
    /// </summary>
    void numMinArea_ValueChanged(object sender, EventArgs e)
    {
      NumericUpDown num = (NumericUpDown)sender;
      if (!num.Focused)
      {
        return;
      }
      trackMinArea.Value = (int)num.Value;
    }

    /// <summary>
    /// Enter commits the typed percentage to the track.
    /// </summary>
    void numMinArea_KeyDown(object sender, KeyEventArgs e)
    {
      if (e.KeyCode != Keys.Enter)
      {
        return;
      }
      NumericUpDown num = (NumericUpDown)sender;
      trackMinArea.Value = (int)num.Value;
    }

    /// <summary>
    /// A new margin only re-enables tracking; existing regions stay until tracking runs again.
    /// </summary>
    void numMar_ValueChanged(object sender, EventArgs e)
    {
      buttonTracking.Enabled = true;
    }

    /// <summary>
    /// Changing the pixel filter makes the tracked areas stale, so they are dropped and step 3 is
    /// shown again.
    /// </summary>
    private void checkIgnorePx_CheckedChanged(object sender, EventArgs e)
    {
      RemoveAreaAll();
      pickImg = null;
      SwitchPage(2);
    }

    /// <summary>
    /// Tracks object areas in the filtered image. It previews the qualifying contours over the RGB
    /// image, asks for confirmation, then collects the pixels inside each large enough contour into
    /// a region.
    /// </summary>
    void AutoTrack(object sender, EventArgs e)
    {
      // draw criteria contour of areas
      Image<Bgr, Byte> contourImg = ContourImage(filtImg);
      // ContourImage has already shown an alert when no contour, or more than maxpick contours,
      // pass the size threshold.
      if (contourImg == null)
      {
        return;
      }
      picture.pictContour.Image = null;

      // draw each contours over the RGB image for gui window
      Bgr drawOutColor = new Bgr(Color.White);
      Bgr drawInColor = new Bgr(Color.Black);
      Image<Bgr, Byte> drawImg = new Image<Bgr, byte>(rgbImg);

      // trim object areas for extraction
      Image<Gray, Byte> binImg = contourImg.Convert<Gray, Byte>();
      // Any non-zero contour pixel becomes 255 in the mask, so the copy below pastes only the
      // contour lines onto the RGB image.
      binImg = binImg.ThresholdBinary(new Gray(0), new Gray(255));

      contourImg.Copy(drawImg, binImg);            // RGB with no margin, part of contour area
      Bitmap result = drawImg.ToBitmap();
      picture.pictContour.Image = result;
      picture.pictContour.Location = new Point(0, 0);
      picture.pictContour.Visible = true;

      // ask user for continuing or backing the validity of criteria area
      if (!General.ShowAlert(7))
      {
        // Declining hides the preview and keeps the current regions.
        picture.pictContour.Visible = false;
        return;
      }

      // start extraction of pixels
      RemoveAreaAll();
      // Extraction uses the same numMinArea percentage as the preview, so it takes the same
      // contours; for example, a largest area of 5000 at 20 % keeps contours of at least 1000.
      pickImg = null;
      int width = result.Width;              // width for image

      Contour<Point> cont = OpenCV.GetContour(filtImg);
      double thresh = (double)numMinArea.Value / 100.0;
      double[] arysize = OpenCV.GetContourSize(cont);
      double maxarea = arysize.Max();
      double vthresh = maxarea * thresh;
      int count = 0;
      int x, y, endx, endy;
      int margin = (int)numMar.Value;
      double dist;
      double[] hsdMean = new double[bandnum];
      double[] hsdStDev = new double[bandnum];
      List<Double[]> pickedPxsList = new List<Double[]>();
      Double[] pickedPixel;
      Rectangle rect;
      Color color = Color.FromArgb(128, Color.Yellow);
      bool mode = radioCorr.Checked;
      bool ismember;
      double filtThresh = mode ? (double)numCorr.Value : (double)numAngle.Value;
      // Walks the top-level contours through HNext; child contours are not visited.
      for (; cont != null; cont = cont.HNext)
      {
        if (cont.Area < vthresh) continue; // skip extraction under vthresh

        rect = cont.BoundingRectangle;
        x = rect.X;
        y = rect.Y;
        endx = x + rect.Width;
        endy = y + rect.Height;
        int picked = 0;
        pickedPxsList.Clear();
        for (int px = x; px < endx; px++)
        {
          for (int py = y; py < endy; py++)
          {
            // Valid because pixels is row-major and result has the image width.
            int index = width * py + px;
            // Distance is the signed distance to the contour, positive inside, so only pixels at
            // least margin px inside are taken; a margin of 0 also includes pixels on the contour.
            dist = cont.Distance(new Point(px, py));
            if (dist >= margin)
            {
              PixelHSD pixdata = pixels.Pixels[index];
              if (checkIgnorePx.Checked)
              {
                double value = mode ? pixdata.Corr : pixdata.Angle;
                // Correlation mode keeps pixels at or above the threshold; angle mode keeps those
                // at or below it.
                ismember = mode ? value >= filtThresh : value <= filtThresh;
                ismember = ismember && (value >= 0); // software-fixed, does not judge invalid px
              }
              else
              {
                ismember = true;
              }
              if (ismember)
              {
                pickedPixel = pixdata.HSD;
                if (picked == 0) count++; // at the first time of the lowest loop
                pickedPxsList.Add(pickedPixel);
                picked++;
                result.SetPixel(px, py, color);
              }
            }
          }
        }
        /*****
         * Collect mean of each band
         */
        if (picked > 0)
        {
          // Only contours that yielded pixels become regions. A single pixel gets a zero standard
          // deviation instead of the matrix result.
          Matrix pixmat = MathnetPlus.ListToMatrix(pickedPxsList);
          hsdMean = MathnetPlus.RowMean(pixmat);
          if (picked > 1)
          {
            hsdStDev = MathnetPlus.RowStDev(pixmat);
          }
          else
          {
            Array.Clear(hsdStDev, 0 , bandnum);
          }
          regions.Add(count, rect, hsdMean, hsdStDev, picked);
        }
      } // loop end of contour points
      picture.pictContour.Visible = false;
      // count is the number of contours that yielded pixels and also the number given to the last
      // region. With none, alert 8 shows and step 3 stays.
      if (count > 0)
      {
        pickImg = result;
        regions.Reverse();
        PredictGrid(); // set maximum value
        FlashDataGrid(-1);
        SwitchPage(3);
      }
      else
      {
        General.ShowAlert(8);
        SwitchPage(2);
      }
    }

    /// <summary>
    /// Renders the contours for the preview: all contours in orange, and the qualifying ones as
    /// approximated polygons in white. It returns null after showing an alert when none, or more
    /// than maxpick, qualify.
    /// </summary>
    Image<Bgr, byte> ContourImage(Bitmap image)
    {
      Contour<Point> contour = OpenCV.GetContour(image);
      double[] arysize = OpenCV.GetContourSize(contour);
      // With no contours at all, maxarea becomes 0 and nothing counts, so alert 5 is shown.
      double maxarea = arysize.DefaultIfEmpty().Max();
      double thresh = (double)numMinArea.Value / 100.0;
      double[] arynorm = arysize.Select(i => i / maxarea).ToArray();
      int count = arynorm.Where(i => i >= thresh).Count();
      int alert = (count == 0) ? 5 : (count > maxpick) ? 6 : 0;
      if (alert != 0)
      {
        General.ShowAlert(alert);
        return null;
      }
      Image<Bgr, Byte> img = new Image<Bgr, Byte>(image.Size);
      Bgr outline = new Bgr(Color.Orange);
      Bgr inline = new Bgr(Color.White);

      img.Draw(contour, outline, outline, 1, 1);
      for (; contour != null; contour = contour.HNext)
      {
        double area = contour.Area;
        if (area >= maxarea * thresh)
        {
          img.Draw(contour.ApproxPoly(0.01), inline, 1); // appr ID'ed point
        }
      }
      return img;
    }

    /// <summary>
    /// Removes the selected region and renumbers the rest 1..n in list order. With fewer than two
    /// regions everything is cleared. The selection stays at the same index or moves to the new
    /// last row; for example, removing row 4 of 5 selects row 3.
    /// </summary>
    void RemoveAreaOne(object sender, EventArgs e)
    {
      int count = regions.Count;
      if (count < 2)
      {
        RemoveAreaAll();
        return;
      }

      int newselect = 0;
      int selected = dataArea.SelectedRows[0].Index;

      for (int j = count - 1; j >= 0; j--)
      {
        if (selected == j)
        {
          regions.Remove(j);
          newselect = j;
        }
      }
      // refresh numbering
      count = 0;
      foreach (var r in regions.Regions)
      {
        r.Number = ++count;
      }
      if (newselect > count - 1)
      {
        newselect = count - 1;
      }
      FlashDataGrid(newselect);
    }

    /// <summary>
    /// Clears all regions and rebuilds the grid. It does nothing when the list is already empty.
    /// </summary>
    void RemoveAreaAll()
    {
      int cnt = regions.Count;
      if (cnt == 0) return;
      regions.Clear();
      buttonRemove.Enabled = false;
      FlashDataGrid(-1);
    }

    /// <summary>
    /// Skipped while allowEvent is off, i.e. during grid rebuilds. Otherwise the overlay and plot
    /// are redrawn to highlight the selected region.
    /// </summary>
    void dataArea_SelectionChanged(object sender, EventArgs e)
    {
      if (!allowEvent)
      {
        return;
      }
      buttonRemove.Enabled = dataArea.SelectedRows.Count > 0;
      DrawArea();
      DrawPlot();
    }

    /// <summary>
    /// Rebuilds the grid from regions and reselects row selected when it is 0 or more.
    /// </summary>
    void FlashDataGrid(int selected)
    { 
      int numCnt = regions.Count;
      buttonAutoRenum.Enabled = true;
      /*****
       * Create a combo
       */
      DataGridViewComboBoxColumn dgvCmb = new DataGridViewComboBoxColumn();
      for (int j = 0; j < numCnt; j++)
      {
        dgvCmb.Items.Add((j + 1).ToString());
      }
      dgvCmb.DataPropertyName = "dataAreaRenum";
      dgvCmb.HeaderText = "Renumber to";
      dgvCmb.CellTemplate.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
      dgvCmb.FlatStyle = FlatStyle.Popup;
      dgvCmb.DisplayStyle = DataGridViewComboBoxDisplayStyle.DropDownButton;
      dgvCmb.DisplayStyleForCurrentCellOnly = false;
      dgvCmb.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
      dgvCmb.FillWeight = 300;
      dataArea.Columns.Insert(dataArea.Columns["dataAreaRenum"].Index, dgvCmb);
      dataArea.Columns.Remove("dataAreaRenum");
      dgvCmb.Name = "dataAreaRenum";
      renumTo = new int[numCnt];

      // Events are suppressed while rows are re-added. renumTo starts as the identity, so each row
      // initially keeps its own number.
      allowEvent = false;
      dataArea.Rows.Clear();
      foreach (var r in regions.Regions)
      {
        string no = r.Number.ToString();
        string px = r.Pixel.ToString();
        var row = new object[] { no, px, null };
        dataArea.Rows.Add(row);
        int num = int.Parse(no);
        dataArea["dataAreaRenum", num - 1].Value = no;
        renumTo[num - 1] = num;
      }
      allowEvent = true;
      if (selected >= 0)
      {
        dataArea.Rows[selected].Selected = true;
        if (dataArea.CurrentCell != dataArea[dataArea.CurrentCell.ColumnIndex, selected])
        {
          dataArea.CurrentCell = dataArea[0, selected];
        }
      }
      // Redraws so the overlay and plot match the new rows.
      RedrawHSD();
    }

    /// <summary>
    /// order[i] is the new number for the region at index i and must hold each of 1..n exactly
    /// once. For example, order {2,3,1} makes the new list regions[2] as 1, regions[0] as 2,
    /// regions[1] as 3.
    /// </summary>
    void ExecRenum(int[] order)
    {
      LsRegionHSD newlist = new LsRegionHSD();
      int num = regions.Count;
      int subscript;
      RegionHSD region;
      for (int m = 1; m <= num; m++)
      {
        subscript = Array.IndexOf(order, m);
        region = regions.Regions[subscript];
        region.Number = m;
        newlist.Add(region);
      }
      regions = newlist;
      FlashDataGrid(dataArea.SelectedRows[0].Index);
      buttonRenum.Enabled = false;
    }

    /// <summary>
    /// Splits the region extent into cols × rows cells numbered row by row from the top left. Each
    /// region, in list order, claims the free cell whose centre is nearest to its own centre. For
    /// example, min_x 0, max_x 300 and 3 columns give centres at 50, 150 and 250.
    /// </summary>
    private void buttonAutoRenum_Click(object sender, EventArgs e)
    {
      int num = regions.Count;
      int cols = (int)numCol.Value;
      int rows = (int)numRow.Value;
      float x_span = (max_x - min_x) / (float)cols;
      float y_span = (max_y - min_y) / (float)rows;

      PointF[] gridpoint = new PointF[cols * rows];
      double[] distarray = new double[cols * rows];
      int[] cells = new int[cols * rows];
      int[] newnum = new int[num]; // store of renumbered grid order
      int cell, row, col;
      for (row = 0; row < rows; row++)
      {
        for (col = 0; col < cols; col++)
        {
          cell = cols * row + col;
          cells[cell] = cell;
          gridpoint[cell].X = min_x + x_span * (col + 0.5f);
          gridpoint[cell].Y = min_y + y_span * (row + 0.5f);
        }
      }
      PointF center = new PointF();
      num = 0;
      foreach (var r in regions.Regions)
      {
        center.X = r.Location.X + r.Rect.Width / 2f;
        center.Y = r.Location.Y + r.Rect.Height / 2f;
        // evaluate distances from a fu center to each point
        for (int q = 0; q < cols * rows; q++)
        {
          distarray[q] = Math.Pow(gridpoint[q].X - center.X, 2) + Math.Pow(gridpoint[q].Y - center.Y, 2);
        }
        // give the max for temporary deleted fu to exclude correlated grid
        double maxval = distarray.Max();
        for (int h = 0; h < cols * rows; h++)
        {
          // Claimed cells get a distance above the maximum, so they are chosen only when no free
          // cell is left.
          if (cells[h] < 0) distarray[h] = maxval + 1;
        }
        double minval = distarray.Min();
        cell = Array.IndexOf(distarray, minval);
        newnum[num] = cells[cell];
        cells[cell] = -1;                       // exclude next time using -1
        num++;
      }
      // The claimed cell indexes are turned into the order that ExecRenum expects by
      // General.ArrayRenum.
      int[] s = General.ArrayRenum(newnum, 1);
      ExecRenum(s);
      buttonAutoRenum.Enabled = false;
    }

    /// <summary>
    /// Applies the numbers chosen in the combos. The swapping in the combo handler keeps them a
    /// permutation, as ExecRenum requires.
    /// </summary>
    private void buttonRenum_Click(object sender, EventArgs e)
    {
      int num = regions.Count;
      int[] newnum = new int[num];
      for (int j = 0; j < num; j++)
      {
          newnum[j] = int.Parse(dataArea["dataAreaRenum", j].Value.ToString());
      }
      ExecRenum(newnum);
    }

    /// <summary>
    /// The grid reuses one editing control, so the handler is added here and removed in
    /// CellEndEdit; without the removal, each edit would stack another subscription.
    /// </summary>
    void dataArea_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
    {
      if (e.Control is DataGridViewComboBoxEditingControl)
      {
        dgvComboBox = (DataGridViewComboBoxEditingControl)e.Control;
        dgvComboBox.SelectedIndexChanged += new EventHandler(dataGridViewComboBox_SelectedIndexChanged);
      }
    }

    void dataArea_CellEndEdit(object sender, DataGridViewCellEventArgs e)
    {
      if (dgvComboBox != null)
      {
        dgvComboBox.SelectedIndexChanged -= new EventHandler(dataGridViewComboBox_SelectedIndexChanged);
        dgvComboBox = null;
      }
    }

    /// <summary>
    /// Sends F4 on entering a combo cell to open its drop-down list.
    /// </summary>
    void dataArea_CellEnter(object sender, DataGridViewCellEventArgs e)
    {
      DataGridView dg = (DataGridView)sender;
      if (dg.Columns[e.ColumnIndex] is DataGridViewComboBoxColumn)
      {
        SendKeys.Send("{F4}");
      }
    }

    /// <summary>
    /// Ctrl+Enter commits the edit. The number is then swapped with the row that held it; for
    /// example, with renumTo {1,2,3}, choosing 3 in row 0 writes 1 into row 2 and gives {3,2,1}.
    /// </summary>
    void dataGridViewComboBox_SelectedIndexChanged(object sender, EventArgs e)
    {
      if (!allowEvent)
      {
        return;
      }
      SendKeys.Send("^{ENTER}");
      buttonAutoRenum.Enabled = true;
      buttonRenum.Enabled = true;

      DataGridViewComboBoxEditingControl combo = (DataGridViewComboBoxEditingControl)sender;
      int row = combo.EditingControlRowIndex;
      int chosen = Int32.Parse(combo.SelectedItem.ToString());
      int index = Array.IndexOf(renumTo, chosen);
      int prev = renumTo[row];
      allowEvent = false;
      dataArea["dataAreaRenum", index].Value = prev.ToString();
      allowEvent = true;
      renumTo[row] = chosen;
      renumTo[index] = prev;
    }

    void PredictGrid()        // find min/max extent of fu from regions, and predict the grid
    {
      // The extent uses the inclusive rectangle bounds. The counts are the extent divided by the
      // average region size, rounded up; for example, a width extent of 290 with an average width
      // of 50 gives 6 columns.
      int num = regions.Count;
      if (num < 1) return;

      double ave_wid = 0, ave_hi = 0;
      max_x = 0; max_y = 0; min_x = picture.pictHSD.Width - 1; min_y = picture.pictHSD.Height - 1;

      foreach (var r in regions.Regions)
      {
        ave_wid += r.Rect.Width;        // r.Rect.Width : max horizontal fu width
        ave_hi += r.Rect.Height;        // r.Rect.Height : max vertical fu height

        int x = r.Location.X;
        int y = r.Location.Y;
        int xend = x + r.Rect.Width - 1;
        int yend = y + r.Rect.Height - 1;
        if (x < min_x) min_x = x;
        if (y < min_y) min_y = y;
        if (xend > max_x) max_x = xend;
        if (yend > max_y) max_y = yend;
      }
      ave_wid /= num;
      ave_hi /= num;
      int x_cnt = (int)Math.Ceiling((max_x - min_x) / ave_wid);
      int y_cnt = (int)Math.Ceiling((max_y - min_y) / ave_hi);
      // fix shortage of counts
      while (num <= (x_cnt - 1) * (y_cnt - 1))
      {
        if (x_cnt <= 1 || y_cnt <= 1) break;
        x_cnt--;
        y_cnt--;
      }
      numCol.Maximum = num;
      numRow.Maximum = num;
      numCol.Value = (num < x_cnt) ? num : x_cnt;
      numRow.Value = (num < y_cnt) ? num : y_cnt;
    }

    /// <summary>
    /// When the user edits one count and the grid has too few cells, the other count is raised to
    /// ceil(count / value); for example, 10 regions with 3 columns and 2 rows sets rows to 4.
    /// </summary>
    private void numGrid_ValueChanged(object sender, EventArgs e)
    {
      var numary = new NumericUpDown[] { numCol, numRow };
      int j = Array.IndexOf(numary, sender);
      if (numary[j].Focused)
      {
        int count = regions.Count;
        int value = (int)numary[j].Value;
        int other = (int)numary[1 - j].Value;
        if (value * other < count)
        {
          int need = (int)Math.Ceiling((double)count / value);
          numary[1 - j].Value = need;
        }
      }
      buttonAutoRenum.Enabled = true;
    }
  }
}
