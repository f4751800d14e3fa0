/*
 * Holds the private fields of the partial AdviceVariableValueEntity built on
 * Base.AdviceVariableValueEntityBase. These are its Guid key, two further Guid fields, a decimal
 * value, a deleted flag, created and changed date and user fields, and cached lists of the related
 * AdviceVariable and JumpConfiguration entities.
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
    public partial class AdviceVariableValueEntity : Base.AdviceVariableValueEntityBase
    {
        #region Initialisierungen der globalen Klassenvariablen

        private Database _database = null;
        private EObjectState _objectState;
        private EDeleteState _deleteState;
        private List<PropertyInfo> _primaryKeyPorpertys = null;

        private Guid _adviceVariableValueID = System.Guid.Empty;

        /// <summary>
        /// Unlike the entity's own key, these two Guid fields and _value are nullable and start
        /// null, so an absent link or value is distinct from Guid.Empty or zero.
        /// </summary>
        private Guid? _adviceVariableID = null;

        private Guid? _jumpConfigurationID = null;

        private decimal? _value = null;

        private bool _objectIsDeleted = false;

        private DateTime _objectCreatedDateTime = new DateTime();

        private Guid _objectCreatedUserID = System.Guid.Empty;

        private DateTime _objectChangedDateTime = new DateTime();

        private Guid _objectChangedUserID = System.Guid.Empty;

        private BusinessObjectsList<AdviceVariableEntity> _cacheAdviceVariableObj = null;

        private BusinessObjectsList<JumpConfigurationEntity> _cacheJumpConfigurationObj = null;

        #endregion

        #region Globale Klassenvariablen

        private bool _recursiveDelete = false;
		private bool _onlyValidating = false;
		private IDictionary<string, object> _changedValues;

		#endregion
    }
}
