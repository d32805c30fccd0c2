/*
 * Shared helpers for clamping to a byte, Euclidean length, trimming trailing zeros, writing SQI
 * results as tab-separated UTF-16 text, and showing numbered message boxes. Both dump methods take
 * a smoothing flag that picks averaged or raw SQI values. They report success as a bool instead of
 * throwing. ShowAlert maps a 1-based code to a fixed message and button set.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace SQIViewer
{
    class General
    {
        /// <summary>
        /// 輸入值限制在0~255
        /// </summary>
        public static byte Limit8bit(int eval)
        {
            // Clamps to the byte range: -5 gives 0, 300 gives 255, and 128 stays 128.
            byte val = (byte)((eval < 0) ? 0 : ((eval > 255) ? 255 : eval));
            return val;
        }
        /// <summary>
        /// 傳回距離
        /// </summary>
        public static double Distance(int x, int y)
        {
            // Widens to double before squaring, so large ints cannot overflow; (3,4) gives 5.
            return Distance((double)x, (double)y);
        }
        /// <summary>
        /// 傳回距離
        /// </summary>
        public static double Distance(double x, double y)
        {
            double dist = Math.Sqrt((Math.Pow(x, 2) + Math.Pow(y, 2)));
            return dist;
        }
        /// <summary>
        /// 清除陣列尾端的0
        /// </summary>
        public static double[] ArrayTrimEnd(double[] before)
        {
            int length = before.Length;
            // Walks back from the end, cutting length at each trailing zero. {1,0,2,0,0} gives
            // {1,0,2}, interior zeros stay, and an all-zero array yields an empty one.
            for (int i = (length - 1); i >= 0; i--)
            {
                if (before[i] != 0.0)
                    break;
                else
                    length = i;
            }

            double[] after = new double[length];
            Array.Copy(before, after, length);
            return after;
        }
        /// <summary>
        /// 依條帶匯出空間SQI
        /// </summary>
        public static bool DumpSpatialSQI(LsPixelHSD pixels, string fname, bool smooth)
        {
            StreamWriter csv = new StreamWriter(fname, false, System.Text.Encoding.Unicode);
            ///<memo>2013/10/10新格式</memo>
            int i = 0;
            // s is the Y value that starts the next output line, so pixels must arrive sorted by Y
            // for each row to become one tab-joined line.
            int s = 1;
            double val;
            string str = ""; //一列字串
            string strval;
            try
            {
                foreach (PixelHSD px in pixels.Pixels)
                {
                    i = px.Y;
                    val = smooth ? px.AveSQI : px.RawSQI;
                    strval = string.Format("{0:f2}", val);
                    // Example: Y values 0,0,1,1 holding a,b,c,d write "a\tb" when Y reaches 1, and
                    // the WriteLine after the loop writes "c\td".
                    if (i < s)
                    {
                        str += (str == "") ? strval : ("\t" + strval);
                    }
                    else
                    {
                        csv.WriteLine(str);
                        str = strval;
                        s++;
                    }
                }
                csv.WriteLine(str);

                csv.Close();
            }
            catch (Exception)
            {
                // A write failure closes the file and reports false rather than throwing.
                csv.Close();
                return false;
            }
            return true;
        }
        /// <summary>
        /// 依區塊匯出空間SQI
        /// </summary>
        public static bool DumpRegionalSQI(LsRegionHSD regions, string fname, bool smooth)
        {
            StreamWriter csv = new StreamWriter(fname, false, System.Text.Encoding.Unicode);
            ///<memo>2013/10/10新格式</memo>
            csv.WriteLine("No\tX0\tY0\tX1\tY1\tArea\tSQI Values");

            ///<memo>2013/10/10新格式</memo>
            int no, x0, y0, x1, y1, ar;
            double[] vals;
            string str, strval;
            int i;

            try
            {
                foreach (RegionHSD rg in regions.Regions)
                {
                    no = rg.Number;
                    x0 = rg.Location.X;
                    y0 = rg.Location.Y;
                    // Right and bottom edges are inclusive: location (10,20) with width 5 and
                    // height 3 gives x1=14 and y1=22.
                    x1 = x0 + rg.Width - 1;
                    y1 = y0 + rg.Height - 1;

                    vals = smooth ? rg.SQIs.AveSQIs : rg.SQIs.RawSQIs;
                    // The column headed Area receives the count of SQI values for the region.
                    ar = vals.Length;

                    str = string.Format("{0}\t{1}\t{2}\t{3}\t{4}\t{5}\t", no, x0, y0, x1, y1, ar);

                    for (i = 0; i < ar; i++)
                    {
                        strval = string.Format("{0:f2}", vals[i]);
                        // A tab follows every value but the last, so the line has no trailing
                        // separator.
                        if (i < (ar - 1))
                            strval += "\t";

                        str += strval;
                    }

                    csv.WriteLine(str);

                }

                csv.Close();
            }
            catch (Exception)
            {
                csv.Close();
                return false;
            }
            return true;
        }
        public static bool ShowAlert(int num)
        {
            bool ok = false;
            string[] text = new string[5] { "An unexpected I/O error occurred.",
                "No contour is detected. Please fine-tune the filtering parameters.",
                "Too many contours are detected. Please fine-tune the filtering parameters.",
                "Are you sure you want to overwrite the existing files?",
                "Are you sure you want to quit the program?" };
            bool[] question;

            question = new bool[5] {
                false, false, false, true, true
            };

            // num is 1-based. Codes 1-3 are error notices with OK only, and 4-5 are questions with
            // OK and Cancel. The result is true only when OK is clicked.
            bool isQuestion = question[num - 1];
            if (isQuestion == false)
                ok = MessageBox.Show(text[num - 1], Application.ProductName, MessageBoxButtons.OK, MessageBoxIcon.Error) == DialogResult.OK;
            else if (isQuestion)
                ok = MessageBox.Show(text[num - 1], Application.ProductName, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK;
            return ok;
        }

    }
}
