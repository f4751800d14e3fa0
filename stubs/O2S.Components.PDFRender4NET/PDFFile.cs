// Stand-in for O2S.Components.PDFRender4NET.PDFFile (commercial PDF renderer, not available).
// It does not render page content: GetPageImage returns a blank white page of the page's size
// (read with iTextSharp) at the requested resolution.
using System;
using System.Drawing;
using System.IO;
using iTextSharp.text.pdf;

namespace O2S.Components.PDFRender4NET
{
    public class PDFFile : IDisposable
    {
        private byte[] _data;

        private PDFFile(byte[] data)
        {
            _data = data;
        }

        /// <summary>Serial number of the renderer (kept as given; the stand-in draws no watermark).</summary>
        public string SerialNumber { get; set; }

        public static PDFFile Open(string fileName)
        {
            return new PDFFile(File.ReadAllBytes(fileName));
        }

        public static PDFFile Open(Stream stream)
        {
            using (var ms = new MemoryStream())
            {
                stream.CopyTo(ms);
                return new PDFFile(ms.ToArray());
            }
        }

        /// <summary>
        /// Page image for the 0-based page index at dpi: a white bitmap of the page size.
        /// </summary>
        public Bitmap GetPageImage(int pageIndex, int dpi)
        {
            if (_data == null)
                throw new ObjectDisposedException("PDFFile");

            var reader = new PdfReader(_data);
            try
            {
                if (pageIndex < 0 || pageIndex >= reader.NumberOfPages)
                    throw new ArgumentOutOfRangeException("pageIndex");

                var size = reader.GetPageSizeWithRotation(pageIndex + 1);
                int width = Math.Max(1, (int)Math.Round(size.Width * dpi / 72.0));
                int height = Math.Max(1, (int)Math.Round(size.Height * dpi / 72.0));
                var bitmap = new Bitmap(width, height);
                bitmap.SetResolution(dpi, dpi);
                using (var g = Graphics.FromImage(bitmap))
                    g.Clear(Color.White);
                return bitmap;
            }
            finally
            {
                reader.Close();
            }
        }

        public void Dispose()
        {
            _data = null;
        }
    }
}
