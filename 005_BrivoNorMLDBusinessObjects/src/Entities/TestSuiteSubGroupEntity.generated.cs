/*
 * Entity for one row that assigns a test suite to a subgroup. Every constructor forwards to
 * TestSuiteSubGroupEntityBase, and each needs at least a Database or an existing MldBaseEntity.
 */
using System;
using BrivoNor.Datenbank;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.MLD.BusinessObjects.Entities.Base;

namespace BrivoNor.MLD.BusinessObjects.Entities
{
	/// <summary>
	/// Entity of the table Mld.TestSuiteSubGroup. Own logic goes here; TestSuiteSubGroupEntityBase holds the generated part.
	/// </summary>
	public partial class TestSuiteSubGroupEntity : TestSuiteSubGroupEntityBase
	{
		public TestSuiteSubGroupEntity(Database database) : base(database)
		{
		}

		public TestSuiteSubGroupEntity(bool loadingFromDatabase, Database database) : base(loadingFromDatabase, database)
		{
		}

		/// <summary>
		/// testSuiteSubGroupID is the row key; testSuiteID and subGroupID name the two linked rows,
		/// and all three are non-nullable.
		/// </summary>
		public TestSuiteSubGroupEntity(Database database, Guid testSuiteSubGroupID, Guid testSuiteID, Guid subGroupID)
			: base(database, testSuiteSubGroupID, testSuiteID, subGroupID)
		{
		}

		public TestSuiteSubGroupEntity(bool loadingFromDatabase, Database database, Guid testSuiteSubGroupID, Guid testSuiteID, Guid subGroupID)
			: base(loadingFromDatabase, database, testSuiteSubGroupID, testSuiteID, subGroupID)
		{
		}

		public TestSuiteSubGroupEntity(MldBaseEntity _testSuiteSubGroup) : base(_testSuiteSubGroup)
		{
		}
	}
}
