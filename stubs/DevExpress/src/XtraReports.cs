// Stand-in for DevExpress.XtraReports.UI (commercial): a report that binds its data source, makes
// pages of the bound rows, shows them in a preview window, prints them through
// System.Drawing.Printing and keeps its layout as XML.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraReports.UI
{
    public enum ReportUnit
    {
        HundredthsOfAnInch,
        TenthsOfAMillimeter
    }

    public class XRControl : Component
    {
        public string Name { get; set; }
    }

    public class XRControlCollection : List<XRControl>
    {
    }

    public class XRSubreport : XRControl
    {
        public XtraReport ReportSource { get; set; }
    }

    public abstract class Band : Component
    {
        public float Dpi { get; set; }
        public int Height { get; set; }
        public string Name { get; set; }
        public PaddingInfo Padding { get; set; }
        public TextAlignment TextAlignment { get; set; }
        public XRControlCollection Controls { get; } = new XRControlCollection();
    }

    public class DetailBand : Band { }

    public class PageHeaderBand : Band { }

    public class PageFooterBand : Band { }

    public class ReportFooterBand : Band { }

    public class BandCollection : List<Band>
    {
    }

    public class Watermark
    {
        public Image Image { get; set; }
        public string Text { get; set; } = "";
    }

    public class SaveComponentsEventArgs : EventArgs
    {
        public IList<IComponent> Components { get; } = new List<IComponent>();
    }

    public class XtraReport : Component, ISupportInitialize
    {
        private const int LinesPerPage = 50;

        public string Name { get; set; } = "";
        public object DataSource { get; set; }
        public float Dpi { get; set; } = 100f;
        public Font Font { get; set; }
        public Margins Margins { get; set; } = new Margins(100, 100, 100, 100);
        public int PageHeight { get; set; } = 1100;
        public int PageWidth { get; set; } = 850;
        public PaperKind PaperKind { get; set; } = PaperKind.Letter;
        public ReportUnit ReportUnit { get; set; }
        public string Version { get; set; } = "";
        public BandCollection Bands { get; } = new BandCollection();
        public Watermark Watermark { get; } = new Watermark();
        public PrintingSystem PrintingSystem { get; } = new PrintingSystem();
        public ExportOptions ExportOptions { get; } = new ExportOptions();
        public PageList Pages { get; } = new PageList();

        public event EventHandler<SaveComponentsEventArgs> SaveComponents;

        public void BeginInit() { }

        public void EndInit() { }

        /// <summary>Makes the pages: a header of the column names, then one line per bound row and subreport row.</summary>
        public void CreateDocument()
        {
            // DevExpress renders the report's bands and their controls into pages. This stub
            // instead writes plain text lines from the data source's properties. It ignores every
            // band except for the subreports it finds in them.
            Pages.Clear();
            List<string> lines = RowLines();
            foreach (XRSubreport subreport in Bands.SelectMany(b => b.Controls).OfType<XRSubreport>())
            {
                if (subreport.ReportSource != null)
                    lines.AddRange(subreport.ReportSource.RowLines());
            }
            // Fifty lines go to a page, so 120 lines give pages of 50, 50 and 20, and no lines
            // still give one empty page.
            for (int i = 0; i == 0 || i < lines.Count; i += LinesPerPage)
                Pages.Add(new Page(lines.Skip(i).Take(LinesPerPage)));
        }

        public void ShowPreview()
        {
            CreateDocument();
            // The preview is a plain form that lists the page lines, not DevExpress's print
            // preview.
            Form preview = new Form { Text = Name, Width = 800, Height = 600 };
            ListBox list = new ListBox { Dock = DockStyle.Fill, Font = new Font(FontFamily.GenericMonospace, 9f) };
            foreach (Page page in Pages)
                list.Items.AddRange(page.Lines.ToArray());
            preview.Controls.Add(list);
            preview.Show();
        }

        public void PrintDialog()
        {
            using (PrintDialog dialog = new PrintDialog())
            {
                dialog.PrinterSettings = new PrinterSettings();
                if (dialog.ShowDialog() == DialogResult.OK)
                    Print(dialog.PrinterSettings.PrinterName);
            }
        }

        public void Print(string printerName)
        {
            CreateDocument();
            using (PrintDocument document = new PrintDocument())
            {
                document.PrinterSettings.PrinterName = printerName;
                document.DocumentName = Name;
                PrintingSystem.OnStartPrint(document);
                int pageIndex = 0;
                // Each page is printed as its text lines in the report font, one below the other
                // from the top margin, rather than as DevExpress's rendered bands.
                document.PrintPage += delegate(object sender, PrintPageEventArgs e)
                {
                    Font font = Font ?? SystemFonts.DefaultFont;
                    float y = e.MarginBounds.Top;
                    foreach (string line in Pages[pageIndex].Lines)
                    {
                        e.Graphics.DrawString(line, font, Brushes.Black, e.MarginBounds.Left, y);
                        y += font.GetHeight(e.Graphics);
                    }
                    pageIndex++;
                    e.HasMorePages = pageIndex < Pages.Count;
                };
                document.Print();
            }
        }

        /// <summary>Writes the layout as XML: page, margins, bands, and the components that SaveComponents adds.</summary>
        public void SaveLayout(Stream stream)
        {
            SaveComponentsEventArgs args = new SaveComponentsEventArgs();
            if (SaveComponents != null)
                SaveComponents(this, args);
            XElement layout = new XElement("XtraReport",
                new XAttribute("Name", Name ?? ""),
                new XAttribute("Version", Version ?? ""),
                new XAttribute("PageWidth", PageWidth),
                new XAttribute("PageHeight", PageHeight),
                new XAttribute("ReportUnit", ReportUnit),
                new XAttribute("Margins", string.Join(",", Margins.Left, Margins.Right, Margins.Top, Margins.Bottom)),
                Bands.Select(b => new XElement("Band", new XAttribute("Name", b.Name ?? ""), new XAttribute("Height", b.Height))),
                args.Components.Select(c => new XElement("Component", new XAttribute("Type", c.GetType().FullName))));
            layout.Save(new StreamWriter(stream) { AutoFlush = true });
        }

        public void LoadLayout(Stream stream)
        {
            XElement layout = XElement.Load(stream);
            // Only the name, version, page size, margins and the heights of bands already present
            // under the same name are read back, and ReportUnit is not. DevExpress's LoadLayout
            // restores the whole report definition.
            Name = (string)layout.Attribute("Name") ?? Name;
            Version = (string)layout.Attribute("Version") ?? Version;
            PageWidth = (int?)layout.Attribute("PageWidth") ?? PageWidth;
            PageHeight = (int?)layout.Attribute("PageHeight") ?? PageHeight;
            string margins = (string)layout.Attribute("Margins");
            if (!string.IsNullOrEmpty(margins))
            {
                int[] m = margins.Split(',').Select(int.Parse).ToArray();
                Margins = new Margins(m[0], m[1], m[2], m[3]);
            }
            foreach (XElement band in layout.Elements("Band"))
            {
                Band existing = Bands.FirstOrDefault(b => b.Name == (string)band.Attribute("Name"));
                if (existing != null)
                    existing.Height = (int)band.Attribute("Height");
            }
        }

        /// <summary>The column names, then one line per row of the data source.</summary>
        internal List<string> RowLines()
        {
            List<string> lines = new List<string>();
            IEnumerable rows = DataSource as IEnumerable;
            if (rows == null)
                return lines;
            PropertyDescriptorCollection properties = DataSource is ITypedList
                ? ((ITypedList)DataSource).GetItemProperties(null)
                : null;
            foreach (object row in rows)
            {
                if (properties == null)
                    properties = TypeDescriptor.GetProperties(row);
                if (lines.Count == 0)
                    lines.Add(string.Join(" | ", properties.Cast<PropertyDescriptor>().Select(p => p.Name)));
                lines.Add(string.Join(" | ", properties.Cast<PropertyDescriptor>().Select(p => Convert.ToString(p.GetValue(row)))));
            }
            return lines;
        }
    }
}
