using System;
using BrivoNor.Win.GdiControls.Controls;
using System.Drawing;
using System.IO;
using System.Collections.Generic;
using System.Windows.Forms;
using BrivoNor.Win.PdfControls;
using BrivoNor.BelmeVioCore.BusinessObjects.Utils;

namespace BrivoNor.Win.GdiControls.Controls
{
    #region Erweitert ZoomControl für Umgang mit PDF-Dokumenten und Images

    /// <summary>
    /// Diese Klasse erweitert die Vater-Klasse <b>ZoomControl</b> um den Umgang von PDF-Dokumenten.
    /// </summary>
    public class PDFZoomControl : ZoomControl
    {
        #region fields

        #region PDF

        /// <summary>
        /// Bestimmt, ob das Dokument gespeichert ist. Dieses Feld sollte bei Hinzufügen von Bildern oder Löschen von Bildern auf <b><i>False</i></b> gesetzt werden.
        /// </summary>
        private bool _isDocumentSaved;

        /// <summary>
        /// When this array is set, _pdfPath is null and the reverse; a null array means the PDF
        /// comes from _pdfPath, or an image is shown.
        /// </summary>
        Byte[] _pdfByteArray;

        /// <summary>
        /// 1-based page shown; 0 means no PDF page has been shown since the last Clear.
        /// </summary>
        int _currentPage;

        #endregion

        #region Document

        private string _documentPath = "";
        private string _pdfPath = "";

        #endregion

        #region Images

        /// <summary>
        /// Sammlung aller modifizierten PDF-Dokument-Seiten.
        /// </summary>
        private SortedDictionary<int, Image> _modifiedPages = new SortedDictionary<int, Image>();
        /// <summary>
        /// Per page (1-based) the images placed by the user; this backs undo and the redraw when
        /// returning to a page.
        /// </summary>
        private Dictionary<int, List<AddedImage>> _addedImagesDictionary = new Dictionary<int, List<AddedImage>>();


        #endregion

        #endregion

        #region Default Properties

        /// <summary>
        /// Gibt an, ob die Änderungen an dem Dokument gespeichert sind.
        /// </summary>
        public bool IsDocumentSaved
        {
            get { return _isDocumentSaved; }
            set { _isDocumentSaved = value; }
        }

        /// <summary>
        /// Sammlung aller modifizierten PDF-Dokument-Seiten.
        /// </summary>
        public SortedDictionary<int, Image> ModifiedPages
        {
            get { return _modifiedPages; }
            set { _modifiedPages = value; }
        }

        /// <summary>
        /// Aktuell geöffnete PDF-Seite.
        /// </summary>
        public int CurrentPage
        {
            get { return _currentPage; }
            set { _currentPage = value; }
        }


        #endregion

        #region Konstruktoren

        /// <summary>
        /// Standard-Konstruktor. Erstellt ein PDFViewer-Objekt, welches auf ein Document referenziert und dieses als neues PDFViewer-Objekt darstellt.
        /// </summary>
        /// <param name="pdfPath">Pfad des PDF-Dokumentes, welches durch das PDFViewer-Objekt dargestellt werden soll.</param>
        public PDFZoomControl(string pdfPath) : base()
        {
            InitializeComponent();
            // setPDF only stores the source; nothing is rendered until ShowPreview or ShowPdfPage
            // is called.
            setPDF(pdfPath);
        }

        /// <summary>
        /// Standard-Konstruktor. Erstellt ein PDFViewer-Objekt, welches ein PDF-Dokument darstellt, sobald diese mit der <b>Set-Methode</b> übergeben wird.
        /// </summary>
        public PDFZoomControl()
            : base()
        {
            InitializeComponent();
        }

        #endregion

        /// <summary>
        /// Gibt, falls vorhanden, das aktuelle Dokument als <b>Byte-Array</b> wieder.
        /// </summary>
        /// <returns>Das PDF-Dokument als <b>Byte-Array</b>.</returns>
        public Byte[] GetCurrentPdfDocumentAsByteArray()
        {
            return _pdfByteArray;
        }

        /// <summary>
        /// Gibt, falls vorhanden, den Pfad des aktuellen Dokuments wieder.
        /// </summary>
        /// <returns>Den Pfad des PDF-Dokuments als <b>String</b>.</returns>
        public string GetCurrentPdfDocumentAsString()
        {
            return _documentPath;
        }

        public Image SourceImage
        {
            get { return _sourceImage; }
        }

        #region Dokument oder PDF an PdfViewer weitergeben

