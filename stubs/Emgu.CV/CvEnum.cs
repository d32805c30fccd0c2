// Stand-in for Emgu CV 2.x: the enumerations that the callers use.
namespace Emgu.CV.CvEnum
{
    /// <summary>
    /// Contour approximation method
    /// </summary>
    public enum CHAIN_APPROX_METHOD
    {
        CV_CHAIN_APPROX_SIMPLE = 2
    }

    /// <summary>
    /// Contour retrieval mode
    /// </summary>
    public enum RETR_TYPE
    {
        CV_RETR_EXTERNAL = 0
    }
}
