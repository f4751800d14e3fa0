using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using BrivoNor.Businessobjects;
using BrivoNor.BelmeVioCore.RF.BusinessObjects;
using BrivoNor.UIFramework;
using BrivoNor.BelmeVioCore.RF.Interfaces;
using BrivoNor.BelmeVioCore.RF.BusinessObjects.DAC;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC;
using BrivoNor.BelmeVioCore.RF.BusinessObjects.Entities;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.BelmeVioCore.RF.BusinessObjects.DAC.Base;

namespace BrivoNor.BelmeVioCore.RF
{
    /// <summary>
    /// This class is used to encapsulate all kind of logic that prepares a report
    /// before it gets printed or edited!
    /// </summary>
    public class ReportManager
    {

        #region singleton
        /// <summary>
        /// Lazily created with double-checked locking. The volatile field keeps other threads from
        /// seeing a reference to an instance that is not fully built.
        /// </summary>
        private static volatile ReportManager _instance = null;
        private static object _lockObject = new object();

        private ReportManager() { }

        /// <summary>
        /// Gets the instance.
        /// </summary>
        /// <value>The instance.</value>
        public static ReportManager Instance
        {
            get
            {
                if (_instance == null)
                {
                    lock (_lockObject)
                    {
                        if (_instance == null)
                        {
                            _instance = new ReportManager();
                        }
                    }
                }
                return _instance;
            }
        }
        #endregion

        #region Properties
        private IReportFactory _reportFactory = null;
        /// <summary>
        /// Gets the report factory.
        /// </summary>
        /// <value>The report factory.</value>
        public IReportFactory ReportFactory
        {
            get
            {
                return _reportFactory;
            }
        }
        /// <summary>
        /// Sets the report factory.
        /// </summary>
        /// <param name="reportFactory">The report factory.</param>
        public void SetReportFactory(IReportFactory reportFactory)
        {
            _reportFactory = reportFactory;
        }

        /// <summary>
        /// Sets the report factory.
        /// </summary>
        /// <param name="reportFactoryType">Type of the report factory.</param>
        public void SetReportFactory(Type reportFactoryType)
        {
            // A type that does not implement IReportFactory leaves the factory null, with no error
            // raised here. Every later Design, Print or Preview call then fails when it goes
            // through ReportFactory.
            _reportFactory = Activator.CreateInstance(reportFactoryType) as IReportFactory;
        }

        /// <summary>
        /// Gets the I report description.
        /// </summary>
        /// <param name="businessObjectType">Type of the business object.</param>
        /// <param name="name">The name.</param>
        /// <returns>An IReportDescription</returns>
        public IReportDescription GetIReportDescription(Type businessObjectType, string name)
        {
            return getReportEntity(businessObjectType, name);
        }

        /// <summary>
        /// Gets the I report description.
        /// </summary>
        /// <param name="businessObjectType">Type of the business object.</param>
        /// <returns>An IReportDescription</returns>
        public IReportDescription GetIReportDescription(Type businessObjectType)
        {
            // "Default" is the layout name used by every overload that takes no name.
            return this.GetIReportDescription(businessObjectType, "Default");
        }

        #endregion

