/*
 * Declares the private state of an entity that holds its own ID, a jump configuration settings ID,
 * an advice variable ID and audit fields. The state also includes the database, object and delete
 * state, primary key property metadata, cached lists of the related entities, delete and
 * validation flags, and a map of changed values keyed by name. Its only code is a parameterless
 * constructor that calls the base.
 */
using System;
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using System.Collections.Generic;
using BrivoNor.MLD.BusinessObjects.DAC;

namespace BrivoNor.MLD.BusinessObjects.Entities
{
	/// <summary>
	/// Die VariableJumpConfigurationAssignmentEntity ist die Business-Klasse .
	/// Sie wird generiert.
	/// </summary>
	[Serializable]
    public partial class VariableJumpConfigurationAssignmentEntity : Base.VariableJumpConfigurationAssignmentEntityBase
    {
        #region PrivateVars
        private Database _database;

        private EObjectState _objectState;
        private EDeleteState _deleteState;
							
        /// <summary>
        /// Holds reflected PropertyInfo entries, one per primary key property.
        /// </summary>
        private List<System.Reflection.PropertyInfo> _primaryKeyPorpertys;
             
        private Guid _variableJumpConfigurationAssignmentID;
        private Guid _jumpConfigurationSettingsID;
        private Guid _adviceVariableID;
        /// <summary>
        /// The audit block includes the deleted flag, and the created and changed time plus the
        /// user for each.
        /// </summary>
        private bool _objectIsDeleted;
        private DateTime _objectCreatedDateTime;
        private Guid _objectCreatedUserID;
        private DateTime _objectChangedDateTime;
        private Guid _objectChangedUserID;

        /// <summary>
        /// Typed caches, one for the advice variable and one for the jump configuration settings.
        /// </summary>
        private BusinessObjectsList<AdviceVariableEntity> _cacheAdviceVariableObj;
        private BusinessObjectsList<JumpConfigurationSettingsEntity> _cacheJumpConfigurationSettingsObj;



        private bool _recursiveDelete;
        private bool _onlyValidating;

        private System.Collections.Generic.IDictionary<string, object> _changedValues;
        #endregion
								   
        public VariableJumpConfigurationAssignmentEntity()
            : base()
        { 
        }

    }
}
