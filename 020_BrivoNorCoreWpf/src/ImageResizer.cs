using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace BrivoNor.Core.Wpf
{
    /// <summary>
    /// Shrinks a picture file for storing it in the database: the longer side becomes at most
    /// maxSize pixels, the aspect ratio stays, the result is PNG bytes. Smaller pictures keep
    /// their size.
    /// </summary>
    public static class ImageResizer
    {
        public static byte[] ResizeImage(string fileName, int maxSize)
        {
            using (Image original = Image.FromFile(fileName))
            {
                double factor = Math.Min(1.0, (double)maxSize / Math.Max(original.Width, original.Height));
                int width = Math.Max(1, (int)Math.Round(original.Width * factor));
                int height = Math.Max(1, (int)Math.Round(original.Height * factor));

                using (Bitmap resized = new Bitmap(width, height))
                using (Graphics g = Graphics.FromImage(resized))
                using (MemoryStream stream = new MemoryStream())
                {
                    g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                    g.DrawImage(original, 0, 0, width, height);
                    resized.Save(stream, ImageFormat.Png);
                    return stream.ToArray();
                }
            }
        }
    }
}
