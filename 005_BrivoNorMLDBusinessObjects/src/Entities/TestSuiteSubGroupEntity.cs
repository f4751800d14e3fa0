/*
 * Declares the private state of an entity holding its own ID plus a test suite ID and a subgroup
 * ID. The state includes the database, object and delete state, primary key property metadata,
 * cached lists for the related test suite and subgroup, delete and validation flags, and a map of
 * changed values. The only code is a parameterless constructor that calls the base.
 */
using System;
using System.Collections.Generic;
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;
using BrivoNor.MLD.BusinessObjects.DAC;


namespace BrivoNor.MLD.BusinessObjects.Entities
{
	/// <summary>
	/// Die TestSuiteSubGroupEntity ist die Business-Klasse .
	/// Sie wird generiert.
	/// </summary>
	[Serializable]
    public partial class TestSuiteSubGroupEntity : Base.TestSuiteSubGroupEntityBase
    {
        #region PrivateVars
        private Database _database;

        private EObjectState _objectState;
        private EDeleteState _deleteState;
							
        /// <summary>
        /// Holds reflected PropertyInfo entries, one per primary key property.
        /// </summary>
        private List<System.Reflection.PropertyInfo> _primaryKeyPorpertys;
             
        private Guid _testSuiteSubGroupID;
        private Guid _testSuiteID;
        private Guid _subGroupID;

        /// <summary>
        /// The two caches are typed lists of the related entity kinds, one for the test suite and
        /// one for the subgroup.
        /// </summary>
        private BusinessObjectsList<TestSuiteEntity> _cacheTestSuiteObj;
        private BusinessObjectsList<SubGroupEntity> _cacheSubGroupObj;



        private bool _recursiveDelete;
        private bool _onlyValidating;

        /// <summary>
        /// Maps a property name to a value.
        /// </summary>
        private System.Collections.Generic.IDictionary<string, object> _changedValues;
        #endregion
								   
        public TestSuiteSubGroupEntity()
            : base()
        { 
        }

    }
}
