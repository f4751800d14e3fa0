/*
 * Entity for one row that assigns a test suite to a person; its constructors pass their arguments
 * unchanged to TestSuitePersonEntityBase.
 */
using System;
using BrivoNor.Datenbank;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.MLD.BusinessObjects.Entities.Base;

namespace BrivoNor.MLD.BusinessObjects.Entities
{
	/// <summary>
	/// Entity of the table Mld.TestSuitePerson. Own logic goes here; TestSuitePersonEntityBase holds the generated part.
	/// </summary>
	public partial class TestSuitePersonEntity : TestSuitePersonEntityBase
	{
		public TestSuitePersonEntity() : base()
		{
		}

		public TestSuitePersonEntity(Database database) : base(database)
		{
		}

		public TestSuitePersonEntity(bool loadingFromDatabase, Database database) : base(loadingFromDatabase, database)
		{
		}

		/// <summary>
		/// All three keys are non-nullable Guids: the row's own ID, the test suite and the person.
		/// </summary>
		public TestSuitePersonEntity(Database database, Guid testSuitePersonID, Guid testSuiteID, Guid personID)
			: base(database, testSuitePersonID, testSuiteID, personID)
		{
		}

		public TestSuitePersonEntity(bool loadingFromDatabase, Database database, Guid testSuitePersonID, Guid testSuiteID, Guid personID)
			: base(loadingFromDatabase, database, testSuitePersonID, testSuiteID, personID)
		{
		}

		/// <summary>
		/// Builds from an existing MldBaseEntity through the base constructor.
		/// </summary>
		public TestSuitePersonEntity(MldBaseEntity _testSuitePerson) : base(_testSuitePerson)
		{
		}
	}
}
