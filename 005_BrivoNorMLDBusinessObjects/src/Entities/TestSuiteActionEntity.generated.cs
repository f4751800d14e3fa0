/*
 * Entity for one row that places an action in a test suite at the position given by
 * sequenceNumber; its constructors only pass their arguments on to TestSuiteActionEntityBase.
 */
using System;
using BrivoNor.Datenbank;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.MLD.BusinessObjects.Entities.Base;

namespace BrivoNor.MLD.BusinessObjects.Entities
{
	/// <summary>
	/// Entity of the table Mld.TestSuiteAction. Own logic goes here; TestSuiteActionEntityBase holds the generated part.
	/// </summary>
	public partial class TestSuiteActionEntity : TestSuiteActionEntityBase
	{
		public TestSuiteActionEntity() : base()
		{
		}

		public TestSuiteActionEntity(Database database) : base(database)
		{
		}

		public TestSuiteActionEntity(bool loadingFromDatabase, Database database) : base(loadingFromDatabase, database)
		{
		}

		/// <summary>
		/// series and duration are nullable, while sequenceNumber is required. TestSuiteEntity
		/// orders a suite's actions by this number, ascending.
		/// </summary>
		public TestSuiteActionEntity(Database database, Guid testSuiteActionID, Guid testSuiteID, Guid actionID, int sequenceNumber, int? series, int? duration)
			: base(database, testSuiteActionID, testSuiteID, actionID, sequenceNumber, series, duration)
		{
		}

		public TestSuiteActionEntity(bool loadingFromDatabase, Database database, Guid testSuiteActionID, Guid testSuiteID, Guid actionID, int sequenceNumber, int? series, int? duration)
			: base(loadingFromDatabase, database, testSuiteActionID, testSuiteID, actionID, sequenceNumber, series, duration)
		{
		}

		/// <summary>
		/// Builds from an existing MldBaseEntity through the base constructor.
		/// </summary>
		public TestSuiteActionEntity(MldBaseEntity _testSuiteAction) : base(_testSuiteAction)
		{
		}
	}
}
