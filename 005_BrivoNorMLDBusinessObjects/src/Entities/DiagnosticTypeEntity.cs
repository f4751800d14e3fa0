/*
 * Holds the private fields of the partial DiagnosticTypeEntity built on
 * Base.DiagnosticTypeEntityBase. These are a Database reference, object and delete states, a Guid
 * key that starts as Guid.Empty, a name in four language fields, and a cached list of ActionEntity
 * objects that starts null.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using System.Windows.Forms;

namespace BrivoNor.MLD.BusinessObjects.Entities
{
    [System.Serializable()]
    public partial class DiagnosticTypeEntity : Base.DiagnosticTypeEntityBase
    {
        #region Initialisierungen der globalen Klassenvariablen

		private Database _database = null;
        private EObjectState _objectState;
        private EDeleteState _deleteState;
        private List<PropertyInfo> _primaryKeyPorpertys = null;

        private Guid _diagnosticTypeID = System.Guid.Empty;

        private string _name;

        private string _name_en;

        private string _name_fr;

        private string _name_it;

        private BusinessObjectsList<ActionEntity> _cacheActionLstObj = null;

        #endregion

        #region Globale Klassenvariablen

        private bool _recursiveDelete = false;
		private bool _onlyValidating = false;
		private IDictionary<string, object> _changedValues;

		#endregion
    }
}
