/*
 * Offers GDI+ helpers through one lazily created shared instance. They scale a bitmap to a target
 * size, measure text and trim strings to a pixel width, rotate an image onto a canvas fitted to
 * its turned corners, and blend a color toward black, white or transparency. No method keeps state
 * between calls. Measuring always uses a Graphics taken from a throwaway 1x1 bitmap, and
 * GetTextHeight and GetTextWidth both go through GetTextSize.
 */
using System.Collections.Generic;
using System.Text;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing;
using System.Windows.Forms;

namespace BrivoNor.Win.GdiControls
{
    public class GdiDrawingUtils
    {
        /// <summary>
        /// Holds the one object handed out by Instance, created on its first read.
        /// </summary>
        private static GdiDrawingUtils _instance = null;

        /// <summary>
        /// Private, so callers can only reach the class through Instance.
        /// </summary>
        private GdiDrawingUtils() { }

        public static GdiDrawingUtils Instance
        {
            get
            {
                if(_instance == null)
                {
                    _instance = new GdiDrawingUtils();
                }
                return _instance;
            }
        }

        /// <summary>
        /// Only the Width and Height of targetRectangel are used, and its X and Y are ignored; a
        /// null pic or a target with zero or negative width or height yields null.
        /// </summary>
        public Bitmap GetResizedPic(Bitmap pic, Rectangle targetRectangel)
        {
            if ((pic != null))
            {
                int OriginalImageWidth = pic.Width;
                int OriginalImageHeight = pic.Height;
                int OriginalVisibleAreaTopLeftCoordX = 0;
                int OriginalVisibleAreaTopLeftCoordY = 0;
                int VisibleAreaWidth = targetRectangel.Width;
                int VisibleAreaHeight = targetRectangel.Height;
                int ResizedImageX = 0;
                int ResizedImageY = 0;

                if ((VisibleAreaWidth > 0 && VisibleAreaHeight > 0))
                {
                    // The result is 24-bit RGB, so any alpha in pic is not carried over.
                    Bitmap resizedImg = new Bitmap(VisibleAreaWidth, VisibleAreaHeight, PixelFormat.Format24bppRgb);
                    resizedImg.SetResolution(pic.HorizontalResolution, pic.VerticalResolution);
                    Graphics decorGraphics = Graphics.FromImage(resizedImg);
                    decorGraphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
                    // The whole source is stretched into the whole target, so the aspect ratio is
                    // not kept; for example, 400x200 into 100x100 shrinks width by 4 and height by
                    // 2.
                    decorGraphics.DrawImage(pic, new Rectangle(ResizedImageX, ResizedImageY, VisibleAreaWidth, VisibleAreaHeight), new Rectangle(OriginalVisibleAreaTopLeftCoordX, OriginalVisibleAreaTopLeftCoordY, OriginalImageWidth, OriginalImageHeight), GraphicsUnit.Pixel);
                    decorGraphics.Dispose();
                    return resizedImg;
                }
            }
            return null;
        }

        /// <summary>
        /// MeasureString needs a Graphics, so one is made from a disposable 1x1 bitmap instead of
        /// borrowing a control's.
        /// </summary>
        public SizeF GetTextSize(string text, Font font)
        {
            SizeF sizeTotal = new SizeF();
            using (Bitmap tempImage = new Bitmap(1, 1))
            using (Graphics g = Graphics.FromImage(tempImage))
            {
                sizeTotal = g.MeasureString(text, font);
            }
            return sizeTotal;
        }

        /// <summary>
        /// Same as the four-argument overload with addDotsIfToLong set to true.
        /// </summary>
        public string GetFittingString(string str, Font font, int maxWidht)
        {
            return GetFittingString(str, font, maxWidht, true);
        }

        public string GetFittingString(string str, Font font, int maxWidht, bool addDotsIfToLong)
        {
            StringBuilder strB = new StringBuilder(str);
            bool isStringToLong = false;
            using (Bitmap tempImage = new Bitmap(1, 1))
            using (Graphics g = Graphics.FromImage(tempImage))
            {
                // Drops one trailing character per pass and measures again, ending when the text
                // fits or nothing is left.
                while (g.MeasureString(strB.ToString(), font).Width > maxWidht)
                {
                    if (strB.Length < 1)
                        break;
                    strB.Remove(strB.Length - 1, 1);
                    isStringToLong = true;
                }

                if (addDotsIfToLong && isStringToLong)
                {
                    // Example: text trimmed to "Hello wor" (9 chars) gives removeCount 5, so
                    // "Hell" plus " ..." becomes "Hell ..."; a trimmed length of 0 or 1 gives
                    // removeCount -1 or 0, and the method returns "".
                    int removeCount = strB.Length > 5 ? 5 : strB.Length - 1; //Nicht mehr als 5 oder 1 vom ende des strings entfernen
                    if (removeCount <= 0)
                        return "";
                    if (strB.Length > removeCount)
                    {
                        strB.Remove(strB.Length - removeCount, removeCount);
                        strB.Append(" ...");
                        // Appending " ..." can overflow maxWidht again, so the result is
                        // re-trimmed with addDotsIfToLong false, which stops after this one extra
                        // call.
                        return GetFittingString(strB.ToString(), font, maxWidht, false);
                    }
                }
            }
            return strB.ToString();
        }