        #region Helper
        /// <summary>
        /// Gets the report entity.
        /// </summary>
        /// <param name="businessObjectType">Type of the business object.</param>
        /// <param name="name">The name.</param>
        /// <returns></returns>
        private static ReportEntity getReportEntity(Type businessObjectType, string name)
        {
            // Lookup rule: the stored reports for the table definition of businessObjectType are
            // filtered by a case-insensitive name match, so "Default" and "default" select the
            // same layout. A null type, or a type with no table definition, searches the reports
            // stored with a null table definition instead.
            CfgTableDefinitionEntity enCfgTableDefinition = null;
            if (businessObjectType != null)
            {
                enCfgTableDefinition = CfgTableDefinitionDAC.Instance.GetTableDefinition(DatabaseManager.Instance.Database, businessObjectType);
            }
            List<ReportEntity> liren;
            if (enCfgTableDefinition != null)
            {
                liren = ReportDAC.Instance.FindByCfgTableDefinitionID(enCfgTableDefinition.CfgTableDefinitionID);
                // Both sides are lowered before comparing, so a stored report with a null Name
                // makes this throw. A null name argument throws as well, even when no reports are
                // found, because the lambda is never run and Name is set later.
                liren = liren.FindAll(rep => { if (rep.Name.ToLower() == name.ToLower()) return true; return false; });
            }
            else
            {
                liren = ReportDAC.Instance.FindByCfgTableDefinitionID(null);
                liren = liren.FindAll(rep => { if (rep.Name.ToLower() == name.ToLower()) return true; return false; });
            }
            // When nothing matches, a default layout is created and saved right away, so every
            // lookup of an unknown name writes a new row. Later calls with the same name and type
            // then find this row instead of creating another one.
            if (liren.Count == 0)
            {
                ReportEntity rEntity = new ReportEntity();
                rEntity.Name = name;
                rEntity.CfgTableDefinitionObj = enCfgTableDefinition;
                // The new layout always takes the first stored type record, whatever the business
                // object type is.
                rEntity.TypeObj = TypeDAC.Instance.FindFirst();
                rEntity.Save();
                liren.Add(rEntity);
            }

            // Only the first match is used when duplicate names exist. The data source type is set
            // on the shared entity on every call, so the designer can build its field list from
            // it. It is null when the report is looked up without a type.
            liren[0].DatasourceForInitializing = businessObjectType;
            return liren[0];
        }
        /// <summary>
        /// Gets the report entity.
        /// </summary>
        /// <param name="businessObjectType">Type of the business object.</param>
        /// <returns></returns>
        private static ReportEntity getReportEntity(Type businessObjectType)
        {
            return getReportEntity(businessObjectType, "Default");
        }

        /// <summary>
        /// Gets the printer setting for name.
        /// </summary>
        /// <param name="printSettingName">Name of the print setting.</param>
        /// <returns>An PrinterSettings</returns>
        private static PrinterSettings getPrinterSettingForName(string printSettingName)
        {
            // Returns null when no print setting has this name, and callers pass that null on to
            // the report unchanged. When several settings share a name, the first one found wins.
            List<PrintSettingEntity> printSettingEntities = PrintSettingDAC.Instance.FindByName(printSettingName);
            PrinterSettings printSetting = null;
            if (printSettingEntities.Count > 0)
            {
                printSetting = printSettingEntities[0].PrtSettings;
            }
            return printSetting;
        }
        #endregion




        #region Design
        /// <summary>
        /// Designs the specified desc.
        /// </summary>
        /// <param name="desc">The desc.</param>
        public void Design(IReportDescription desc)
        {
            ReportFactory.GetReport(desc).Design();
        }
        /// <summary>
        /// Designs the specified business object type.
        /// </summary>
        /// <param name="businessObjectType">Type of the business object.</param>
        public void Design(Type businessObjectType)
        {
            ReportFactory.GetReport(getReportEntity(businessObjectType)).Design();
        }
        /// <summary>
        /// Designs the specified business object type.
        /// </summary>
        /// <param name="businessObjectType">Type of the business object.</param>
        /// <param name="name">The name.</param>
        public void Design(Type businessObjectType, string name)
        {
            ReportFactory.GetReport(getReportEntity(businessObjectType, name)).Design();
        }
        #endregion

        #region Print
        /// <summary>
        /// Prints the specified business object.
        /// </summary>
        /// <param name="boLstObj">The bo LST obj.</param>
        public void Print(object boLstObj)
        {
            this.Print(boLstObj, "Default");
        }

        /// <summary>
        /// Prints the specified bo LST obj.
        /// </summary>
        /// <param name="boLstObj">The bo LST obj.</param>
        /// <param name="name">The name.</param>
        public void Print(object boLstObj, string name)
        {
            // The business object type is taken from the binding metadata of the data, not from
            // boLstObj.GetType(). A list of items therefore resolves to the layout of the item
            // type, not the list type.
            BindingInfo bInfo = new BindingInfo(new System.Windows.Forms.BindingSource(boLstObj,""));
            Type boType = bInfo.Type;

            // This overload always sends a null printer setting and always prints the watermark.
            ReportFactory.GetReport(getReportEntity(boType, name)).Print(boLstObj, null, true);
        }

        /// <summary>
        /// Prints the specified bo LST obj.
        /// </summary>
        /// <param name="boLstObj">The bo LST obj.</param>
        /// <param name="name">The name.</param>
        /// <param name="printSetting">The print setting.</param>
        public void Print(object boLstObj, string name, PrinterSettings printSetting)
        {
            this.Print(boLstObj, name, printSetting, true);
        }

