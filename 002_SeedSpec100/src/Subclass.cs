using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using MathNet.Numerics.LinearAlgebra;
using MathNet.Numerics.LinearAlgebra.Double;
using MathNet.Numerics.Statistics;
using Emgu.CV;
using Emgu.CV.Structure;
using Emgu.CV.CvEnum;

namespace SeedSpec
{

	/// <summary>
	/// Class defining miscellaneous methods (used ad hoc)
	/// </summary>
	class General
	{
		/// <summary>
		/// Return byte value as limited in [0, 255]
		/// </summary>
		public static byte Limit8bit(int eval)
		{	byte ret = (eval < 0) ? (byte)0 : (eval > 255) ? (byte)255 : (byte)eval;
			// For example, -5 gives 0 and 300 gives 255.
			return ret;
		}


		/// <summary>
		/// Return double array (to be called for wavelength arrays)
		/// - Extract all (trim the latter zeroes and relocate the elements accordingly)
		/// </summary>
		public static double[] ArrayTrimEnd(double[] before)
		{   int n = before.Length;

			int i ;
			// Only trailing zeros are dropped. {400, 500, 0, 0} gives {400, 500}, an all-zero
			// array gives an empty one, and interior zeros stay.
			for( i = n-1 ; i >= 0 ; i-- )
			{	if( before[i] != 0 )	break;
				n = i;
			}

			double[] after = new double[n] ;
			Array.Copy(before, after, n);
			return after;
		}


		/// <summary>
		/// Return int array (the input int array as assign sequential numbers)
		/// - For example, { 7, 9, 12, 2, 28 } becomes { 2, 3, 4, 1, 5 } (start = 1)
		/// </summary>
		public static int[] ArrayRenum(int[] src, int start)
		{	int n = src.Length;
			// Work on a copy because picked entries are overwritten, which leaves src unchanged.
			int[] temp = (int [])src.Clone() ;
			int[] after = new int[n];
			// src must be non-empty, as Max throws on an empty array.
			int max = src.Max();

			int i = start ;

			while(i < start + n)
			{	int minpos = Array.IndexOf(temp, temp.Min());
				after[minpos] = i++;
				// Mark the picked entry above every original value so it is never the minimum
				// again. Equal values are numbered left to right because IndexOf returns the first
				// match.
				temp[minpos] = max + 1;
			}
			return after;
		}


		/// <summary>
		/// Return Cursor according to size (size is 2-fold, type is not applicable)
		/// </summary>
		public static Cursor ReadCursor(List<byte[]> cursors, int size)
		{	// Create a MemoryStream for reading
			// size is halved to pick the entry, so 32 selects cursors[16] and 33 does too.
			byte[] bytes = cursors[size / 2];
			MemoryStream ms = new MemoryStream(bytes);
			return new System.Windows.Forms.Cursor(ms);
		}


		/// <summary>
		/// Display various messages as alert to users
		/// - returns true if the user pressed OK-button
		/// </summary>
		public static bool ShowAlert(int num)
		{	bool ret = false;

			string[] mesg = new string[] 	// alert messages
			{	"No appropriate hyperspectral image file (.hyp) is found.",
				"Output file already exists. Please specify a different name.",
				"An unexpected program error occurred.",
				"An unexpected I/O error occurred.",
				"No contour is detected. Please fine-tune the filtering parameters.",
				"Too many contours are detected. Please fine-tune the filtering parameters.",
				"Are you sure you want to store the areas enclosed in yellow? Plaese be sure all the stored areas will be cleared.",
				"No valid pixels are found inside the contours. Please consider reducing the margin parameter.",
				"Are you sure you want to abort the current analysis?",
				"Are you sure you want to quit the program?"
			};

			// Determine whether to display Yes or No button
			bool[] question = new bool[] 	// alerts with OK and Cancel
			{	false, false, false, false, false, false, true, false, true, true
			};
			// num is 1-based and must be 1 to 10. mesg and question must keep the same order and
			// length. Alerts 7, 9 and 10 ask OK/Cancel.
			bool isQuestion = question[num - 1];

			// Display button according to the above
			if( ! isQuestion )
				ret = (MessageBox.Show(mesg[num - 1], Application.ProductName, MessageBoxButtons.OK,
						MessageBoxIcon.Error) == DialogResult.OK);
			else if( isQuestion )
				ret = (MessageBox.Show(mesg[num - 1], Application.ProductName,
						MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK);

			return ret;
		}
	}




