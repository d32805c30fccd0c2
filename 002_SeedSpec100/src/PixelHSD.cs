/*
 * Holds per-pixel spectra, rectangular regions with per-band mean and standard deviation, and a
 * dataset that bundles three bitmaps with those region statistics. HcDataset.Write first runs
 * Check, then derives the output paths from one file name, saves the bitmaps and writes a Unicode
 * tab-separated text file. The text file has attribute lines followed by a Mean table and a StDev
 * table, with one row per region and one column per wavelength. Write reports its outcome as a
 * number: 0 done, 2 file exists without overwrite, 3 check failed, 4 save or write error.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Text;

namespace SeedSpec
{
    public class PixelHSD
    {
        #region Declarations

        public int X;
        public int Y;
        public double[] HSD;
        public double Corr;
        public double Angle;

        #endregion

        #region Constructor
        public PixelHSD(int xpos, int ypos, double[] hsd, double corr, double angle)
        {
            X = xpos;
            Y = ypos;
            // The array is stored by reference, so later changes by the caller show up in this
            // pixel.
            HSD = hsd;
            Corr = corr;
            Angle = angle;
        }

        #endregion
    }

    public class LsPixelHSD
    {
        #region Declaration

        public List<PixelHSD> Pixels;


        #endregion

        #region Properties

        public int Count { get { return Pixels.Count; } }

        #endregion

        #region Constructor

        public LsPixelHSD()
        {
            Pixels = new List<PixelHSD>();
        }

        #endregion

        #region Methods

        public void Clear()
        {
            Pixels.Clear();
        }

        public void Add(int xpos, int ypos, double[] hsd, double corr, double angle)
        {
            PixelHSD pixel = new PixelHSD(xpos, ypos, hsd, corr, angle);
            Add(pixel);
        }

        public void Add(PixelHSD pixel)
        {
            Pixels.Add(pixel);
        }
        #endregion

    }

    public class RegionHSD
    {
        #region Declaration

        public int Number;
        public Rectangle Rect;
        public double[] Mean;
        public double[] StDev;
        public int Pixel;

        #endregion

        #region Properties

        /// <summary>
        /// Rect is a struct field, so these setters change the stored rectangle in place; the
        /// assignment would not stick if Rect were a property.
        /// </summary>
        public Point Location { get { return Rect.Location; } set { Rect.Location = value; } }
        public int Width { get { return Rect.Width; } set { Rect.Width = value; } }
        public int Height { get { return Rect.Height; } set { Rect.Height = value; } }

        #endregion

        #region Constructor

        /// <summary>
        /// Mean and StDev stay null here, and Check reads Mean.Length, so every region needs its
        /// statistics set before a dataset holding it is checked or written.
        /// </summary>
        public RegionHSD(int num)
        {
            Number = num;
            Rect = new Rectangle();
            Mean = null;
            StDev = null;
            Pixel = 0;
        }

        public RegionHSD(int num, Rectangle rect, double[] mean, double[] stdev, int pixel)
        {
            Number = num;
            Rect = rect;
            Mean = mean;
            StDev = stdev;
            Pixel = pixel;
        }

        public void Reset()
        {
            Rect = new Rectangle();
            Mean = null;
            StDev = null;
            Pixel = 0;
        }
        #endregion

    }

    public class LsRegionHSD
    {
        #region Declaration

        public List<RegionHSD> Regions;


        #endregion

        #region Properties

        public int Count { get { return Regions.Count; } }

        #endregion

        #region Constructor

        public LsRegionHSD()
        {
            Regions = new List<RegionHSD>();
        }


        #endregion

        #region Methods

        public void Clear()
        {
            Regions.Clear();
        }

        public void Add(int num, Rectangle rect, double[] mean, double[] stdev, int pixel)
        {
            RegionHSD region = new RegionHSD(num, rect, mean, stdev, pixel);
            Add(region);
        }

        public void Add(RegionHSD region)
        {
            Regions.Add(region);
        }

        public void AddRange(LsRegionHSD regions)
        {
            foreach (RegionHSD region in regions.Regions)
            {
                Add(region);
            }
        }

        /// <summary>
        /// num is a list index, not the region's Number; an index outside 0..Count-1 throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public void Remove(int num)
        {
            // index is zero-based
            Regions.RemoveAt(num);
        }

        /// <summary>
        /// Builds a new list from the last region backwards and renumbers as it goes: A, B, C
        /// become C=1, B=2, A=3. The region objects themselves are reused, so anything else holding
        /// them sees the new numbers.
        /// </summary>
        public void Reverse()
        {
            // Reset numbers and reverse order 
            int rect_count = Regions.Count;
            LsRegionHSD regions = new LsRegionHSD();
            int count = 0;
            for (int j = rect_count - 1; j >= 0; j--)
            {
                Regions[j].Number = ++count; // one-based
                regions.Add(Regions[j]);
            }
            Regions = regions.Regions;
        }

        #endregion
    }

    public class HcDataset
    {
        #region Declarations

        public string GUID; // Identifier
        public string DateCaptured;
        public string DateAnalyzed;
        public string FileName;
        public string HSDFile; // original file name

        // picture
        public Bitmap RgbImage; // 24bitRGB pseudo color image
        public Bitmap FiltImage; // 24bitRGB filtered image
        public Bitmap PickImage; // 8bit picked image (1, 254), black is removed

        // Valid Region
        public bool ValidShape;
        public int ValidSize;
        /// <summary>
        /// Check requires every region's Mean to have exactly this many entries, one per column of
        /// the output tables.
        /// </summary>
        public double[] WaveLength;
        public LsRegionHSD Regions;

        #endregion

        #region Constructor

        public HcDataset(string hsdfile, Bitmap rgbImg, Bitmap filtImg, Bitmap pickImg, bool ellipse, int percent, double[] wavelength, LsRegionHSD regions)
        {
            GUID = Guid.NewGuid().ToString();
            // Uses the source file's last write time as a short date in the current culture, or
            // null when the file is not found.
            DateCaptured = File.Exists(hsdfile) ?
                File.GetLastWriteTime(hsdfile).ToShortDateString() : null;
            DateAnalyzed = System.DateTime.Today.ToShortDateString();

            // no directory information
            HSDFile = Path.GetFileName(hsdfile);

            RgbImage = rgbImg;
            FiltImage = filtImg;
            PickImage = pickImg;

            // Region
            ValidShape = ellipse;
            ValidSize = percent;
            WaveLength = General.ArrayTrimEnd(wavelength);
            Regions = regions;

        }

        #endregion

        #region Methods

        // Check
        public bool Check()
        {
            // all data are available ? return true/false
            if (GUID == null) return false;
            if (RgbImage == null) return false;
            if (FiltImage == null) return false;
            if (RgbImage.Size != FiltImage.Size) return false;
            // PickImage is optional, but when present it must match the other two images in size.
            if (PickImage != null && RgbImage.Size != PickImage.Size) return false;
            if (WaveLength == null) return false;
            if (Regions.Count == 0) return false;

            // All region are inside each image ?
            int img_max_x = RgbImage.Width - 1;
            int img_max_y = RgbImage.Height - 1;

            foreach (RegionHSD region in Regions.Regions)
            {
                if (region.Mean.Length != WaveLength.Length) return false;
                int min_x = region.Location.X;
                int min_y = region.Location.Y;
                int max_x = min_x + region.Width - 1;
                int max_y = min_y + region.Height - 1;
                if (max_x > img_max_x || max_y > img_max_y) return false;
            }
            return true;
        }

        // Write region data to file
        public int Write(string outfile, bool overwrite)
        {
            // A failed Check returns 3 before any file is touched.
            if (!Check()) return 3;

            // attach appropriate file name extension
            string folder = Path.GetDirectoryName(outfile);
            folder = Path.Combine(folder, Path.GetFileNameWithoutExtension(outfile));
            string ext = Path.GetExtension(outfile);
            if (String.Compare(ext, ".hcset", true) != 0) outfile = folder + ".hcset";
            string rgbfile = folder + "_rgb.bmp";
            string filtfile = folder + "_filt.bmp";
            string pickfile = folder + "_pick.bmp";

            // check file overwrite
            if (!overwrite)
            {
                // Every existing target is checked before anything is saved, so returning 2 leaves
                // all files untouched; the pick file counts only when there is a PickImage to
                // save.
                if (File.Exists(outfile) || File.Exists(rgbfile) || File.Exists(filtfile))
                    return 2;

                if (PickImage != null && File.Exists(pickfile)) return 2;
            }
            // Save image
            try
            {
                // Images are saved before the text file, so a failure returns 4 before the .hcset
                // is written, though images saved earlier remain on disk.
                RgbImage.Save(rgbfile);
                FiltImage.Save(filtfile);
                if (PickImage != null) PickImage.Save(pickfile);
            }
            catch (Exception)
            {
                return 4;
            }

            // making output string
            int wavecount = WaveLength.Length;

            // Making Header String
            // No.   X0  Y0  X1  Y1  Pixels  Wavelength
            string header = "No.\tX0\tY0\tX1\tY1\tPixels\t";
            for (int j = 0; j < wavecount; j++)
            {
                // Wavelength headers use two decimals, so 450.5 becomes "450.50".
                header += String.Format("{0:###0.00}", WaveLength[j]);
                if (j != wavecount - 1) header += "\t";
            }

            // Write data to the file

            StreamWriter writer = new StreamWriter(outfile, false, System.Text.Encoding.Unicode);
            try
            {
                // Attribute
                writer.WriteLine(String.Format("GUID\t{0}", GUID));
                writer.WriteLine(String.Format("Data Captured\t{0}", DateCaptured));
                writer.WriteLine(String.Format("Data Analyzed\t{0}", DateAnalyzed));
                writer.WriteLine(String.Format("File Name\t{0}", HSDFile));
                writer.WriteLine(String.Format("Shape of Valid Region\t{0}", ValidShape ? "Ellipse" : "Rectangle"));
                writer.WriteLine(String.Format("Size of Valid Region (% of each rectangle side)\t{0}", ValidSize));

                // mean
                writer.WriteLine("Mean");
                writer.WriteLine(header);
                foreach (RegionHSD region in Regions.Regions)
                {
                    int num = region.Number;
                    int x0 = region.Location.X;
                    int y0 = region.Location.Y;
                    // The far corner is inclusive: X = 10 with width 5 gives x1 = 14.
                    int x1 = x0 + region.Width - 1;
                    int y1 = y0 + region.Height - 1;
                    int co = region.Pixel;
                    string dataRow = String.Format("{0}\t{1}\t{2}\t{3}\t{4}\t{5}\t", num, x0, y0, x1, y1, co);
    
                    for (int j = 0; j < wavecount; j++)
                    {
                        // Values keep four decimals, so 0.12345 is written as "0.1235".
                        dataRow += String.Format("{0:##0.0000}", region.Mean[j]);
                        if (j != wavecount - 1) dataRow += "\t";
                    }
                    writer.WriteLine(dataRow);
                }
                // standard deviation
                writer.WriteLine("StDev");
                writer.WriteLine(header);
                foreach (RegionHSD region in Regions.Regions)
                {
                    int num = region.Number;
                    int x0 = region.Location.X;
                    int y0 = region.Location.Y;
                    int x1 = x0 + region.Width - 1;
                    int y1 = y0 + region.Height - 1;
                    int co = region.Pixel;
                    string dataRow = String.Format("{0}\t{1}\t{2}\t{3}\t{4}\t{5}\t", num, x0, y0, x1, y1, co);

                    for (int j = 0; j < wavecount; j++)
                    {
                        dataRow += String.Format("{0:##0.0000}", region.StDev[j]);
                        if (j != wavecount - 1) dataRow += "\t";
                    }
                    writer.WriteLine(dataRow);
                }
                writer.Close();
            }
            catch (Exception)
            {
                writer.Close();
                return 4;
            }

            // done
            FileName = outfile;
            return 0;
        }
        #endregion
    }
}
