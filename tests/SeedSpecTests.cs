using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using MathNet.Numerics.Statistics;
using SeedSpec;
using Xunit;

namespace Tests
{
    /// <summary>
    /// xUnit builds a new instance for each test and disposes it afterwards, so every test starts
    /// from a fresh Form1 on page 1 with its own empty folder.
    /// </summary>
    public class SeedSpecTests : IDisposable
    {
        readonly Form1 form;
        readonly Plot plot;
        readonly string dir = Ui.Folder();

        // four dipped seeds, staggered: the one on the right of each row lies higher
        static readonly int[][] Staggered = {
            new[] { 40, 10, 0 }, new[] { 10, 14, 0 }, new[] { 40, 30, 0 }, new[] { 10, 34, 0 }
        };

        public SeedSpecTests()
        {
            form = new Form1();     // as Program.Main creates it, with its Image and Plot windows
            form.Show();
            plot = Ui.Get<Plot>(form, "plot");
        }

        public void Dispose()
        {
            // The Image and Plot windows are separate forms, so each is disposed on its own before
            // the main form.
            form.picture.Dispose();
            plot.Dispose();
            form.Dispose();
        }

        T Get<T>(string name) { return Ui.Get<T>(form, name); }
        string Page { get { return Get<ToolStripTextBox>("toolTextPage").Text; } }
        LsRegionHSD Regions { get { return Get<LsRegionHSD>("regions"); } }

        void Click(int x, int y)
        {
            // Calls the click handler directly with one left click. x and y are picture
            // coordinates.
            form.pictHSD_MouseClick(form.picture.pictHSD, new MouseEventArgs(MouseButtons.Left, 1, x, y, 0));
        }

        // load, reference on the seed at (x, y), then to page 3 and track the areas
        List<string> Track(int[][] seeds, int x, int y)
        {
            Ui.Drop(form, Hyp.Write(dir, "seeds.hyp", seeds));
            Click(x, y);
            Ui.Raise(form, "toolButtonNext_Click");
            // This is armed before AutoTrack because the store confirmation it opens is modal and
            // blocks the call until it is answered.
            var alerts = Ui.Answer("OK");
            Ui.Raise(form, "AutoTrack");
            return alerts;
        }

        static double[] Read(int x, int y, int[][] seeds)
        {
            // The file holds floats, so the expected values pass through float just as the program
            // reads them.
            return Hyp.Spectrum(x, y, seeds).Select(v => (double)(float)v).ToArray();
        }

        [Fact]
        public void StartsOnPageOneWithThreeWindows_TutorialScrolls_AsksBeforeQuitting()
        {
            Assert.True(form.picture.Visible && plot.Visible);
            Assert.Equal("1", Page);
            Assert.Equal("4", Get<ToolStripTextBox>("toolTextLast").Text);
            string text = Get<ToolStripTextBox>("toolTextTutorial").Text;
            Assert.Contains("Drop a hyperspectral (.hyp) image file", text);
            Ui.Raise(form, "timer_Tick");
            // One tick moves the first character to the end, so "abc" becomes "bca".
            Assert.Equal(text.Substring(1) + text[0], Get<ToolStripTextBox>("toolTextTutorial").Text);

            // Closing the Plot window asks to quit, and Cancel must leave both windows open.
            var alerts = Ui.Answer("Cancel");
            plot.Close();
            Assert.Equal(new[] { "Are you sure you want to quit the program?" }, alerts);
            Assert.True(form.Visible && plot.Visible);
        }