	/// <summary>
	/// Static class for Mathnet
	/// </summary>
	class MathnetPlus
	{
		/// <summary>
		/// Return Matrix from List (double arrary)
		/// - used for getting stored spectral data as matrix
		/// </summary>
		public static Matrix ListToMatrix(List<double[]> rows)
		{	int nBand = rows[0].Length;
			int nRow = 0;

			// rows must be non-empty, and each row must have rows[0].Length elements.
			Matrix mx = new DenseMatrix(rows.Count, nBand) ;
			foreach( double[] row in rows )
			{	mx.SetRow(nRow, row);
				nRow++ ;
			}
			return mx ;
		}


		/// <summary>
		/// Return average spectra in double array (1D) for new data entry
		/// </summary>
		public static double[] RowMean(Matrix matrix)
		{	int nBand = matrix.ColumnCount;
			double[] est = new double[nBand];
			// Averages each column, that is one band across all rows. Rows {1, 2} and {3, 6} give
			// {2, 4}.
			for( int i = 0; i < nBand; i++ )
				est[i] = matrix.Column(i).Average() ;

			return est;
		}


		/// <summary>
		/// Return standard deviation of spectra in double array (1D) for new data entry
		/// </summary>
		public static double[] RowStDev(Matrix matrix)
		{	int nBand = matrix.ColumnCount;
			double[] est = new double[nBand];
			// Sample standard deviation per band (n - 1 divisor). For example, the column {1, 3}
			// gives about 1.414, and a single row gives NaN.
			for( int i = 0; i < nBand; i++ )
				// use MathNet.Numerics.Statistics extension
				est[i] = MathNet.Numerics.Statistics.Statistics.StandardDeviation(matrix.Column(i)) ;

			return est;
		}
		
		
		/// <summary>
		/// Calculate the spectral angle (returns value in double in the unit of degree)
		/// </summary>
		public static double SpecAngle(double[] s1, double[] s2)
		{	// compare
			int n = s1.Length;

			// -1 lies outside the 0 to 180 degree range of valid results, so it flags unequal
			// lengths.
			if( s2.Length != n )
				return -1;

			Vector v1 = new DenseVector(s1);
			Vector v2 = new DenseVector(s2);
			// The result depends only on direction: {1, 1} vs {2, 2} gives 0, and {1, 0} vs {0, 1}
			// gives 90. An all-zero spectrum gives NaN.
			double prod = v1.DotProduct(v2);
			double norm1 = v1.Norm(2);
			double norm2 = v2.Norm(2);

			double ret = Math.Acos(Math.Max(-1, Math.Min(1, prod / (norm1 * norm2)))) * 180 / Math.PI;	// rounding may put the cosine past -1 or 1

			return ret;
		}
	}




	/// <summary>
	/// Class for handling reflectance data (spectral data of images with THEMIS)
	/// </summary>
	class Themis
	{
		/// <summary>
		/// Check whether found file is appropriate as HSD file of SpecIS (max: number of bands)
		/// </summary>
		/// <returns>
		/// 0: OpenOK
		/// 1: File not exist
		/// 2: Cannot open (locked)
		/// 3: Not appropriate as HSD
        /// 4: Data loss during reading
		/// </returns>
		public static int CheckHSDFile(string fname, int maxband)
		{	if( ! File.Exists(fname) )
				return 1;

			int ret = 0;

			int header, width, height, slice;
			bool dataType;

		    BinaryReader br = null;

		    try
            {   br = new BinaryReader(File.Open(fname, FileMode.Open, FileAccess.Read, FileShare.Read));
                // Fixed header layout: int16 header size at byte 8, width at 12, height at 16,
                // band count at 20, data type flag at 96, then one float per band from byte 1344.
                // Any exception here, including failure to open, returns 4.
                br.ReadBytes(8);
                header = br.ReadInt16();
                br.ReadBytes(2);
                width = br.ReadInt16();
                br.ReadBytes(2);
                height = br.ReadInt16();
                br.ReadBytes(2);
                slice = br.ReadInt16();
                br.ReadBytes(74);
                dataType = br.ReadByte() > 0 ;
                br.ReadBytes(1247);
                for (int i = 0; i < slice; i++)
                    br.ReadSingle();
                br.Close();
            }
            catch (Exception)
            {   if (br != null) br.Close();
                return 4;  }    // 4: Data loss during reading

			FileInfo fInfo = new System.IO.FileInfo(fname);
			long sizeByte = fInfo.Length;
			// The expected size is one 4-byte value per pixel per band plus the header bytes. For
			// example, 100 x 50 x 10 x 4 + 2000 = 202000. The long casts keep large cubes from
			// overflowing int.
			long sizeCal = (long)width * (long)height * slice * 4L + header ;

			if( sizeByte != sizeCal || slice > maxband || ! dataType )
				ret = 3;	// Not appropriate
			return ret ;
		}


