namespace SQIViewer {
    using System.Collections.Generic;

    /// <summary>
    /// ピクセルごとのHSDとっておく
    /// </summary>
    public class PixelHSD {

        public int X;
        public int Y;
        public double[] HSD;
        public double RawSQI;
        public double AveSQI;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="xpos">X座標</param>
        /// <param name="ypos">Y座標</param>
        /// <param name="hsd">ハイパースペクトルデータ</param>
        /// <param name="raw">RawSQI</param>
        /// <param name="ave">AveSQI</param>
        public PixelHSD(int xpos, int ypos, double[] hsd, double raw, double ave) {
            this.X = xpos;
            this.Y = ypos;
            // The array is kept as given, not copied, so later writes to the caller's array show
            // up in this pixel.
            this.HSD = hsd;
            this.RawSQI = raw;
            this.AveSQI = ave;
        }
    }

    /// <summary>
    /// ピクセルごとのHSDをリストでとっておく
    /// </summary>
    public class LsPixelHSD {

        public List<PixelHSD> Pixels;

        /// <summary>
        /// Reads the list directly, so setting Pixels to null makes Count throw.
        /// </summary>
        public int Count { get { return Pixels.Count; } }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public LsPixelHSD() { Pixels = new List<PixelHSD>(); }

        /// <summary>
        /// 全消去
        /// </summary>
        public void Clear() { Pixels.Clear(); }

        /// <summary>
        /// 追加
        /// </summary>
        /// <param name="xpos"></param>
        /// <param name="ypos"></param>
        /// <param name="hsd"></param>
        /// <param name="raw"></param>
        public void Add(int xpos, int ypos, double[] hsd, double raw, double ave) {
            PixelHSD pixel = new PixelHSD(xpos, ypos, hsd, raw, ave);
            // Both Add overloads end in one list append; duplicate coordinates are neither checked
            // nor merged.
            this.Add(pixel);
        }

        /// <summary>
        /// 追加
        /// </summary>
        /// <param name="pixel"></param>
        public void Add(PixelHSD pixel) { Pixels.Add(pixel); }
    }
}