        [Fact]
        public void LoadShowsPseudoRgb_ReadOuts_PlotRedrawnOnResize()
        {
            string file = Hyp.Write(dir, "six.hyp", Hyp.Six);
            Ui.Drop(form, file);

            // One pixel per position gives 60 x 40 = 2400.
            Assert.Equal(60 * 40, Get<LsPixelHSD>("pixels").Count);
            Assert.Equal(40, form.bandnum);
            Assert.Equal(Hyp.Waves, form.wavelength.Take(40));
            Assert.Equal(file, form.picture.statFilename.Text);
            Bitmap rgb = (Bitmap)form.picture.pictHSD.BackgroundImage;
            Assert.Equal(new Size(60, 40), rgb.Size);
            // (10, 10) is a seed centre at about 28 % reflectance, while (20, 20) is background at
            // about 3 %.
            Assert.True(rgb.GetPixel(10, 10).G > 5 * rgb.GetPixel(20, 20).G);

            // y = 0 is the top of the plot, which is 100 %. x clamps to the first band (1200 nm)
            // and to the last (1200 + 35 x 39 = 2565 nm).
            Ui.Call(plot, "WriteCoor", 0, 0);
            Assert.Equal("( λ= 1200.0, R= 100.0 % )", Ui.Get<ToolStripStatusLabel>(plot, "labelCoor").Text);
            Ui.Call(plot, "WriteCoor", plot.pictPlot.Width + 40, 0);     // dragged beyond the plot: its edge
            Assert.Equal("( λ= 2565.0, R= 100.0 % )", Ui.Get<ToolStripStatusLabel>(plot, "labelCoor").Text);
            Ui.Call(plot, "WriteCoor", -40, 0);
            Assert.Equal("( λ= 1200.0, R= 100.0 % )", Ui.Get<ToolStripStatusLabel>(plot, "labelCoor").Text);
            Ui.Call(form.picture, "WriteCoor", 10, 20);
            // Coordinates are zero-padded to three digits.
            Assert.Equal("( 010, 020 )", form.picture.labelCoor.Text);

            plot.Width += 40;
            Assert.Equal(plot.pictPlot.Size, plot.pictPlot.Image.Size);
        }

        [Fact]
        public void PageOneBandsByTrackOrTypedWavelength_BrightnessAndRedraw()
        {
            Ui.Drop(form, Hyp.Write(dir, "six.hyp", Hyp.Six));
            TextBox textR = Get<TextBox>("textR");
            textR.Text = "1500";
            Ui.Call(form, "textWave_Leave", textR, EventArgs.Empty);
            Assert.Equal(10, Get<TrackBar>("trackR").Value);        // 1515 nm, the nearest band
            Assert.Equal("1515.0", textR.Text);
            Assert.True(Get<Button>("buttonRedrawRGB").Enabled);
            Ui.Raise(form, "buttonRedraw_Click");
            // Band index 9 is track value 10, because the track counts from one.
            double r = Read(30, 30, Hyp.Six)[9];
            // Percent reflectance is scaled to 0..255. At the dip seed r is about 29.3, so R =
            // (int)(29.3 x 2.55) = 74.
            Assert.Equal((int)(r * 2.55), ((Bitmap)form.picture.pictHSD.BackgroundImage).GetPixel(30, 30).R);

            Get<TrackBar>("trackGain").Value = 5;
            Assert.Equal("2.00", Get<TextBox>("textGain").Text);
            // Gain 2 doubles R to 149, which stays below 255, so no clipping hides the change.
            Assert.Equal((int)(r * 2 * 2.55), ((Bitmap)form.picture.pictHSD.BackgroundImage).GetPixel(30, 30).R);
        }

        [Fact]
        public void TypedRangeWavelengthShowsTheNearestBandAfterEnterAndLeave_RedrawStillParsesIt()
        {
            Ui.Drop(form, Hyp.Write(dir, "six.hyp", Hyp.Six));
            Click(10, 10);
            TextBox textFrom = Get<TextBox>("textFrom");
            foreach (string typed in new[] { "1910", "1890" })     // a new band, then the same one
            {
                textFrom.SelectAll();
                Ui.Type(textFrom, typed);       // keystrokes, whose undo records Mono keeps
                Ui.Call(form, "textWave_KeyDown", textFrom, new KeyEventArgs(Keys.Enter));
                Assert.Equal("1900.0", textFrom.Text);
                Ui.Call(form, "textWave_Leave", textFrom, EventArgs.Empty);
                Assert.Equal("1900.0", textFrom.Text);
                // 1900 nm is band index 20, which is track value 21.
                Assert.Equal(21, Get<TrackBar>("trackFrom").Value);
                Ui.Raise(form, "buttonRedraw_Click");
            }
        }

        [Fact]
        public void InvalidFileAlerts_DropDuringAnAnalysisAsksToAbort()
        {
            // The 1536-byte header survives the cut, but the pixel data does not.
            File.WriteAllBytes(Path.Combine(dir, "cut.hyp"), Hyp.Bytes(60, 40, Hyp.Six).Take(5000).ToArray());
            var alerts = Ui.Answer("OK");
            Ui.Drop(form, Path.Combine(dir, "cut.hyp"));
            Assert.Equal(new[] { "An unexpected I/O error occurred." }, alerts);
            string header = Hyp.WriteShortHeader(dir);     // passes the check, fails in the load
            alerts = Ui.Answer("OK");
            Ui.Drop(form, header);
            Assert.Equal(new[] { "An unexpected I/O error occurred." }, alerts);
            File.WriteAllBytes(header, new byte[0]);        // the failed load let the file go

            Ui.Drop(form, Hyp.Write(dir, "six.hyp", Hyp.Six));
            Click(10, 10);
            alerts = Ui.Answer("Cancel");
            Ui.Drop(form, Path.Combine(dir, "six.hyp"));
            Assert.Equal(new[] { "Are you sure you want to abort the current analysis?" }, alerts);
            // Cancel keeps the analysis on page 2.
            Assert.Equal("2", Page);
        }

