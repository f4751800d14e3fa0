using System;
using System.Collections.Generic;
using System.IO;
using System.Drawing.Imaging;
using System.Linq;
using O2S.Components.PDFRender4NET;
using iTextSharp.text.pdf;
using iTextSharp.text;
using System.Drawing;
using System.Configuration;
using Image = System.Drawing.Image;
using Rectangle = iTextSharp.text.Rectangle;


namespace BrivoNor.Win.PdfControls
{
    #region Dokumenten Utility-Klasse

    /// <summary>
    /// Utility-Klasse, welche PDF-Dokumente auslesen, in PDF-Dokumente einfügen und Dokumente in PDF-Dokumente konvertieren kann.
    /// </summary>
    public static class PdfUtil
    {
        #region PDF-Seite in Image umwandeln

        #region Hilfsmethoden

        /// <summary>
        /// Setzt Key, um unlizenzierte PageNumbers & Annotations aus PDFs zu entfernen.
        /// </summary>
        /// <param name="pdfFile">Das zu ändernde PDF.</param>
        private static void setPDF4NetKey(PDFFile pdfFile)
        {
            // Assigned before every render of a PDFFile in this class, so each opened PDFFile gets
            // the serial number before any page image is produced.
            pdfFile.SerialNumber = "YOUR-PDF4NET-SERIAL-NUMBER";
        }

        /// <summary>
        /// Die Image-Seite einer PDF-Seite wird ausgelesen.
        /// </summary>
        /// <param name="pdf">Das zu verwendende PDF-Dokument.</param>
        /// <param name="pageNumber">Die zu verwendende Seite des PDF-Dokumentes.</param>
        /// <returns>Gibt ein PdfObject vom Typ Image zurück.</returns>
        private static PdfObject getImageObj(PdfReader pdf, int pageNumber)
        {
            // Page numbers are 1-based here, matching PdfReader.GetPageN; anything outside
            // 1..NumberOfPages falls through to the null return.
            if (pageNumber >= 1 &&
                pageNumber <= pdf.NumberOfPages)
            {
                //holt die ite Seite des Dokuments
                PdfDictionary page = pdf.GetPageN(pageNumber);

                //holt die Ressourcen der Seite( enthalten alle in der Seite verwendeten Ressourcen wie z.B. fonts, images oder patterns)
                PdfDictionary resources = (PdfDictionary)PdfReader.GetPdfObject(page.Get(PdfName.Resources));

                //holt alle in der Seite verwendeten XObjects( die images in der PDF Datei sind standardmäß in XObjects gespeichert) 
                PdfDictionary xObjects = (PdfDictionary)PdfReader.GetPdfObject(resources.Get(PdfName.Xobject));

                // A page without an XObject dictionary has no image resource, so the method
                // returns null instead of throwing.
                if (xObjects != null)
                {
                    foreach (PdfName key in xObjects.Keys)
                    {
                        //alle XObjects der Seite iterieren und überprüfen, ob das key objekt ein PdfReferenzObject vom typ IMAGE ist
                        var obj = xObjects.Get(key);
                        // Only indirect references are examined; XObjects stored inline in the
                        // dictionary are skipped.
                        if (obj.IsIndirect())
                        {
                            PdfDictionary tg = (PdfDictionary)PdfReader.GetPdfObject(obj);

                            PdfName subtype = (PdfName)PdfReader.GetPdfObject(tg.Get(PdfName.Subtype));

                            // The first XObject with subtype Image wins; later images on the same
                            // page are never returned.
                            if (PdfName.Image.Equals(subtype))
                            {
                                PdfObject imgObj = obj;

                                // The indirect reference is returned, not the resolved dictionary,
                                // so callers must resolve it through PdfReader themselves.
                                return imgObj;
                            }
                        }

                    }
                }

            }
            return null;
        }
        #endregion 

        #region PDF-Seite als Image auslesen

        /// <summary>
        /// Extrahiert das Image einer PDF-Seite und stellt dies als Image-Objekt zur Verfügung.
        /// </summary>
        /// <param name="sourcePdf">Der Pfad zur PDF-Datei.</param>
        /// <param name="pageNumber">Die Seitenzahl der PDF-Datei, die umgewandelt werden soll.</param>
        /// <returns>Gibt das Image-Objekt von der übergebenen PDF-Seite zurück</returns>
        /// <exception cref="Exception">Wirft eine Exception, falls Image nicht gelesen werden kann.</exception>
        public static Image ExtractImageFromPDFPage(string sourcePdf, int pageNumber)
        {
            return ExtractImageFromPDFPage(sourcePdf, pageNumber, null);
        }

        /// <summary>
        /// Extrahiert das Image einer PDF-Seite und stellt dies als Image-Objekt zur Verfügung.
        /// </summary>
        /// <param name="sourcePdf">Der Pfad zur PDF-Datei.</param>
        /// <param name="pageNumber">Die Seitenzahl der PDF-Datei, die umgewandelt werden soll.</param>
        /// <param name="resolution">Die Auflösung (dpi) des aus dem PDF extrahierten Bildes</param>
        /// <returns>Gibt das Image-Objekt von der übergebenen PDF-Seite zurück</returns>
        /// <exception cref="Exception">Wirft eine Exception, falls Image nicht gelesen werden kann.</exception>
        public static Image ExtractImageFromPDFPage(string sourcePdf, int pageNumber, int? resolution)
        {
            // A missing file yields null rather than an exception, so callers must check the
            // result.
            if (File.Exists(sourcePdf))
                return ExtractImageFormPDFPage(File.ReadAllBytes(sourcePdf), pageNumber, resolution);
            return null;
        }

