/*
 * Builds TestSuiteActionEntity objects from Mld.TestSuiteAction rows. Each row links a test suite
 * to an action, with a sequence number and optional series and duration counts. Lookups go by the
 * row's own key through FindBySinglePrimaryKey, or return lists by TestSuiteID or ActionID through
 * FindByField. Each default-database overload forwards to the overload that takes a database.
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
	/// Base DAC for the table Mld.TestSuiteAction (entity TestSuiteActionEntity).
	/// </summary>
	public abstract class TestSuiteActionDACBase : BusinessObjectDAC<TestSuiteActionEntity>
	{
		/// <summary>
		/// The flag is passed unchanged to BusinessObjectDAC.
		/// </summary>
		public TestSuiteActionDACBase(bool initializeLater) : base(initializeLater)
		{
		}

		/// <summary>
		/// The values are passed by position in the order of the entity constructor; the column
		/// names must match the table.
		/// </summary>
		protected override TestSuiteActionEntity createObject(IPReader ipr)
		{
			// Series and Duration are nullable ints, while SequenceNumber is not, so the entity
			// constructor must take int? in the last two slots. TestSuiteID and ActionID are both
			// Guids, and swapping them would compile but reverse the link.
			return new TestSuiteActionEntity(true, ipr.Database,
				ipr.GetGuid("TestSuiteActionID"),
				ipr.GetGuid("TestSuiteID"),
				ipr.GetGuid("ActionID"),
				ipr.GetInt("SequenceNumber"),
				ipr.GetNullableInt("Series"),
				ipr.GetNullableInt("Duration"));
		}

		public virtual TestSuiteActionEntity FindByTestSuiteActionID(Guid testSuiteActionID)
		{
			// Same call as FindByPrimaryKey(Guid). Neither name routes through the other, so an
			// override must cover both.
			return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, testSuiteActionID);
		}

		public virtual TestSuiteActionEntity FindByTestSuiteActionID(Database database, Guid testSuiteActionID)
		{
			return FindBySinglePrimaryKey(database, testSuiteActionID);
		}

		public virtual TestSuiteActionEntity FindByPrimaryKey(Guid testSuiteActionID)
		{
			return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, testSuiteActionID);
		}

		public virtual TestSuiteActionEntity FindByPrimaryKey(Database database, Guid testSuiteActionID)
		{
			return FindBySinglePrimaryKey(database, testSuiteActionID);
		}

		/// <summary>
		/// Routes through the virtual two-argument overload, so overriding that one changes both.
		/// </summary>
		public virtual List<TestSuiteActionEntity> FindByTestSuiteID(Guid testSuiteID)
		{
			return FindByTestSuiteID(DefaultDBEnvironment.Database, testSuiteID);
		}

		public virtual List<TestSuiteActionEntity> FindByTestSuiteID(Database database, Guid testSuiteID)
		{
			// The literal must match the table's column name; the compiler cannot check it.
			return FindByField(database, "TestSuiteID", testSuiteID);
		}

		public virtual List<TestSuiteActionEntity> FindByActionID(Guid actionID)
		{
			return FindByActionID(DefaultDBEnvironment.Database, actionID);
		}

		public virtual List<TestSuiteActionEntity> FindByActionID(Database database, Guid actionID)
		{
			// Same filtering as FindByTestSuiteID, on ActionID.
			return FindByField(database, "ActionID", actionID);
		}
	}
}