        [Fact]
        public void ClickTakesTheReferenceSpectrumOfTheCircle()
        {
            Ui.Drop(form, Hyp.Write(dir, "six.hyp", Hyp.Six));
            Click(10, 10);      // cursor diameter 10: the pixels within 5 of the click

            List<double[]> circle = new List<double[]>();
            // 81 pixels lie within 5 of the centre, the same count each tracked area has.
            for (int y = 0; y < 40; y++)
                for (int x = 0; x < 60; x++)
                    if (Math.Sqrt((x - 10) * (x - 10) + (y - 10) * (y - 10)) <= 5) circle.Add(Read(x, y, Hyp.Six));
            RegionHSD reference = Get<RegionHSD>("reference");
            Assert.Equal(circle.Count, reference.Pixel);
            for (int b = 0; b < 40; b++)
            {
                Assert.Equal(circle.Average(s => s[b]), reference.Mean[b], 6);
                // MathNet's StandardDeviation uses the n − 1 sample form, so the program's StDev
                // has to match it.
                Assert.Equal(circle.Select(s => s[b]).StandardDeviation(), reference.StDev[b], 6);
            }
            Assert.Equal("2", Page);
            Assert.NotNull(plot.pictPlot.Image);
        }

        [Fact]
        public void FilterCorrelatesEachPixelWithTheReference_TopAndPrevGoBack()
        {
            Ui.Drop(form, Hyp.Write(dir, "six.hyp", Hyp.Six));
            Click(10, 10);
            double[] reference = Get<RegionHSD>("reference").Mean;
            // numFrom is one-based, so from is the zero-based first band. numTo is the exclusive
            // end, so the window spans numFrom..numTo as one-based bands.
            int from = (int)Get<NumericUpDown>("numFrom").Value - 1, to = (int)Get<NumericUpDown>("numTo").Value;
            // The window must cut bands at both ends, or the test could not tell whether the range
            // is applied.
            Assert.True(from > 0 && to < 40);

            // Row 30 crosses a peak seed, a dip seed and a half seed, as well as background.
            foreach (PixelHSD p in Get<LsPixelHSD>("pixels").Pixels.Where(q => q.Y == 30))
            {
                double[] cur = p.HSD.Skip(from).Take(to - from).ToArray(), refr = reference.Skip(from).Take(to - from).ToArray();
                Assert.Equal(Correlation.Spearman(cur, refr), p.Corr, 9);
                Assert.Equal(SeedSpec.MathnetPlus.SpecAngle(cur, refr), p.Angle, 9);
            }
            Bitmap filt = Get<Bitmap>("filtImg");
            Assert.Equal(Color.White.ToArgb(), filt.GetPixel(30, 10).ToArgb());    // the peaked seed: below the threshold
            // (30, 30) is a dip seed, like the reference at (10, 10).
            Assert.NotEqual(Color.White.ToArgb(), filt.GetPixel(30, 30).ToArgb());

            Get<RadioButton>("radioAngle").PerformClick();
            // Switching to the angle measure builds a new bitmap.
            Assert.NotSame(filt, Get<Bitmap>("filtImg"));
            Assert.NotEqual(Color.White.ToArgb(), Get<Bitmap>("filtImg").GetPixel(30, 30).ToArgb());

            Ui.Raise(form, "toolButtonNext_Click");
            Assert.Equal("3", Page);
            Ui.Raise(form, "toolButtonPrev_Click");
            Assert.Equal("2", Page);
            Ui.Raise(form, "toolButtonTop_Click");
            Assert.Equal("1", Page);

            Get<NumericUpDown>("numDiam").Value = 0;     // the reference is the pixel's own spectrum, whose cosine rounds past 1
            Click(10, 8);
            Assert.Equal(0, Get<LsPixelHSD>("pixels").Pixels.Single(q => q.X == 10 && q.Y == 8).Angle, 6);
        }

