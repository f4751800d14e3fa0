/*
 * Holds the private fields of the partial TestSuitePersonEntity built on
 * Base.TestSuitePersonEntityBase. These are three Guid fields starting as Guid.Empty and cached
 * lists of the related TestSuiteEntity and PersonEntity objects, which start null.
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
    public partial class TestSuitePersonEntity : Base.TestSuitePersonEntityBase
    {
        #region Initialisierungen der globalen Klassenvariablen

		private Database _database = null;
        private EObjectState _objectState;
        private EDeleteState _deleteState;
        private List<PropertyInfo> _primaryKeyPorpertys = null;

        private Guid _testSuitePersonID = System.Guid.Empty;

        private Guid _testSuiteID = System.Guid.Empty;

        private Guid _personID = System.Guid.Empty;

        private BusinessObjectsList<TestSuiteEntity> _cacheTestSuiteObj = null;

        /// <summary>
        /// PersonEntity here is the type from BrivoNor.Trainingstimer.BusinessObjects.Entities,
        /// referred to by its full name.
        /// </summary>
        private BusinessObjectsList<BrivoNor.Trainingstimer.BusinessObjects.Entities.PersonEntity> _cachePersonObj = null;

        #endregion

        #region Globale Klassenvariablen

        private bool _recursiveDelete = false;
		private bool _onlyValidating = false;
		private IDictionary<string, object> _changedValues;

		#endregion
    }
}
