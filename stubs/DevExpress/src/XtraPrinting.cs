// Stand-in for DevExpress.XtraPrinting (commercial): units, paddings, the printing system of a
// report and its pages.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;

namespace DevExpress.XtraPrinting
{
    public enum TextAlignment
    {
        TopLeft, TopCenter, TopRight, MiddleLeft, MiddleCenter, MiddleRight, BottomLeft, BottomCenter, BottomRight
    }

    public struct PaddingInfo
    {
        public PaddingInfo(int left, int right, int top, int bottom, float dpi)
        {
            Left = left;
            Right = right;
            Top = top;
            Bottom = bottom;
            Dpi = dpi;
        }

        public int Left { get; set; }
        public int Right { get; set; }
        public int Top { get; set; }
        public int Bottom { get; set; }
        public float Dpi { get; set; }
    }

    /// <summary>Units as dots per inch.</summary>
    public static class GraphicsDpi
    {
        public const float Pixel = 96f;
        public const float TenthsOfAMillimeter = 254f;
    }

    public static class GraphicsUnitConverter
    {
        /// <summary>Converts a size from one unit to another, each given in dots per inch.</summary>
        public static Size Convert(Size value, float fromDpi, float toDpi)
        {
            return new Size((int)Math.Round(value.Width * toDpi / fromDpi), (int)Math.Round(value.Height * toDpi / fromDpi));
        }
    }

    public class PrintDocumentEventArgs : EventArgs
    {
        public PrintDocumentEventArgs(PrintDocument printDocument)
        {
            PrintDocument = printDocument;
        }

        public PrintDocument PrintDocument { get; private set; }
    }

    public delegate void PrintDocumentEventHandler(object sender, PrintDocumentEventArgs e);

    /// <summary>Raises StartPrint with the print document before a report is printed.</summary>
    public class PrintingSystem
    {
        public event PrintDocumentEventHandler StartPrint;

        public bool ShowMarginsWarning { get; set; } = true;

        internal void OnStartPrint(PrintDocument printDocument)
        {
            if (StartPrint != null)
                StartPrint(this, new PrintDocumentEventArgs(printDocument));
        }
    }

    /// <summary>One page of a created document: the text lines of the rows on it.</summary>
    public class Page
    {
        public Page(IEnumerable<string> lines)
        {
            Lines = new List<string>(lines);
        }

        public List<string> Lines { get; private set; }
    }

    public class PageList : List<Page>
    {
    }

    public class PrintPreviewExportOptions
    {
        public string DefaultFileName { get; set; } = "";
    }

    public class ExportOptions
    {
        public PrintPreviewExportOptions PrintPreview { get; } = new PrintPreviewExportOptions();
    }
}

namespace DevExpress.XtraPrinting.Localization
{
    public enum PreviewStringId
    {
        DialogName_Search,
        PreviewForm_Caption
    }

    /// <summary>Gives the texts of the preview; derived classes replace some of them.</summary>
    public class PreviewLocalizer
    {
        public static PreviewLocalizer Active { get; set; } = new PreviewLocalizer();

        public virtual string GetLocalizedString(PreviewStringId id)
        {
            switch (id)
            {
                case PreviewStringId.DialogName_Search:
                    return "Find";
                default:
                    return "Preview";
            }
        }
    }
}
