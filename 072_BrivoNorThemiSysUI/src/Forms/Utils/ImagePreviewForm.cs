using System;
using System.Drawing;
using System.Windows.Forms;
using BrivoNor.Win.GdiControls.Controls;
using BrivoNor.ThemiSys.BusinessObjects.Entities;
using BrivoNor.ThemiSys.UI.Properties;
using System.IO;


namespace BrivoNor.ThemiSys.UI.Forms.Utils
{
    /// <summary>
    /// A form to display PDF documents or images. A post mark can be chosen from a list and can be stamped into the
    /// document.
    /// </summary>
    public partial class ImagePreviewForm : Form
    {

        /// <summary>
        /// This starts empty, and after each save event it is null.
        /// </summary>
        private string _changedDocumentPath = "";

        public string ChangedDocumentPath
        {
            get { return _changedDocumentPath; }
            set { _changedDocumentPath = value; }
        }


        /// <summary>
        /// Sets up the form and hooks up all events.
        /// </summary>
        public ImagePreviewForm()
        {
            InitializeComponent();
            pdfControl1.PostMarkAdded += pdfControl1_PostMarkAdded;
            pdfControl1.SaveNewDocument += pdfControl1_SaveNewDocument;
            postMarkListChooserControl1.KeepImageProportionsChanged += postMarkListChooserControl1_KeepImageProportionsChanged;
        }


        /// <summary>
        /// The template is set only while "keep proportions" is checked and a mark is selected.
        /// Otherwise it is set to null.
        /// </summary>
        void postMarkListChooserControl1_KeepImageProportionsChanged(object sender, EventArgs e)
        {
            Image stampTemplate = null;
            if (postMarkListChooserControl1.KeepImageProportionsChecked &&
                postMarkListChooserControl1.SelectedPostMark != null)
            {
                stampTemplate = postMarkListChooserControl1.SelectedPostMark.PostMarkPicture;
            }
            pdfControl1.StampTemplate = stampTemplate;
        }

        /// <summary>
        /// Creates a new form and shows the first page.
        /// </summary>
        /// <param name="pdfPath">The PDF document to display.</param>
        public ImagePreviewForm(string pdfPath)
            : this()
        {
            pdfControl1.SetDocument(pdfPath);
            init();
        }

        /// <summary>
        /// Creates a new form and shows the first page.
        /// </summary>
        /// <param name="pdfFile">The PDF document to display.</param>
        public ImagePreviewForm(byte[] pdfFile)
            : this()
        {
            pdfControl1.SetDocument(pdfFile);
            init();
        }

        /// <summary>
        /// Creates a new form and shows the image.
        /// </summary>
        /// <param name="image">The image to show.</param>
        public ImagePreviewForm(Image image)
            : this()
        {
            pdfControl1.SetDocument(image);
            init();
        }

        private void init()
        {
            pdfControl1.ShowFirstDocumentPage();
        }

        /// <summary>
        /// Sets a document and shows its first page.
        /// </summary>
        /// <param name="path">The path to the document.</param>
        public void SetDocumentAndShowFirstPage(string path)
        {
            // The prompt has to come before Clear(), because the control still holds the edited
            // document that gets written.
            if (pdfControl1.DocumentChanged && pdfControl1.DocumentSaved == false)
            {
                SaveDocument();
            }
            pdfControl1.Clear();
            pdfControl1.SetDocument(path);
            pdfControl1.ShowFirstDocumentPage();
        }

        /// <summary>
        /// Sets a document and shows its first page.
        /// </summary>
        /// <param name="file">The document.</param>
        public void SetDocumentAndShowFirstPage(byte[] file)
        {
            if (pdfControl1.DocumentChanged && pdfControl1.DocumentSaved == false)
            {
                SaveDocument();
            }
            pdfControl1.Clear();
            pdfControl1.SetDocument(file);
            pdfControl1.ShowFirstDocumentPage();
        }

        /// <summary>
        /// Sets an image and shows it.
        /// </summary>
        /// <param name="image">The image to show.</param>
        public void SetDocumentAndShowFirstPage(Image image)
        {
            if (pdfControl1.DocumentChanged && pdfControl1.DocumentSaved == false)
            {
                SaveDocument();
            }
            pdfControl1.Clear();
            pdfControl1.SetDocument(image);
            pdfControl1.ShowFirstDocumentPage();
        }

