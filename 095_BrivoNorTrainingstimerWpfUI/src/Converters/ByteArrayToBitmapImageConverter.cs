/*
 * Turns raw image bytes into a frozen BitmapImage for WPF bindings, and turns a BitmapImage back
 * into bytes. Convert decodes the whole array while the stream is still open, so the image stays
 * usable after the stream is disposed. ConvertBack first reads the image's StreamSource; for
 * images made by Convert, that is the closed MemoryStream. If there is no stream source, it reads
 * the file behind UriSource.
 */
using System;
using System.Globalization;

using System.IO;
using System.Windows.Data;
using System.Windows.Media.Imaging;

namespace BrivoNor.Trainingstimer.WpfUI.Converters
{
    /// <summary>
    /// Converts a binary-array into a image (<see cref="BitmapImage"/>)
    /// and vice versa.
    /// </summary>
    public class ByteArrayToBitmapImageConverter : IValueConverter
    {
        /// <summary>
        /// Converts a binary-array into a image (<see cref="BitmapImage"/>)
        /// </summary>
        public object Convert(object value, Type targetType, object parameter, CultureInfo culture)
        {
            // Null, non-byte values and empty arrays all yield null, so the bound image shows
            // nothing instead of failing to decode.
            if (value is byte[] && (value as byte[]).Length > 0)
            {
                BitmapImage image = new BitmapImage();
                using (MemoryStream memory = new MemoryStream((byte[])value))
                {
                    image.BeginInit();
                    // OnLoad makes EndInit read the full stream at once; otherwise the image could
                    // read from the stream after the using block has disposed it.
                    image.CacheOption = BitmapCacheOption.OnLoad;
                    image.StreamSource = memory;
                    image.EndInit();
                    // Freezing makes the image read-only, so it can be shared across threads.
                    image.Freeze();
                    memory.Close();
                }

                return image;
            }
            else
            {
                return null;
            }
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture)
        {
            if (value is BitmapImage)
            {
                byte[] data = null;
                BitmapImage imageValue = (BitmapImage)value;
                if (imageValue.StreamSource != null)
                {
                    Stream stream = imageValue.StreamSource;
                    MemoryStream memoryStream = stream as MemoryStream;
                    if (memoryStream != null)
                    {
                        // ToArray also works after the memory stream has been closed.
                        data = memoryStream.ToArray();
                        // An empty buffer is reported as null, the same value Convert produces for
                        // no image.
                        if (data.Length == 0)
                            data = null;
                    }
                    else if (stream != null && stream.CanRead && stream.Length > 0)
                    {
                        // Disposing the reader also closes the image's source stream. Reading
                        // starts at the beginning of the stream.
                        if (stream.CanSeek)
                            stream.Position = 0;
                        using (BinaryReader br = new BinaryReader(stream))
                            data = br.ReadBytes((int)stream.Length);
                    }
                    return data;
                }
                else if (imageValue.UriSource != null)
                {
                    // LocalPath turns a file URI into a file-system path; the whole file content
                    // becomes the result.
                    using (FileStream fs = File.OpenRead(imageValue.UriSource.LocalPath))
                    {
                        data = new byte[fs.Length];
                        fs.Read(data, 0, (int)fs.Length);
                    }
                    return data;
                }
            }
            // Any value other than a BitmapImage with a stream or URI source gives null.
            return null;
        }
    }
}