        /// <summary>
        /// Bereitet das zu verwendende PDF-Dokumeten zur Anzeige im PDFViewer vor.
        /// </summary>
        /// <param name="file">PDF-Dokument als <b>Byte-Array</b>, welches im PDFViewer angezeigt werden soll.</param>
        /// <returns>Gibt an, ob das zu Übergebene PDF-Dokument gültig ist und somit erfolgreich als PDF geladen werden konnte.</returns>
        public bool SetDocument(Byte[] file)
        {
            return SetDocument(file, null);
        }

        /// <summary>
        /// Bereitet das zu verwendende PDF-Dokumeten zur Anzeige im PDFViewer vor.
        /// </summary>
        /// <param name="file">PDF-Dokument als <b>Byte-Array</b>, welches im PDFViewer angezeigt werden soll.</param>
        /// <param name="isPDF">Deklariert, ob das Dokument ein PDF-Dokument ist.</param>
        /// <returns>Gibt an, ob das zu Übergebene PDF-Dokument gültig ist und somit erfolgreich als PDF geladen werden konnte.</returns>
        public bool SetDocument(Byte[] file, bool? isPDF)
        {
            try
            {
                bool isPDFDocument = isPDF == null ? PdfUtil.CheckIfByteArrayIsPDFDocument(file) : (bool)isPDF;

                if (isPDFDocument)
                {
                    // A PDF loaded from bytes does not update _documentPath, so the path getters
                    // may still return an earlier path.
                    setPDF(file);
                    return true;
                }
                else
                    base.SetImage(file);

            }
            catch (Exception)
            {
                ShowErrorLabel();
                Clear();
            }

            // false also marks success for images: only a PDF load returns true.
            return false;
        }

        /// <summary>
        /// Bereitet das zu verwendende Bild zur Anzeige im PDFViewer vor.
        /// </summary>
        /// <param name="image">Das Bild, welches im PDFViewer angezeigt werden soll.</param>
        public void SetDocument(Image image)
        {
            try
            {
                base.SetImage(image);

            }
            catch (Exception)
            {
                ShowErrorLabel();
                Clear();
            }
        }

        /// <summary>
        /// Lädt das PDF-Dokument an der angegebenen Dateiadresse und ladet es in den PDFViewer.
        /// </summary>
        /// <param name="path">Der Pfad, unter dem das PDF-Dokument zu finden ist.</param>
        /// <returns>Gibt an, ob das zu Übergebene PDF-Dokument gültig ist und somit erfolgreich als PDF geladen werden konnte.</returns>
        public bool SetDocument(string path)
        {
            return SetDocument(path, null);
        }

        /// <summary>
        /// Lädt das PDF-Dokument an der angegebenen Dateiadresse und ladet es in den PDFViewer.
        /// </summary>
        /// <param name="path">Der Pfad, unter dem das PDF-Dokument zu finden ist.</param>
        /// <param name="isPdf">Deklariert, ob das Dokument ein PDF-Dokument ist.</param>
        /// <returns>Gibt an, ob das zu Übergebene PDF-Dokument gültig ist und somit erfolgreich als PDF geladen werden konnte.</returns>
        public bool SetDocument(string path, bool? isPdf)
        {
            try
            {
                if (File.Exists(path))
                {
                    var isPDFDocument = isPdf == null ? PdfUtil.CheckIfFileIsPDFDocument(path) : (bool)isPdf;

                    // The path is stored before the type branch, so it is recorded for images as
                    // well as PDFs.
                    _documentPath = path;

                    if (isPDFDocument)
                    {
                        setPDF(path);
                        return true;
                    }
                    else
                        base.SetImage(path);

                }
                else
                {
                    ShowErrorLabel();
                    // Caught by the handler below, so a missing file ends in Clear and false, not
                    // an exception.
                    throw new IOException("Datei existiert nicht!");
                }

            }
            catch (Exception)
            {
                ShowErrorLabel();
                Clear();

            }
            return false;
        }

        public Image Image
        {
            get { return base._drawingImage; }
        }

        /// <summary>
        /// Gibt den Pfad des aktuell geöffneten Dokuments wieder.
        /// </summary>
        /// <returns>Pfad des aktuell geöffneten Dokuments.</returns>
        public string GetCurrentDocumentPath()
        {
            return _documentPath;
        }

        /// <summary>
        /// Leert den PDFViewer.
        /// </summary>
        public new void Clear()
        {
            // _documentPath is not reset here, so it outlives Clear and still names the last
            // opened file.
            base.Clear();

            _pdfPath = null;
            _pdfByteArray = null;

            _addedImagesDictionary.Clear();

            _currentPage = 0;

            _modifiedPages.Clear();
        }

        #endregion 

        #region PDF Methoden

