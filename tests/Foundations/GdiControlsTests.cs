/*
 * Drives ZoomControl and SlidingMenuBar through test subclasses that call their protected mouse
 * handlers directly and expose the zoom control's drawing image and destination rectangle. Each
 * zoom test docks the control in a shown form with a 200x200 client area and loads a filled
 * bitmap. Stamping tests drag a selection with the cross cursor while a PostMarkAdded handler
 * supplies a 10x10 red mark, then read pixels of the drawing image to see where the mark landed.
 * The wheel test checks that the image point under the mouse stays there after zooming. The menu
 * bar test opens and closes a content panel by clicking the first button.
 */
using System.Drawing;
using System.Windows.Forms;
using BrivoNor.Win.GdiControls.Controls;
using BrivoNor.Win.GdiControls.Controls.SlidingMenuBar;
using NUnit.Framework;

namespace BrivoNor.Tests.Foundations
{
    /// <summary>
    /// 102: the zoom control stamps a post mark into the image where the user drags (in the
    /// stamp template's proportions, if one is set) and takes it back again; the sliding menu
    /// bar opens a button's content on click. Runs under Xvfb.
    /// </summary>
    [TestFixture]
    public class GdiControlsTests
    {
        private class TestZoomControl : ZoomControl
        {
            /// <summary>
            /// Casts the protected drawing image to Bitmap so tests can call GetPixel on it.
            /// </summary>
            public Bitmap Drawing { get { return (Bitmap)_drawingImage; } }
            /// <summary>
            /// The area of the control the image is drawn into. The wheel test derives the current
            /// scale and offset from it.
            /// </summary>
            public RectangleF Destination { get { return _destinationRectangle; } }
            /// <summary>
            /// Raises a wheel event with no button pressed at the given control point. The delta is
            /// the wheel distance.
            /// </summary>
            public void Wheel(int x, int y, int delta) { OnMouseWheel(new MouseEventArgs(MouseButtons.None, 0, x, y, delta)); }
            /// <summary>
            /// "down" and "move" select those handlers, and any other string is treated as mouse
            /// up. Every event uses the left button with one click.
            /// </summary>
            public void Mouse(string what, int x, int y)
            {
                var e = new MouseEventArgs(MouseButtons.Left, 1, x, y, 0);
                if (what == "down") OnMouseDown(e);
                else if (what == "move") OnMouseMove(e);
                else OnMouseUp(e);
            }
        }

        private class TestMenuBar : SlidingMenuBar
        {
            public void Click(int x, int y) { OnMouseClick(new MouseEventArgs(MouseButtons.Left, 1, x, y, 0)); }
        }

        private class Content : ISlidingMenuBarContent
        {
            public string HeadLine { get { return "Filter"; } }
            public Color BackColor { get { return Color.LightGray; } }
            public Color BorderColor { get { return Color.Black; } }
            public Control ContentControl { get; set; }
        }

        /// <summary>
        /// Returns a new bitmap cleared to one colour. The caller owns and disposes it.
        /// </summary>
        private static Bitmap filled(int w, int h, Color c)
        {
            var b = new Bitmap(w, h);
            using (var g = Graphics.FromImage(b)) g.Clear(c);
            return b;
        }

        [Test]
        public void DraggedPostMarkIsStampedIntoTheImageAndCanBeTakenBack()
        {
            using (var form = new Form { ClientSize = new Size(200, 200) })
            {
                // Docked to fill the 200x200 client area, so control coordinates match the numbers
                // in the comments below.
                var zoom = new TestZoomControl { Dock = DockStyle.Fill };
                form.Controls.Add(zoom);
                form.Show();
                zoom.SetImage(filled(100, 100, Color.White));
                zoom.DrawImageToFillMaxControlSize();   // 1:1, centred at (50,50)
                // The red mark lets the stamped area be told apart from the white image by its
                // pixels.
                zoom.PostMarkAdded += (s, e) => e.PostMark = filled(10, 10, Color.Red);
                // Stamping drags are made with the cross cursor set. The wheel test, which does
                // not stamp, leaves the cursor unset.
                zoom.Cursor = Cursors.Cross;

                // The 100x100 image is drawn 1:1 with control (50,50) at image (0,0). Dragging
                // from (60,60) to (90,90) selects image (10,10) to (40,40).
                zoom.Mouse("down", 60, 60);
                zoom.Mouse("move", 90, 90);
                zoom.Mouse("up", 90, 90);

                // (25,25) lies inside the selection and turns red, while (5,5) lies outside and
                // stays white.
                Assert.AreEqual(Color.Red.ToArgb(), zoom.Drawing.GetPixel(25, 25).ToArgb());
                Assert.AreEqual(Color.White.ToArgb(), zoom.Drawing.GetPixel(5, 5).ToArgb());

                // Taking back the last mark restores the white pixels it had covered.
                zoom.DeleteLastAddedImage();
                Assert.AreEqual(Color.White.ToArgb(), zoom.Drawing.GetPixel(25, 25).ToArgb());
            }
        }

