// Stand-in for the terminal's label printer library (PrinterLibNet): a print job is written into
// the terminal folder as label-N.png (the printed window) and label-N.txt (barcodes and text).
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace Calib.PrinterLibNet
{
    public static class Api
    {
        private const int Success = 0;
        private const int Failure = 1;

        private static StringBuilder job;   // null while no job is open
        private static Bitmap picture;

        public static int PRNOpen()
        {
            if (job != null || !Directory.Exists(Terminal.Dir))
                return Failure;
            job = new StringBuilder();
            picture = null;
            return Success;
        }

        /// <summary>
        /// Takes the control as it is drawn on screen.
        /// </summary>
        public static int PRNPrintWindow(IntPtr window)
        {
            Control control = Control.FromHandle(window);
            if (job == null || control == null)
                return Failure;
            picture = new Bitmap(control.Width, control.Height);
            using (Graphics graphics = Graphics.FromImage(picture))
                graphics.CopyFromScreen(control.PointToScreen(Point.Empty), Point.Empty, control.Size);
            return Success;
        }

        public static int PRNBarcodeOut(int x, int y, int type, int width, int height, int options, int length, string data)
        {
            return Record(data.Substring(0, length));
        }

        public static int PRNTextOut(int font, string text)
        {
            return Record(text);
        }

        private static int Record(string text)
        {
            if (job == null)
                return Failure;
            job.Append(text);
            return Success;
        }

        public static int PRNClose()
        {
            if (job == null)
                return Failure;
            int n = 1;
            while (File.Exists(Terminal.File("label-" + n + ".txt")))
                n++;
            if (picture != null)
            {
                picture.Save(Terminal.File("label-" + n + ".png"), ImageFormat.Png);
                picture.Dispose();
                picture = null;
            }
            File.WriteAllText(Terminal.File("label-" + n + ".txt"), job.ToString());
            job = null;
            return Success;
        }
    }
}