        #region PDF-Dokument in PDFViewer laden

        /// <summary>
        /// Initialisiert diverse Attribute für PDF-Dokumente im PDFViewer.
        /// </summary>
        /// <param name="pdfPath">PDF-Datei als String, welche angezeigt werden soll.</param>
        private void setPDF(string pdfPath)
        {
            // Clear wipes added images and modified pages, so loading a new PDF discards unsaved
            // edits.
            Clear();
            _pdfPath = pdfPath;
            _pdfByteArray = null;

        }

        /// <summary>
        /// Initialisiert diverse Attribute für PDF-Dokumente im PDFViewer.
        /// </summary>
        /// <param name="array">PDF-Datei als Byte-Array, welche angezeigt werden soll.</param>
        private void setPDF(Byte[] array)
        {
            Clear();
            _pdfByteArray = array;
            _pdfPath = null;
        }

        #endregion 

        #region PDF-Ansicht anzeigen

        /// <summary>
        /// Zeigt im PDFViewer die erste Seite eines PDF-Dokumentes an. (Falls geladenes Dokument einem Bild entspricht wird die Bild-Ansicht dargestellt.)
        /// </summary>
        public bool ShowPreview()
        {
            // The control stays locked until a page renders; ShowPdfPage unlocks it only on
            // success.
            base.IsControlLocked = true;
            base.InvisibleWaitPictureBox();

            if (!string.IsNullOrEmpty(_pdfPath) || _pdfByteArray != null)
            {

                return ShowPdfPage(1);
            }
            else if (_drawingImage != null)
            {
                base.DrawImageToFillMaxControlSize();
            }
            else
            {
                ShowErrorLabel();
                base.IsControlLocked = true;
                return false;
            }

            return true;
        }

        /// <summary>
        /// Zeigt die PDF-Ansicht einer bestimmten Seite an. Falls die Seitenzahl außerhalb des Bereichs des PDF-Dokumentes liegt, wird keine Ansicht angezeigt.
        /// </summary>
        /// <param name="pageNumber">Die zu ladende Seite des PDF-Dokumentes.</param>
        /// <returns>Gibt <b>true</b> wieder, fall die zu ladende Seite im PDF-Dokument anzeigbar ist.</returns>
        public bool ShowPdfPage(int pageNumber)
        {
            // There is no upper bound check here; a page beyond the end makes the extraction
            // return null, which leads to the error label.
            if (pageNumber > 0)
            {
                // The page is recorded before rendering, so after a failed render _currentPage
                // holds a page that is not shown.
                _currentPage = pageNumber;
                try
                {
                    Image sourceImage = null;

                    Image modifiedImage = null;

                    #region PDF-Seiten Image extrahieren

                    // A stored modified image means the page was edited; it is shown together with
                    // the freshly rendered original.
                    if (_modifiedPages.ContainsKey(pageNumber))
                        modifiedImage = _modifiedPages[pageNumber];

                    if (_pdfByteArray == null)
                        sourceImage = PdfUtil.ExtractImageFromPDFPage(_pdfPath, pageNumber);
                    else
                        sourceImage = PdfUtil.ExtractImageFormPDFPage(_pdfByteArray, pageNumber);

                    #endregion

                    #region PDF-Seiten Image darstellen

                    if (sourceImage != null && modifiedImage == null)
                    {
                        List<AddedImage> addedImages = null;
                        if (_addedImagesDictionary.ContainsKey(pageNumber))
                            addedImages = _addedImagesDictionary[pageNumber];
                        else
                            addedImages = new List<AddedImage>();

                        base.SetImage(sourceImage);
                        // The page's list is shared by reference with the dictionary, so edits
                        // through the base control update the stored entry.
                        _addedImages = addedImages;
                        base.DrawImageToFillMaxControlSize();
                        base.IsControlLocked = false;
                    }
                    else if (sourceImage != null && modifiedImage != null)
                    {
                        List<AddedImage> addedImages = null;
                        if (_addedImagesDictionary.ContainsKey(pageNumber))
                            addedImages = _addedImagesDictionary[pageNumber];
                        else
                            addedImages = new List<AddedImage>();

                        base.SetImages(sourceImage, modifiedImage);
                        _addedImages = addedImages;
                        base.DrawImageToFillMaxControlSize();
                        base.IsControlLocked = false;
                    }
                    else
                    {
                        ShowErrorLabel();
                        return false;

                    }
                    #endregion
                }
                catch (Exception)
                {
                    ShowErrorLabel();
                    return false;
                }
                return true;
            }
            return false;
        }

