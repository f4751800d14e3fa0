/*
 * Holds the private fields of the partial TestSuiteActionEntity built on
 * Base.TestSuiteActionEntityBase. These are three Guid fields, a sequence number, optional series
 * and duration values, and cached lists of the related ActionEntity and TestSuiteEntity objects,
 * which start null.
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
    public partial class TestSuiteActionEntity : Base.TestSuiteActionEntityBase
    {
        #region Initialisierungen der globalen Klassenvariablen

		private Database _database = null;
        private EObjectState _objectState;
        private EDeleteState _deleteState;
        private List<PropertyInfo> _primaryKeyPorpertys = null;

        private Guid _testSuiteActionID = System.Guid.Empty;

        private Guid _testSuiteID = System.Guid.Empty;

        private Guid _actionID = System.Guid.Empty;

        private int _sequenceNumber = 0;

        /// <summary>
        /// _series and _duration are nullable and start null, while _sequenceNumber is a plain int
        /// starting at 0.
        /// </summary>
        private int? _series = null;

        private int? _duration = null;

        private BusinessObjectsList<ActionEntity> _cacheActionObj = null;

        private BusinessObjectsList<TestSuiteEntity> _cacheTestSuiteObj = null;

        #endregion

        #region Globale Klassenvariablen

        private bool _recursiveDelete = false;
		private bool _onlyValidating = false;
		private IDictionary<string, object> _changedValues;

		#endregion
    }
}
