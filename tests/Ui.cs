using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// Drives the programs' forms as a user does: private members, drops, and the dialogs that open
    /// </summary>
    static class Ui
    {
        /// <summary>
        /// These flags reach private handlers and fields as well as public ones.
        /// </summary>
        const BindingFlags All = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;
        static Timer answerer;

        public static T Get<T>(object o, string name)
        {
            // Only the runtime type is searched, so private fields of base classes are not found.
            return (T)o.GetType().GetField(name, All).GetValue(o);
        }

        public static object Call(object o, string name, params object[] args)
        {
            // The overload is chosen by the runtime types of the arguments, so no argument may be
            // null.
            MethodInfo m = o.GetType().GetMethod(name, All, null, args.Select(a => a.GetType()).ToArray(), null);
            return m.Invoke(o, args);
        }

        /// <summary>
        /// Event handler call, as the control raises it
        /// </summary>
        public static void Raise(object o, string handler)
        {
            // The object itself is passed as the sender, as when it raises its own event.
            Call(o, handler, o, EventArgs.Empty);
        }

        /// <summary>
        /// Drop a file on a form (its Form1_DragDrop, as the drag-and-drop of the file does)
        /// </summary>
        public static void Drop(Form form, string file)
        {
            DataObject data = new DataObject(DataFormats.FileDrop, new[] { file });
            Call(form, "Form1_DragDrop", form, new DragEventArgs(data, 0, 0, 0, DragDropEffects.All, DragDropEffects.All));
        }

        /// <summary>
        /// Type into a text box, over its selection, as the keyboard does: a WM_CHAR message a character
        /// </summary>
        public static void Type(TextBox box, string text)
        {
            // WndProc is called directly, so the box handles each character as a typed key.
            // box.Handle creates the window if it does not exist yet.
            MethodInfo wndProc = typeof(Control).GetMethod("WndProc", All);
            foreach (char c in text)
                wndProc.Invoke(box, new object[] { Message.Create(box.Handle, 0x0102, (IntPtr)c, IntPtr.Zero) });
        }

        /// <summary>
        /// Answer the dialogs that open, in turn, with the button of each given text; returns the texts of the alerts answered
        /// </summary>
        public static List<string> Answer(params string[] buttons)
        {
            // A new call drops the previous timer, so an earlier unfinished list cannot click a
            // later dialog.
            if (answerer != null) answerer.Dispose();
            List<string> seen = new List<string>();
            Timer timer = new Timer { Interval = 100 };
            // A Windows Forms timer ticks on the UI thread while messages are pumped, which a
            // modal dialog's loop does. So Answer must be called before the call that opens the
            // dialog, and the returned list fills in later.
            timer.Tick += (s, e) =>
            {
                // This takes a snapshot, since a click closes a form and changes OpenForms.
                foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Modal).ToArray())
                {
                    // Mnemonic ampersands are removed before comparing, and a dialog with no
                    // matching button is left open.
                    Button b = Buttons(f).FirstOrDefault(c => c.Text.Replace("&", "") == buttons[seen.Count]);
                    if (b == null) continue;
                    FieldInfo text = f.GetType().GetField("msgbox_text", All);
                    // Message boxes report their message text, while other dialogs, such as the
                    // save dialog, report their title.
                    seen.Add(text != null ? (string)text.GetValue(f) : f.Text);
                    b.PerformClick();
                    // If fewer dialogs open than buttons were given, the timer keeps polling until
                    // the next Answer disposes it.
                    if (seen.Count == buttons.Length) timer.Stop();
                    // One dialog is handled per tick, so the next button waits for the next tick.
                    break;
                }
            };
            timer.Start();
            answerer = timer;
            return seen;
        }

        static IEnumerable<Button> Buttons(Control c)
        {
            return c.Controls.Cast<Control>().SelectMany(Buttons).Concat(c is Button ? new[] { (Button)c } : new Button[0]);
        }

        /// <summary>
        /// A new empty folder
        /// </summary>
        public static string Folder()
        {
            // The GUID keeps each test's folder apart. The folder is not deleted.
            string dir = Path.Combine(Path.GetTempPath(), "seedtests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            return dir;
        }
    }

    /// <summary>
    /// Writes small .hyp images: a dark background and round seeds (radius 5) with a dip (kind 0) or a peak (kind 1)
    /// at 1734 nm, or a dip on their left half and a peak on the right (kind 2)
    /// </summary>
    static class Hyp
    {
        /// <summary>
        /// 40 bands run from 1200 to 2565 nm in steps of 35.
        /// </summary>
        public static readonly double[] Waves = Enumerable.Range(0, 40).Select(i => 1200.0 + 35 * i).ToArray();

        public static double[] Spectrum(int x, int y, int[][] seeds)
        {
            foreach (int[] s in seeds)
            {
                // A seed covers a radius-5 disc, edge included, and where seeds overlap the first
                // one wins.
                if ((x - s[0]) * (x - s[0]) + (y - s[1]) * (y - s[1]) > 25) continue;
                bool dip = s[2] == 0 || (s[2] == 2 && x < s[0]);
                // The dip depth is 12 and a peak is −4, a rise. The position term adds −0.9..0.9,
                // so pixels of one seed differ.
                double depth = (dip ? 12.0 : -4.0) + 0.3 * ((x * 5 + y * 11) % 7 - 3);
                // The baseline is 28 %, rising 0.004 per nm, with a Gaussian 70 nm wide centred on
                // 1734 nm.
                return Waves.Select(w => 28 + 0.004 * (w - 1200) - depth * Math.Exp(-Math.Pow((w - 1734) / 70.0, 2))).ToArray();
            }
            // Background is about 3 % at 1200 nm and falls to about 2 %, plus 0..0.2 depending on
            // position.
            return Waves.Select(w => 2.0 + 0.0008 * (2600 - w) + 0.05 * ((x * 7 + y * 3) % 5)).ToArray();
        }

        public static byte[] Bytes(int width, int height, int[][] seeds)
        {
            // The header is 1344 + 4 x 40 + 32 = 1536 bytes: fixed fields, the wavelength table at
            // 1344, then 32 more bytes.
            int nb = Waves.Length, header = 1344 + 4 * nb + 32;
            MemoryStream ms = new MemoryStream();
            BinaryWriter w = new BinaryWriter(ms);
            w.Write(new byte[header]);
            // Little-endian 16-bit fields: header size at 8, width at 12, height at 16 and band
            // count at 20.
            ms.Position = 8; w.Write((short)header);
            ms.Position = 12; w.Write((short)width);
            ms.Position = 16; w.Write((short)height);
            ms.Position = 20; w.Write((short)nb);
            ms.Position = 96; w.Write((byte)1);
            ms.Position = 1344;
            foreach (double wave in Waves) w.Write((float)wave);
            ms.Position = header;
            // Data is line-interleaved: each row stores all 60 values of band 0, then band 1, and
            // so on, for 60 x 40 x 40 floats after the header.
            for (int y = 0; y < height; y++)
            {
                double[][] line = Enumerable.Range(0, width).Select(x => Spectrum(x, y, seeds)).ToArray();
                for (int b = 0; b < nb; b++)
                    for (int x = 0; x < width; x++) w.Write((float)line[x][b]);
            }
            return ms.ToArray();
        }

        /// <summary>
        /// Six seeds, 3 columns x 2 rows: dip, peak, half; peak, dip, half
        /// </summary>
        public static readonly int[][] Six = {
            new[] { 10, 10, 0 }, new[] { 30, 10, 1 }, new[] { 50, 10, 2 },
            new[] { 10, 30, 1 }, new[] { 30, 30, 0 }, new[] { 50, 30, 2 }
        };

        public static string Write(string dir, string name, int[][] seeds)
        {
            string path = Path.Combine(dir, name);
            File.WriteAllBytes(path, Bytes(60, 40, seeds));
            return path;
        }

        /// <summary>
        /// Six seeds under a header size that ends at the wavelength table, not after it; the file size agrees with it
        /// </summary>
        public static string WriteShortHeader(string dir)
        {
            byte[] bytes = Bytes(60, 40, Six);
            // This drops 4 x 40 + 32 = 192 bytes and writes 1344 as the header size, so header
            // plus pixel data still equals the file length.
            Array.Resize(ref bytes, bytes.Length - 4 * Waves.Length - 32);
            bytes[8] = 1344 % 256;
            bytes[9] = 1344 / 256;
            string path = Path.Combine(dir, "header.hyp");
            File.WriteAllBytes(path, bytes);
            return path;
        }
    }
}