        public float GetTextHeight(string str, Font font)
        {
            SizeF strSize = GetTextSize(str, font);
            return strSize.Height;
        }

        public float GetTextWidth(string str, Font font)
        {
            SizeF strSize = GetTextSize(str, font);
            return strSize.Width;
        }

        /// <summary>
        /// The output bitmap takes the size of the bounds PointMath.GetBounds returns for the four
        /// rotated corners, so the canvas changes size with the angle.
        /// </summary>
        public Image RotateImage(Image inputImg, double degreeAngle)
        {
            PointF[] points =
			{
				new PointF(0f, 0f),
				new PointF(inputImg.Width, 0f),
				new PointF(0f, inputImg.Height),
				new PointF(inputImg.Width, inputImg.Height)
			};

            // Calculate the coordinates of the new image's corners
            PointMath.RotatePoints(points, new PointF(inputImg.Width / 2f, inputImg.Height / 2f), degreeAngle);

            // Get the smallest rectangle that will fit the image
            Rectangle boundingRectangel = PointMath.GetBounds(points);

            // Create a new Bitmap
            Bitmap returnBitmap = new Bitmap(boundingRectangel.Width, boundingRectangel.Height);
            Graphics g = Graphics.FromImage(returnBitmap);

            using (g)
            {
                g.SmoothingMode = SmoothingMode.HighQuality;
                g.InterpolationMode = InterpolationMode.HighQualityBicubic;

                // Create a Matrix that will be used to calculate the new points of the image
                Matrix mtrx = new Matrix();

                // Rotate the matrix by the specified degree, with the center of the image as the rotation center
                mtrx.RotateAt((float)degreeAngle, new PointF(inputImg.Width / 2f, inputImg.Height / 2f));

                // Move the matrix origin to the boundingRectangle's position
                mtrx.Translate(-boundingRectangel.Left, -boundingRectangel.Top, MatrixOrder.Append);

                // Set our Graphics object's Transform matrix to the matrix we just created
                g.Transform = mtrx;

                // Draw the image at 0,0
                g.DrawImage(inputImg, 0, 0);
                mtrx.Dispose();
            }

            return returnBitmap;
        }

        /// <summary>
        /// A saturation outside 0..1 returns baseColor unchanged. With TOBLACK, R=200 and
        /// saturation 0.25 gives 50. With TOWHITE, 200 - (200-255)*0.5 = 227.5, which truncates to
        /// 227.
        /// </summary>
        public Color GetModifiedColor(Color baseColor, double saturation, ColorModificationEnum colorModification)
        {
            if (saturation <= 1 && saturation >= 0)
            {
                double r = baseColor.R;
                double g = baseColor.G;
                double b = baseColor.B;

                switch (colorModification)
                {
                    case ColorModificationEnum.TOBLACK:
                        r = baseColor.R * saturation;
                        g = baseColor.G * saturation;
                        b = baseColor.B * saturation;
                        break;
                    case ColorModificationEnum.TOWHITE:
                        r = baseColor.R - ((baseColor.R - 255) * saturation);
                        g = baseColor.G - ((baseColor.G - 255) * saturation);
                        b = baseColor.B - ((baseColor.B - 255) * saturation);
                        break;
                    case ColorModificationEnum.TOTRANSPARENCY:
                        // Only alpha changes, as 255 times saturation truncated; for example, 0.5
                        // gives 127 while R, G and B stay as in baseColor.
                        return Color.FromArgb((int)(255 * saturation), (int)r, (int)g, (int)b);
                    default:
                        break;
                }

                // Casts truncate, and the three-channel FromArgb gives an opaque color, so any
                // alpha in baseColor is dropped.
                return Color.FromArgb((int)r, (int)g, (int)b);
            }
            else
                return baseColor;
        }

        /// <summary>
        /// Chooses the target that GetModifiedColor blends toward.
        /// </summary>
        public enum ColorModificationEnum
        {
            TOBLACK = 0x0,
            TOWHITE = 0x1,
            TOTRANSPARENCY = 0x3
        }
    }
}