        /// <summary>
        /// Zeigt die nächste PDF-Seite im PDFViewer an.
        /// </summary>
        public bool ShowNextPdfPage()
        {
            return ShowPdfPage(_currentPage + 1);
        }
        
        /// <summary>
        /// Zeigt die vorherige PDF-Seite im PDFViewer an.
        /// </summary>
        public bool ShowPrevPdfPage()
        {
            return ShowPdfPage(_currentPage - 1);
        }

        #endregion

        #endregion 

        #region Image in PDF Hinzufügen & Speichern

        protected override bool drawImageIntoSelectedRectangle()
        {
            bool returnValue = base.drawImageIntoSelectedRectangle();
                // Marked unsaved only when the base drawing succeeded.
                if (returnValue)
                    _isDocumentSaved = false;

            if (returnValue && _currentPage > 0)
            {
                if (!_addedImagesDictionary.ContainsKey(_currentPage))
                    _addedImagesDictionary.Add(_currentPage, _addedImages);
                else
                    _addedImagesDictionary[_currentPage] = _addedImages;

                if (_modifiedPages.ContainsKey(_currentPage))
                    _modifiedPages.Remove(_currentPage);

                // A fresh composite snapshot replaces any earlier one for this page, sized to the
                // source rectangle.
                _modifiedPages.Add(_currentPage, ImageUtil.GetImage(_drawingImage, _sourceRectangle.Width, _sourceRectangle.Height));
            }

            // Returns the result of the base call.
            return returnValue;

        }

        private void InitializeComponent()
        {
            
        }

        /// <summary>
        /// Speichert die bearbeiteten Daten als PDF-Dokument. Speichert die Daten nicht in das übergebene PDF-Dokument, sondern in einem neuen PDF.
        /// </summary>
        /// <param name="newFilePath">Der Pfad der neu zu erstellenden Datei.</param>
        /// <exception cref="Exception">Wird aufgerufen falls Methode <b>PdfUtil.ReplacePDFPagesByImagesAndSaveDocument()</b> eine Exception wirft.</exception>
        public void SaveModifiedPdfFileToNewFile(string newFilePath)
        {
            try
            {
                Cursor = Cursors.WaitCursor;

                #region Pages austauschen und Dokumente speichern

                // The path source wins over the byte array; with neither, a plain image is saved,
                // using the format chosen by Image.Save for that path.
                if (!string.IsNullOrEmpty(_pdfPath))
                    PdfUtil.ReplacePDFPagesByImagesAndSaveDocument(_pdfPath, newFilePath, _modifiedPages);
                else if (_pdfByteArray != null)
                    PdfUtil.ReplacePDFPagesByImagesAndSaveDocument(_pdfByteArray, newFilePath, _modifiedPages);
                else
                    _drawingImage.Save(newFilePath);

                #endregion
                Cursor = Cursors.Default;
                _isDocumentSaved = true;
            }
            catch (Exception ex)
            {
                Cursor = Cursors.Default;
                throw ex;
            }
        }
        
        public override void DeleteLastAddedImage()
        {
            if (_addedImagesDictionary.ContainsKey(_currentPage))
            {
                // Restores the stored list so the base class undoes against this page's images.
                _addedImages = _addedImagesDictionary[_currentPage];

               
                 #region Image erneut holen (ohne Wasserzeichen)
                 
                // The page is rendered again so that the base class redraws from the unedited
                // original.
                if (!string.IsNullOrEmpty(_pdfPath))
                    _sourceImage = PdfUtil.ExtractImageFromPDFPage(_pdfPath, _currentPage);
                else if (_pdfByteArray != null)
                    _sourceImage = PdfUtil.ExtractImageFormPDFPage(_pdfByteArray, _currentPage);

                #endregion
                
                base.DeleteLastAddedImage();
                
                #region Image im Dictionary löschen & bzw. neu hinzufügen (mit Wasserzeichen)
                if (_modifiedPages.ContainsKey(_currentPage))
                    _modifiedPages.Remove(_currentPage);

                // With images left, the snapshot is rebuilt; with none, the page drops out of both
                // dictionaries.
                if (_addedImages.Count > 0)
                    _modifiedPages.Add(_currentPage, ImageUtil.GetImage(_drawingImage, _sourceRectangle.Width, _sourceRectangle.Height));
                else if (_addedImages.Count == 0)
                    _addedImagesDictionary.Remove(_currentPage);
                 
                // Only having no modified pages counts as saved, even if the document was never
                // saved to a file.
                if (_modifiedPages.Count == 0)
                    _isDocumentSaved = true;
                else
                    _isDocumentSaved = false; 
                #endregion
            }

        }

        #endregion
    }

    #endregion 
}