        /// <summary>
        /// Extrahiert das Image einer PDF-Seite und stellt dies als Image-Objekt zur Verfügung.
        /// </summary>
        /// <param name="pdfFile">Byte-Array des PDF-Dokumentes, aus welchem das das Image extrahiert werden soll.</param>
        /// <param name="pageNumber">Die Seitenzahl der PDF-Datei, die umgewandelt werden soll.</param>
        /// <returns>Gibt das Image-Objekt von der übergebenen PDF-Seite zurück</returns>
        /// <exception cref="Exception">Wirft eine Exception, falls Image nicht gelesen werden kann.</exception>
        public static Image ExtractImageFormPDFPage(byte[] pdfFile, int pageNumber)
        {
            return ExtractImageFormPDFPage(pdfFile, pageNumber, null);
        }

        /// <summary>
        /// Extrahiert das Image einer PDF-Seite und stellt dies als Image-Objekt zur Verfügung.
        /// </summary>
        /// <param name="pdfFile">Byte-Array des PDF-Dokumentes, aus welchem das das Image extrahiert werden soll.</param>
        /// <param name="pageNumber">Die Seitenzahl der PDF-Datei, die umgewandelt werden soll.</param>
        /// <param name="resolution">Die Auflösung (dpi) des aus dem PDF extrahierten Bildes</param>
        /// <returns>Gibt das Image-Objekt von der übergebenen PDF-Seite zurück</returns>
        /// <exception cref="Exception">Wirft eine Exception, falls Image nicht gelesen werden kann.</exception>
        public static Image ExtractImageFormPDFPage(byte[] pdfFile, int pageNumber, int? resolution)
        {
            try
            {
                // The byte array is wrapped in a new MemoryStream, so the PDFFile never touches
                // the file system.
                using (PDFFile pdf = PDFFile.Open(new MemoryStream(pdfFile)))
                {
                    setPDF4NetKey(pdf);

                    // The Image returned here is used after the PDFFile is disposed by the using
                    // block.
                    return extractImageFromPDFPage(pdf, pageNumber, true, resolution) as Image;

                }
            }
            catch { throw; }
            // Failures (bad bytes, out-of-range page, render error) are passed on to the caller.
            return null;
        }

        /// <summary>
        /// Extrahiert das Image einer PDF-Seite und stellt dies als Image-Objekt zur Verfügung.
        /// </summary>
        /// <param name="pdfFile">Typ PDFFile, welcher Funktionen zum Lesen und Rendern von PDF-Dokumenten bereitstellt.</param>
        /// <param name="pageNumber">Die Seitenzahl der PDF-Datei, die umgewandelt werden soll.</param>
        /// <param name="asSystemDrawingImage">Gibt an, ob das Bild als System.Drawing.Image zurückgegeben wird.</param>
        /// <returns>Gibt das Image-Objekt von der übergebenen PDF-Seite zurück</returns>
        /// <exception cref="Exception">Wirft eine Exception, falls Image nicht gelesen werden kann.</exception>
        private static Object extractImageFromPDFPage(PDFFile pdfFile, int pageNumber, bool asSystemDrawingImage)
        {
            return extractImageFromPDFPage(pdfFile, pageNumber, asSystemDrawingImage, null);
        }

        /// <summary>
        /// Extrahiert das Image einer PDF-Seite und stellt dies als Image-Objekt zur Verfügung.
        /// </summary>
        /// <param name="pdfFile">Typ PDFFile, welcher Funktionen zum Lesen und Rendern von PDF-Dokumenten bereitstellt.</param>
        /// <param name="pageNumber">Die Seitenzahl der PDF-Datei, die umgewandelt werden soll.</param>
        /// <param name="asSystemDrawingImage">Gibt an, ob das Bild als System.Drawing.Image zurückgegeben wird.</param>
        /// <param name="resolution">Die Auflösung (dpi) des aus dem PDF extrahierten Bildes. Falls kein Wert angegeben wird, so wird standardmäßig 300 dpi angenommen.</param>
        /// <returns>Gibt das Image-Objekt von der übergebenen PDF-Seite zurück</returns>
        /// <exception cref="Exception">Wirft eine Exception, falls Image nicht gelesen werden kann.</exception>
        private static Object extractImageFromPDFPage(PDFFile pdfFile, int pageNumber, bool asSystemDrawingImage, int? resolution)
        {
            int dpi;

            // Resolution is taken from the argument first, then from the ImageResolution app
            // setting, then defaults to 300 dpi; a non-numeric setting also falls back to 300.
            if (resolution != null)
                dpi = resolution.Value;
            else if (!int.TryParse(ConfigurationManager.AppSettings["ImageResolution"], out dpi))
                dpi = 300;


            // PDFFile.GetPageImage takes a 0-based index while callers pass 1-based page numbers,
            // e.g. page 1 renders index 0.
            int pageNumberAsInt = pageNumber - 1;
            var systemDrawingImage = pdfFile.GetPageImage(pageNumberAsInt, dpi);

            if (asSystemDrawingImage)
                return systemDrawingImage;
            else
            {
                // The iTextSharp branch re-encodes the rendered bitmap as PNG.
                return iTextSharp.text.Image.GetInstance(systemDrawingImage, ImageFormat.Png);
            }
        }
        #endregion 
        #region Image(aller PDF-Seiten) aus PDF extrahieren

