/*
 * Loads a hyperspectral .hyp file into a per-pixel spectrum list, renders three views of it and
 * exports the results. A dropped file goes through LoadHSDFile, which parses the header and
 * band-interleaved rows into pixels and then calls RedrawHSD. RedrawHSD builds a grayscale image
 * and a reflectance mask, and AutoTrack turns that mask into contour regions with a raw and a
 * smoothed SQI for every region pixel. RedrawHSD then colors an SQI image through the scaleImg
 * lookup bitmap and a classified image through the ratio threshold. The track bars, numeric boxes,
 * combo box and check box all feed back into RedrawHSD, and the menu items save the images or dump
 * the SQI data through General.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.IO;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;

using MathNet.Numerics;
using MathNet.Numerics.LinearAlgebra;
using MathNet.Numerics.LinearAlgebra.Double;

using Emgu.CV;
using Emgu.CV.CvEnum;
using Emgu.CV.Structure;

namespace SQIViewer {
    /// <summary>
    /// UI Processor
    /// </summary>
    public partial class Form1 : Form {

        //================================================================
        // Properties
        //================================================================
        #region

        public double[] wavelength;
        /// <summary>
        /// Number of bands in use, and the upper limit of numBand; the loader overwrites it with
        /// the count read from the file.
        /// </summary>
        public int bandnum;
        /// <summary>
        /// Capacity of the wavelength array; wavelengths past bandnum are kept at zero.
        /// </summary>
        private int maxband;
        /// <summary>
        /// Most contours AutoTrack accepts before it shows an alert and leaves the region list
        /// empty.
        /// </summary>
        private int maxpick;
        /// <summary>
        /// Stays false until the constructor finishes, so handlers fired during setup (such as the
        /// combo box selection) return from RedrawHSD before drawing anything.
        /// </summary>
        private bool allowRedraw;
        /// <summary>
        /// Every pixel's spectrum, added in row-major order, so AutoTrack and CalcAveHSD can
        /// address a pixel as width * y + x.
        /// </summary>
        private LsPixelHSD pixels;
        /// <summary>
        /// Contour regions that AutoTrack rebuilds on each redraw, each with its own SQI pixel
        /// list.
        /// </summary>
        private LsRegionHSD regions;
        /// <summary>
        /// Path of the loaded file, or null when nothing is loaded; AutoTrack and the menu handlers
        /// depend on this.
        /// </summary>
        private string hsdfile;
        /// <summary>
        /// 1000 x 18 color bar whose top row RedrawHSD samples to color SQI values; DrawScaleSQI
        /// replaces it.
        /// </summary>
        private Bitmap scaleImg;

        #endregion

        //================================================================
        // Initialize
        //================================================================
        #region

        /// <summary>
        /// Initialize this class
        /// </summary>
        public Form1() {
            // Must come first, because the lines below touch the designer controls.
            InitializeComponent();

            // Initialize constructive properties
            pixels = new LsPixelHSD();
            regions = new LsRegionHSD();
            // Placeholder only; DrawScale disposes it and puts the real scale in its place before
            // any redraw can read it.
            scaleImg = new Bitmap(1000, 18);

            // Initialize wavelength array
            maxband = 452;
            // Contour limit passed to the AutoTrack checks.
            maxpick = 54;
            wavelength = new double[maxband];
            Double[] DefaultWave = {
                   1173.1800537109380f, 1181.0899658203100f, 1189.0000000000000f, 1196.9100341796900f, 1204.8199462890600f, 1212.7299804687500f, 1220.6400146484400f, 1228.5500488281200f, 1236.4499511718800f, 1244.3599853515600f,
                   1252.2700195312500f, 1260.1800537109400f, 1268.0899658203100f, 1276.0000000000000f, 1283.9100341796900f, 1291.8199462890600f, 1299.7299804687500f, 1307.6400146484400f, 1315.5500488281200f, 1323.4499511718800f,
                   1331.3599853515600f, 1339.2700195312500f, 1347.1800537109400f, 1355.0899658203100f, 1363.0000000000000f, 1370.9100341796900f, 1378.8199462890600f, 1386.7299804687500f, 1394.6400146484400f, 1402.5500488281200f,
                   1410.4499511718800f, 1418.3599853515600f, 1426.2700195312500f, 1434.1800537109400f, 1442.0899658203100f, 1450.0000000000000f, 1457.4799804687500f, 1464.9699707031200f, 1472.4499511718800f, 1479.9399414062500f,
                   1487.4200439453100f, 1494.9100341796900f, 1502.3900146484400f, 1509.8699951171900f, 1517.3599853515600f, 1524.8399658203100f, 1532.3299560546900f, 1539.8100585937500f, 1547.3000488281200f, 1554.7800292968800f,
                   1562.2600097656200f, 1569.7500000000000f, 1577.2299804687500f, 1584.7199707031200f, 1592.1999511718800f, 1599.6899414062500f, 1607.1700439453100f, 1614.6500244140600f, 1622.1400146484400f, 1629.6199951171900f,
                   1637.1099853515600f, 1644.5899658203100f, 1652.0799560546900f, 1659.5600585937500f, 1667.0400390625000f, 1674.5300292968800f, 1682.0100097656200f, 1689.5000000000000f, 1696.9799804687500f, 1704.4699707031200f,
                   1711.9499511718800f, 1719.4300537109400f, 1726.9200439453100f, 1734.4000244140600f, 1741.8900146484400f, 1749.3699951171900f, 1756.8599853515600f, 1764.3399658203100f, 1771.8199462890600f, 1779.3100585937500f,
                   1786.7900390625000f, 1794.2800292968800f, 1801.7600097656200f, 1809.2500000000000f, 1816.7299804687500f, 1824.1300048828100f, 1831.5400390625000f, 1838.9399414062500f, 1846.3499755859400f, 1853.7500000000000f,
                   1861.1500244140600f, 1868.5600585937500f, 1875.9599609375000f, 1883.3699951171900f, 1890.7700195312500f, 1898.1700439453100f, 1905.5799560546900f, 1912.9799804687500f, 1920.3800048828100f, 1927.7900390625000f,
                   1935.1899414062500f, 1942.5999755859400f, 1950.0000000000000f, 1957.8100585937500f, 1965.6300048828100f, 1973.4399414062500f, 1981.2500000000000f, 1989.0600585937500f, 1996.8800048828100f, 2004.6899414062500f,
                   2012.5000000000000f, 2020.3100585937500f, 2028.1300048828100f, 2035.9399414062500f, 2043.7500000000000f, 2051.5600585937500f, 2059.3798828125000f, 2067.1899414062500f, 2075.0000000000000f, 2082.8100585937500f,
                   2090.6298828125000f, 2098.4399414062500f, 2106.2500000000000f, 2114.0600585937500f, 2121.8798828125000f, 2129.6899414062500f, 2137.5000000000000f, 2145.3100585937500f, 2153.1298828125000f, 2160.9399414062500f,
                   2168.7500000000000f, 2176.5600585937500f, 2184.3798828125000f, 2192.1899414062500f, 2200.0000000000000f, 2207.8100585937500f, 2215.6298828125000f, 2223.4399414062500f, 2231.2500000000000f, 2239.0600585937500f,
                   2246.8798828125000f, 2254.6899414062500f, 2262.5000000000000f, 2270.3100585937500f, 2278.1298828125000f, 2285.9399414062500f, 2293.7500000000000f, 2301.5600585937500f, 2309.3798828125000f, 2317.1899414062500f,
                   2325.0000000000000f, 2332.8100585937500f, 2340.6298828125000f, 2348.4399414062500f, 2356.2500000000000f, 2364.0600585937500f, 2371.8798828125000f, 2379.6899414062500f, 2387.5000000000000f, 2395.3100585937500f,
                   2403.1298828125000f, 2410.9399414062500f, 2418.7500000000000f, 2426.5600585937500f, 2434.3798828125000f, 2442.1899414062500f, 2450.0000000000000f, 2457.8100585937500f, 2465.6298828125000f, 2473.4399414062500f,
                   2481.2500000000000f, 2489.0600585937500f, 2496.8798828125000f, 2504.6899414062500f, 2512.5000000000000f, 2520.3100585937500f, 2528.1298828125000f, 2535.9399414062500f, 2543.7500000000000f, 2551.5600585937500f,
                   2559.3798828125000f, 2567.1899414062500f, 2575.0000000000000f, 2582.8100585937500f, 2590.6298828125000f, 2598.4399414062500f, 2606.2500000000000f, 2614.0600585937500f, 2621.8798828125000f, 2629.6899414062500f,
                   2637.5000000000000f, 2645.3100585937500f, 2653.1298828125000f, 2660.9399414062500f, 2668.7500000000000f, 2676.5600585937500f, 2684.3798828125000f, 2692.1899414062500f, 2700.0000000000000f, 2707.8100585937500f,
                   2715.6298828125000f, 2723.4399414062500f, 2731.2500000000000f, 2739.0600585937500f, 2746.8798828125000f, 2754.6899414062500f, 2762.5000000000000f, 2770.3100585937500f, 2778.1298828125000f, 2785.9399414062500f,
                   2793.7500000000000f, 2801.5600585937500f, 2809.3798828125000f, 2817.1899414062500f, 2825.0000000000000f, 2832.8100585937500f, 2840.6298828125000f, 2848.4399414062500f, 2856.2500000000000f, 2864.0600585937500f,
                   2871.8798828125000f, 2879.6899414062500f, 2887.5000000000000f, 2895.3100585937500f, 2903.1298828125000f, 2910.9399414062500f, 2918.7500000000000f, 2926.5600585937500f, 2934.3798828125000f, 2942.1899414062500f,
                   2950.0000000000000f, 2957.8100585937500f, 2965.6298828125000f, 2973.4399414062500f, 2981.2500000000000f, 2989.0600585937500f, 2996.8798828125000f, 3004.6899414062500f, 3012.5000000000000f, 3020.3100585937500f,
                   3028.1298828125000f, 3035.9399414062500f, 3043.7500000000000f, 3051.5600585937500f, 3059.3798828125000f, 3067.1899414062500f, 3075.0000000000000f, 3082.8100585937500f, 3090.6298828125000f, 3098.4399414062500f,
                   3106.2500000000000f, 3114.0600585937500f, 3121.8798828125000f, 3129.6899414062500f, 3137.5000000000000f, 3145.3100585937500f
               };
            // The table is shorter than maxband, so the tail of wavelength keeps its default
            // zeros.
            Array.Copy(DefaultWave, wavelength, DefaultWave.Length);
            // bandnum becomes the length that General.ArrayTrimEnd returns for the padded array.
            bandnum = General.ArrayTrimEnd(wavelength).Length;

            // Initialize UI properties
            InitBand();
            // Clears any data and sets hsdfile to null, which also disables both menu entries.
            InitParams();
            // Draws both scales so scaleImg holds a real color bar before the first redraw samples
            // it.
            DrawScale();
            // Redraws are allowed only from here on; the SelectedIndexChanged raised inside
            // InitBand came too early and did nothing.
            allowRedraw = true;
        }

        /// <summary>
        /// Initialize parameters
        /// </summary>
        private void InitParams() {
            // Empties both data lists and the three displayed images, so a failed or new load
            // never mixes with an earlier file.
            pixels.Clear();
            regions.Clear();
            pictMono.Image = null;
            pictSQI.Image = null;
            pictClass.Image = null;
            hsdfile = null;
            menuSaveImage.Enabled = false;
            menuExportCSV.Enabled = false;
        }

        /// <summary>
        /// Initialize band data
        /// </summary>
        private void InitBand() {
            // Keeps numBand inside the current file's band range; numBand's minimum is 1, so band
            // numbers are 1-based.
            numBand.Maximum = bandnum;
            // Picks the second waveband only when nothing is selected, so a later load keeps the
            // user's choice; the selection change raises comboBand_SelectedIndexChanged.
            if (comboBand.SelectedIndex == -1) comboBand.SelectedIndex = 1;
        }

        #endregion

        //================================================================
        // Load and Save File
        //================================================================
        #region

        /// <summary>
        /// Resister drag event
        /// </summary>
        private void Form1_DragEnter(object sender, DragEventArgs e) {
            // Only file drops get a drop effect; other data is refused.
            if (!e.Data.GetDataPresent(DataFormats.FileDrop)) return;
            // Brings the window to the front while the user is dragging over it.
            Activate();
            e.Effect = DragDropEffects.All;
        }

        /// <summary>
        /// [Event] Load HSD file
        /// </summary>
        public void Form1_DragDrop(object sender, DragEventArgs e) {
            string[] files = (string[])e.Data.GetData(DataFormats.FileDrop);
            // Returns false when no dropped file has a .hyp extension that passes the format
            // check, for example a drop that holds only .txt files.
            bool isReady = LoadHSDFile(files);
            if (!isReady) General.ShowAlert(1);
        }

        /// <summary>
        /// Load HSD file
        /// </summary>
        private bool LoadHSDFile(string[] files) {

            // Check this file format
            int rtn = 0;
            // The first .hyp file that passes the check is loaded and the rest are ignored.
            foreach (string fname in files) {
                string ext = Path.GetExtension(fname);

                // Open hyp file
                if (string.Compare(ext, ".hyp", true) ==0) {
                    // A return value of zero means the file passed; maxband is passed along as a
                    // limit.
                    rtn = Themis.CheckHSDFile(fname, maxband);
                    if (rtn == 0) {
                        LoadHSDFile(fname);
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Load HSD file (shortcut to filename)
        /// </summary>
        public void LoadHSDFile(string fname) {

            // Set and open HSD file
            InitParams();
            // Disables the form for the whole load, because DoEvents below pumps messages and
            // could otherwise let the user start a second load or a redraw.
            Enabled = false;
            BinaryReader br = new BinaryReader(
                File.Open(fname, FileMode.Open, FileAccess.Read, FileShare.Read)
            );

            // Load HSD file
            try {
                // The byte reads below walk a fixed header: 8 + 2 + 2 + 2 + 2 + 2 + 2 + 2 + 1322
                // bytes, which is 1344 bytes before the wavelength table.
                br.ReadBytes(8);

                int pos, width, height;

                // pos holds the byte offset where pixel data starts; it is later reused as a
                // scratch index inside the row.
                pos = br.ReadInt16();
                br.ReadBytes(2); width = br.ReadInt16();
                br.ReadBytes(2); height = br.ReadInt16();
                // All three picture boxes take the image size, and the later code reads that size
                // back from pictMono and pictSQI.
                pictMono.Size = new Size(width, height);
                pictSQI.Size = pictMono.Size;
                pictClass.Size = pictMono.Size;

                // A band count above maxband throws inside this try and takes the error path.
                br.ReadBytes(2); bandnum = br.ReadInt16(); // read band number

                br.ReadBytes(1322);

                // read all HSD data
                for (int i = 0; i < bandnum; i++) {

                    // select wavelength
                    string wl = string.Format("{0:###0.00}", br.ReadSingle());
                    // Each wavelength is rounded to two decimals through the format string; for
                    // example 1637.10998 becomes 1637.11.
                    wavelength[i] = double.Parse(wl);
                }

                // Zeroes the wavelength slots past the new band count, so values from the default
                // table or an earlier file do not linger.
                Array.Clear(wavelength, bandnum, maxband - bandnum);

                // Skips the rest of the header: 1344 bytes and 4 bytes per wavelength have been
                // read, so this reaches byte offset pos.
                br.ReadBytes(pos - 1344 - bandnum * 4);

                // Updates numBand's maximum for the new band count.
                InitBand();

                // # of bytes of one scan line
                int stride = width * bandnum * 4;
                // Counts every float read; the progress maximum width * height * bandnum matches
                // this count.
                int cnt = 0;
                byte[] line = new byte[stride];
                byte[] bytes = new byte[4];

                // Progress status
                statProgress.Maximum = width * height * bandnum;
                statProgress.Visible = true;

                // load all HSD data
                for (int y = 0; y < height; y++) {
                    // Each row holds bandnum blocks of width floats, one block per band.
                    line = br.ReadBytes(stride);

                    for (int x = 0; x < width; x++) {
                        double[] hsd = new double[bandnum];
                        
                        for (int n = 0; n < bandnum; n++) {
                            // Byte offset of band n at column x; with width 320, n = 2 and x = 5
                            // it is (640 + 5) * 4 = 2580.
                            pos = (width * n + x) * 4;
                            cnt++;
                            for (int m = 0; m < 4; m++) {
                                bytes[m] = line[pos + m];
                            }
                            // Reads the float from the copied four bytes in the machine's byte
                            // order.
                            hsd[n] = BitConverter.ToSingle(bytes, 0);
                        }
                        // Pixels arrive with y outer and x inner, which gives the row-major order
                        // AutoTrack relies on.
                        pixels.Add(x, y, hsd, 360.0, 360.0);
                    }

                    statProgress.Value = cnt;
                    // Lets the progress bar repaint once per row while loading runs on the UI
                    // thread.
                    System.Windows.Forms.Application.DoEvents();
                }

            }
            catch (Exception) {
                // On any read or parse failure the partial data is thrown away: the stream is
                // closed, the form is re-enabled and InitParams clears everything.
                br.Close();
                statProgress.Visible = false;
                General.ShowAlert(1);
                Enabled = true;
                InitParams();
                return;
            }

            br.Close();
            Enabled = true;
			
            // hsdfile is set only after a successful load; the menus and AutoTrack treat a
            // non-null value as "data loaded".
            hsdfile = fname;
            menuSaveImage.Enabled = true;
            menuExportCSV.Enabled = true;
            statFilename.Text = hsdfile;
            statProgress.Visible = false;
            statProgress.Value = 0;

            // Draws all three views, which also runs region tracking.
            RedrawHSD();
        }

        /// <summary>
        /// Form closed event
        /// </summary>
        public void Form1_FormClosing(object sender, FormClosingEventArgs e) {
            // A false answer from the confirmation alert cancels the close.
            bool ready = General.ShowAlert(5);
            if (!ready) e.Cancel = true;
        }

        #endregion

        //================================================================
        // Tab Image
        //================================================================
        #region

        /// <summary>
        /// [Event] Switch tab page
        /// </summary>
        private void tabImage_SelectedIndexChanged(object sender, EventArgs e) {
            // Panel order matches the tab order, so tab index i shows panels[i] and hides the
            // other two.
            Panel[] panels = { panelMono, panelSQI, panelClass };
            int index = tabImage.SelectedIndex;

            for (int i = 0; i < panels.Length; i++) {
                panels[i].Visible = (i == index);
            }
        }

        #endregion

        //================================================================
        // Redraw button
        //================================================================
        #region

        /// <summary>
        /// Main pipeline for HSD processing
        /// </summary>
        private void RedrawHSD() {

            // Check image panel size
            if (!allowRedraw) return;
            // The image size comes from pictMono, which the loader sized to the file's width and
            // height.
            int width = pictMono.Width;
            int height = pictMono.Height;

            Bitmap imgMono = new Bitmap(width, height);
            Bitmap imgFilt = new Bitmap(width, height);

            // Draw monochrome image
            int band = (int)numBand.Value - 1;
            // The gain is read back from textGain, which trackGain_ValueChanged formats to two
            // decimals.
            double gain = double.Parse(textGain.Text);

            int band1 = Themis.CalcBand(wavelength, 1637.11f);
            int band2 = Themis.CalcBand(wavelength, 1734.40f);
            int band3 = Themis.CalcBand(wavelength, 1853.75);
            Color bg = Color.White;
            Color lt = Color.LightGray;

            foreach (PixelHSD pixel in pixels.Pixels) {
                int x, y, i;
                double[] hsd;
                Color color;
                bool chgToLight;

                x = pixel.X;
                y = pixel.Y;
                hsd = pixel.HSD;

                // Brightness scales a band value to the 0..255 gray range; for example a value of
                // 50 at gain 1.00 gives 127.
                i = General.Limit8bit((int)(hsd[band] * gain * 2.55));
                color = Color.FromArgb(i, i, i);
                imgMono.SetPixel(x, y, color);

                // Check reflectance
                chgToLight = (hsd[band1] >= 6.102f && hsd[band2] < 36.035f);
                color = (chgToLight) ? lt : bg;
                imgFilt.SetPixel(x, y, color);
            }

            // Check filter image
            AutoTrack(imgFilt);

            // Initialize calculation parameter
            int scalePtr = scaleImg.Width - 1;
            // The SQI color range comes from numSQI's bounds, 0 and 180, not from the current
            // threshold.
            double minVal = (double)numSQI.Minimum;
            double maxVal = (double)numSQI.Maximum;
            double maxSQI = (double)numSQI.Value;
            // The ratio threshold is a fraction; the track value 50 gives 0.5.
            double ratioPix = (double)trackRatio.Value / 100.0;

            // Initialize SQI bitmap
            Brush bgBrush = new SolidBrush(bg);
            imgFilt.Dispose();
            // The mask has been used up, so it is replaced by a plain white canvas that both
            // output images start from; pixels outside every region stay white.
            imgFilt = new Bitmap(width, height);
            Graphics gb = Graphics.FromImage(imgFilt);
            gb.FillRectangle(bgBrush, 0, 0, width, height);
            gb.Dispose();
            bgBrush.Dispose();
            Bitmap imgSQI = (Bitmap)imgFilt.Clone();
            Bitmap imgClass = (Bitmap)imgFilt.Clone();
            imgFilt.Dispose();

            bool isSmooth = checkSmooth.Checked;

            // Classify low SQI and high peak-to-base ratio pixels
            foreach (RegionHSD r in regions.Regions) {
                LsPixelSQI list = r.SQIs;
                // Picks the smoothed or raw SQIs for the whole region, to match the check box.
                double[] sqiList = (isSmooth) ? list.AveSQIs : list.RawSQIs;
                int count = list.Count;

                foreach (PixelSQI pixel in list.Pixels) {
                    int x, y, i;
                    double val, gray;
                    Color color;

                    x = pixel.X;
                    y = pixel.Y;
                    val = (isSmooth) ? pixel.AveSQI : pixel.RawSQI;

                    // paint SQI image with filter data
                    gray = (val - minVal) / (maxVal - minVal);
                    i = (int)(scalePtr * gray);
                    i = (i < 0) ? 0 : (i > scalePtr) ? scalePtr : i;
                    color = scaleImg.GetPixel(i, 0);
                    // White parts of the bar, which cover values above the threshold, become light
                    // gray so region pixels can still be told apart from the white background.
                    if (color.ToArgb() == bg.ToArgb()) color = lt;
                    imgSQI.SetPixel(x, y, color);

                    // paint classified image (peak-to-base ratio threshold)
                    gray = sqiList.Where(d => d <= maxSQI).Count() / (double)count; 
                    color = (gray >= ratioPix) ? Color.Magenta : lt;
                    imgClass.SetPixel(x, y, color);
                }
            }

            // The button stays disabled until a threshold changes again.
            buttonRedraw.Enabled = false;
            // The old images are disposed only after the new ones are assigned, so no picture box
            // ever shows a disposed bitmap.
            Image[] replaced = { pictMono.Image, pictSQI.Image, pictClass.Image };
            pictMono.Image = imgMono;
            pictSQI.Image = imgSQI;
            pictClass.Image = imgClass;
            foreach (Image img in replaced) {
                if (img != null) img.Dispose();
            }
        }

        /// <summary>
        /// [Event] Button redraw
        /// </summary>
        private void buttonRedraw_Click(object sender, EventArgs e) {
            RedrawHSD();
        }

        /// <summary>
        /// [Event] Track redraw
        /// </summary>
        private void trackRedraw_MouseUp(object sender, MouseEventArgs e) {
            RedrawHSD();
        }

        /// <summary>
        /// [Event] Numeric redraw
        /// </summary>
        private void numRedraw_KeyDown(object sender, KeyEventArgs e) {
            // Return only enables the Redraw button; the picture is not redrawn until the user
            // clicks it.
            if (e.KeyCode != Keys.Return) return;
            buttonRedraw.Enabled = true;
        }

        /// <summary>
        /// [Event] Band select
        /// </summary>
        private void comboBand_SelectedIndexChanged(object sender, EventArgs e) {
            string strband = comboBand.Text;
            // "1734 nm" becomes "1734 ", and double.Parse accepts the trailing space.
            strband = strband.Replace("nm", "");

            double waveband = double.Parse(strband);
            // Themis.CalcBand gives a 0-based index, so 1 is added for the 1-based numBand.
            int band = Themis.CalcBand(wavelength, waveband);
            numBand.Value = band + 1;
            // During construction this call returns at once, because allowRedraw is still false.
            RedrawHSD();
        }

        /// <summary>
        /// [Event] Gain select
        /// </summary>
        private void trackGain_ValueChanged(object sender, EventArgs e) {
            int val = trackGain.Value;
            // Each track step is a fifth of a doubling; the range -10..10 gives gains from 0.25
            // through 1.00 at 0 up to 4.00.
            double gain = Math.Pow(2, (double)val / 5);
            textGain.Text = string.Format("{0:f2}", gain);
            RedrawHSD();
        }

        /// <summary>
        /// [Event] Slide track, calcurate position, draw scale
        /// </summary>
        private void trackScale_ValueChanged(object sender, EventArgs e) {
            TrackBar[] tracks = { trackSQI, trackRatio };
            NumericUpDown[] nums = { numSQI, numRatio };   

            // The same handler serves both track bars; the index picks the matching numeric box
            // and scale.
            int index = Array.IndexOf(tracks, sender);
            nums[index].Value = tracks[index].Value;
            // Dragging only updates the scale preview; the redraw itself happens on mouse-up or
            // through the enabled button.
            buttonRedraw.Enabled = true;

            DrawScale(index);
        }

        /// <summary>
        /// [Event] Combo box, calcurate position, draw scale
        /// </summary>
        private void numScale_ValueChanged(object sender, EventArgs e) {
            TrackBar[] tracks = { trackSQI, trackRatio };
            NumericUpDown[] nums = { numSQI, numRatio };   

            int index = Array.IndexOf(nums, sender);
            // Only values the user enters are pushed to the track bar; programmatic changes, such
            // as the sync from trackScale_ValueChanged, stop here so the two handlers do not drive
            // each other.
            if (!nums[index].Focused) return;
            // Setting the track value raises trackScale_ValueChanged, which enables Redraw and
            // redraws the scale.
            tracks[index].Value = (int)nums[index].Value;
        }

        /// <summary>
        /// Draw scale
        /// </summary>
        private void DrawScale() {
            DrawScaleSQI();
            DrawScalePixel();
        }

        /// <summary>
        /// Draw scale (Select single panel)
        /// </summary>
        private void DrawScale(int index) {
            // Index 0 is the SQI scale and 1 is the ratio scale, matching the arrays in the track
            // and numeric handlers.
            switch (index) {
                case 0: DrawScaleSQI(); break;
                case 1: DrawScalePixel(); break;
                default: return;
            }
        }

        /// <summary>
        /// Drawn scale (SQI image)
        /// </summary>
        private void DrawScaleSQI() {

            // Value of each colors
            int minVal = trackSQI.Minimum;
            int maxVal = trackSQI.Value;

            // Initialize parameter
            int zero = minVal; 
            // The bar always spans the track's full 0..180 range, and the current value marks
            // where the colored part ends.
            int end = trackSQI.Maximum;
            string[] color = {
                "white", "red", "yellow", "green", "cyan", "blue", "white"
            };

            // Calc each colors
            int width = scaleImg.Width; 
            int height = scaleImg.Height;

            double valMin = (double)width * (minVal - zero) / (end - zero);
            double valMax = (double)width * (maxVal - zero) / (end - zero);
            int num = color.Length;
            // The span from valMin to valMax is split into five colored segments. With threshold
            // 120: valMax = 1000 * 120 / 180 = 666.7, unit = 133.3, and the boundaries are 0, 0,
            // 133.3, 266.7, 400, 533.3, 666.7, 1000.
            double unit = (valMax - valMin) / (num - 2);
            double[] vars = new double[num + 1];
            // The first white segment runs from 0 to valMin, so it is empty while the minimum is
            // 0; the last white one covers values above the threshold.
            vars[0] = 0;
            vars[1] = valMin;
            vars[num - 1] = valMax; 
            vars[num] = width;
            for (int i = 1; i < num - 2; i++) {
                vars[i + 1] = vars[1] + unit * i;
            }
            
            // Draw scale bitmap
            Bitmap bitmap = new Bitmap(width, height);
            Graphics g = Graphics.FromImage(bitmap);
            for (int i = 0; i < num; i++) {
                SolidBrush brush = new SolidBrush(Color.FromName(color[i]));
                // Each rectangle gets the next boundary as its width, so it reaches past its own
                // segment; drawing in ascending order lets the next segment paint over the excess.
                Rectangle rect = new Rectangle((int)vars[i], 0, (int)vars[i + 1], height);
                g.FillRectangle(brush, rect);
                brush.Dispose();
            }
            g.Dispose();

            // Replaces scaleImg, which RedrawHSD samples, so a scale change affects the SQI colors
            // only from the next redraw.
            scaleImg.Dispose();
            scaleImg = bitmap;
            pictScaleSQI.Image = bitmap;
        }

        /// <summary>
        /// Drawn scale (Classified image)
        /// </summary>
        private void DrawScalePixel() {

            // Initialize parameter
            int value = trackRatio.Value;
            int minVal = trackRatio.Minimum; 
            int maxVal = trackRatio.Maximum;
            string[] color = { 
                "magenta", "lightgray"
            };

            // Calc each colors
            int num = color.Length;
            int width = pictScaleRatio.Width;
            int height = pictScaleRatio.Height;

            Bitmap bitmap = new Bitmap(width, height);
            Graphics g = Graphics.FromImage(bitmap);
            // The threshold as a fraction of the bar; with value 50 on a 138-pixel-wide box the
            // gray part is (int)(0.5 * 138) = 69 pixels.
            double thresh = (double)(value - minVal) / (double)(maxVal - minVal);
            int[] vars = {
                width, (int)(thresh * (double)width)
            };

            // Magenta fills the whole bar first, then light gray covers the part left of the
            // threshold.
            for (int i = 0; i < num; i++) {
                SolidBrush brush = new SolidBrush(Color.FromName(color[i]));
                Rectangle rect = new Rectangle(0, 0, vars[i], height);
                g.FillRectangle(brush, rect);
                brush.Dispose();
            }
            g.Dispose();

            // The old scale bitmap is disposed here because this method creates a new one on every
            // slider move.
            if (pictScaleRatio.Image != null) pictScaleRatio.Image.Dispose();
            pictScaleRatio.Image = bitmap;
        }

        #endregion

        //================================================================
        // Processing Menu
        //================================================================
        #region

        /// <summary>
        /// [Event] Save SQI Images
        /// </summary>
        private void SaveImages(object sender, EventArgs e) {

            // Select save folder
            string folder = Path.GetDirectoryName(hsdfile);
            // The dialog starts in the loaded file's folder; the menu is enabled only after a
            // load, so hsdfile is set.
            FolderBrowserDialog dialog = new FolderBrowserDialog();
            dialog.SelectedPath = folder;
            if (dialog.ShowDialog() != DialogResult.OK) return;
            folder = dialog.SelectedPath;

            // Check each filenames
            string fname = Path.Combine(
                 folder, Path.GetFileNameWithoutExtension(hsdfile)
            );

            int thresh = trackSQI.Value;
            string monofile = fname + "_mono.tif";
            // The SQI file name records the current threshold; for example sample.hyp at 120 gives
            // sample_sqi0-120.tif.
            string sqifile = fname + "_sqi0-" + thresh.ToString() + ".tif";
            string classfile = fname + "_class.tif";

            // If any of the three files already exists, the user is asked once before all three
            // are overwritten.
            if (File.Exists(monofile) || File.Exists(sqifile) || File.Exists(classfile)) {
                if (!General.ShowAlert(4)) return;
            }

            // Save as tiff images
            try {
                ImageFormat imgformat = ImageFormat.Tiff;
                pictMono.Image.Save(monofile, imgformat);
                pictSQI.Image.Save(sqifile, imgformat);
                pictClass.Image.Save(classfile, imgformat);
            }
            catch (Exception) {
                // A failed save shows an alert; any images written before the failure are left in
                // place.
                General.ShowAlert(1);
            }
        }

        /// <summary>
        /// [Event] Export SQI as CSV
        /// </summary>
        private void DumpSQI(object sender, EventArgs e) {
            ToolStripMenuItem[] menus = { menuSpatialSQI, menuRegionalSQI };
            // Menu item i writes with tag tags[i]: spatial gives "all" and regional gives "reg".
            string[] tags = { "all", "reg" };

            // Initialize backup filename
            int index = Array.IndexOf(menus, sender);
            string folder = Path.GetDirectoryName(hsdfile);
            folder = Path.Combine(
                 folder, Path.GetFileNameWithoutExtension(hsdfile)
            );
            // Default name beside the input file; for example C:\data\sample.hyp gives
            // sample_allsqi.dat.
            string subname = folder + "_" + tags[index] + "sqi.dat";

            // Select save folder
            SaveFileDialog dialog = new SaveFileDialog();
            dialog.InitialDirectory = Path.GetDirectoryName(hsdfile);
            dialog.Filter = "Data Files (*.dat)|*.dat|All Files (*.*)|*.*";
            dialog.FileName = Path.GetFileName(subname);
            if (dialog.ShowDialog() != DialogResult.OK) return;
            subname = dialog.FileName;

            // Load from pixel / region
            bool success, rmTextures;
            // The smoothing check box decides which SQI values the dump functions are told to use.
            rmTextures = checkSmooth.Checked;
            success = (index == 0)
                ? General.DumpSpatialSQI(pixels, subname, rmTextures)
                : General.DumpRegionalSQI(regions, subname, rmTextures);
            if (!success) General.ShowAlert(1);
        }

        #endregion

        //================================================================
        // Tracking
        //================================================================
        #region

        /// <summary>
        /// Regional SQI evaluation
        /// </summary>
        private void AutoTrack(Bitmap filtImg) {

            // Dirty workaround
            if (hsdfile == null) return;

            // Clear previous data
            regions.Clear();

            // Get the external contours of the filter image
            Contour<Point> contour = OpenCV.GetContour(filtImg);
            // Number of external contours, from the size array that OpenCV.GetContourSize returns.
            int count = OpenCV.GetContourSize(contour).Length; 

            // Show exeption message
            bool error;
            int msgtype; 
            error = (count == 0);
            msgtype = (error) ?  2 : 0;
            // When there are too many contours, message 3 replaces message 0; when there are none,
            // message 2 is shown. In both cases the region list stays empty.
            error = (count > maxpick);
            msgtype = (error) ? 3 : msgtype;
            if (msgtype != 0) {
                General.ShowAlert(msgtype);
                return;
            }


            // List up all contours
            int index = 0;

            // Final check by contour size
            double factor = 0.2f;
            double max = OpenCV.GetContourSize(contour).Max();
            // Contours whose Area is below 20 % of the largest reported size are dropped; for
            // example, with a largest size of 5000, anything under 1000 is skipped.
            double min = max * factor;
            double dist; 
            int xmin, ymin, xmax, ymax;

            for (; contour != null; contour = contour.HNext) {
                Rectangle rect = contour.BoundingRectangle;
                xmin = rect.X;  ymin = rect.Y;
                xmax = xmin + rect.Width;  ymax = ymin + rect.Height;

                if (contour.Area < min) continue;
                // Contours whose bounding box starts within 5 pixels of the top edge are skipped.
                if (ymin < 5) continue;

                // Initialize values
                LsPixelSQI list = new LsPixelSQI();

                // Add pixel to the list
                for(int x = xmin; x < xmax; x++) {
                    for(int y = ymin; y < ymax; y++) {
                        // OpenCV's point-in-polygon distance is positive inside, zero on the edge
                        // and negative outside, so this keeps every pixel of the bounding box that
                        // lies inside or on the contour.
                        dist = contour.Distance(new Point(x, y));
                        if (dist >= 0) {
                            PixelSQI pixel = new PixelSQI(x, y, 360.0, 360.0);
                            list.Add(pixel);
                        }
                    }
                }

                // Add region to the list
                regions.Add(++index, rect, list);
            }

            // Calc SQI (angle value) on 3x3 kernel window
            int band1 = Themis.CalcBand(wavelength, 1637.11f);
            int band2 = Themis.CalcBand(wavelength, 1734.40f);
            int band3 = Themis.CalcBand(wavelength, 1853.75);

            // The image width is used as the row stride to convert a region pixel to an index into
            // the pixel list.
            int size = pictSQI.Width;
            foreach (RegionHSD region in regions.Regions) {
                LsPixelSQI list = region.SQIs;
                // Flat indices of the region's pixels; CalcAveHSD uses them to average only
                // neighbors inside the same region.
                int[] indices = region.Indices(size);

                foreach (PixelSQI pixel in list.Pixels) {
                    int xp, yp, i;
                    double sqi1, sqi2;

                    double[] hsd1, hsd2;

                    xp = pixel.X;
                    yp = pixel.Y;
                    i = size * yp + xp;

                    hsd1 = pixels.Pixels[i].HSD;
                    // Raw SQI: the spectral angle from this pixel's three selected bands.
                    sqi1 = MathnetPlus.SpecAngle(hsd1[band1], hsd1[band2], hsd1[band3]);

                    // Smoothed SQI: the same angle computed from the weighted 3x3 mean spectrum.
                    hsd2 = CalcAveHSD(indices, xp, yp);
                    sqi2 = MathnetPlus.SpecAngle(hsd2[band1], hsd2[band2], hsd2[band3]);

                    // Both values are stored on the region pixel and on the matching full-image
                    // pixel, so the regional and the spatial exports see the same numbers.
                    pixel.RawSQI = sqi1;
                    pixels.Pixels[i].RawSQI = sqi1;
                    pixel.AveSQI = sqi2;
                    pixels.Pixels[i].AveSQI = sqi2;
                }
            }
            
            // Reverse list
            regions.Reverse();
        }

        /// <summary>
        /// Calc averaged HSD
        /// </summary>
        private double[] CalcAveHSD(int[] indices, int xpos, int ypos) {
            // Uses a 3-pixel window, so the radius is 1.
            return CalcAveHSD(indices, xpos, ypos, 3);
        }

        /// <summary>
        /// Calc averaged HSD with weighted mean
        /// </summary>
        private double[] CalcAveHSD(int[] indices, int xpos, int ypos, int dia) {

            // Initialize values
            List<double[]> matrix = new List<double[]>();

            double weight, dist, count = 0.0;
            double[] hsd;
            int size;
            int radius;

            size = pictSQI.Width;
            // The window is dia pixels wide around the center; dia 3 gives offsets from -1 to +1.
            radius = (dia - 1) / 2;
            for (int x = xpos - radius; x <= xpos + radius; x++) {
                for (int y = ypos - radius; y <= ypos + radius; y++) {

                    int i = size * y + x;
                    // Neighbors outside the region are skipped, so the mean uses only region
                    // pixels and the weight sum counts only those.
                    if (!indices.Contains(i)) continue;
                    
                    dist = General.Distance(x - xpos, y - ypos);
                    // Weight halves with each unit of distance: the center (distance 0) weighs 1,
                    // and a neighbor at distance 1 weighs 0.5.
                    weight = Math.Pow(2.0, -dist);
                    count += weight;
                    
                    // The spectrum is scaled by its weight before being stacked as a row.
                    hsd = pixels.Pixels[i].HSD.Select(d => d * weight).ToArray(); // Weighted
                    
                    matrix.Add(hsd);
                }
            }

            // Return averaged HSD value
            Matrix m1 = MathnetPlus.ListToMatrix(matrix);
            // Column sums give the weighted sum per band, and dividing by the total weight gives
            // the weighted mean spectrum.
            Vector v1 = (Vector)m1.ColumnSums();
            // Divides in place, writing the result back into v1.
            v1.Divide(count, v1);
            return v1.ToArray();
        }

        #endregion


    }
}