        [Fact]
        public void TrackingStoresEachAreaNumberedFromTheTop_SelectedAreaPlotted()
        {
            var alerts = Track(Staggered, 40, 10);

            Assert.Equal(new[] { "Are you sure you want to store the areas enclosed in yellow? Plaese be sure all the stored areas will be cleared." }, alerts);
            Assert.Equal("4", Page);
            // Locations are box corners, each at its centre minus 5. Numbering goes by height: the
            // right seed of each row lies 4 px higher, so it comes first.
            Assert.Equal(new[] { new Point(35, 5), new Point(5, 9), new Point(35, 25), new Point(5, 29) },
                         Regions.Regions.Select(r => r.Location));
            Assert.Equal(new[] { 1, 2, 3, 4 }, Regions.Regions.Select(r => r.Number));
            RegionHSD second = Regions.Regions[1];
            List<double[]> disc = new List<double[]>();
            for (int y = 9; y <= 19; y++)
                for (int x = 5; x <= 15; x++)
                    if ((x - 10) * (x - 10) + (y - 14) * (y - 14) <= 25) disc.Add(Read(x, y, Staggered));
            Assert.Equal(81, second.Pixel);
            for (int b = 0; b < 40; b++) Assert.Equal(disc.Average(s => s[b]), second.Mean[b], 6);

            DataGridView grid = Get<DataGridView>("dataArea");
            Assert.Equal(new[] { "1", "81" }, new[] { grid[0, 0].Value, grid[1, 0].Value });
            Assert.True(grid.Columns["dataAreaRenum"].Width > grid.Columns[0].Width);
            grid.CurrentCell = grid[0, 1];
            Bitmap areas = (Bitmap)form.picture.pictHSD.Image;
            // Selecting the second row outlines that area in magenta. Its left edge is x = 5 over
            // y = 9..19.
            Assert.Contains(Enumerable.Range(9, 11), y => areas.GetPixel(5, y).ToArgb() == Color.Magenta.ToArgb());
            Func<Color, bool> has = c => Enumerable.Range(0, plot.pictPlot.Width).Any(x => Enumerable.Range(0, plot.pictPlot.Height)
                .Any(y => ((Bitmap)plot.pictPlot.Image).GetPixel(x, y).ToArgb() == c.ToArgb()));
            Assert.True(has(Color.Yellow));
            // The mean is drawn in yellow. Red appears only once the standard deviation is shown.
            Assert.False(has(Color.Red));
            plot.checkStDev.Checked = true;
            Assert.True(has(Color.Red));
        }

        [Fact]
        public void NoValidPixelInsideTheMarginAlerts()
        {
            Ui.Drop(form, Hyp.Write(dir, "six.hyp", Hyp.Six));
            Click(10, 10);
            Ui.Raise(form, "toolButtonNext_Click");
            // Seeds have radius 5, so a margin of 6 leaves no pixel inside any contour.
            Get<NumericUpDown>("numMar").Value = 6;
            // The store confirmation opens first and the alert second, hence alerts[1].
            var alerts = Ui.Answer("OK", "OK");
            Ui.Raise(form, "AutoTrack");
            Assert.Equal("No valid pixels are found inside the contours. Please consider reducing the margin parameter.", alerts[1]);
            Assert.Equal(0, Regions.Count);
            Assert.Equal("3", Page);
        }

        [Fact]
        public void NoContourAlerts()
        {
            Ui.Drop(form, Hyp.Write(dir, "none.hyp", new int[0][]));
            Click(20, 20);
            Ui.Raise(form, "toolButtonNext_Click");
            Get<TrackBar>("trackCorr").Value = 1000;
            Ui.Raise(form, "buttonRedraw_Click");
            var alerts = Ui.Answer("OK");
            Ui.Raise(form, "AutoTrack");
            // Only the alert opens here. The store confirmation seen when contours exist does not.
            Assert.Equal(new[] { "No contour is detected. Please fine-tune the filtering parameters." }, alerts);
            Assert.Equal("3", Page);
        }