        /// <summary>
        /// Extrahiert alle Bilder aus einem PDF-Dokument.
        /// </summary>
        /// <param name="sourcePdf">Pfad zu der PDF-Datei, aus welcher die Images extrahiert werden sollen.</param>
        /// <returns>Gibt die extrahierten Images wieder.</returns>
        /// <exception cref="Exception">Wirft eine Exception, falls ein Image nicht gelesen werden kann.</exception>
        public static List<Image> ExtractAllImagesFromPDF(string sourcePdf)
        {
            return ExtractAllImagesFromPDF(sourcePdf, null);
        }

        /// <summary>
        /// Extrahiert alle Bilder aus einem PDF-Dokument.
        /// </summary>
        /// <param name="sourcePdf">Pfad zu der PDF-Datei, aus welcher die Images extrahiert werden sollen.</param>
        /// <param name="isPDF">Gibt an, ob die Datei bereits explizit als PDF-Datei deklariert wurde. Wird der Parameter <b>nicht</b> angegeben, so wird geprüft, ob die Datei im PDF-Format vorliegt.</param>
        /// <returns>Gibt die extrahierten Images wieder.</returns>
        /// <exception cref="Exception">Wirft eine Exception, falls ein Image nicht gelesen werden kann.</exception>
        public static List<Image> ExtractAllImagesFromPDF(string sourcePdf, bool? isPDF)
        {
            var returnObject = new List<Image>();

            // An explicit isPDF value skips the probe, which otherwise opens the file once with
            // PdfReader just to test it.
            bool isPDFDocument = isPDF == null ? CheckIfFileIsPDFDocument(sourcePdf) : (bool)isPDF;

            if (File.Exists(sourcePdf))
            {
                if (isPDFDocument)
                {


                    PdfReader reader = null;
                    RandomAccessFileOrArray raf = null;
                    PDFFile pdf = null;
                    try
                    {
                        using (pdf = PDFFile.Open(sourcePdf))
                        {
                            reader = new PdfReader(sourcePdf);
                            raf = new RandomAccessFileOrArray(sourcePdf);

                            // The page count comes from a third, separate PdfReader on the same
                            // path; an unreadable file gives 0 and so an empty list.
                            int numberOfPages = GetNumberOfPages(sourcePdf);

                            //iteriert über PDF-Dokument und extrahiert die Bilder
                            for (int i = 1; i <= numberOfPages; i++)
                            {
                                // The serial number is reassigned on every loop pass; once before
                                // the loop would suffice for the same PDFFile.
                                setPDF4NetKey(pdf);

                                System.Drawing.Image pdfImage = (System.Drawing.Image)extractImageFromPDFPage(pdf, i, true);
                                if (pdfImage != null)
                                    returnObject.Add((System.Drawing.Image)pdfImage);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Rethrowing with "throw ex" resets the stack trace to this line.
                        throw ex;
                    }
                    finally
                    {
                        // Only the PdfReader and RandomAccessFileOrArray are closed here; the
                        // PDFFile is released by its using block.
                        if (reader != null)
                            reader.Close();
                        if (raf != null)
                            raf.Close();
                    }
                }
            }
            return returnObject;
        }
        #endregion 
        #endregion 

        #region Image in PDF hinzufügen

        /// <summary>
        /// Die Seiten eines PDF-Dokumentes werden gegen andere Bilder ausgetauscht und das PDF-Dokument wird gespeichert.
        /// </summary>
        /// <param name="pdfFile">Das zu verwendende PDF-Dokumeten als byte-Array.</param>
        /// <param name="pdfOutputPath">Pfad, zu dem das neue PDF gespeichert werden soll.</param>
        /// <param name="modifiedPagesImages">Alle zu ergänzenden/änderenden Bilder mit ihren Ziel-Seiten des zu bearbeitenden PDF-Dokumentes.</param>
        /// <exception cref="IOException">Wirft eine Exception, falls Übergabeparameter nicht gültig sind.</exception>
        public static void ReplacePDFPagesByImagesAndSaveDocument(byte[] pdfFile, string pdfOutputPath, SortedDictionary<int, Image> modifiedPagesImages)
        {
            try
            {
                using (PDFFile pdfDocument = PDFFile.Open(new MemoryStream(pdfFile)))
                {
                    setPDF4NetKey(pdfDocument);

                    // A second parser over the same bytes; PdfReader does the page copying while
                    // PDFFile is only passed through.
                    PdfReader docReader = new PdfReader(pdfFile);
                    replacePDFPagesByImagesAndSaveDocument(docReader, pdfDocument, pdfOutputPath, modifiedPagesImages);

                }

            }
            catch (Exception)
            {
                // The original exception is dropped here, unlike the path-based overload, which
                // keeps it as the inner exception.
                throw new Exception("PDF-Dokument konnte nicht bearbeitet werden.");
            }

        }

        /// <summary>
        /// Die Seiten eines PDF-Dokumentes werden gegen andere Bilder ausgetauscht und das PDF-Dokument wird gespeichert.
        /// </summary>
        /// <param name="reader">Typ PdfReader(Open-Source-Klasse) wird als Lesefunktion des PDF-Dokumentes benötigt.</param>
        /// <param name="pdfFile">Das zu verwendende PDF-Dokumeten als PDFFile-Objekt.</param>
        /// <param name="pdfOutputPath">Pfad, zu dem das neue PDF gespeichert werden soll.</param>
        /// <param name="modifiedPagesImages">Alle zu ergänzenden/änderenden Bilder mit ihren Ziel-Seiten des zu bearbeitenden PDF-Dokumentes.</param>
        /// <exception cref="IOException">Wirft eine Exception, falls Übergabeparameter nicht gültig sind.</exception>
        private static void replacePDFPagesByImagesAndSaveDocument(PdfReader reader, PDFFile pdfFile, string pdfOutputPath, SortedDictionary<int, Image> modifiedPagesImages)
        {
            // Null or empty modifications, or a null reader, return silently without creating the
            // output file.
            if (modifiedPagesImages != null && modifiedPagesImages.Count > 0 && reader != null)
            {
                Document output = null;
                try
                {
                    using (var fileStream = new FileStream(pdfOutputPath, FileMode.Create))
                    {
                        PdfWriter writer = null;

                        // The document starts with the size of page 1; every copied page resets
                        // the size itself before NewPage.
                        output = new Document(reader.GetPageSizeWithRotation(1));
                        writer = PdfWriter.GetInstance(output, fileStream);
                        output.Open();

                        int lastPage = 0;
                        // SortedDictionary iterates keys in ascending order, which the gap copying
                        // relies on. Example: keys {2,5} in a 6-page PDF copy page 1, image, pages
                        // 3-4, image, then pages 6-6.
                        foreach (var elem in modifiedPagesImages)
                        {
                            // Copies the untouched pages between the previous replaced page and
                            // this one; when pages are adjacent, start > end and nothing is
                            // copied.
                            loadPDFPagesIntoDocument(reader, pdfFile, writer, output, lastPage + 1, elem.Key - 1);

                            PdfContentByte cb = writer.DirectContent;

                            // Replacement images are JPEG-encoded, so transparency and lossless
                            // detail are lost.
                            iTextSharp.text.Image iTextImage = iTextSharp.text.Image.GetInstance(elem.Value, ImageFormat.Jpeg);

                            iTextImage.SetAbsolutePosition(0f, 0f);
                            // The image keeps its aspect ratio within the current page size,
                            // anchored at the bottom-left corner; it is not stretched to fill the
                            // page.
                            iTextImage.ScaleToFit(output.PageSize.Width, output.PageSize.Height);

                            // The page size in effect here is the one left by the last copied
                            // page, or page 1's size if no page has been copied yet.
                            output.NewPage();

                            output.Add(iTextImage);

                            lastPage = elem.Key;
                        }

                        // Copies the tail after the last replaced page; a key above NumberOfPages
                        // leaves this range empty.
                        loadPDFPagesIntoDocument(reader, pdfFile, writer, output, lastPage + 1, reader.NumberOfPages);

                        // Closing the Document flushes the PDF before the FileStream using block
                        // disposes the stream.
                        if (output != null && output.IsOpen())
                            output.Close();

                    }

                }
                catch (Exception ex)
                {
                    throw ex;
                }

            }

        }

        /// <summary>
        /// Die Seiten eines PDF-Dokumentes werden gegen andere Bilder ausgetauscht und das PDF-Dokument wird gespeichert.
        /// </summary>
        /// <param name="pdfPath">Pfad, aus dem das PDF-Dokument geladen werden soll.</param>
        /// <param name="pdfOutputPath">Pfad, zu dem das neue PDF gespeichert werden soll.</param>
        /// <param name="modifiedPagesImages">Alle zu ergänzenden/änderenden Bilder mit ihren Ziel-Seiten des zu bearbeitenden PDF-Dokumentes.</param>
        /// <exception cref="IOException">Wirft eine Exception, falls Übergabeparameter nicht gültig sind.</exception>
        public static void ReplacePDFPagesByImagesAndSaveDocument(string pdfPath, string pdfOutputPath, SortedDictionary<int, Image> modifiedPagesImages)
        {
            try
            {
                using (PDFFile pdfDocument = PDFFile.Open(pdfPath))
                {
                    PdfReader docReader = new PdfReader(pdfPath);
                    replacePDFPagesByImagesAndSaveDocument(docReader, pdfDocument, pdfOutputPath, modifiedPagesImages);

                }

            }
            catch (Exception ex)
            {
                throw new Exception("PDF-Dokument konnte nicht bearbeitet werden.", ex);
            }

        }

        #endregion 

        #region Mehrere Dateien(Images & PDFs) zu einem PDF zusammenfügen

        /// <summary>
        /// Prüft, ob die Datei dem Typ MIME entspricht. (MIME = JPEG, TIFF, PNG, PDF, BMP)
        /// </summary>
        /// <param name="value">Der zu prüfende Dateipfad.</param>
        /// <returns><b>True</b>, falls die Datei dem Typ MIME entspricht.</returns>
        public static bool CheckIfDocumentIsMergeable(string value)
        {
            if (string.IsNullOrEmpty(value))
                return false;

            // Only the file extension is tested, case-insensitively; the file contents are never
            // read here.
            switch (Path.GetExtension(value).ToLower())
            {
                case ".bmp":
                    return true;
                case ".dib":
                    return true;
                case ".emf":
                    return true;
                case ".exif":
                    return true;
                case ".gif":
                    return true;
                case ".jpeg":
                    return true;
                case ".jpg":
                    return true;
                case ".jpe":
                    return true;
                case ".jfif":
                    return true;
                case ".png":
                    return true;
                case ".tiff":
                    return true;
                case ".tif":
                    return true;
                case ".wmf":
                    return true;
                case ".pdf":
                    return true;
                default:
                    return false;
            }

        }

        /// <summary>
        /// Prüft, ob der Satz an Dateien dem Typ MIME entsprechen. (MIME = JPEG, TIFF, PNG, PDF, BMP)
        /// </summary>
        /// <param name="documents">Die zu prüfenden Dateipfade.</param>
        /// <returns><b>True</b>, falls die Dateien einem der Typen MIME entsprechen.</returns>
        public static bool CheckIfDocumentsAreMergeable(string[] documents)
        {
            // Fewer than two paths count as not mergeable, even when the single path is valid; a
            // null array throws.
            if (documents.Length < 2)
                return false;

            foreach (var doc in documents)
                if (!CheckIfDocumentIsMergeable(doc))
                    return false;

            return true;
        }

        /// <summary>
        /// Sortiert eine Reihe an Dateipfaden nach der <b>LastWriteTime</b>.
        /// </summary>
        /// <param name="files">Dateipfade, die sortiert werden sollen.</param>
        /// <returns>Eine sortierte Reihe an <b>Strings (Dateipfade)</b>.</returns>
        public static String[] SortFilesByLastWriteTime(string[] files)
        {
            List<DateTime> writeTimes = new List<DateTime>();
            foreach (string file in files)
            {
                // One missing file makes the whole result empty rather than skipping that file.
                if (!File.Exists(file))
                    return new String[0];

                writeTimes.Add(File.GetLastWriteTime(file));
            }

            // Timestamps are sorted first, then matched back to paths one by one, which is
            // quadratic in the number of files.
            writeTimes.Sort();
            List<string> sortedFiles = new List<string>();
            List<string> sortedFilesReverify = new List<string>();
            for (int i = 0; i < writeTimes.Count; i++)
            {
                for (int j = 0; j < files.Length; j++)
                {
                    // The reverify list keeps files with equal write times from being picked
                    // twice; ties keep their input order. The write time is read again here, so a
                    // file changed since the first pass may be dropped from the result.
                    if (File.GetLastWriteTime(files[j]) == writeTimes[i] && !sortedFilesReverify.Contains(files[j]))
                    {
                        sortedFiles.Add(files[j]);
                        sortedFilesReverify.Add(files[j]);
                        break;
                    }
                }
            }

            return sortedFiles.ToArray();
        }

        /// <summary>
        /// Fügt mehrere Dateien zu einem PDF-Dokument zusammen. (MIME = TIFF, PNG, JPEG, PDF, BMP)
        /// </summary>
        /// <param name="newFilePath">Der Dateipfad, an dem die neue PDF-Datei gespeichert werden soll.</param>
        /// <param name="sourceFiles">Die Dateipfade aller Dateien, die zu einem PDF-Dokument zusammengefügt werden sollen.</param>
        /// <exception cref="IOException">Wirft eine Exception, falls Übergabeparameter nicht gültig sind.</exception>
        public static void MergePDFFiles(string newFilePath, string[] sourceFiles)
        {

            // Only the first file is checked up front; the others are checked one at a time as the
            // loop reaches them.
            if (File.Exists(sourceFiles[0]) && !string.IsNullOrEmpty(newFilePath))
            {
                if (CheckIfDocumentIsMergeable(sourceFiles[0]))
                {
                    #region Iteration über sourceFiles

                    PdfReader reader = null;
                    PDFFile pdfDocument = null;
                    Document output = null;

                    try
                    {
                        int counter = 0;
                        iTextSharp.text.Image itextImage = null;
                        // The PDF test opens the file with PdfReader; any file iTextSharp can
                        // parse counts as PDF, whatever its extension.
                        bool isPDFDocument = CheckIfFileIsPDFDocument(sourceFiles[counter]);
                        if (!isPDFDocument)
                        {
                            #region Image-Erstellung

                            try
                            {
                                // Failure is swallowed so that a non-PDF the imaging code cannot
                                // read falls through to the PdfReader branch below.
                                using (Image sourceImage = Image.FromFile(sourceFiles[counter]))
                                    itextImage = iTextSharp.text.Image.GetInstance(sourceImage, ImageFormat.Jpeg);
                            }
                            catch (Exception)
                            {
                            }
                            #endregion



                            #region PdfWriter

                            output = new Document();
                            // The first page is sized to the decoded image.
                            if (itextImage != null)
                                output.SetPageSize(itextImage);
                            #endregion
                        }

                        // If image loading failed, the file is retried as a PDF; the PdfReader
                        // constructor then throws for content that is neither.
                        if (isPDFDocument || itextImage == null)
                        {
                            reader = new PdfReader(sourceFiles[counter]);
                            pdfDocument = PDFFile.Open(sourceFiles[counter]);

                            output = new Document(reader.GetPageSizeWithRotation(1));
                        }

                        // The FileStream is not disposed explicitly; closing the Document closes
                        // the stream through the PdfWriter.
                        PdfWriter writer = PdfWriter.GetInstance(output, new FileStream(newFilePath, FileMode.Create));

                        output.Open();
                        while (counter < sourceFiles.Length)
                        {
                            // A non-null reader marks the current source as a PDF; the image
                            // branch resets reader to null so the next pass adds the image
                            // instead.
                            if (reader != null)
                                loadPDFPagesIntoDocument(reader, pdfDocument, writer, output);
                            else
                                loadImageIntoDocument(itextImage, writer, output);

                            counter++;

                            if (counter < sourceFiles.Length)
                            {

                                isPDFDocument = CheckIfFileIsPDFDocument(sourceFiles[counter]);

                                if (File.Exists(sourceFiles[counter]))
                                {
                                    if (CheckIfDocumentIsMergeable(sourceFiles[counter]))
                                    {
                                        if (!isPDFDocument)
                                        {
                                            #region Image-Erstellung

                                            itextImage = null;
                                            try
                                            {
                                                using (Image sourceImage = Image.FromFile(sourceFiles[counter]))
                                                    itextImage = iTextSharp.text.Image.GetInstance(sourceImage, ImageFormat.Jpeg);
                                            }
                                            catch (Exception)
                                            {
                                            }

                                            #endregion

                                            // reader is cleared even if loading the image failed;
                                            // the following check then opens the file as a PDF
                                            // instead.
                                            reader = null;
                                        }

                                        if (isPDFDocument || itextImage == null)
                                        {
                                            #region PdfReader

                                            reader = new PdfReader(sourceFiles[counter]);
                                            // Only the previous PDFFile is disposed before being
                                            // replaced; PdfReader instances are never closed in
                                            // this method.
                                            if (pdfDocument != null)
                                                pdfDocument.Dispose();
                                            pdfDocument = PDFFile.Open(sourceFiles[counter]);

                                            #endregion
                                        }
                                    }
                                    else
                                    {
                                        throw new IOException("Die PDF-Dateien können nicht zusammengeführt werden");
                                    }
                                }
                                else
                                {
                                    throw new IOException("Eine PDF-Datei kann nicht gefunden werden");
                                }
                            }
                        }

                        if (output.IsOpen())
                        {
                            output.Close();
                        }
                    }
                    catch (Exception ex)
                    {
                        // output is null if the exception occurred before a Document was created,
                        // so it is checked first.
                        if (output != null && output.IsOpen())
                        {
                            output.Close();
                        }

                        throw ex;
                    }
                    finally
                    {
                        if (pdfDocument != null)
                            pdfDocument.Dispose();
                    }
                }
                else
                {
                    throw new IOException("Die PDF-Dateien können nicht zusammengeführt werden");
                }
            }
            else
            {
                throw new IOException("Eine PDF-Datei kann nicht gefunden werden");
            }
            #endregion
        }

        /// <summary>
        /// Hilfsmethode, um eine PDF-Datei einem Document hinzuzufügen.
        /// </summary>
        /// <param name="reader">Ein <b>PdfReader</b>, welcher die PDF-Datei enthält.</param>
        /// <param name="pdfFile">Die zu bearbeitende PDF-Datei.</param>
        /// <param name="writer">Der <b>PdfWriter</b>, welcher bearbeitete PDF-Dateien in das neu zu erstellende Document-Objekt schreibt.</param>
        /// <param name="document">Das bearbeitete Document, auf das die PDF-Datei hinzugefügt wird.</param>
        private static void loadPDFPagesIntoDocument(PdfReader reader, PDFFile pdfFile, PdfWriter writer, Document document)
        {
            loadPDFPagesIntoDocument(reader, pdfFile, writer, document, reader.NumberOfPages);
        }

        /// <summary>
        /// Hilfsmethode, um eine PDF-Datei einem Document hinzuzufügen.
        /// </summary>
        /// <param name="reader">Ein <b>PdfReader</b>, welcher die PDF-Datei enthält.</param>
        /// <param name="pdfFile">Die zu bearbeitende PDF-Datei.</param>
        /// <param name="writer">Der <b>PdfWriter</b>, welcher bearbeitete PDF-Dateien in das neu zu erstellende Document-Objekt schreibt.</param>
        /// <param name="document">Das bearbeitete Document, auf das die PDF-Datei hinzugefügt wird.</param>
        /// <param name="numberOfPages">Gibt an, wie viele Seiten der PDF-Daten in das Document geladen werden sollen. Um Seiten auszulassen muss die Methode <b>loadPDFPagesIntoDocument(PdfReader, PDFFile, PdfWriter, Document, int, int)</b> verwendet werden.</param>
        private static void loadPDFPagesIntoDocument(PdfReader reader, PDFFile pdfFile, PdfWriter writer, Document document, int numberOfPages)
        {
            loadPDFPagesIntoDocument(reader, pdfFile, writer, document, 1, numberOfPages);
        }


        /// <summary>
        /// Hilfsmethode, um eine PDF-Datei einem Document hinzuzufügen.
        /// </summary>
        /// <param name="reader">Ein <b>PdfReader</b>, welcher die PDF-Datei enthält.</param>
        /// <param name="pdfFile">Die zu bearbeitende PDF-Datei.</param>
        /// <param name="writer">Der <b>PdfWriter</b>, welcher bearbeitete PDF-Dateien in das neu zu erstellende Document-Objekt schreibt.</param>
        /// <param name="document">Das bearbeitete Document, auf das die PDF-Datei hinzugefügt wird.</param>
        /// <param name="startPage">Die Seitenzahl, von der aus die PDF-Datei geladen werden soll (für den Fall, dass eine PDF nicht vollständig hinzugefügt werden soll).</param>
        /// <param name="endPage">Die Seitenzahl, bis zu der die PDF-Datei geladen werden soll. (für den Fall, dass eine PDF nicht vollständig hinzugefügt werden soll). Der Wert bezieht sich auf den Endpunkt der zu ladenden Daten. (z.B. endPage = 3 : lädt Seiten 1-3)</param>
        private static void loadPDFPagesIntoDocument(PdfReader reader, PDFFile pdfFile, PdfWriter writer, Document document, int startPage, int endPage)
        {
            // startPage is 1-based and endPage inclusive; the index is incremented before use, so
            // pages startPage..endPage are copied.
            int index = startPage - 1;

            PdfContentByte cb = writer.DirectContent;

            while (index < endPage)
            {

                index++;

                // The page size must be set before NewPage, because iTextSharp applies it only to
                // the next page it opens.
                document.SetPageSize(reader.GetPageSizeWithRotation(index));
                document.NewPage();
                PdfImportedPage page = writer.GetImportedPage(reader, index);

                int rotation = reader.GetPageRotation(index);
                reader.GetPageSize(index);
                // Pages rotated 90 or 270 degrees are drawn with a rotation matrix, shifted up by
                // the rotated height so the content stays on the page. Other rotations, e.g. 180,
                // are copied as is.
                if (rotation == 90 || rotation == 270)
                {

                    cb.AddTemplate(page, 0, -1f, 1f, 0, 0, reader.GetPageSizeWithRotation(index).Height);
                }
                else
                {
                    cb.AddTemplate(page, 1f, 0, 0f, 1f, 0, 0);
                }

            }
        }

        /// <summary>
        /// Hilfsmethode, um ein Bild einem Document hinzuzufügen.
        /// </summary>
        /// <param name="image">Der bereits in iTextSharp.Image wandelte Image zum hinzufügen.</param>
        /// <param name="writer">Der <b>PdfWriter</b>, welcher das Bild in das Document schreibt.</param>
        /// <param name="document">Das bearbeitete Document, auf das die PDF-Datei hinzugefügt wird.</param>
        private static void loadImageIntoDocument(iTextSharp.text.Image image, PdfWriter writer, Document document)
        {
            image.SetAbsolutePosition(0, 0);

            // Page size equals the image size in points, so the image fills the page one-to-one
            // from the origin set above.
            document.SetPageSize(new Rectangle(image.Width, image.Height));
            document.NewPage();

            if (writer.DirectContent != null)
                writer.DirectContent.AddImage(image);
            else
                throw new Exception("Bild kann nicht zum PDF-Dokument hinzugefügt werden.");

        }

        #endregion 

        #region PDF-Dokument 

        #region Seitenzahl von PDF auslesen

        /// <summary>
        /// Gibt die Seitenzahl eines PDF-Dokumentes zurück.
        /// </summary>
        /// <param name="pdfPath">Der Dateipfad des zu untersuchenden PDF-Dokumentes.</param>
        /// <returns>Seitenzahl des Dokumentes.</returns>
        public static int GetNumberOfPages(string pdfPath)
        {
            if (!string.IsNullOrEmpty(pdfPath))
            {

                PdfReader reader = null;
                try
                {
                    // Unreadable paths or data are swallowed; 0 pages then means "not a readable
                    // PDF" as well as "empty".
                    reader = new PdfReader(pdfPath);
                }
                catch (Exception)
                {
                }
                if (reader != null)
                    return reader.NumberOfPages;
            }
            return 0;
        }

        /// <summary>
        /// Gibt die Seitenzahl eines PDF-Dokumentes zurück.
        /// </summary>
        /// <param name="pdf">Das PDF-Dokument als Byte-Array</param>
        /// <returns>Seitenzahl des Dokumentes.</returns>
        public static int GetNumberOfPages(byte[] pdf)
        {
            if (pdf != null)
            {

                PdfReader reader = null;
                try
                {
                    reader = new PdfReader(pdf);
                }
                catch (Exception)
                {
                }
                if (reader != null)
                    return reader.NumberOfPages;
            }
            return 0;
        }
        #endregion 

        /// <summary>
        /// Prüft, ob eine Datei dem Typ PDF entspricht.
        /// </summary>
        /// <param name="filePath">Dateipfad der zu untersuchenden Datei.</param>
        /// <returns>Gibt <b>true</b> wieder, falls die Datei dem Typ PDF entspricht.</returns>
        public static bool CheckIfFileIsPDFDocument(string filePath)
        {
            bool isPDFDocument = true;
            try
            {
                // The reader is only created to test whether parsing succeeds; it is never closed
                // here.
                PdfReader reader = new PdfReader(filePath);
            }
            catch (Exception)
            {

                isPDFDocument = false;
            }

            return isPDFDocument;
        }

        /// <summary>
        /// Prüft, ob ein Byte-Array dem Typ PDF entspricht.
        /// </summary>
        /// <param name="array">Zu prüfendes PDF-Dokument.</param>
        /// <returns>Gibt <b>true</b> wieder, falls das PDF-Dokument aufgerufen werden kann.</returns>
        public static bool CheckIfByteArrayIsPDFDocument(byte[] array)
        {
            try
            {
                PdfReader reader = new PdfReader(array);
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        #endregion 

        #region Image zu PDF-Dokument Konvertieren

        /// <summary>
        /// Diese Methode erstellt ein Document aus einem Bild.
        /// </summary>
        /// <param name="imagePath">Der Speicherpfad des zu verwendenden Bildes.</param>
        /// <returns>Ein Document, welches die übergebene Datei enthält.</returns>
        /// <exception cref="DocumentException">Der eingelesene Bildtyp ist nicht lesbar oder wird nicht unterstützt.</exception>
        /// <exception cref="IOException">Falls der <b>imagePath</b> falsch ist.</exception>
        public static Document ConvertImageToPdfDocument(string imagePath)
        {
            // A missing file yields null instead of an exception.
            if (!String.IsNullOrEmpty(imagePath) && File.Exists(imagePath))
            {
                Document document = new Document();

                #region Datei zu PDF-Datei konvertieren
                try
                {
                    addImageToDocument(imagePath, document);
                }
                catch (Exception ex)
                {
                    throw ex;
                }

                #endregion

                return document;
            }

            return null;
        }

        /// <summary>
        /// Fügt ein neues Image zu einem Document hinzu, so dass eine gültige PDF-Datei entsteht.
        /// </summary>
        /// <param name="imagePath">Der Speicherpfad des Bildes.</param>
        /// <param name="document">Das Document, welches das Bild enthalten soll.</param> 
        /// <exception cref="IOException">Falls der <b>imagePath</b> falsch ist.</exception>
        /// <exception cref="DocumentException">Der eingelesene Bildtyp ist nicht lesbar oder wird nicht unterstützt.</exception>
        private static void addImageToDocument(string imagePath, Document document)
        {
            try
            {
                // The image goes through System.Drawing and is re-encoded as JPEG before
                // iTextSharp sees it.
                iTextSharp.text.Image itextImage;
                using (Image sourceImage = Image.FromFile(imagePath))
                    itextImage = iTextSharp.text.Image.GetInstance(sourceImage, ImageFormat.Jpeg);

                itextImage.SetAbsolutePosition(0, 0);

                // The page size must be set before Open, or the first page would have the default
                // size.
                document.SetPageSize(new Rectangle(0, 0, itextImage.Width, itextImage.Height));
                document.Open();
                document.Add(itextImage);

            }
            catch (DocumentException ex)
            {
                throw ex;
            }
            catch (IOException ex)
            {
                throw ex;
            }



            // Closing the document ends it; the Document returned by ConvertImageToPdfDocument is
            // already closed and has no writer attached.
            if (document.IsOpen())
            {
                document.Close();
            }
        }

        /// <summary>
        /// Diese Methode konvertiert ein Bild zu einer PDF-Datei.
        /// </summary>
        /// <param name="imagePath">Der Speicherpfad des zu verwendenden Bildes.</param>
        /// <param name="newPdfPath">Der Speicherpfad der zu erstellenden PDF-Datei.</param>
        /// <exception cref="IOException">Falls der <b>imagePath</b> oder <b>newPdfPath</b> falsch ist.</exception>
        /// <exception cref="DocumentException">Der eingelesene Bildtyp ist nicht lesbar oder wird nicht unterstützt.</exception>
        public static void ConvertImageToPdfFile(string imagePath, string newPdfPath)
        {
            // Accepts ".pdf" too, because the check is the shared merge extension list.
            if (CheckIfDocumentIsMergeable(imagePath))
            {

                Document doc = new Document();

                try
                {
                    // The writer must be attached before addImageToDocument opens the document, or
                    // nothing would be written to the file.
                    using (FileStream stream = new FileStream(newPdfPath, FileMode.Create))
                    {
                        PdfWriter writer = PdfWriter.GetInstance(doc, stream);

                        addImageToDocument(imagePath, doc);
                    }

                }
                catch (Exception ex)
                {
                    throw ex;
                }

            }
            else
            {
                throw new Exception("Kein gültiger Datei-Typ!");
            }
        }

        #endregion 
    }

    #endregion 
}
