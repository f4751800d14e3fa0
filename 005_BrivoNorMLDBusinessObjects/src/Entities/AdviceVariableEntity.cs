/*
 * Holds the private fields of the partial AdviceVariableEntity built on
 * Base.AdviceVariableEntityBase. These are its Guid key, names in two fields, a nullable default
 * value, a deleted flag, created and changed date and user fields, and cached lists of
 * AdviceVariableValue and VariableJumpConfigurationAssignment entities, which start null.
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
    public partial class AdviceVariableEntity : Base.AdviceVariableEntityBase
    {
        #region Initialisierungen der globalen Klassenvariablen

        private Database _database = null;
        private EObjectState _objectState;
        private EDeleteState _deleteState;
        private List<PropertyInfo> _primaryKeyPorpertys = null;

        private Guid _adviceVariableID = System.Guid.Empty;

        private string _name;

        private string _name_en;

        /// <summary>
        /// Being nullable, a missing default stays distinct from a default of zero.
        /// </summary>
        private decimal? _defaultValue = null;

        private bool _objectIsDeleted = false;

        private DateTime _objectCreatedDateTime = new DateTime();

        private Guid _objectCreatedUserID = System.Guid.Empty;

        private DateTime _objectChangedDateTime = new DateTime();

        private Guid _objectChangedUserID = System.Guid.Empty;

        private BusinessObjectsList<AdviceVariableValueEntity> _cacheAdviceVariableValueLstObj = null;

        private BusinessObjectsList<VariableJumpConfigurationAssignmentEntity> _cacheVariableJumpConfigurationAssignmentLstObj = null;

        #endregion

        #region Globale Klassenvariablen

        private bool _recursiveDelete = false;
		private bool _onlyValidating = false;
		private IDictionary<string, object> _changedValues;

		#endregion
    }
}