        [Fact]
        public void RemoveAndRenumberAutomaticallyAndByHand()
        {
            Track(Staggered, 40, 10);
            DataGridView grid = Get<DataGridView>("dataArea");
            Func<Point[]> order = () => Regions.Regions.Select(r => r.Location).ToArray();
            Point[] tracked = order();

            // auto: 2 columns x 2 rows, numbered row by row from the left
            Get<NumericUpDown>("numCol").Value = 2;
            Get<NumericUpDown>("numRow").Value = 2;
            grid.CurrentCell = grid[0, 0];
            Ui.Raise(form, "buttonAutoRenum_Click");
            // The grid cells ignore the 4 px offset. The top row goes left (5, 9) then right (35,
            // 5), and the bottom row follows the same way.
            Assert.Equal(new[] { tracked[1], tracked[0], tracked[3], tracked[2] }, order());
            Assert.Equal(new[] { 1, 2, 3, 4 }, Regions.Regions.Select(r => r.Number));

            // by hand: row 1 to 3 (the combo swaps the two numbers), then Renumber
            grid.CurrentCell = grid["dataAreaRenum", 0];
            grid.BeginEdit(true);
            ((ComboBox)grid.EditingControl).SelectedItem = "3";
            grid.EndEdit();
            // Row 1 takes 3, and row 3, which held 3, takes 1. Rows 2 and 4 keep their numbers.
            Assert.Equal(new object[] { "3", "2", "1", "4" }, Enumerable.Range(0, 4).Select(i => grid["dataAreaRenum", i].Value));
            Ui.Raise(form, "buttonRenum_Click");
            // The old order t1, t0, t3, t2 with new numbers 3, 2, 1, 4 sorts to t3, t0, t1, t2.
            Assert.Equal(new[] { tracked[3], tracked[0], tracked[1], tracked[2] }, order());

            // remove the selected second area
            grid.CurrentCell = grid[0, 1];
            Ui.Raise(form, "RemoveAreaOne");
            // Removing t0 leaves the rest in order, renumbered 1 to 3.
            Assert.Equal(new[] { tracked[3], tracked[1], tracked[2] }, order());
            Assert.Equal(new[] { 1, 2, 3 }, Regions.Regions.Select(r => r.Number));
            Assert.Equal(3, grid.Rows.Count);
        }

        [Fact]
        public void AutoRenumberSpreadsTheGridOverTheWholeExtent()
        {
            // areas across x 1..57: three columns of 18.67 px, whose middle one holds the higher area at 37.5
            Track(new[] { new[] { 6, 14, 0 }, new[] { 37, 10, 0 }, new[] { 52, 14, 0 } }, 6, 14);
            Get<NumericUpDown>("numCol").Value = 3;
            Get<NumericUpDown>("numRow").Value = 1;
            Ui.Raise(form, "buttonAutoRenum_Click");
            // Areas run left to right, and the middle one stays second even though it lies 4 px
            // higher.
            Assert.Equal(new[] { new Point(1, 9), new Point(32, 5), new Point(47, 9) }, Regions.Regions.Select(r => r.Location));
        }

        [Fact]
        public void NextOnPageFourSavesTheDataset_AnExistingOutputIsRefused()
        {
            Track(Staggered, 40, 10);
            // An empty file with an output's name is enough for the save to be refused.
            File.WriteAllText(Path.Combine(dir, "seeds_rgb.bmp"), "");
            // The save dialog opens first, then the alert.
            var alerts = Ui.Answer("Save", "OK");
            Ui.Raise(form, "toolButtonNext_Click");
            Assert.Equal("Output file already exists. Please specify a different name.", alerts[1]);
            Assert.Equal("4", Page);

            File.Delete(Path.Combine(dir, "seeds_rgb.bmp"));
            Ui.Answer("Save");
            Ui.Raise(form, "toolButtonNext_Click");
            Assert.Equal("1", Page);
            string[] lines = File.ReadAllLines(Path.Combine(dir, "seeds.hcset"));
            Assert.Equal("File Name\tseeds.hyp", lines[3]);
            Assert.Equal("Mean", lines[6]);
            Assert.Equal("StDev", lines[12]);
            Assert.StartsWith("No.\tX0\tY0\tX1\tY1\tPixels\t1200.00\t1235.00", lines[7]);
            Assert.StartsWith("2\t5\t9\t15\t19\t81\t", lines[9]);
            // There are 6 fixed columns plus 40 band values, giving 46. X1 and Y1 are inclusive,
            // so 5 + 10 = 15.
            Assert.Equal(46, lines[9].Split('\t').Length);
            foreach (string img in new[] { "_rgb", "_filt", "_pick" })
                Assert.Equal(new Size(60, 40), Image.FromFile(Path.Combine(dir, "seeds" + img + ".bmp")).Size);
            Bitmap pick = new Bitmap(Path.Combine(dir, "seeds_pick.bmp"));
            // ORing with yellow gives yellow only when blue is 0, so the mark at the reference
            // seed has no blue.
            Assert.Equal(Color.Yellow.ToArgb(), pick.GetPixel(40, 10).ToArgb() | Color.Yellow.ToArgb());
            Assert.True(pick.GetPixel(40, 10).R > 200 && pick.GetPixel(40, 10).B < 100);
        }
    }

