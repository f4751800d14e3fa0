/*
 * Builds TestSuitePersonEntity objects from Mld.TestSuitePerson rows. Each row holds its own key
 * plus a test suite and a person reference. Single rows come from FindBySinglePrimaryKey. Lists
 * come from FindByField, filtered on TestSuiteID or PersonID. Each default-database list overload
 * forwards to the virtual overload that takes a database.
 */
using System;
using System.Collections.Generic;
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using BrivoNor.MLD.BusinessObjects.Entities;

namespace BrivoNor.MLD.BusinessObjects.DAC.Base
{
	/// <summary>
	/// Base DAC for the table Mld.TestSuitePerson (entity TestSuitePersonEntity).
	/// </summary>
	public abstract class TestSuitePersonDACBase : BusinessObjectDAC<TestSuitePersonEntity>
	{
		/// <summary>
		/// The flag is forwarded unchanged to BusinessObjectDAC.
		/// </summary>
		public TestSuitePersonDACBase(bool initializeLater) : base(initializeLater)
		{
		}

		/// <summary>
		/// The values are passed by position in the order of the entity constructor; the column
		/// names must match the table.
		/// </summary>
		protected override TestSuitePersonEntity createObject(IPReader ipr)
		{
			// All three values are Guids read in a row, so swapping TestSuiteID and PersonID still
			// compiles but reverses the link.
			return new TestSuitePersonEntity(true, ipr.Database,
				ipr.GetGuid("TestSuitePersonID"),
				ipr.GetGuid("TestSuiteID"),
				ipr.GetGuid("PersonID"));
		}

		public virtual TestSuitePersonEntity FindByTestSuitePersonID(Guid testSuitePersonID)
		{
			// Identical to FindByPrimaryKey(Guid). Each calls the base method itself, so
			// overriding one does not reach the other.
			return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, testSuitePersonID);
		}

		public virtual TestSuitePersonEntity FindByTestSuitePersonID(Database database, Guid testSuitePersonID)
		{
			return FindBySinglePrimaryKey(database, testSuitePersonID);
		}

		public virtual TestSuitePersonEntity FindByPrimaryKey(Guid testSuitePersonID)
		{
			return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, testSuitePersonID);
		}

		public virtual TestSuitePersonEntity FindByPrimaryKey(Database database, Guid testSuitePersonID)
		{
			return FindBySinglePrimaryKey(database, testSuitePersonID);
		}

		/// <summary>
		/// The call goes through the virtual two-argument overload, so overriding that one covers
		/// both.
		/// </summary>
		public virtual List<TestSuitePersonEntity> FindByTestSuiteID(Guid testSuiteID)
		{
			return FindByTestSuiteID(DefaultDBEnvironment.Database, testSuiteID);
		}

		public virtual List<TestSuitePersonEntity> FindByTestSuiteID(Database database, Guid testSuiteID)
		{
			// The literal must match the table column name; nothing checks it before the query
			// runs.
			return FindByField(database, "TestSuiteID", testSuiteID);
		}

		public virtual List<TestSuitePersonEntity> FindByPersonID(Guid personID)
		{
			return FindByPersonID(DefaultDBEnvironment.Database, personID);
		}

		public virtual List<TestSuitePersonEntity> FindByPersonID(Database database, Guid personID)
		{
			// Same filtering as FindByTestSuiteID, on the PersonID column.
			return FindByField(database, "PersonID", personID);
		}
	}
}
