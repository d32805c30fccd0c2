/*
 * Validates HSD data files and maps wavelengths to band indices. CheckHSDFile reads header fields
 * and the lookup table, then compares the real file length with the length those fields imply. It
 * returns 0 when valid, 1 when the file is missing, 3 on a size, band-count or flag mismatch, and
 * 4 when reading fails. CalcBand finds the table entry nearest a wavelength.
 */
using System;
using System.IO;

namespace SQIViewer
{
    class Themis
    {
        /// <summary>
        /// 檢查HSD檔是否正確
        /// </summary>
        public static int CheckHSDFile(string fname, int maxband)
        {
            if (!File.Exists(fname))
                return 1;

            int err = 0;

            int nBytesOff, SamplesPerFrame, FramesPerPkt, nLUTEntries;
            bool LUTValid;
            BinaryReader data = null;

            try
            {
                //開啟檔案與準備工作
                data = new BinaryReader(File.Open(fname, FileMode.Open, FileAccess.Read, FileShare.Read));

                //讀有用資料 
                data.ReadBytes(8); //8   = 8       : Start of Header
                nBytesOff = data.ReadInt16(); //10  = 2   : Byte Offset
                data.ReadBytes(2); //12  = 2   : Reserved1
                SamplesPerFrame = data.ReadInt16(); //14  = 2   : Samples/Frame
                data.ReadBytes(2); //16  = 2   :
                FramesPerPkt = data.ReadInt16(); //18	= 2   : Frames/Packet
                data.ReadBytes(2); //20  = 2	:
                nLUTEntries = data.ReadInt16(); //22  = 2   : # Table entries
                data.ReadBytes(74);
                LUTValid = data.ReadByte() > 0;
                data.ReadBytes(1247);
                // The table floats are read only to prove the file holds them; a short file throws
                // and yields 4.
                for (int i = 0; i < nLUTEntries; i++)
                {
                    data.ReadSingle();
                }
                data.Close();
            }
            catch (Exception)
            {
                if (data != null) data.Close();
                return 4;
            }

            FileInfo finfo = new FileInfo(fname);
            long fsize = finfo.Length;
            // The long casts keep the product from overflowing int. For example, 640 samples, 100
            // frames, 50 entries and offset 2048 expect 12,802,048 bytes.
            long fsize2 = (long)SamplesPerFrame * (long)FramesPerPkt * (long)nLUTEntries * 4L + (long)nBytesOff;
            if (fsize != fsize2 || nLUTEntries > maxband || !LUTValid)
            {
                err = 3;
            }

            return err;
        }
        /// <summary>
        /// 依波長計算波段序號
        /// </summary>
        /// <returns>波段序號</returns>
        public static int CalcBand(double[] wavelength, double eval)
        {
            // Trailing zeros are dropped into a new array, so reversing it below leaves the
            // caller's table untouched.
            double[] lut = General.ArrayTrimEnd(wavelength);
            int len = lut.Length;
            bool desc = (lut[0] > lut[len - 1]);
            if (desc)
            {
                Array.Reverse(lut);
            }

            double smallest = lut[0];
            double largest = lut[len - 1];

            eval = (eval < smallest) ? smallest : ((eval > largest) ? largest : eval);

            int last = 0;
            double diff;

            double pdif = Math.Abs(lut[len - 1] - lut[0]);
            // Walks upward while the distance shrinks and stops at the first entry that is no
            // closer, so ties keep the shorter wavelength and repeated values are skipped. With
            // {400,410,420}, 412 gives 1 and 405 gives 0.
            for (int i = 0; i < len; i++)
            {
                diff = Math.Abs(lut[i] - eval);
                if (i > 0)
                {
                    if ((i == 1) && (diff >= pdif))
                    {
                        last = 0; break;
                    }
                    if (lut[i] != lut[i - 1])
                    {
                        if (diff >= pdif)
                            break;
                        else
                            last = i;
                    }
                }
                pdif = diff;
            }

            // Maps the index back to the original descending order.
            if (desc)
                last = len - last - 1;

            return last;
        }

    }
}