        /// <summary>
        /// Prints the specified bo object.
        /// </summary>
        /// <param name="boLstObj">The business object.</param>
        /// <param name="name">The name.</param>
        /// <param name="printSetting">The print setting.</param>
        /// <param name="printWatermark">if set to <c>true</c> print the watermark.</param>
        public void Print(object boLstObj, string name, PrinterSettings printSetting, bool printWatermark)
        {
            BindingInfo bInfo = new BindingInfo(new System.Windows.Forms.BindingSource(boLstObj, ""));
            Type boType = bInfo.Type;

            ReportFactory.GetReport(getReportEntity(boType, name)).Print(boLstObj, printSetting, printWatermark);
        }

        /// <summary>
        /// Prints the specified bo LST obj.
        /// </summary>
        /// <param name="boLstObj">The bo LST obj.</param>
        /// <param name="name">The name.</param>
        /// <param name="printSettingName">Name of the print setting.</param>
        public void Print(object boLstObj, string name, string printSettingName)
        {
            this.Print(boLstObj, name, printSettingName, true);
        }

        /// <summary>
        /// Prints the specified bo object.
        /// </summary>
        /// <param name="boLstObj">The business object.</param>
        /// <param name="name">The name.</param>
        /// <param name="printSettingName">Name of the print setting.</param>
        /// <param name="printWatermark">if set to <c>true</c> print the watermark.</param>
        public void Print(object boLstObj, string name, string printSettingName, bool printWatermark)
        {
            Print(boLstObj, name, getPrinterSettingForName(printSettingName), printWatermark);
        }
        #endregion

        #region Preview

        /// <summary>
        /// Setzt den DefaultFileName für Export
        /// </summary>
        public string ExportDefaultFileName
        {
            // Write-only. The value is kept on the singleton, so it stays in effect for every
            // later preview and combined report until it is replaced. Setting null or an empty
            // string stops it from being passed on.
            set
            {
                _exportDefaultFileName = value;
            }
        }

        private string _exportDefaultFileName;

        /// <summary>
        /// Previews the specified bo LST obj.
        /// </summary>
        /// <param name="boLstObj">The bo LST obj.</param>
        public void Preview(object boLstObj)
        {
            this.Preview(boLstObj, "Default");
        }

        /// <summary>
        /// Vorschau für BOs
        /// </summary>
        /// <param name="boLstObj">The business objects.</param>
        /// <param name="name">The name.</param>
        public void Preview(object boLstObj, string name)
        {
            BindingInfo bInfo = new BindingInfo(new System.Windows.Forms.BindingSource(boLstObj, ""));
            Type boType = bInfo.Type;

            IReport report = ReportFactory.GetReport(getReportEntity(boType, name));
            // The report is given the export file name only when one was set. Otherwise the report
            // keeps its own default.
            if (!string.IsNullOrEmpty(_exportDefaultFileName))
            {
                report.ExportDefaultFileName = _exportDefaultFileName;
            }
            report.Preview(boLstObj, null, true);
        }

        /// <summary>
        /// Vorschau für BOs mit PrinterSettings
        /// </summary>
        /// <param name="boLstObj">The business objects.</param>
        /// <param name="name">The name.</param>
        /// <param name="printSetting">The PrinterSettings.</param>
        public void Preview(object boLstObj, string name, PrinterSettings printSetting)
        {
            BindingInfo bInfo = new BindingInfo(new System.Windows.Forms.BindingSource(boLstObj, ""));
            Type boType = bInfo.Type;

            IReport report = ReportFactory.GetReport(getReportEntity(boType, name));
            if (!string.IsNullOrEmpty(_exportDefaultFileName))
            {
                report.ExportDefaultFileName = _exportDefaultFileName;
            }
            report.Preview(boLstObj, printSetting, true);
        }

        /// <summary>
        /// Vorschau mit einer Printsetting
        /// </summary>
        /// <param name="boLstObj">The business objects.</param>
        /// <param name="name">The name.</param>
        /// <param name="printSetting">The PrinterSettings.</param>
        /// <param name="printWatermark">if set to <c>true</c> print the watermark.</param>
        public void Preview(object boLstObj, string name, PrinterSettings printSetting, bool printWatermark)
        {
            BindingInfo bInfo = new BindingInfo(new System.Windows.Forms.BindingSource(boLstObj, ""));
            Type boType = bInfo.Type;

            IReport report = ReportFactory.GetReport(getReportEntity(boType, name));
            if (!string.IsNullOrEmpty(_exportDefaultFileName))
            {
                report.ExportDefaultFileName = _exportDefaultFileName;
            }
            report.Preview(boLstObj, printSetting, printWatermark);
        }

