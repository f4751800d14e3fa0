/*
 * Maps database rows to TestSuiteSubGroupEntity objects and offers lookups by primary key, by
 * TestSuiteID and by SubGroupID. createObject builds an entity from the three Guid columns of the
 * current reader row. Each lookup has an overload that uses the default environment's database and
 * an overload that takes an explicit Database. All lookups end in the base class's
 * FindBySinglePrimaryKey, which returns one entity, or FindByField, which returns a list. The
 * class is abstract, so it is used through a subclass.
 */
using System;
using System.Collections.Generic;

using BrivoNor.Datenbank;
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank.Util;

using BrivoNor.MLD.BusinessObjects.Entities;

namespace BrivoNor.MLD.BusinessObjects.DAC.Base
{
	/// <summary>
	/// Summary description for TestSuiteSubGroupDACBase.
	/// </summary>
    public abstract class TestSuiteSubGroupDACBase : BusinessObjectDAC<TestSuiteSubGroupEntity>
	{
		#region Constructors
		/// <summary>
		/// initializeLater is handed straight to the base constructor; the subclass passes true or
		/// false depending on which of its entry points created the instance.
		/// </summary>
		public TestSuiteSubGroupDACBase(bool initializeLater)
			: base(initializeLater)
		{}            
		#endregion

        /// <summary>
        /// The column names read here must match the table's columns; the reader's Database and the
        /// leading true are passed to the entity constructor as given.
        /// </summary>
        protected override TestSuiteSubGroupEntity createObject(BrivoNor.Datenbank.Util.IPReader ipr)
        {
            TestSuiteSubGroupEntity _boc = new TestSuiteSubGroupEntity(true,ipr.Database,
                ipr.GetGuid("TestSuiteSubGroupID")
             , ipr.GetGuid("TestSuiteID")
             , ipr.GetGuid("SubGroupID")
            );
            return _boc;
        }

        #region FindByTestSuiteSubGroupID
        public virtual TestSuiteSubGroupEntity FindByTestSuiteSubGroupID(Guid testSuiteSubGroupID)
        {
            return FindBySinglePrimaryKey(base.DefaultDBEnvironment.Database, testSuiteSubGroupID);
        }
        public virtual TestSuiteSubGroupEntity FindByTestSuiteSubGroupID(Database database, Guid testSuiteSubGroupID)
        {
            return FindBySinglePrimaryKey(database, testSuiteSubGroupID);
        }
        /// <summary>
        /// FindByPrimaryKey is an alias with the same result; since both aliases call
        /// FindBySinglePrimaryKey directly, overriding one of them does not change the other.
        /// </summary>
        public virtual TestSuiteSubGroupEntity FindByPrimaryKey(Database database, Guid testSuiteSubGroupID)
        {
            return FindBySinglePrimaryKey(database, testSuiteSubGroupID);
        }
        public virtual TestSuiteSubGroupEntity FindByPrimaryKey(Guid testSuiteSubGroupID)
        {
            return FindBySinglePrimaryKey(base.DefaultDBEnvironment.Database, testSuiteSubGroupID);
        }
        #endregion
        #region FindByTestSuiteID
        public virtual List<TestSuiteSubGroupEntity> FindByTestSuiteID(Guid testSuiteID)
        {
            // Unlike the key lookups, this overload forwards to the virtual two-argument overload,
            // so an override of that one also changes this call.
            return FindByTestSuiteID(base.DefaultDBEnvironment.Database, testSuiteID);
        }
        public virtual List<TestSuiteSubGroupEntity> FindByTestSuiteID(Database database, Guid testSuiteID)
        {
            // The field name is a literal string and must match the column name.
            return FindByField(database,"TestSuiteID",testSuiteID);
        }
        #endregion
        #region FindBySubGroupID
        public virtual List<TestSuiteSubGroupEntity> FindBySubGroupID(Guid subGroupID)
        {
            return FindBySubGroupID(base.DefaultDBEnvironment.Database, subGroupID);
        }
        public virtual List<TestSuiteSubGroupEntity> FindBySubGroupID(Database database, Guid subGroupID)
        {
            return FindByField(database,"SubGroupID",subGroupID);
        }
        #endregion
	}
}
