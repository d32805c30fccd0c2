// Stand-in for Emgu CV 2.x: a contour, the vertices of one border, chained to the next by HNext.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace Emgu.CV
{
    /// <summary>
    /// Contour of points (used with Point)
    /// </summary>
    public class Contour<T> : IEnumerable<T>
    {
        private List<Point> points;

        /// <summary>
        /// The next contour, or null
        /// </summary>
        public Contour<T> HNext { get; internal set; }

        internal Contour(List<Point> vertices)
        {
            points = vertices;
        }

        public IEnumerator<T> GetEnumerator()
        {
            return points.Cast<T>().GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        /// <summary>
        /// Polygon area of the vertices
        /// </summary>
        public double Area
        {
            get
            {
                double sum = 0;
                for (int i = 0; i < points.Count; i++)
                {
                    Point a = points[i], b = points[(i + 1) % points.Count];
                    sum += (double)a.X * b.Y - (double)b.X * a.Y;
                }
                return Math.Abs(sum) / 2;
            }
        }

        public Rectangle BoundingRectangle
        {
            get
            {
                int x0 = points.Min(p => p.X), y0 = points.Min(p => p.Y);
                return new Rectangle(x0, y0, points.Max(p => p.X) - x0 + 1, points.Max(p => p.Y) - y0 + 1);
            }
        }

        /// <summary>
        /// Signed distance to the contour: positive inside, 0 on it, negative outside
        /// </summary>
        public double Distance(PointF point)
        {
            double min = double.MaxValue;
            bool inside = false;
            int n = points.Count;
            for (int i = 0, j = n - 1; i < n; j = i++)
            {
                PointF a = points[j], b = points[i];
                double dx = b.X - a.X, dy = b.Y - a.Y, len = dx * dx + dy * dy;
                double t = (len == 0) ? 0 : Math.Max(0, Math.Min(1, ((point.X - a.X) * dx + (point.Y - a.Y) * dy) / len));
                double ex = a.X + t * dx - point.X, ey = a.Y + t * dy - point.Y;
                min = Math.Min(min, Math.Sqrt(ex * ex + ey * ey));
                if ((a.Y > point.Y) != (b.Y > point.Y) && point.X < a.X + (point.Y - a.Y) * dx / dy)
                    inside = !inside;
            }
            return (min == 0 || inside) ? min : -min;
        }

        /// <summary>
        /// Douglas-Peucker simplification with the given tolerance in pixels
        /// </summary>
        public Contour<T> ApproxPoly(double accuracy)
        {
            int n = points.Count;
            if (n < 3) return new Contour<T>(new List<Point>(points));
            int far = 0;
            for (int i = 1; i < n; i++)
                if (Dist2(points[i], points[0]) > Dist2(points[far], points[0])) far = i;
            List<Point> result = new List<Point>();
            Reduce(points.GetRange(0, far + 1), accuracy, result);
            List<Point> back = points.GetRange(far, n - far);
            back.Add(points[0]);
            Reduce(back, accuracy, result);
            return new Contour<T>(result);
        }

        private static double Dist2(Point a, Point b)
        {
            return Math.Pow(a.X - b.X, 2) + Math.Pow(a.Y - b.Y, 2);
        }

        /// <summary>
        /// Keep the first point of the chain and those farther than accuracy from the chord (the last point is left out)
        /// </summary>
        private static void Reduce(List<Point> chain, double accuracy, List<Point> result)
        {
            Point a = chain[0], b = chain[chain.Count - 1];
            int far = 0;
            double max = 0, len = Math.Sqrt(Dist2(a, b));
            for (int i = 1; i < chain.Count - 1; i++)
            {
                Point p = chain[i];
                double d = (len == 0) ? Math.Sqrt(Dist2(p, a))
                    : Math.Abs((double)(b.X - a.X) * (a.Y - p.Y) - (double)(a.X - p.X) * (b.Y - a.Y)) / len;
                if (d > max) { max = d; far = i; }
            }
            if (max > accuracy)
            {
                Reduce(chain.GetRange(0, far + 1), accuracy, result);
                Reduce(chain.GetRange(far, chain.Count - far), accuracy, result);
            }
            else
                result.Add(a);
        }
    }
}