        /// <summary>
        /// Vorschau mit einer Printsetting
        /// </summary>
        /// <param name="boLstObj">The business objects.</param>
        /// <param name="name">The name.</param>
        /// <param name="printSettingName">Name of the print setting.</param>
        public void Preview(object boLstObj, string name, string printSettingName)
        {
            // The printWatermark argument comes before printSettingName here, unlike Print. This
            // lets the call resolve to a different overload than Preview(object, string,
            // PrinterSettings).
            Preview(boLstObj, name, true, printSettingName);
        }

        /// <summary>
        /// Vorschau mit einer PrinterSetting oder UI
        /// </summary>
        /// <param name="boLstObj">The business objects.</param>
        /// <param name="name">The name.</param>
        /// <param name="printWatermark">if set to <c>true</c> print the watermark.</param>
        /// <param name="printSettingName">Name of the print setting.</param>
        public void Preview(object boLstObj, string name, bool printWatermark, string printSettingName)
        {
            // An unknown printSettingName yields a null printer setting, and the preview then runs
            // exactly as if no setting had been given.
            Preview(boLstObj, name, getPrinterSettingForName(printSettingName), printWatermark);
        }

        /// <summary>
        /// Erstellt einen Bericht aus einem Dictionary
        /// </summary>
        /// <param name="reportDictionary">The report dictionary.</param>
        /// <returns></returns>
        public IReport CreateReport(Dictionary<string, object> reportDictionary)
        {
            // Combines several layouts into one report. Each key is a layout name and each value
            // is its data, which may be null. The reports follow the dictionary enumeration order,
            // which for Dictionary is not guaranteed to be insertion order. Returns null for an
            // empty dictionary.
            IReport masterIReport = null;
            List<IReport> preparedReports = new List<IReport>();

            foreach (KeyValuePair<string, object> kvp in reportDictionary)
            {
                IReport currentIReport;
                // A null value has no binding type, so the layout is looked up under the null
                // table definition instead.
                if (kvp.Value != null)
                    currentIReport = ReportFactory.GetReport(getReportEntity(new BindingInfo(new System.Windows.Forms.BindingSource(kvp.Value, "")).Type, kvp.Key));
                else
                    currentIReport = ReportFactory.GetReport(getReportEntity(null, kvp.Key));
                // Every report is prepared without a printer setting and without a watermark
                // before any of them is attached to another.
                currentIReport.Prepare(kvp.Value, null, false);
                preparedReports.Add(currentIReport);
            }

            // The first report becomes the master, and only it gets the export file name. Each
            // later report is appended through AttachReport, and its return value replaces the
            // master, so the combined result is carried from step to step. For example, with three
            // entries A, B and C the result is (A+B)+C.
            foreach (IReport item in preparedReports)
            {
                if (masterIReport == null)
                {
                    if (!string.IsNullOrEmpty(_exportDefaultFileName))
                    {
                        item.ExportDefaultFileName = _exportDefaultFileName;
                    }
                    masterIReport = item;
                }
                else
                    masterIReport = masterIReport.AttachReport(item);
            }

            return masterIReport;
        }

        /// <summary>
        /// Preview the specified report dictionary.
        /// </summary>
        /// <param name="reportDictionary">The report dictionary.</param>
        /// <returns>An IReport interface</returns>
        public IReport Preview(Dictionary<string, object> reportDictionary)
        {
            IReport masterIReport = CreateReport(reportDictionary);
            // An empty dictionary yields no master report, so null is returned without opening a
            // preview.
            if (masterIReport == null) return null;
            return masterIReport.Preview();
        }
        #endregion

        #region Prepared
        /// <summary>
        /// Gets the prepared report.
        /// </summary>
        /// <param name="obj">The business objects.</param>
        /// <param name="name">The name.</param>
        /// <returns></returns>
        public IReport GetPreparedReport(object obj, string name)
        {
            // A null obj looks up the layout under the null table definition. The report is
            // prepared without a printer setting or watermark, and the result of Prepare is what
            // gets returned.
            IReport report = (null != obj)
                ? ReportFactory.GetReport(getReportEntity(new BindingInfo(new System.Windows.Forms.BindingSource(obj, "")).Type, name))
                : ReportFactory.GetReport(getReportEntity(null, name));
            return report.Prepare(obj, null, false);
        }
        #endregion
    }
}
