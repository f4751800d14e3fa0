/*
 * A report contract that designs, prints or previews a data object with printer settings and an
 * optional watermark. Prepare, parameterless Preview and AttachReport each return an IReport,
 * which lets these calls be chained.
 */
using System;
using System.Drawing.Printing;

namespace BrivoNor.BelmeVioCore.RF.Interfaces
{
    /// <summary>
    /// A report made by a report factory from its description.
    /// </summary>
    public interface IReport
    {
        void Design();

        void Print(object boLstObj, PrinterSettings printerSettings, bool printWatermark);

        void Preview(object boLstObj, PrinterSettings printerSettings, bool printWatermark);

        IReport Preview();

        IReport Prepare(object boLstObj, PrinterSettings printerSettings, bool printWatermark);

        IReport AttachReport(IReport report);

        string ExportDefaultFileName { set; }

        Type ShownType { get; }
    }
}
