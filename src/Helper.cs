using System.Drawing.Imaging;
using System.IO;

namespace SpectrumMonitor
{
    public static class Helper
    {
        /// <summary>
        /// Copies the area of the screen and saves it as a JPEG file. The file is written through a
        /// stream, so that a "folder\name" path is resolved the same way as File.Create resolves it.
        /// </summary>
        public static void SaveAreaAsImage(Rectangle area, string fileName)
        {
            using Bitmap bitmap = new(area.Width, area.Height);
            using (Graphics graphics = Graphics.FromImage(bitmap))
            {
                graphics.CopyFromScreen(area.Location, Point.Empty, area.Size);
            }
            using FileStream stream = File.Create(fileName);
            bitmap.Save(stream, ImageFormat.Jpeg);
        }
    }
}
