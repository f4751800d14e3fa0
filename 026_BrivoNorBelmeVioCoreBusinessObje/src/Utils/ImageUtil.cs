using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.IO;

namespace BrivoNor.BelmeVioCore.BusinessObjects.Utils
{
    /// <summary>
    /// Utility class with convenient static methods for Image handling.
    /// </summary>
    public static class ImageUtil
    {
        //MIME-Types für die verschiedenen Formate
        private const string MIME_JPEG = "image/jpeg";
        private const string MIME_PJPEG = "image/pjpeg";
        private const string MIME_GIF = "image/gif";
        private const string MIME_BMP = "image/bmp";
        private const string MIME_TIFF = "image/tiff";
        /// <summary>
        /// This PNG constant uses the common name; FindCodecForType compares MIME
        /// types exactly, so a PNG request finds an encoder only if one reports this string.
        /// </summary>
        private const string MIME_PNG = "image/png";

        /// <summary>
        /// Returns an Icon from a byte array
        /// </summary>
        /// <param name="bytes">Byte array</param>
        /// <returns>Icon from byte array</returns>
        public static Icon GetIcon(byte[] bytes)
        {
            if (bytes == null)
            {
                return null;
            }
            // The stream is not disposed because an Icon read from a stream may need it for its
            // lifetime.
            MemoryStream memIcon = new MemoryStream(bytes);
            return new Icon(memIcon);
        }

        /// <summary>
        /// Returns a Byte Array from an Image file.
        /// Note: If the file cannot be found an IOException will be thrown,
        /// make sure to provide full path info.
        /// </summary>
        /// <param name="filename">filename to image, with path</param>
        /// <returns>byte array</returns>
        /// <exception cref="System.IOException">File not found</exception>
        public static byte[] GetBytes(string filename)
        {
            return System.IO.File.ReadAllBytes(filename);
        }

        /// <summary>
        /// Returns a byte array from an icon
        /// </summary>
        /// <param name="icon">Icon</param>
        /// <returns>Byte array</returns>
        public static byte[] GetBytes(Icon icon)
        {
            if (icon == null)
            {
                return null;
            }

            MemoryStream memImage = new MemoryStream();
            icon.Save(memImage);
            return memImage.ToArray();
        }

        public static string GetBase64(Image image)
        {
            if (image == null) return null;
            return Convert.ToBase64String(ImageUtil.GetBytes(image));
        }

        public static Image FromBase64(string data)
        {
            if (data == null)
            {
                return null;
            }

            return ImageUtil.GetImage(Convert.FromBase64String(data));
        }

        /// <summary>
        /// Returns a byte array from an image.
        /// </summary>
        /// <param name="image">Image</param>
        /// <returns>Byte array</returns>
        public static byte[] GetBytes(Image image)
        {
            if (image == null)
            {
                return null;
            }
            MemoryStream memImage = new MemoryStream();
            // GIF is kept as GIF; every other source format, JPEG included, is re-encoded as
            // lossless PNG, so the bytes may be larger than the original.
            if (image.RawFormat.Equals(ImageFormat.Gif))
            {
                image.Save(memImage, ImageFormat.Gif);
            }
            else
            {
                image.Save(memImage, ImageFormat.Png);
            }
            return memImage.ToArray();
        }

        /// <summary>
        /// Returns an image from a byte array
        /// </summary>
        /// <param name="bytes">Byte array</param>
        /// <returns>Image</returns>
        public static Image GetImage(byte[] bytes)
        {
            if (bytes == null)
            {
                return null;
            }

            // An empty array returns null like a null array does, instead of letting
            // Image.FromStream throw.
            if (bytes.Length == 0)
            {
                return null;
            }

            // The stream stays open on purpose: Image.FromStream requires it to remain readable
            // for as long as the returned image is used.
            MemoryStream mem = new MemoryStream(bytes);
            Image objImage = null;
            objImage = Image.FromStream(mem);
            return objImage;
        }

        /// <summary>
        /// Returns a resized image from a byte array
        /// </summary>
        /// <param name="bytes">Byte array</param>
        /// <param name="smallWidth">Desired width of the image</param>
        /// <param name="smallHeight">Desired height of the image</param>
        /// <returns>Resized image</returns>
        public static Image GetImage(byte[] bytes, int smallWidth, int smallHeight)
        {
            // A null or empty array gives null from the inner call, and the resize overload passes
            // that null through.
            using (Image imgSource = GetImage(bytes))
            {
                return GetImage(imgSource, smallWidth, smallHeight);
            }
        }

        /// <summary>
        /// Returns a resized image from an existing image
        /// </summary>
        /// <param name="image">Image</param>
        /// <param name="smallWidth">Desired width of the image</param>
        /// <param name="smallHeight">Desired height of the image</param>
        /// <returns>Resized image</returns>
        public static Image GetImage(Image image, int smallWidth, int smallHeight)
        {
            if (image == null)
            {
                return null;
            }

            // The result is stretched to exactly smallWidth by smallHeight with no aspect
            // correction; zero or negative sizes make the Bitmap constructor throw.
            Image imgSmallImage = new Bitmap(smallWidth, smallHeight, PixelFormat.Format32bppArgb);
            Graphics grpSmallImage = Graphics.FromImage(imgSmallImage);

            // High-quality compositing, smoothing and bicubic interpolation trade speed for a
            // smoother result when shrinking.
            grpSmallImage.CompositingQuality = CompositingQuality.HighQuality;
            grpSmallImage.SmoothingMode = SmoothingMode.HighQuality;
            grpSmallImage.InterpolationMode = InterpolationMode.HighQualityBicubic;

            Rectangle rctDestRect = new Rectangle(0, 0, smallWidth, smallHeight);

            grpSmallImage.DrawImage(image, rctDestRect);
            grpSmallImage.Dispose();
            return imgSmallImage;
        }

