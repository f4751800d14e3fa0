/*
 * Holds the private fields of the partial ActionAdviceEntity built on Base.ActionAdviceEntityBase.
 * These are a Database reference, object and delete states, three Guid fields, and cached lists of
 * the related ActionEntity and AdviceEntity objects.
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
    public partial class ActionAdviceEntity : Base.ActionAdviceEntityBase
    {
        #region Initialisierungen der globalen Klassenvariablen

		private Database _database = null;
        private EObjectState _objectState;
        private EDeleteState _deleteState;
        private List<PropertyInfo> _primaryKeyPorpertys = null;

        /// <summary>
        /// The Guid fields start as Guid.Empty and the caches start as null.
        /// </summary>
        private Guid _actionAdviceID = System.Guid.Empty;

        private Guid _actionID = System.Guid.Empty;

        private Guid _adviceID = System.Guid.Empty;

        private BusinessObjectsList<ActionEntity> _cacheActionObj = null;

        private BusinessObjectsList<AdviceEntity> _cacheAdviceObj = null;

        #endregion

        #region Globale Klassenvariablen

        /// <summary>
        /// Both flags start false, and _changedValues starts null.
        /// </summary>
        private bool _recursiveDelete = false;
		private bool _onlyValidating = false;
		private IDictionary<string, object> _changedValues;

		#endregion
    }
}
