/*
 * Entity for one executed test row. Its custom part adds only constructors, and each passes its
 * arguments unchanged to TestExecutedEntityBase. A caller picks a form by what it has: nothing, a
 * Database, a loadingFromDatabase flag with a Database, the full set of column values with or
 * without that flag, or an existing MldBaseEntity to build from.
 */
using System;
using BrivoNor.Datenbank;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.MLD.BusinessObjects.Entities.Base;

namespace BrivoNor.MLD.BusinessObjects.Entities
{
	/// <summary>
	/// Entity of the table Mld.TestExecuted. Own logic goes here; TestExecutedEntityBase holds the generated part.
	/// </summary>
	[Serializable]
	public partial class TestExecutedEntity : TestExecutedEntityBase
	{
		public TestExecutedEntity() : base()
		{
		}

		public TestExecutedEntity(Database database) : base(database)
		{
		}

		public TestExecutedEntity(bool loadingFromDatabase, Database database) : base(loadingFromDatabase, database)
		{
		}

		/// <summary>
		/// Column values come in the same order as the base parameters. The nullable Guids, weight,
		/// isValid and isInProfile may be null, while testSuiteID, personID and dateTime are
		/// required value types.
		/// </summary>
		public TestExecutedEntity(Database database, Guid testExecutedID, Guid testSuiteID, Guid personID, Guid? jumpConfigurationID, Guid? performanceFilterID, Guid? trainingsFocusID, DateTime dateTime, decimal? weight, string comment, string firstDefaultWidgetComment, string secondDefaultWidgetComment, bool? isValid, bool? isInProfile, string computerName, Guid? referenceExecutedActionID)
			: base(database, testExecutedID, testSuiteID, personID, jumpConfigurationID, performanceFilterID, trainingsFocusID, dateTime, weight, comment, firstDefaultWidgetComment, secondDefaultWidgetComment, isValid, isInProfile, computerName, referenceExecutedActionID)
		{
		}

		public TestExecutedEntity(bool loadingFromDatabase, Database database, Guid testExecutedID, Guid testSuiteID, Guid personID, Guid? jumpConfigurationID, Guid? performanceFilterID, Guid? trainingsFocusID, DateTime dateTime, decimal? weight, string comment, string firstDefaultWidgetComment, string secondDefaultWidgetComment, bool? isValid, bool? isInProfile, string computerName, Guid? referenceExecutedActionID)
			: base(loadingFromDatabase, database, testExecutedID, testSuiteID, personID, jumpConfigurationID, performanceFilterID, trainingsFocusID, dateTime, weight, comment, firstDefaultWidgetComment, secondDefaultWidgetComment, isValid, isInProfile, computerName, referenceExecutedActionID)
		{
		}

		/// <summary>
		/// Builds from another MldBaseEntity, and the base constructor decides what is taken from
		/// it.
		/// </summary>
		public TestExecutedEntity(MldBaseEntity _testExecuted) : base(_testExecuted)
		{
		}
	}
}
