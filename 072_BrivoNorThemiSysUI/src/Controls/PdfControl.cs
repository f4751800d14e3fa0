using System;
using System.Drawing;
using System.Windows.Forms;

namespace BrivoNor.Win.GdiControls.Controls
{
    /// <summary>
    /// Vorschau eines PDF-Dokuments oder Bildes mit Blättern, Stempeln (über das PDFZoomControl)
    /// und Speichern: eine Werkzeugleiste über dem PDFZoomControl. "Speichern" meldet
    /// SaveNewDocument; der Empfänger schreibt das Dokument mit SaveDocument in eine neue Datei.
    /// </summary>
    public class PdfControl : UserControl
    {
        private ToolStrip toolStrip;
        private ToolStripButton prevPageButton;
        private ToolStripButton nextPageButton;
        private ToolStripButton saveButton;
        private PDFZoomControl pdfZoomControl;

        public PdfControl()
        {
            pdfZoomControl = new PDFZoomControl();
            pdfZoomControl.Name = "pdfZoomControl";
            pdfZoomControl.Dock = DockStyle.Fill;
            pdfZoomControl.PostMarkAdded += delegate(object sender, PostMarkAddedEventArgs e)
            {
                if (PostMarkAdded != null)
                    PostMarkAdded(this, e);
            };

            prevPageButton = new ToolStripButton("<");
            prevPageButton.ToolTipText = "Vorherige Seite";
            prevPageButton.Click += delegate { pdfZoomControl.ShowPrevPdfPage(); };
            nextPageButton = new ToolStripButton(">");
            nextPageButton.ToolTipText = "Nächste Seite";
            nextPageButton.Click += delegate { pdfZoomControl.ShowNextPdfPage(); };
            saveButton = new ToolStripButton("Speichern");
            saveButton.Click += delegate
            {
                if (SaveNewDocument != null)
                    SaveNewDocument(this, EventArgs.Empty);
            };

            toolStrip = new ToolStrip(new ToolStripItem[] { prevPageButton, nextPageButton, new ToolStripSeparator(), saveButton });
            toolStrip.Dock = DockStyle.Top;

            Controls.Add(pdfZoomControl);
            Controls.Add(toolStrip);
        }

        /// <summary>
        /// Vor dem Stempeln: der Empfänger liefert den Stempel oder bricht ab.
        /// </summary>
        public event EventHandler<PostMarkAddedEventArgs> PostMarkAdded;

        /// <summary>
        /// Der Benutzer will das geänderte Dokument speichern.
        /// </summary>
        public event EventHandler SaveNewDocument;

        public bool DocumentSaved
        {
            get { return pdfZoomControl.IsDocumentSaved; }
            set { pdfZoomControl.IsDocumentSaved = value; }
        }

        /// <summary>
        /// Wurde auf einer Seite gestempelt?
        /// </summary>
        public bool DocumentChanged
        {
            get { return pdfZoomControl.ModifiedPages != null && pdfZoomControl.ModifiedPages.Count > 0; }
        }

        public Image StampTemplate
        {
            get { return pdfZoomControl.StampTemplate; }
            set { pdfZoomControl.StampTemplate = value; }
        }

        public bool SetDocument(string path)
        {
            return pdfZoomControl.SetDocument(path);
        }

        public bool SetDocument(byte[] file)
        {
            return pdfZoomControl.SetDocument(file);
        }

        public void SetDocument(Image image)
        {
            pdfZoomControl.SetDocument(image);
        }

        public bool ShowFirstDocumentPage()
        {
            return pdfZoomControl.ShowPreview();
        }

        public void SetAnimatedImage(Image image)
        {
            pdfZoomControl.SetAnimatedImage(image);
        }

        public void Clear()
        {
            pdfZoomControl.Clear();
        }

        /// <summary>
        /// Schreibt das Dokument samt Stempeln in eine neue Datei.
        /// </summary>
        public void SaveDocument(string newFilePath)
        {
            pdfZoomControl.SaveModifiedPdfFileToNewFile(newFilePath);
        }
    }
}