        [Test]
        public void WithAStampTemplateTheSelectionKeepsTheTemplatesProportions()
        {
            using (var form = new Form { ClientSize = new Size(200, 200) })
            {
                var zoom = new TestZoomControl { Dock = DockStyle.Fill };
                form.Controls.Add(zoom);
                form.Show();
                zoom.SetImage(filled(100, 100, Color.White));
                zoom.DrawImageToFillMaxControlSize();
                zoom.PostMarkAdded += (s, e) => e.PostMark = filled(10, 10, Color.Red);
                zoom.StampTemplate = filled(20, 10, Color.Red);   // 2:1
                zoom.Cursor = Cursors.Cross;

                zoom.Mouse("down", 60, 60);
                zoom.Mouse("move", 90, 90);   // 30 wide, so 15 high: image rows 10..25
                zoom.Mouse("up", 90, 90);

                // The selection spans rows 10 to 25, so (25,20) is inside it and (25,30) is below
                // it.
                Assert.AreEqual(Color.Red.ToArgb(), zoom.Drawing.GetPixel(25, 20).ToArgb());
                Assert.AreEqual(Color.White.ToArgb(), zoom.Drawing.GetPixel(25, 30).ToArgb());
            }
        }

        [Test]
        public void ASelectionDraggedPastOneEdgeOfTheImageFollowsTheMouseOnTheOtherAxis()
        {
            using (var form = new Form { ClientSize = new Size(200, 200) })
            {
                var zoom = new TestZoomControl { Dock = DockStyle.Fill };
                form.Controls.Add(zoom);
                form.Show();
                zoom.SetImage(filled(100, 100, Color.White));
                zoom.DrawImageToFillMaxControlSize();   // 1:1, centred at (50,50)
                zoom.PostMarkAdded += (s, e) => e.PostMark = filled(10, 10, Color.Red);
                zoom.Cursor = Cursors.Cross;

                zoom.Mouse("down", 60, 60);
                zoom.Mouse("move", 90, 90);
                zoom.Mouse("move", 170, 120);   // past the right edge, lower down: image columns 10..100, rows 10..70
                zoom.Mouse("up", 170, 120);

                // The selection spans columns 10 to 100 and rows 10 to 70, so (95,60) is red and
                // (95,80) stays white.
                Assert.AreEqual(Color.Red.ToArgb(), zoom.Drawing.GetPixel(95, 60).ToArgb());
                Assert.AreEqual(Color.White.ToArgb(), zoom.Drawing.GetPixel(95, 80).ToArgb());
            }
        }

        [Test]
        public void ZoomingInWithTheWheelKeepsThePointUnderTheMouse()
        {
            using (var form = new Form { ClientSize = new Size(200, 200) })
            {
                var zoom = new TestZoomControl { Dock = DockStyle.Fill };
                form.Controls.Add(zoom);
                form.Show();
                zoom.SetImage(filled(1000, 1000, Color.White));
                // The control is 200 wide and the image is 1000 wide, so Destination.X is 100 -
                // 500 = -400, and control x 150 maps to 150 + 400 = 550.
                zoom.DrawImageInOriginalSize();   // centred: the image point (550,520) is under (150,120)

                // A positive delta of 120 zooms in at (150,120).
                zoom.Wheel(150, 120, 120);

                // The image point under the mouse is (mouse - destination origin) / scale. It must
                // still be (550,520), within one pixel.
                float scale = zoom.Destination.Width / 1000f;
                Assert.AreEqual(550, (150 - zoom.Destination.X) / scale, 1);
                Assert.AreEqual(520, (120 - zoom.Destination.Y) / scale, 1);
            }
        }

        [Test]
        public void AMarkOnAnImageWithAPaletteCanBeTakenBack()
        {
            using (var form = new Form { ClientSize = new Size(200, 200) })
            {
                var zoom = new TestZoomControl { Dock = DockStyle.Fill };
                form.Controls.Add(zoom);
                form.Show();
                // An indexed 8-bit bitmap cannot be drawn on through Graphics.FromImage. This test
                // checks that stamping and taking back still work on such an image.
                zoom.SetImage(new Bitmap(100, 100, System.Drawing.Imaging.PixelFormat.Format8bppIndexed));
                zoom.DrawImageToFillMaxControlSize();
                // The original colour is read from the image rather than assumed, because the test
                // compares against it after the mark is taken back.
                int before = zoom.Drawing.GetPixel(25, 25).ToArgb();
                zoom.PostMarkAdded += (s, e) => e.PostMark = filled(10, 10, Color.Red);
                zoom.Cursor = Cursors.Cross;

                zoom.Mouse("down", 60, 60);
                zoom.Mouse("move", 90, 90);
                zoom.Mouse("up", 90, 90);
                Assert.AreEqual(Color.Red.ToArgb(), zoom.Drawing.GetPixel(25, 25).ToArgb());

                zoom.DeleteLastAddedImage();
                Assert.AreEqual(before, zoom.Drawing.GetPixel(25, 25).ToArgb());
            }
        }

        [Test]
        public void MissingImageLocksTheControl()
        {
            // Used without a form or a shown window. Only its locked state is checked.
            using (var zoom = new ZoomControl())
            {
                // The cast selects the SetImage overload that takes an Image for the null
                // argument.
                zoom.SetImage((Image)null);
                Assert.IsTrue(zoom.IsControlLocked);
            }
        }

        [Test]
        public void ClickOnAMenuButtonOpensItsContentAndASecondClickClosesIt()
        {
            using (var bar = new TestMenuBar { Size = new Size(300, 300) })
            {
                var content = new Content { ContentControl = new Label { Size = new Size(100, 40) } };
                bar.MenuBarContents.Add(content);
                // Redrawn after the content is added so that the click below can hit that
                // content's button.
                bar.RedrawImage();

                bar.Click(10, 10);   // first button: (0,0) 30x80
                Assert.AreEqual(1, bar.Controls.Count);
                // The bar's only child is a container whose first child is the content's label.
                Assert.AreSame(content.ContentControl, bar.Controls[0].Controls[0]);

                bar.Click(10, 10);
                // Clicking the same button again removes the container.
                Assert.AreEqual(0, bar.Controls.Count);
            }
        }
    }
}