    public class SeedSpecRules
    {
        [Fact]
        public void ArrayRenumNumbersInOrder()
        {
            // Numbers are assigned by ascending value from the given start: 2 is smallest and gets
            // 1, and 28 is largest and gets 5.
            Assert.Equal(new[] { 2, 3, 4, 1, 5 }, General.ArrayRenum(new[] { 7, 9, 12, 2, 28 }, 1));
            Assert.Equal(new[] { 0, 1 }, General.ArrayRenum(new[] { 5, 6 }, 0));
        }

        [Fact]
        public void CheckHSDFileCodes()
        {
            string dir = Ui.Folder(), f = Path.Combine(dir, "t.hyp");
            byte[] good = Hyp.Bytes(4, 3, new int[0][]);
            File.WriteAllBytes(f, good);
            // The codes asserted here are 0 for a good file, 3 when 39 is given in place of 452,
            // and 1 for a missing file.
            Assert.Equal(0, Themis.CheckHSDFile(f, 452));
            Assert.Equal(3, Themis.CheckHSDFile(f, 39));
            Assert.Equal(1, Themis.CheckHSDFile(Path.Combine(dir, "none.hyp"), 452));
            File.WriteAllBytes(f, good.Take(good.Length - 4).ToArray());
            Assert.Equal(3, Themis.CheckHSDFile(f, 452));
            // Bytes sets byte 96 to 1, and a 0 there gives 3, as does a file four bytes short.
            good[96] = 0;
            File.WriteAllBytes(f, good);
            Assert.Equal(3, Themis.CheckHSDFile(f, 452));
            File.WriteAllBytes(f, good.Take(100).ToArray());
            // A file shorter than its header gives 4.
            Assert.Equal(4, Themis.CheckHSDFile(f, 452));
            File.WriteAllBytes(f, good);        // the cut file was let go: it can be written again
        }

        [Fact]
        public void CalcBandTakesTheNearestBand_OrKeepsItForAText()
        {
            double[] waves = { 1000, 1010, 1020, 1030, 0 };
            // 1012 is nearest 1010 at index 1. 5000 takes the last band at index 3. A non-number
            // keeps the given band, 7.
            Assert.Equal(1, Themis.CalcBand(waves, 7, "1012"));
            Assert.Equal(3, Themis.CalcBand(waves, 7, "5000"));
            Assert.Equal(7, Themis.CalcBand(waves, 7, "abc"));
            // A falling table works too: 1012 is nearest 1010, at index 2.
            Assert.Equal(2, Themis.CalcBand(new double[] { 1030, 1020, 1010, 1000 }, 1012));
        }

        [Fact]
        public void DatasetRefusesIncompleteDataAndExistingOutput()
        {
            string dir = Ui.Folder(), hyp = Path.Combine(dir, "a.hyp");
            double[] waves = { 1000, 1010 };
            Bitmap img = new Bitmap(10, 10);
            LsRegionHSD regions = new LsRegionHSD();
            // With no areas, Write returns 3.
            Assert.Equal(3, new HcDataset(hyp, img, img, img, false, 100, waves, regions).Write(Path.Combine(dir, "a.hcset"), false));

            // 8 + 4 reaches past the edge of the 10 x 10 image.
            regions.Add(1, new Rectangle(8, 8, 4, 4), waves, waves, 16);     // outside the image
            Assert.False(new HcDataset(hyp, img, img, img, false, 100, waves, regions).Check());
            regions.Regions[0].Rect = new Rectangle(2, 2, 4, 4);
            // An image of another size also fails the check.
            Assert.False(new HcDataset(hyp, img, new Bitmap(5, 5), img, false, 100, waves, regions).Check());

            HcDataset d = new HcDataset(hyp, img, img, img, false, 100, waves, regions);
            Assert.Equal(0, d.Write(Path.Combine(dir, "a.hcset"), false));
            // An existing output without overwrite returns 2, and with overwrite it returns 0.
            Assert.Equal(2, d.Write(Path.Combine(dir, "a.hcset"), false));
            Assert.Equal(0, d.Write(Path.Combine(dir, "a.hcset"), true));
        }
    }
}
