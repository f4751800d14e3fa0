/*
 * Extends the generated report entity with two rules. New reports get the name "Default", and the
 * report's data-source type is derived from its table definition. Assigning a different table
 * definition rewrites the typeof(...) data-source binding inside the stored ReportData text so
 * that it names the new entity type. ParentReportDescription exposes ReportObj through
 * IReportDescription.
 */
using System;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.BelmeVioCore.RF.BusinessObjects.Entities.Base;
using BrivoNor.Datenbank;
using BrivoNor.BelmeVioCore.RF.Interfaces;
using BrivoNor.Datenbank.Util;


namespace BrivoNor.BelmeVioCore.RF.BusinessObjects.Entities
{
    [Serializable]
    public class ReportEntity : ReportEntityBase, IReportDescription
    {
        #region Properties

        private object _datasourceForInitializing;
        /// <summary>
        /// The getter recomputes the value from CfgTableDefinitionObj on each read: its
        /// TableDefinitionType, or null when no table definition is set.
        /// </summary>
        public object DatasourceForInitializing
        {
            get
            {
                if (CfgTableDefinitionObj != null)
                    _datasourceForInitializing = CfgTableDefinitionObj.TableDefinitionType;
                else
                    _datasourceForInitializing = null;
                return _datasourceForInitializing;
            }
            set { _datasourceForInitializing = value; }
        }
      

        /// <summary>
        /// Returns ReportObj as the parent, so IReportDescription consumers can walk up the report
        /// hierarchy without knowing the entity type.
        /// </summary>
        public IReportDescription ParentReportDescription
        {
          get
          {
            return ReportObj;
          }
        }
        #endregion

        #region Constructors

        /// <summary>
        /// Each constructor only forwards to the matching ReportEntityBase constructor and adds no
        /// logic of its own.
        /// </summary>
        public ReportEntity()
            : base() { }
        public ReportEntity(Database database)
            : base(database) { }
        public ReportEntity(bool loadingFromDatabase, Database database)
            : base(loadingFromDatabase, database) { }
        public ReportEntity(Database database, Guid reportID, Nullable<Guid> parentReportID, int typeID, Nullable<Guid> categoryID, Nullable<Guid> cfgTableDefinitionID, string name, string title, string comment, string reportData, bool objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID)
            : base(database, reportID, parentReportID, typeID, categoryID, cfgTableDefinitionID, name, title, comment, reportData, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID) { }
        public ReportEntity(bool loadingFromDatabase, Database database, Guid reportID, Nullable<Guid> parentReportID, int typeID, Nullable<Guid> categoryID, Nullable<Guid> cfgTableDefinitionID, string name, string title, string comment, string reportData, bool objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID)
        : base(loadingFromDatabase, database, reportID, parentReportID, typeID, categoryID, cfgTableDefinitionID, name, title, comment, reportData, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID) { }
        public ReportEntity(BelmeVioBaseEntity _report)
            : base(_report) { }

        #endregion

        #region Overwritten methods

        protected override void initializeNewObject()
        {
            base.initializeNewObject();
            // Runs after the base initialisation, so "Default" replaces whatever Name the base set
            // for a new object.
            this.Name = "Default";
        }

        public override CfgTableDefinitionEntity CfgTableDefinitionObj
        {
          get
          {
            return base.CfgTableDefinitionObj;
          }
          set
          {
            // Changed is computed before the assignment, so the rewrite below runs only when a
            // different object is assigned.
            bool Changed = (base.CfgTableDefinitionObj != value);
            base.CfgTableDefinitionObj = value;
            // The rewrite only happens when the stored text already contains the binding line.
            // Otherwise ReportData is left untouched.
            if (Changed && !string.IsNullOrEmpty(this.ReportData) && this.ReportData.Contains("this.reportBindingSource.DataSource = typeof("))
            {
              int iStart = this.ReportData.IndexOf("this.reportBindingSource.DataSource = typeof(");
              // iStart is the first occurrence of the marker, and iEnd is the first ");" after it.
              // Only that first binding is replaced.
              int iEnd = this.ReportData.IndexOf(");", iStart);
              // es wurd geändert.
              // Alte Info entfernen
              // und neue drin speichern
              if (base.CfgTableDefinitionObj != null)
              {
                string tmp = this.ReportData.Substring(0, iStart);
                tmp += "this.reportBindingSource.DataSource = typeof(";
                tmp += base.CfgTableDefinitionObj.EntityNamespace;
                tmp += "." + base.CfgTableDefinitionObj.EntityName;
                // The tail is taken from iEnd, so it still begins with ");". Example:
                // "...typeof(A.B);..." with EntityNamespace "X" and EntityName "Y" becomes
                // "...typeof(X.Y);...". Setting the definition to null skips this block and keeps
                // the old type name.
                tmp += this.ReportData.Substring(iEnd, this.ReportData.Length - iEnd);
                this.ReportData = tmp;
              }

            }

          }
        }
        #endregion
    }
}
