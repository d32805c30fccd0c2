/*
 * Finds the outer outlines of non-white shapes in a bitmap and measures their areas. GetContour
 * binarizes the image and extracts external contours, and GetContourSize walks the sibling chain
 * of that result.
 */
using System;
using System.Drawing;
using System.Collections.Generic;
using Emgu.CV; //輔助OpenCV
using Emgu.CV.Structure;
using Emgu.CV.CvEnum; //列舉必用

namespace SQIViewer
{
    class OpenCV
    {
        public static Image<Gray, Byte> CreateBinImage(Bitmap image)
        {
            Image<Bgr, Byte> src = new Image<Bgr, Byte>(image);

            Image<Gray, Byte> gray = src.Convert<Gray, Byte>();

            // Inverse threshold at 254: only pure white becomes 0, and every darker pixel becomes
            // 255 foreground.
            Image<Gray, Byte> bin = gray.ThresholdBinaryInv(new Gray(254), new Gray(255));
            src.Dispose();
            gray.Dispose();

            return bin;
        }
        public static Contour<Point> GetContour(Bitmap image)
        {
            Image<Gray, Byte> bin = CreateBinImage(image);

            Contour<Point> conts = bin.FindContours(CHAIN_APPROX_METHOD.CV_CHAIN_APPROX_SIMPLE, RETR_TYPE.CV_RETR_EXTERNAL);
            bin.Dispose();

            return conts;
        }
        public static double[] GetContourSize(Contour<Point> contours)
        {
            List<double> sizes = new List<double>();
            while (contours != null)
            {
                // Each outline is simplified with accuracy 0.01 before its area is taken.
                sizes.Add(contours.ApproxPoly(0.01).Area);
                contours = contours.HNext;
            }
            return sizes.ToArray();
        }
    }
}
