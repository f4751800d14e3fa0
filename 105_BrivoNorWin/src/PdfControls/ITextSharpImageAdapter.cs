using System.Drawing.Imaging;
using System.IO;

namespace BrivoNor.Win.PdfControls
{
    /// <summary>
    /// Die LGPL-Portierung von iTextSharp (iTextSharp.LGPLv2.Core) hat kein
    /// Image.GetInstance(System.Drawing.Image, ImageFormat) mehr. Dieser Adapter stellt es wieder
    /// bereit: das Bild wird im angegebenen Format kodiert und die Bytes an iTextSharp übergeben.
    /// </summary>
    internal static class ITextSharpImageAdapter
    {
        extension(iTextSharp.text.Image)
        {
            public static iTextSharp.text.Image GetInstance(System.Drawing.Image image, ImageFormat format)
            {
                using (var stream = new MemoryStream())
                {
                    image.Save(stream, format);
                    return iTextSharp.text.Image.GetInstance(stream.ToArray());
                }
            }
        }
    }
}
