using System;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC;
using BrivoNor.BelmeVioCore.UI.Forms.Dialogs;
using BrivoNor.BelmeVioCore.XmlExchange;

namespace BrivoNor.BelmeVioCore.UI.Forms.Base
{
    /// <summary>
    /// Exportiert alle Formular-Zuordnungen (CfgFormMapping) in eine XML-Datei, die
    /// ExchangeFacade.DeserializeFormMappingAndSave wieder einliest.
    /// </summary>
    public class CfgExportForm : XmlExportForm
    {
        public CfgExportForm()
            : base("Formular-Zuordnungen exportieren", DateTime.Now.ToString("yyMMdd") + "_FormMappingExport.xml")
        {
        }

        protected override void export(string fileName)
        {
            ExchangeFacade.Instance.Serialize(CfgFormMappingDAC.Instance.FindAll(), fileName);
        }
    }
}