        /// <summary>
        /// Sets an image to be displayed during loading.
        /// </summary>
        public void SetAnimatedImageAndShow()
        {
            pdfControl1.SetAnimatedImage(Resources.themisysloader);
        }

        void pdfControl1_PostMarkAdded(object sender, PostMarkAddedEventArgs e)
        {
            // With no mark selected, the placement is cancelled and no image is passed back.
            if (postMarkListChooserControl1.SelectedPostMark != null)
            {
                PostMarkEntity selectedPostMark = postMarkListChooserControl1.SelectedPostMark;

                // Save time stamp when the post mark was used last
                selectedPostMark.LastUsedDateTime = DateTime.Now;
                // The usage time is saved every time a mark is stamped, not only when the document
                // is saved.
                selectedPostMark.Save();

                e.PostMark = selectedPostMark.PostMarkPicture;
                e.IsCanceled = false;
            }
            else
            {
                e.PostMark = null;
                e.IsCanceled = true;
            }
        }

        private void ImagePreviewForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (pdfControl1.DocumentChanged && pdfControl1.DocumentSaved == false)
            {
                // Closing is never cancelled. On No, DialogResult keeps its current value and the
                // edits are dropped.
                SaveDocumentAfterFormCloses();
            }
            else
            {
                this.DialogResult = DialogResult.OK;
            }
        }

        void pdfControl1_SaveNewDocument(object sender, EventArgs e)
        {
            SaveDocumentAfterFormCloses();
            // This is set even when the user answered No. Because of that, the FormClosing prompt
            // is skipped for these changes.
            pdfControl1.DocumentSaved = true;
            // Resetting to None undoes the OK that a Yes answer set, so a modal form stays open
            // after a save from inside the control.
            this.DialogResult = DialogResult.None;
        }

        /// <summary>
        /// Asks for the user's agreement to save the document, and saves it into a new temporary file.
        /// </summary>
        private void SaveDocumentAfterFormCloses()
        {
            DialogResult dr = MessageBox.Show(
                "Möchten Sie die Änderungen am Dokument speichern?",
                "ThemiSys",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dr == DialogResult.Yes)
            {
                // GetTempFileName creates a new empty file with a unique name. Nothing here
                // deletes it, so the event handler takes it over.
                string outputFile = Path.GetTempFileName();

                pdfControl1.SaveDocument(outputFile);
                pdfControl1.DocumentSaved = true;

                _changedDocumentPath = outputFile;

                // OK is set before the event is raised. The form therefore already reports success
                // while handlers store the file.
                this.DialogResult = DialogResult.OK;

                OnDocumentHasToBeSaved(new EventArgs());

                // The path is valid only while DocumentHasToBeSaved handlers run. Handlers must
                // copy or move the file during the event, because the property reads null
                // afterwards.
                _changedDocumentPath = null;


            }
        }

        /// <summary>
        /// Asks for the user's agreement to save the document, and saves it into a new temporary file.
        /// </summary>
        private void SaveDocument()
        {
            DialogResult dr = MessageBox.Show(
                "Möchten Sie die Änderungen am Dokument speichern?",
                "ThemiSys",
                MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dr == DialogResult.Yes)
            {
                string outputFile = Path.GetTempFileName();


                pdfControl1.SaveDocument(outputFile);
                pdfControl1.DocumentSaved = true;

                // This has to be set before the event is raised so that handlers can read
                // ChangedDocumentPath.
                _changedDocumentPath = outputFile;

                OnDocumentHasToBeSaved(new EventArgs());

                _changedDocumentPath = null;
            }
        }


        /// <summary>
        /// Gets signaled when the changed document was written to a temporary file and has to be saved.
        /// </summary>
        public event EventHandler<EventArgs> DocumentHasToBeSaved;

        /// <summary>
        /// Raises the <see cref="DocumentHasToBeSaved"/> event.
        /// </summary>
        /// <param name="e">Event args.</param>
        protected virtual void OnDocumentHasToBeSaved(EventArgs e)
        {
            // A local copy keeps the null check and the call on the same delegate, even if a
            // handler unsubscribes in between.
            EventHandler<EventArgs> handler = DocumentHasToBeSaved;
            if (handler != null)
            {
                handler(this, e);
            }
        }

    }
}
