using System.Drawing;

namespace BrivoNor.Win.GdiControls.Controls
{
    /// <summary>
    /// Ein in das Bild gestempeltes Bild (PostMark) mit dem Rechteck in Bildkoordinaten,
    /// damit es beim Rückgängig machen neu gezeichnet werden kann.
    /// </summary>
    public class AddedImage
    {
        private Image _image;
        private RectangleF _rectangle;

        public AddedImage(Image image, RectangleF rectangle)
        {
            _image = image;
            _rectangle = rectangle;
        }

        public Image Image
        {
            get { return _image; }
        }

        public RectangleF Rectangle
        {
            get { return _rectangle; }
        }
    }
}
