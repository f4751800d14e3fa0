/*
 * Runs a DevExpress report whose layout can be saved to and loaded from the XML text in an
 * IReportDescription, and which can be previewed, printed or prepared with supplied data and
 * printer settings. Setting ReportDescription binds any initial data and sets the report name. It
 * then either serializes the current layout into an empty ReportData or loads the layout from
 * existing ReportData. crateFullReport binds the data and wraps the report as a subreport inside
 * reports built for each ParentReportDescription in turn, then configures the outermost one. The
 * StartPrint handler copies the stored PrnSettings onto the print document when printing begins.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using BrivoNor.BelmeVioCore.RF.Interfaces;
using DevExpress.XtraPrinting;
using BrivoNor.BelmeVioCore.RF.DeveloperExpress.Forms;
using System.Drawing.Printing;

namespace BrivoNor.BelmeVioCore.RF.DeveloperExpress.Template
{
    public partial class EmptyReport : XtraReport, IReport
    {
        /// <summary>
        /// Copied into the print document by PrintingSystem_StartPrint; when it is null on the
        /// report Print builds, Print shows a print dialog instead of printing directly.
        /// </summary>
        PrinterSettings _prnSettings;
        /// <summary>
        /// Created on the first Design call and reused by later calls.
        /// </summary>
        DesignForm _reportDesignForm;
        IReportDescription _reportDescription;
        string _exportDefaultFileName;
        /// <summary>
        /// Set after the first ExportDefaultFileName assignment so that CreateDocument runs only
        /// once per instance.
        /// </summary>
        bool _documentIsCreated;
        public EmptyReport()
        {
            InitializeComponent();
            // Subscribed once here, so every print started through this instance's PrintingSystem
            // passes through the handler.
            PrintingSystem.StartPrint += PrintingSystem_StartPrint;
        }

        public PrinterSettings PrnSettings
        {
            get { return _prnSettings; }
            set { _prnSettings = value; }
        }

        public BindingSource ReportBindingSource
        {
            get { return this.reportBindingSource; }
            set { this.reportBindingSource = value; }
        }
        /// <summary>
        /// Write-only: each assignment adds another control to the SubreportDetail footer band, so
        /// repeated sets add more subreports rather than replacing one.
        /// </summary>
        public XRSubreport Subreport
        {
            set { this.SubreportDetail.Controls.Add(value); }
        }

        void PrintingSystem_StartPrint(object sender, PrintDocumentEventArgs e)
        {
            if (PrnSettings != null)
            {
                e.PrintDocument.PrinterSettings.PrinterName = PrnSettings.PrinterName;
                e.PrintDocument.PrinterSettings.Collate = PrnSettings.Collate;
                e.PrintDocument.PrinterSettings.Copies = PrnSettings.Copies;
                e.PrintDocument.PrinterSettings.Duplex = PrnSettings.Duplex;
                e.PrintDocument.PrinterSettings.MaximumPage = PrnSettings.MaximumPage;
                e.PrintDocument.PrinterSettings.MinimumPage = PrnSettings.MinimumPage;
                e.PrintDocument.PrinterSettings.PrintToFile = PrnSettings.PrintToFile;
                e.PrintDocument.PrinterSettings.PrintRange = PrnSettings.PrintRange;
                // FromPage and ToPage are copied only for ranges other than AllPages and
                // Selection, such as SomePages.
                if (PrnSettings.PrintRange != PrintRange.AllPages && PrnSettings.PrintRange != PrintRange.Selection)
                {
                    e.PrintDocument.PrinterSettings.FromPage = PrnSettings.FromPage;
                    e.PrintDocument.PrinterSettings.ToPage = PrnSettings.ToPage;
                }

                // Only the paper source is taken from the default page settings; the other page
                // settings are left as the print document has them.
                if (PrnSettings.DefaultPageSettings != null)
                {
                    e.PrintDocument.DefaultPageSettings.PaperSource = PrnSettings.DefaultPageSettings.PaperSource;
                }
            }
        }
        public void Design()
        {
            if (_reportDesignForm == null)
            {
                _reportDesignForm = new DesignForm();
            }

            _reportDesignForm.LoadReport(this);
            _reportDesignForm.Show();
        }


        /// <summary>
        /// The preview is shown on the report returned by crateFullReport, which is a parent report
        /// rather than this one when the description has a parent.
        /// </summary>
        public void Preview(object boLstObj, System.Drawing.Printing.PrinterSettings printerSettings, bool printWatermark)
        {
              EmptyReport fullReport = crateFullReport(boLstObj, printerSettings, printWatermark);
             
              fullReport.ShowPreview();
        }
        /// <summary>
        /// Shows the preview of this report.
        /// </summary>
        /// <returns>Current Report</returns>
        public IReport Preview()
        {
            this.ShowPreview();
            return this;
        }

        /// <summary>
        /// Builds the same report as Preview and Print but returns it without showing or printing
        /// it.
        /// </summary>
        public IReport Prepare(object boLstObj, System.Drawing.Printing.PrinterSettings printerSettings, bool printWatermark)
        {
           return crateFullReport(boLstObj, printerSettings, printWatermark);
        }
        
        public void Print(object boLstObj, System.Drawing.Printing.PrinterSettings printerSettings, bool printWatermark)
        {
            EmptyReport fullReport = crateFullReport(boLstObj, printerSettings, printWatermark);
            // crateFullReport stores printerSettings in PrnSettings, so passing null here leads to
            // the dialog.
            if (fullReport.PrnSettings == null)
            {
                fullReport.PrintDialog();
            }
            else
            {
                fullReport.Print(printerSettings.PrinterName);   
            }
        
        }

        /// <summary>
        /// Example: if this report's description has parent P and P has parent G, then this report
        /// becomes a subreport in the report made for P, that report becomes a subreport in the one
        /// made for G, and G's report is returned. Each level gets the same boLstObj. Without a
        /// parent, this instance itself is returned.
        /// </summary>
        private EmptyReport crateFullReport(object boLstObj, System.Drawing.Printing.PrinterSettings printerSettings, bool printWatermark)
        {
            this.reportBindingSource.DataSource = boLstObj;

            EmptyReport retReport = this;
            while (retReport.ReportDescription.ParentReportDescription != null)
            {
                XRSubreport subreport = new XRSubreport();
                subreport.ReportSource = retReport;
                DeveloperExpressReportFactory creator = new DeveloperExpressReportFactory();
                retReport = (EmptyReport)creator.GetReport(retReport.ReportDescription.ParentReportDescription);
                retReport.reportBindingSource.DataSource = boLstObj;
                retReport.Subreport = subreport;

            }

            // The watermark and the settings below apply only to the outermost report that is
            // returned.
            if (!printWatermark)
            {
                   retReport.Watermark.Image = null;
            }  
            
            retReport.PrnSettings = printerSettings;
            retReport.PrintingSystem.ShowMarginsWarning = false;

            // The file name comes from this instance, not from the parent reports created in the
            // loop.
            if (!String.IsNullOrEmpty(_exportDefaultFileName))
            {
                retReport.ExportOptions.PrintPreview.DefaultFileName = _exportDefaultFileName;
            }
           
            return retReport;
        }
        

        /// <summary>
        /// Reads the runtime type of the bound data, so DataSource must already be set.
        /// </summary>
        public Type ShownType
        {
            get { return reportBindingSource.DataSource.GetType(); }
        }
        /// <summary>
        /// BrivoNor.BelmeVioCore.RF.Interfaces.IReportDescription interface
        /// </summary>
        public IReportDescription ReportDescription
        {
            get
            {
                return _reportDescription;
            }
            // The order matters: data is bound and the name set before the layout is written or
            // loaded, and the layout step runs only for a non-null description.
            set
            {
                _reportDescription = value;
                if (_reportDescription != null)
                {
                    if (_reportDescription.DatasourceForInitializing != null)
                    {
                        this.ReportBindingSource.DataSource = _reportDescription.DatasourceForInitializing;
                    }

                    this.Name = _reportDescription.Name;

                    if (string.IsNullOrEmpty(_reportDescription.ReportData))
                    {
                        WriteLayoutToReportData();
                    }
                    else
                    {
                        initLayout();
                    }
                }
            }
        }


        #region BrivoNor.BelmeVioCore.RF.Interfaces.IReportDescription methods
        /// <summary>
        /// The SaveComponents handler is attached only while saving so that the report's
        /// BindingSource is written into the layout. The finally block detaches it even if
        /// SaveLayout throws.
        /// </summary>
        public void WriteLayoutToReportData()
        {
            using (MemoryStream ms = new MemoryStream())
            {
                this.SaveComponents += new System.EventHandler<DevExpress.XtraReports.UI.SaveComponentsEventArgs>(EmptyReport_SaveComponents);
                try
                {
                    this.SaveLayout(ms);

                    using (StreamReader streamReader = new StreamReader(ms, Encoding.UTF8))
                    {
                        // SaveLayout leaves the stream at its end, so it must be rewound before
                        // reading, or ReportData would be empty.
                        ms.Position = 0;
                        string resultXml = "";
                        resultXml = streamReader.ReadToEnd();

                        // Relies on ReportDescription being non-null; the setter calls this only
                        // in that case.
                        ReportDescription.ReportData = resultXml;
                    }
                }
                finally
                {
                    this.SaveComponents -= new System.EventHandler<DevExpress.XtraReports.UI.SaveComponentsEventArgs>(EmptyReport_SaveComponents);
                }
            }

        }
        #endregion

        /// <summary>
        /// Adds the report's BindingSource to the serialized components so the data binding is kept
        /// in the saved layout XML.
        /// </summary>
        void EmptyReport_SaveComponents(object sender, DevExpress.XtraReports.UI.SaveComponentsEventArgs e)
        {
            BindingSource bindingSource = (sender as XtraReport).DataSource as BindingSource;
            if (bindingSource != null)
            {
                e.Components.Add(bindingSource);
            }
        }

        /// <summary>
        /// Init current Layout by xml.
        /// </summary>
        private void initLayout()
        {
            if (ReportDescription != null && ReportDescription.ReportData != null)
            {
                // UTF-8 matches the encoding WriteLayoutToReportData uses to read the saved
                // layout.
                byte[] ba = Encoding.UTF8.GetBytes(ReportDescription.ReportData);
                MemoryStream ms = new MemoryStream(ba);

                this.LoadLayout(ms);
            }
        }
        /// <summary>
        /// Sets the name of the default export file. The document is created only on the first set.
        /// </summary>
        /// <value>The name of the export default file.</value>
        public string ExportDefaultFileName
        {
            set
            {
                _exportDefaultFileName = value;
                // After the first set, later values are only stored, and crateFullReport applies
                // them to the report it returns.
                if (!_documentIsCreated)
                {
                    if (!String.IsNullOrEmpty(_exportDefaultFileName))
                    {
                        this.ExportOptions.PrintPreview.DefaultFileName = _exportDefaultFileName;
                    }
                    this.CreateDocument();
                    _documentIsCreated = true;
                }
            }
            
        }
        /// <summary>
        /// Returns Current report.
        /// </summary>
        /// <param name="Report">The report.</param>
        /// <returns></returns>
        public IReport AttachReport(BrivoNor.BelmeVioCore.RF.Interfaces.IReport Report)
        {
            // Only another EmptyReport is merged: its document is generated and its pages are
            // appended after this report's pages. Other IReport types are ignored, and this report
            // is returned either way.
            if (Report is EmptyReport)
            {
                (Report as EmptyReport).CreateDocument();
                this.Pages.AddRange((Report as EmptyReport).Pages);
            }

            return this;
        }
}
}
