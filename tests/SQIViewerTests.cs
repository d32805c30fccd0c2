using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using SQIViewer;
using Xunit;

namespace Tests
{
    public class SQIViewerTests : IDisposable
    {
        readonly Form1 form;
        readonly string dir = Ui.Folder();

        public SQIViewerTests()
        {
            form = new Form1();     // as Program.Main creates it
            form.Show();
        }

        public void Dispose()
        {
            form.Dispose();
        }

        T Get<T>(string name) { return Ui.Get<T>(form, name); }
        Bitmap Image(string pict) { return (Bitmap)Get<PictureBox>(pict).Image; }

        [Fact]
        public void StartsWithWavebandAndScales_AndAsksBeforeQuitting()
        {
            Assert.Equal("1734 nm", Get<ComboBox>("comboBand").Text);
            Assert.Equal(Color.Red.ToArgb(), Image("pictScaleSQI").GetPixel(10, 5).ToArgb());
            Assert.Equal(Color.Magenta.ToArgb(), Image("pictScaleRatio").GetPixel(Image("pictScaleRatio").Width - 2, 5).ToArgb());

            var alerts = Ui.Answer("Cancel");
            form.Close();
            Assert.Equal(new[] { "Are you sure you want to quit the program?" }, alerts);
            Assert.True(form.Visible);
        }

        [Fact]
        public void LoadDrawsTheImages_TabsShowTheirPanels()
        {
            string file = Hyp.Write(dir, "six.hyp", Hyp.Six);
            Ui.Drop(form, file);

            Assert.Equal(file, Get<ToolStripStatusLabel>("statFilename").Text);
            Assert.True(Get<ToolStripMenuItem>("menuSaveImage").Enabled);
            Assert.Equal(new Size(60, 40), Image("pictMono").Size);
            Assert.True(Image("pictMono").GetPixel(10, 10).R > 40 * Image("pictMono").GetPixel(20, 20).R / 10);
            Assert.Equal(new Size(60, 40), Image("pictClass").Size);

            double v = (float)Hyp.Spectrum(30, 30, Hyp.Six)[12];
            Get<ComboBox>("comboBand").SelectedIndex = 0;      // 1637 nm: band 13, 1620 nm
            Assert.Equal(13, Get<NumericUpDown>("numBand").Value);
            Assert.Equal((int)(v * 2.55), Image("pictMono").GetPixel(30, 30).R);
            Get<TrackBar>("trackGain").Value = 5;
            Assert.Equal((int)(v * 2 * 2.55), Image("pictMono").GetPixel(30, 30).R);

            Ui.Get<TabControl>(form, "tabImage").SelectedIndex = 2;
            Assert.True(Get<Panel>("panelClass").Visible);
            Assert.False(Get<Panel>("panelMono").Visible);
        }

        [Fact]
        public void InvalidFileAlerts()
        {
            File.WriteAllBytes(Path.Combine(dir, "cut.hyp"), Hyp.Bytes(60, 40, Hyp.Six).Take(5000).ToArray());
            var alerts = Ui.Answer("OK");
            Ui.Drop(form, Path.Combine(dir, "cut.hyp"));
            Assert.Equal(new[] { "An unexpected I/O error occurred." }, alerts);
            Assert.False(Get<ToolStripMenuItem>("menuSaveImage").Enabled);

            string header = Hyp.WriteShortHeader(dir);     // passes the check, fails in the load
            alerts = Ui.Answer("OK");
            Ui.Drop(form, header);
            Assert.Equal(new[] { "An unexpected I/O error occurred." }, alerts);
            File.WriteAllBytes(header, new byte[0]);        // the failed load let the file go
        }

        [Fact]
        public void NoSeedAlerts()
        {
            var alerts = Ui.Answer("OK");
            Ui.Drop(form, Hyp.Write(dir, "none.hyp", new int[0][]));
            Assert.Equal(new[] { "No contour is detected. Please fine-tune the filtering parameters." }, alerts);
        }

        [Fact]
        public void TooManySeedsAlert()
        {
            int[][] many = Enumerable.Range(0, 55).Select(i => new[] { 6 + 12 * (i % 11), 6 + 12 * (i / 11), 0 }).ToArray();
            File.WriteAllBytes(Path.Combine(dir, "many.hyp"), Hyp.Bytes(132, 60, many));
            var alerts = Ui.Answer("OK");
            Ui.Drop(form, Path.Combine(dir, "many.hyp"));
            Assert.Equal(new[] { "Too many contours are detected. Please fine-tune the filtering parameters." }, alerts);
        }

        [Fact]
        public void SqiAndClassifiedImagesColourTheSeeds()
        {
            Ui.Drop(form, Hyp.Write(dir, "six.hyp", Hyp.Six));
            Bitmap sqi = Image("pictSQI"), cls = Image("pictClass");
            int lt = Color.LightGray.ToArgb();

            // dipped seed: low SQI (red end of the scale); peaked seed: above maxSQI; background white
            Assert.Equal(Color.Red.ToArgb(), sqi.GetPixel(30, 30).ToArgb());
            Assert.Equal(lt, sqi.GetPixel(30, 10).ToArgb());
            Assert.Equal(Color.White.ToArgb(), sqi.GetPixel(20, 20).ToArgb());

            // classified: magenta where the share of SQI <= maxSQI reaches the ratio (50 %): the half seeds do not
            Assert.Equal(Color.Magenta.ToArgb(), cls.GetPixel(10, 10).ToArgb());
            Assert.Equal(lt, cls.GetPixel(30, 10).ToArgb());
            Assert.Equal(lt, cls.GetPixel(52, 30).ToArgb());
            Assert.Equal(6, Get<LsRegionHSD>("regions").Count);

            Get<TrackBar>("trackRatio").Value = 40;
            Ui.Raise(form, "buttonRedraw_Click");
            Assert.Equal(Color.Magenta.ToArgb(), Image("pictClass").GetPixel(52, 30).ToArgb());
        }

