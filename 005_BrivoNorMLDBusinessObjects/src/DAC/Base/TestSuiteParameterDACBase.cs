/*
 * Builds TestSuiteParameterEntity objects from Mld.TestSuiteParameter rows. Each row links a test
 * suite to a parameter with a sequence number and a column width. Rows can be fetched singly by
 * their own key through FindBySinglePrimaryKey, or as lists by TestSuiteID or ParameterID through
 * FindByField. Each default-database list overload forwards to the overload that takes a database.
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
	/// Base DAC for the table Mld.TestSuiteParameter (entity TestSuiteParameterEntity).
	/// </summary>
	public abstract class TestSuiteParameterDACBase : BusinessObjectDAC<TestSuiteParameterEntity>
	{
		/// <summary>
		/// The flag is passed straight to BusinessObjectDAC.
		/// </summary>
		public TestSuiteParameterDACBase(bool initializeLater) : base(initializeLater)
		{
		}

		/// <summary>
		/// The values are passed by position in the order of the entity constructor; the column
		/// names must match the table.
		/// </summary>
		protected override TestSuiteParameterEntity createObject(IPReader ipr)
		{
			// TestSuiteID and ParameterID are both Guids, and SequenceNumber and ColumnWidth are
			// both ints. Swapping either pair compiles without complaint but stores the values in
			// the wrong properties.
			return new TestSuiteParameterEntity(true, ipr.Database,
				ipr.GetGuid("TestSuiteParameterID"),
				ipr.GetGuid("TestSuiteID"),
				ipr.GetGuid("ParameterID"),
				ipr.GetInt("SequenceNumber"),
				ipr.GetInt("ColumnWidth"));
		}

		public virtual TestSuiteParameterEntity FindByTestSuiteParameterID(Guid testSuiteParameterID)
		{
			// Makes the same call as FindByPrimaryKey(Guid). Since neither uses the other,
			// changing behaviour needs overrides on both names.
			return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, testSuiteParameterID);
		}

		public virtual TestSuiteParameterEntity FindByTestSuiteParameterID(Database database, Guid testSuiteParameterID)
		{
			return FindBySinglePrimaryKey(database, testSuiteParameterID);
		}

		public virtual TestSuiteParameterEntity FindByPrimaryKey(Guid testSuiteParameterID)
		{
			return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, testSuiteParameterID);
		}

		public virtual TestSuiteParameterEntity FindByPrimaryKey(Database database, Guid testSuiteParameterID)
		{
			return FindBySinglePrimaryKey(database, testSuiteParameterID);
		}

		/// <summary>
		/// Forwards to the virtual overload that takes a database, so an override there affects
		/// both.
		/// </summary>
		public virtual List<TestSuiteParameterEntity> FindByTestSuiteID(Guid testSuiteID)
		{
			return FindByTestSuiteID(DefaultDBEnvironment.Database, testSuiteID);
		}

		public virtual List<TestSuiteParameterEntity> FindByTestSuiteID(Database database, Guid testSuiteID)
		{
			// The column name must match the table exactly. A typo surfaces only when the query
			// runs.
			return FindByField(database, "TestSuiteID", testSuiteID);
		}

		public virtual List<TestSuiteParameterEntity> FindByParameterID(Guid parameterID)
		{
			return FindByParameterID(DefaultDBEnvironment.Database, parameterID);
		}

		public virtual List<TestSuiteParameterEntity> FindByParameterID(Database database, Guid parameterID)
		{
			// Same pattern as FindByTestSuiteID, keyed on ParameterID.
			return FindByField(database, "ParameterID", parameterID);
		}
	}
}
