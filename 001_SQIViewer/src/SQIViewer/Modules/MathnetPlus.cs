/*
 * Vector-angle and matrix helpers built on Math.NET Numerics. The three-value SpecAngle turns a
 * sample and its two neighbours into vectors and gets their angle in degrees from the array
 * overload. ListToMatrix packs row arrays into a dense matrix, and RowMean averages its columns.
 */
using System;
using System.Collections.Generic;
using MathNet.Numerics.Statistics;
using MathNet.Numerics.LinearAlgebra.Double;


namespace SQIViewer
{
    class MathnetPlus
    {
        /// <summary>
        /// 支援光譜特性角度之計算 (Spectral Angle Supported)
        /// </summary>
        public static double SpecAngle(double a, double b, double c)
        {
            // The vectors run from the middle sample b to its left neighbour a and right neighbour
            // c, one unit apart on the x axis.
            double[] s1 = new double[2]{
                -1.0, (a - b)};
            double[] s2 = new double[2]{
                1.0, (c - b)};

            double theta = SpecAngle(s1, s2);

            // When b lies above the neighbours' mean (a peak), the angle is mirrored to 360-theta,
            // so peaks land above 180. For example, a=c=0 and b=1 gives 90, which becomes 270,
            // while a flat line gives 180.
            if ((a + c) < (2 * b))
            {
                theta = 360-theta;
            }
            return theta; 
        }
        /// <summary>
        /// 支援光譜特性角度之計算 (Spectral Angle Supported)
        /// </summary>
        /// <param name="s1">輸入向量1</param>
        /// <param name="s2">輸入向量2</param>
        /// <returns>光譜特性角度</returns>
        public static double SpecAngle(double[] s1, double[] s2)
        {
            int len = s1.Length;
            if (s2.Length != len)
            {
                // -1 marks a length mismatch and lies outside the 0-180 range of a real result.
                return -1.0;
            }
            DenseVector vector1 = new DenseVector(s1);
            DenseVector vector2 = new DenseVector(s2);
            double dp = vector1.DotProduct(vector2);
            double norms1 = vector1.Norm(2.0);
            double norms2 = vector2.Norm(2.0);
            double theta = Math.Acos(Math.Max(-1, Math.Min(1, dp / (norms1 * norms2)))) * 180 / Math.PI;  // rounding may put the cosine past -1 or 1
            return theta;
        }
        /// <summary>
        /// 將資料列表(List)中資料轉成矩陣(Matrix)形式
        /// </summary>
        /// <param name="rows">資料列表</param>
        /// <returns>資料矩陣</returns>
        public static Matrix ListToMatrix(List<double[]> rows)
        {
            // The column count comes from the first row, and rows keep their list order.
            int len = rows[0].Length;
            int idx = 0;

            Matrix matrix = new DenseMatrix(rows.Count, len);
            foreach (double[] row in rows)
            {
                matrix.SetRow(idx, row);
                idx++;
            }

            return matrix;
        }
        /// <summary>
        /// 計算矩陣中每個行向量的平均
        /// </summary>
        /// <param name="matrix">欲處理之矩陣</param>
        /// <returns>含平均值之行向量</returns>
        public static double[] RowMean(Matrix matrix)
        {
            // Averages each column: rows [1,2] and [3,4] give [2,3].
            int len = matrix.ColumnCount;
            double[] mean = new double[len];
            for (int i = 0; i < len; i++)
            {
                mean[i] = Statistics.Mean(matrix.Column(i));
            }
            return mean;
        }
    }
}