        [Fact]
        public void NoiseReductionUsesTheWeighted3x3Average()
        {
            Ui.Drop(form, Hyp.Write(dir, "six.hyp", Hyp.Six));
            RegionHSD half = Get<LsRegionHSD>("regions").Regions.Single(r => r.Rect.Contains(50, 30));
            PixelSQI p = half.SQIs.Pixels.Single(q => q.X == 50 && q.Y == 30);
            Assert.True(p.RawSQI > 180);        // peaked half, its left neighbours dipped
            Assert.True(p.AveSQI < 180);

            Func<Bitmap, string> row = img => string.Join(",", Enumerable.Range(44, 13).Select(x => img.GetPixel(x, 30).ToArgb()));
            Get<TrackBar>("trackSQI").Value = 170;
            Ui.Raise(form, "buttonRedraw_Click");
            string raw = row(Image("pictSQI"));
            Get<CheckBox>("checkSmooth").Checked = true;
            Assert.NotEqual(raw, row(Image("pictSQI")));
        }

        [Fact]
        public void SaveImagesWritesThreeTiffs_AndAsksBeforeOverwriting()
        {
            string file = Hyp.Write(dir, "six.hyp", Hyp.Six);
            Ui.Drop(form, file);
            Ui.Answer("OK");
            Get<ToolStripMenuItem>("menuSaveImage").PerformClick();
            foreach (string name in new[] { "six_mono.tif", "six_sqi0-120.tif", "six_class.tif" })
                Assert.Equal(new Size(60, 40), System.Drawing.Image.FromFile(Path.Combine(dir, name)).Size);

            var alerts = Ui.Answer("OK", "Cancel");
            Get<ToolStripMenuItem>("menuSaveImage").PerformClick();
            Assert.Equal("Are you sure you want to overwrite the existing files?", alerts[1]);
        }

        [Fact]
        public void ExportsSpatialAndRegionalSqiBesideTheImage()
        {
            Ui.Drop(form, Hyp.Write(dir, "six.hyp", Hyp.Six));
            Ui.Answer("Save");
            Get<ToolStripMenuItem>("menuSpatialSQI").PerformClick();
            string[] rows = File.ReadAllLines(Path.Combine(dir, "six_allsqi.dat"));
            Assert.Equal(40, rows.Length);
            Assert.Equal(60, rows[30].Split('\t').Length);
            Assert.Equal("360.00", rows[20].Split('\t')[20]);       // background keeps no SQI
            Assert.True(double.Parse(rows[30].Split('\t')[30]) < 30);

            Ui.Answer("Save");
            Get<ToolStripMenuItem>("menuRegionalSQI").PerformClick();
            rows = File.ReadAllLines(Path.Combine(dir, "six_regsqi.dat"));
            Assert.Equal("No\tX0\tY0\tX1\tY1\tArea\tSQI Values", rows[0]);
            Assert.Equal(7, rows.Length);
            string[] first = rows[1].Split('\t');
            Assert.Equal(new[] { "1", "5", "5", "15", "15" }, first.Take(5));
            Assert.Equal(int.Parse(first[5]), first.Length - 6);
        }
    }

    public class SQIViewerRules
    {
        [Fact]
        public void CheckHSDFileCodes()
        {
            string dir = Ui.Folder();
            Func<byte[], int> check = bytes => { string f = Path.Combine(dir, "t.hyp"); File.WriteAllBytes(f, bytes); return Themis.CheckHSDFile(f, 452); };
            byte[] good = Hyp.Bytes(4, 3, new int[0][]);
            Assert.Equal(0, check(good));
            Assert.Equal(1, Themis.CheckHSDFile(Path.Combine(dir, "none.hyp"), 452));
            Assert.Equal(3, check(good.Take(good.Length - 4).ToArray()));
            byte[] noLut = (byte[])good.Clone(); noLut[96] = 0;
            Assert.Equal(3, check(noLut));
            Assert.Equal(3, Themis.CheckHSDFile(Path.Combine(dir, "t.hyp"), 39));
            Assert.Equal(4, check(good.Take(100).ToArray()));
            Assert.Equal(0, check(good));       // the cut file was let go: it can be written again
        }

        [Fact]
        public void CalcBandTakesTheNearestBand()
        {
            double[] waves = { 1000, 1010, 1020, 1030, 0, 0 };
            Assert.Equal(1, Themis.CalcBand(waves, 1012));
            Assert.Equal(2, Themis.CalcBand(waves, 1016));
            Assert.Equal(0, Themis.CalcBand(waves, 500));
            Assert.Equal(3, Themis.CalcBand(waves, 2000));
            Assert.Equal(2, Themis.CalcBand(new double[] { 1030, 1020, 1010, 1000 }, 1012));
        }

        [Fact]
        public void SpecAngleIsBelow180ForADipAndAboveForAPeak()
        {
            Assert.Equal(90, MathnetPlus.SpecAngle(11, 10, 11), 6);
            Assert.True(MathnetPlus.SpecAngle(20, 10, 20) < 180);
            Assert.True(MathnetPlus.SpecAngle(10, 20, 10) > 180);
            Assert.Equal(180, MathnetPlus.SpecAngle(30, 36, 42), 6);     // a straight line, whose cosine rounds past -1
        }
    }
}
