/*
 * Holds the private fields of the partial AdviceEntity built on Base.AdviceEntityBase. These are
 * its Guid key, a name in four language fields, a formula, a deleted flag, created and changed
 * date and user fields, and cached lists of related ActionAdvice, AdviceParameter and
 * AdviceJumpConfigurationSettings entities. Because the class is [Serializable], all of these
 * fields take part in binary serialization.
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
    public partial class AdviceEntity : Base.AdviceEntityBase
    {        
        #region Initialisierungen der globalen Klassenvariablen

		private Database _database = null;
        private EObjectState _objectState;
        private EDeleteState _deleteState;
        private List<PropertyInfo> _primaryKeyPorpertys = null;

        private Guid _adviceID = System.Guid.Empty;

        private string _name;

        private string _name_en;

        private string _name_fr;

        private string _name_it;

        private string _formula;

        private bool _objectIsDeleted = false;

        /// <summary>
        /// new DateTime() is DateTime.MinValue, so an unset date is that value, not null. The user
        /// IDs start as Guid.Empty.
        /// </summary>
        private DateTime _objectCreatedDateTime = new DateTime();

        private Guid _objectCreatedUserID = System.Guid.Empty;

        private DateTime _objectChangedDateTime = new DateTime();

        private Guid _objectChangedUserID = System.Guid.Empty;

        private BusinessObjectsList<ActionAdviceEntity> _cacheActionAdviceLstObj = null;

        private BusinessObjectsList<AdviceParameterEntity> _cacheAdviceParameterLstObj = null;

        private BusinessObjectsList<AdviceJumpConfigurationSettingsEntity> _cacheAdviceJumpConfigurationSettingsLstObj = null;

        #endregion

        #region Globale Klassenvariablen

        private bool _recursiveDelete = false;
		private bool _onlyValidating = false;
		/// <summary>
		/// _preparedFormula is kept apart from _formula and starts null.
		/// </summary>
		private string _preparedFormula = null;
		private IDictionary<string, object> _changedValues;

		#endregion
    }
}
