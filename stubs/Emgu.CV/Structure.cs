// Stand-in for Emgu CV 2.x: the colour structures that the callers use.
using System.Drawing;

namespace Emgu.CV.Structure
{
    /// <summary>
    /// Gray colour (one channel)
    /// </summary>
    public struct Gray
    {
        public double Intensity;

        public Gray(double intensity)
        {
            Intensity = intensity;
        }
    }

    /// <summary>
    /// Bgr colour (three channels)
    /// </summary>
    public struct Bgr
    {
        public double Blue;
        public double Green;
        public double Red;

        public Bgr(Color color)
        {
            Blue = color.B;
            Green = color.G;
            Red = color.R;
        }
    }
}
