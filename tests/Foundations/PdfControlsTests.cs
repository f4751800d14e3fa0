/*
 * Tests PdfUtil's merging, page counting and page replacement, and the PDFZoomControl viewer, on
 * files in a temporary directory made for each test. The image helper writes coloured bitmaps that
 * are merged into PDFs, and those PDFs can themselves be merged again. Two tests check that inputs
 * which cannot be read raise IOException. The viewer tests load a merged PDF and show its preview;
 * one drags a stamp whose handler cancels it and checks that the document still counts as saved.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using BrivoNor.Win.GdiControls.Controls;
using BrivoNor.Win.PdfControls;
using NUnit.Framework;

namespace BrivoNor.Tests.Foundations
{
    /// <summary>
    /// 105: images are merged into one PDF, pages are replaced by edited images, and the PDF
    /// viewer shows the first page (rendered by the PDFRender4NET stand-in as a blank page).
    /// </summary>
    [TestFixture]
    public class PdfControlsTests
    {
        private string _dir;

        [SetUp]
        public void SetUp()
        {
            // The random name keeps the directory of each test apart from every other run.
            _dir = Path.Combine(Path.GetTempPath(), "pdfctl_" + Path.GetRandomFileName());
            Directory.CreateDirectory(_dir);
        }

        [TearDown]
        public void TearDown()
        {
            // The recursive delete removes every file the test wrote.
            Directory.Delete(_dir, true);
        }

        /// <summary>
        /// Writes a 120x80 bitmap in one colour as PNG when the name ends in .png and as JPEG
        /// otherwise, and returns its path.
        /// </summary>
        private string image(string name, Color color)
        {
            string path = Path.Combine(_dir, name);
            using (var b = new Bitmap(120, 80))
            {
                using (var g = Graphics.FromImage(b)) g.Clear(color);
                b.Save(path, name.EndsWith(".png") ? ImageFormat.Png : ImageFormat.Jpeg);
            }
            return path;
        }

        [Test]
        public void ImagesAndPdfsAreMergedIntoOnePdf()
        {
            string twoPages = Path.Combine(_dir, "two.pdf");
            // One PNG and one JPEG give one page each, so the result has two pages.
            PdfUtil.MergePDFFiles(twoPages, new[] { image("a.png", Color.Red), image("b.jpg", Color.Blue) });
            Assert.IsTrue(PdfUtil.CheckIfFileIsPDFDocument(twoPages));
            Assert.AreEqual(2, PdfUtil.GetNumberOfPages(twoPages));

            string merged = Path.Combine(_dir, "merged.pdf");
            // A PDF input adds all its pages, so two pages plus one image gives three.
            PdfUtil.MergePDFFiles(merged, new[] { twoPages, image("c.png", Color.Green) });
            Assert.AreEqual(3, PdfUtil.GetNumberOfPages(merged));
        }

        [Test]
        public void AFileThatCannotBeMergedIsRefused()
        {
            string text = Path.Combine(_dir, "note.txt");
            File.WriteAllText(text, "no image");
            // The text file comes first. Assert.Throws requires exactly IOException.
            Assert.Throws<IOException>(() => PdfUtil.MergePDFFiles(Path.Combine(_dir, "x.pdf"), new[] { text, image("a.png", Color.Red) }));
        }

        [Test]
        public void ALaterImageThatCannotBeReadIsRefusedAndNotReplacedByTheImageBefore()
        {
            string broken = Path.Combine(_dir, "broken.png");
            File.WriteAllText(broken, "no image");
            // The unreadable file comes after a valid image. Assert.Catch also accepts a subclass
            // of IOException.
            Assert.Catch<IOException>(() => PdfUtil.MergePDFFiles(Path.Combine(_dir, "x.pdf"), new[] { image("a.png", Color.Red), broken }));
        }

        /// <summary>
        /// Subclassed only to call the viewer's protected mouse handlers, the same way as the zoom
        /// control tests.
        /// </summary>
        private class TestPdfZoomControl : PDFZoomControl
        {
            public void Mouse(string what, int x, int y)
            {
                var e = new System.Windows.Forms.MouseEventArgs(System.Windows.Forms.MouseButtons.Left, 1, x, y, 0);
                if (what == "down") OnMouseDown(e);
                else if (what == "move") OnMouseMove(e);
                else OnMouseUp(e);
            }
        }

        [Test]
        public void AStampThatIsCancelledLeavesTheDocumentSaved()
        {
            string pdf = Path.Combine(_dir, "one.pdf");
            PdfUtil.MergePDFFiles(pdf, new[] { image("a.png", Color.Red) });

            using (var form = new System.Windows.Forms.Form { ClientSize = new Size(200, 200) })
            {
                var viewer = new TestPdfZoomControl { Dock = System.Windows.Forms.DockStyle.Fill };
                form.Controls.Add(viewer);
                form.Show();
                Assert.IsTrue(viewer.SetDocument(pdf));
                Assert.IsTrue(viewer.ShowPreview());
                // Set to true so the test can see whether a cancelled stamp clears it.
                viewer.IsDocumentSaved = true;
                // Every stamp is cancelled in the PostMarkAdded handler.
                viewer.PostMarkAdded += (s, e) => e.IsCanceled = true;
                viewer.Cursor = System.Windows.Forms.Cursors.Cross;

                // The drag lies near the centre of the 200x200 control, where the preview is
                // expected.
                viewer.Mouse("down", 95, 95);
                viewer.Mouse("move", 110, 110);
                viewer.Mouse("up", 110, 110);

                Assert.IsTrue(viewer.IsDocumentSaved);
            }
        }

        [Test]
        public void ViewerShowsTheFirstPageAndSavesAnEditedPageIntoANewPdf()
        {
            string pdf = Path.Combine(_dir, "two.pdf");
            PdfUtil.MergePDFFiles(pdf, new[] { image("a.png", Color.Red), image("b.png", Color.Blue) });

            // Not placed in a form here. The assertions only need the document to load and the
            // preview to produce a source image.
            using (var viewer = new PDFZoomControl { Size = new Size(200, 200) })
            {
                Assert.IsTrue(viewer.SetDocument(pdf));
                Assert.IsTrue(viewer.ShowPreview());
                Assert.IsNotNull(viewer.SourceImage);
            }

            string edited = Path.Combine(_dir, "edited.pdf");
            using (var page = new Bitmap(120, 80))
                PdfUtil.ReplacePDFPagesByImagesAndSaveDocument(pdf, edited, new SortedDictionary<int, Image> { { 2, page } });
            Assert.AreEqual(2, PdfUtil.GetNumberOfPages(edited));
        }
    }
}
