/*
 * Stores per-pixel raw and averaged SQI values with their coordinates, and groups them into lists
 * and into numbered rectangular regions. LsPixelSQI wraps a List of PixelSQI and can extract the
 * raw or average values as arrays. RegionHSD pairs a number and a bounding Rectangle with one
 * LsPixelSQI and can turn its pixels into flat array indices. LsRegionHSD collects regions and can
 * reverse their order while renumbering them. A region keeps a reference to the LsPixelSQI it is
 * given, so later changes to that list also show through the region.
 */
namespace SQIViewer {
    using System.Collections.Generic;

    /// <summary>
    /// ピクセルごとのSQIをとっておく
    /// </summary>
    public class PixelSQI {

        public int X;
        public int Y;
        public double RawSQI;
        public double AveSQI;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="xpos">X座標</param>
        /// <param name="ypos">Y座標</param>
        public PixelSQI(int xpos, int ypos, double raw, double ave) {
            this.X = xpos;
            this.Y = ypos;
            this.RawSQI = raw;
            this.AveSQI = ave;
        }
    }

    /// <summary>
    /// ピクセルごとのSQIをリストでとっておく
    /// </summary>
    public class LsPixelSQI {

        public List<PixelSQI> Pixels;

        public int Count { get { return Pixels.Count; } }

        /// <summary>
        /// Builds a new array on every access by walking the whole list, in Pixels order, so
        /// element k belongs to Pixels[k]. An empty list gives an empty array.
        /// </summary>
        public double[] RawSQIs {
            get {
                List<double> ls = new List<double>();
                foreach (PixelSQI p in Pixels) { ls.Add(p.RawSQI); }
                return ls.ToArray();
            }
        }

        /// <summary>
        /// Works like RawSQIs but collects AveSQI, so its elements line up index for index with
        /// RawSQIs.
        /// </summary>
        public double[] AveSQIs {
            get {
                List<double> ls = new List<double>();
                foreach (PixelSQI p in Pixels) { ls.Add(p.AveSQI); }
                return ls.ToArray();
            }
        }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public LsPixelSQI() { Pixels = new List<PixelSQI>(); }

        /// <summary>
        /// 全消去
        /// </summary>
        public void Clear() { Pixels.Clear(); }

        /// <summary>
        /// 追加
        /// </summary>
        /// <param name="xpos"></param>
        /// <param name="ypos"></param>
        public void Add(int xpos, int ypos, double raw, double ave) {
            PixelSQI pixel = new PixelSQI(xpos, ypos, raw, ave);
            this.Add(pixel);
        }

        /// <summary>
        /// 追加
        /// </summary>
        /// <param name="pixel"></param>
        public void Add(PixelSQI pixel) { Pixels.Add(pixel); }
    }

    /// <summary>
    /// 領域ごとのHSDとっておく
    /// </summary>
    public class RegionHSD {

        public int Number;
        public System.Drawing.Rectangle Rect;
        /// <summary>
        /// Holds the same instance that was passed to the constructor, not a copy.
        /// </summary>
        public LsPixelSQI SQIs;

        /// <summary>
        /// 左上の座標
        /// </summary>
        public System.Drawing.Point Location {
            get { return Rect.Location; }
            // Rect is a struct field, so this changes the stored rectangle in place; it moves only
            // the rectangle and leaves the pixel coordinates in SQIs unchanged.
            set { Rect.Location = value; }
        }
        /// <summary>
        /// 領域の幅
        /// </summary>
        public int Width {
            get { return Rect.Width; }
            set { Rect.Width = value; }
        }
        /// <summary>
        /// 領域の高さ
        /// </summary>
        public int Height {
            get { return Rect.Height; }
            set { Rect.Height = value; }
        }
        /// <summary>
        /// 含まれるピクセルの数
        /// </summary>
        public int PixelCount { get { return this.SQIs.Count; } }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        /// <param name="num">領域の番号</param>
        /// <param name="rect">領域の範囲</param>
        /// <param name="pixels">領域に含まれるピクセル(システム座標系)</param>
        public RegionHSD(int num, System.Drawing.Rectangle rect, LsPixelSQI pixels) {
            this.Number = num;
            this.Rect = rect;
            this.SQIs = pixels;
        }

        /// <summary>
        /// ピクセルデータセットの配列要素番号のリストを得る
        /// </summary>
        /// <param name="width">配列の幅 = 画像の幅</param>
        /// <returns>配列要素番号のリスト</returns>
        public int[] Indices(int width) {
            // Produces one index per pixel in SQIs order, using row-major layout.
            List<int> ls = new List<int>();
            int x, y, index;
            foreach (var i in SQIs.Pixels) {
                x = i.X;
                y = i.Y;
                // Example: with width 10, pixel (3,2) gives 10*2+3 = 23. The index points at that
                // pixel only when 0 <= X < width.
                index = width * y + x;
                ls.Add(index);
            }

            return ls.ToArray();
        }
    }

    /// <summary>
    /// 領域ごとのHSDリスト
    /// </summary>
    public class LsRegionHSD {

        public List<RegionHSD> Regions;

        public int Count { get { return Regions.Count; } }

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public LsRegionHSD() { Regions = new List<RegionHSD>(); }

        /// <summary>
        /// 全消去
        /// </summary>
        public void Clear() { Regions.Clear(); }

        /// <summary>
        /// 要素追加
        /// </summary>
        /// <param name="num">番号</param>
        /// <param name="rect">範囲</param>
        /// <param name="pixels">ピクセルセット</param>
        public void Add(int num, System.Drawing.Rectangle rect, LsPixelSQI pixels) {
            RegionHSD region = new RegionHSD(num, rect, pixels);
            this.Add(region);
        }

        /// <summary>
        /// 要素追加
        /// </summary>
        /// <param name="region">領域データ</param>
        public void Add(RegionHSD region) { Regions.Add(region); }

        /// <summary>
        /// 逆順にして番号を振りなおす
        /// </summary>
        public void Reverse() {
            // Walks from the last region to the first and numbers them 1, 2, 3 in that order;
            // regions 5, 7, 9 become 9→1, 7→2, 5→3. The RegionHSD objects are renumbered in place,
            // so other holders of them see the new numbers.
            int cnt = Regions.Count;
            LsRegionHSD ls = new LsRegionHSD();
            int num = 0;
            for (int i = cnt - 1; i >= 0; i--) {
                Regions[i].Number = ++num;
                ls.Add(Regions[i]);
            }
            // Swaps in the newly built list; the previous List object keeps its old order. An
            // empty list stays empty.
            this.Regions = ls.Regions;
        }
    }
}