        /// <summary>
        /// Returns an Icon from an Iconfile.
        /// Note: If the file cannot be found an IOException will be thrown,
        /// make sure to provide full path info.
        /// </summary>
        /// <param name="filename">filename to iconfile, with path</param>
        /// <returns>Icon or null</returns>
        /// <exception cref="IOException">File not found</exception>
        public static Icon GetIcon(string filename)
        {
            return new Icon(filename);
        }

        /// <summary>
        /// Scales an image down, so that it is no longer than maxHeight and no wider than maxWith
        /// </summary>
        /// <param name="img">image to resize</param>
        /// <param name="maxWidth">maximum width</param>
        /// <param name="maxHeight">maximum heigth</param>
        /// <returns>resized image</returns>       
        public static System.Drawing.Image ScaleDownImage(System.Drawing.Image img, int maxWidth, int maxHeight)
        {
            int NewH = img.Height;
            int NewW = img.Width;
            // Only shrinks: an image already within both limits is redrawn at its own size, never
            // enlarged.
            if (img.Height > maxHeight || img.Width > maxWidth)
            {
                // One factor, the smaller of the two, is used for both axes so the aspect ratio is
                // kept; e.g. 800x600 into 400x400 gives factors 0.5 and 0.667, so 400x300.
                double scaleH = (double)maxHeight / ((double)img.Height);
                double scaleW = (double)maxWidth / ((double)img.Width);
                // The cast truncates, so a result can be one pixel smaller than the exact product,
                // but never drops below one pixel.
                NewH = Math.Max(1, (int)(img.Height * min(scaleW, scaleH)));
                NewW = Math.Max(1, (int)(img.Width * min(scaleW, scaleH)));
            }
            return GetImage(img, NewW, NewH);
        }

        private static double min(double v1, double v2)
        {
            if (v1 < v2) return v1;
            return v2;
        }

        /// <summary>
        /// Adjusts the compression of an image.
        /// </summary>
        /// <param name="inputBmp">The input image</param>
        /// <param name="destFormat">destination format</param>
        /// <param name="quality">compression in % (value from 0 to 100)</param>
        /// <returns>the modified image</returns>
        public static System.Drawing.Bitmap ConvertBitmap(System.Drawing.Bitmap inputBmp, System.Drawing.Imaging.ImageFormat destFormat, int quality)
        {
            // Wir schreiben das Bild in einen Stream, den wir von der Funktion zurückgeben. 
            System.IO.Stream outputStream = new System.IO.MemoryStream();

            // MimeTypeFromImageFormat throws for formats it does not list, before any encoder
            // lookup.
            System.Drawing.Imaging.ImageCodecInfo encoder = FindCodecForType(MimeTypeFromImageFormat(destFormat));
            if (encoder == null)
            {
                throw new ArgumentException("The requested format " + MimeTypeFromImageFormat(destFormat) + " does not have an available codec installed", "destFormat");
            }

            // Voreinstellungen für den Encoder 
            System.Drawing.Imaging.EncoderParameters encParms = new System.Drawing.Imaging.EncoderParameters(1);

            // Qualität des erzeugten Bildes bestimmen... 
            System.Drawing.Imaging.EncoderParameter encParm = new System.Drawing.Imaging.EncoderParameter(System.Drawing.Imaging.Encoder.Quality, (long)quality);
            // The quality value is passed to the encoder unchecked; codecs that ignore the Quality
            // parameter, such as PNG, produce the same output for any value.
            encParms.Param[0] = encParm;

            // Bild in den Stream kopieren 
            inputBmp.Save(outputStream, encoder, encParms);

            //Bitmap-Objekt mit den Bilddaten holen (dieses wird zurückgegeben) 
            System.Drawing.Bitmap outputBmp = new System.Drawing.Bitmap(outputStream);

            return outputBmp;
        }

        private static string MimeTypeFromImageFormat(System.Drawing.Imaging.ImageFormat format)
        {
            if (format.Equals(ImageFormat.Jpeg))
            {
                return ImageUtil.MIME_JPEG;
            }

            if (format.Equals(ImageFormat.Gif))
            {
                return ImageUtil.MIME_GIF;

            }

            if (format.Equals(ImageFormat.Bmp))
            {
                return ImageUtil.MIME_BMP;
            }

            if (format.Equals(ImageFormat.Tiff))
            {
                return ImageUtil.MIME_TIFF;
            }

            if (format.Equals(ImageFormat.Png))
            {
                return ImageUtil.MIME_PNG;
            }


            throw new ArgumentException("Unsupported  image format '" + format + "'", "format");
        }

        private static System.Drawing.Imaging.ImageCodecInfo FindCodecForType(string mimeType)
        {
            System.Drawing.Imaging.ImageCodecInfo[] iciEncoders = System.Drawing.Imaging.ImageCodecInfo.GetImageEncoders();
            // The first installed encoder whose MIME type matches exactly wins; null means none
            // matched.
            for (int i = 0; i < iciEncoders.GetLength(0); i++)
            {
                if (iciEncoders[i].MimeType == mimeType)
                {
                    return iciEncoders[i];
                }
            }

            return null;
        }
    }
}