		/// <summary>
		/// Return interger representing a band number corresponding to a specified wavelength
		/// </summary>
		/// <remarks>
		/// int before: backup value before calling
		/// </remarks>
		public static int CalcBand(double[] wavelength, int before, string str)
		{	double eval;
			// Parses with the current culture. Text that doesn't parse keeps the previous band.
			try{	eval = double.Parse(str);	}
			catch(Exception){	return before;	}

			int ret = CalcBand(wavelength, eval);
			return ret;
		}


		/// <summary>
		/// Alternative for CalcBand()
		/// </summary>
		public static int CalcBand(double[] wavelength, double eval)
		{	double[] wave = General.ArrayTrimEnd(wavelength);
			int n = wave.Length;

			// reversed "at source" for plot
			bool reversed = wave[0] > wave[n - 1];
			// wave is a fresh copy from ArrayTrimEnd, so reversing it leaves the caller's array
			// untouched. wavelength must hold a non-zero value, since wave[0] is read.
			if(reversed)	Array.Reverse(wave);

			double mini = wave[0];
			double maxi = wave[n - 1];
			// Clamping keeps eval inside the band range, so the span below is the largest possible
			// distance.
			eval = eval < mini ? mini : eval > maxi ? maxi : eval ;

			int pos = 0;
			double dif;
			double min = Math.Abs(wave[n - 1] - wave[0]);	// the biggest converted difference

			// Walks the ascending wavelengths and stops at the first band farther away than the
			// previous one. A tie keeps the lower band. For example, {400, 410, 420} with 414
			// gives distances 14, 4, 6, so band 1.
			for(int i = 0; i < n; i++)
			{	dif = Math.Abs(wave[i] - eval);
				
				// search for the minimum value after the second (i=1) loop
				if(i > 0)
				{	if(i == 1)	// to prevent closing first value at once
					{	if(dif >= min)	// not a minimum
						{	pos = 0;
							break;
						}
					}

					// Repeated wavelengths neither move pos nor stop the search.
					if(wave[i] != wave[i - 1])
					{	if(dif >= min)	// 1 goes ahead from minimum
							break;
						else
							pos = i;
					}
				}
				min = dif;
			}

			// correspondence for the reversed slices
			if(reversed)
				pos = n - pos - 1;

			return pos;
		}
	}




	/// <summary>
	/// Static class for representing image contours using OpenCV (wrapper)
	/// </summary>
	class OpenCV
	{
		/// <summary>
		/// Create binalized image data
		/// </summary>
		public static Image<Gray, Byte> CreateBinImage(Bitmap image) {
			Image<Bgr, Byte> imgColor = new Image<Bgr, Byte>(image);
			Image<Gray, Byte> imgGray = imgColor.Convert<Gray, byte>() ;
			// Inverted threshold: only pure white (255) becomes 0 and every other pixel becomes
			// 255, so anything not white counts as foreground.
			Image<Gray, Byte> imgBinary = imgGray.ThresholdBinaryInv(new Gray(254), new Gray(255));
			// The intermediate images are released here, and the caller owns the returned image.
			imgColor.Dispose();
			imgGray.Dispose();
			return imgBinary;
		}


		/// <summary>
		/// Acquires contour information (external contours, CHAIN_APPROX_SIMPLE)
		/// </summary>
		public static Contour<Point> GetContour(Bitmap image)
		{
			Image<Gray, Byte> imgBinary = CreateBinImage(image);
			// External retrieval returns only the outermost contours, so holes inside an object
			// are not listed. Results are linked through HNext.
			Contour<Point> cont = imgBinary.FindContours(Emgu.CV.CvEnum.CHAIN_APPROX_METHOD.CV_CHAIN_APPROX_SIMPLE,
														Emgu.CV.CvEnum.RETR_TYPE.CV_RETR_EXTERNAL);
			imgBinary.Dispose();
			return cont;
		}


		/// <summary>
		/// Get size of contours (in pixel)
		/// </summary>
		public static double[] GetContourSize(Contour<Point> contours)
		{	List<double> sizes = new List<double>();

			// Walks the HNext chain, and a null start gives an empty array. Each area comes from a
			// polygon approximated to within 0.01 pixel.
			while(contours != null)
			{	sizes.Add(contours.ApproxPoly(0.01).Area) ;
				contours = contours.HNext;
			}

			return sizes.ToArray();
		}
	}
}
