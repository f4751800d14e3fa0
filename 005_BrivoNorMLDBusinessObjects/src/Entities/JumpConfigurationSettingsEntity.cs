/*
 * Holds the private fields of the partial JumpConfigurationSettingsEntity built on
 * Base.JumpConfigurationSettingsEntityBase. These are its Guid key, names in two fields, a deleted
 * flag, created and changed date and user fields, and three cached lists of JumpConfiguration,
 * VariableJumpConfigurationAssignment and AdviceJumpConfigurationSettings entities. Because the
 * class is [Serializable], these fields take part in binary serialization.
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
    public partial class JumpConfigurationSettingsEntity : Base.JumpConfigurationSettingsEntityBase
    {
        #region Initialisierungen der globalen Klassenvariablen

        private Database _database = null;
        private EObjectState _objectState;
        private EDeleteState _deleteState;
        private List<PropertyInfo> _primaryKeyPorpertys = null;

        private Guid _jumpConfigurationSettingsID = System.Guid.Empty;

        private string _name;

        private string _name_en;

        /// <summary>
        /// The deleted flag starts false, the dates start at DateTime.MinValue and the user IDs
        /// start as Guid.Empty.
        /// </summary>
        private bool _objectIsDeleted = false;

        private DateTime _objectCreatedDateTime = new DateTime();

        private Guid _objectCreatedUserID = System.Guid.Empty;

        private DateTime _objectChangedDateTime = new DateTime();

        private Guid _objectChangedUserID = System.Guid.Empty;

        private BusinessObjectsList<JumpConfigurationEntity> _cacheJumpConfigurationLstObj = null;

        private BusinessObjectsList<VariableJumpConfigurationAssignmentEntity> _cacheVariableJumpConfigurationAssignmentLstObj = null;

        private BusinessObjectsList<AdviceJumpConfigurationSettingsEntity> _cacheAdviceJumpConfigurationSettingsLstObj = null;

        #endregion

        #region Globale Klassenvariablen

        private bool _recursiveDelete = false;
		private bool _onlyValidating = false;
		private IDictionary<string, object> _changedValues;

		#endregion
    }
}
