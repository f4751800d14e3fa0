/*
 * Entity for one test suite row. It holds names in four languages, two default widget formulas,
 * two graph headlines, a description, audit fields, and an optional default parameter and
 * measurement configuration. The constructors here only forward to TestSuiteEntityBase. The other
 * parts of this partial class add the localized name, the seed suite keys, the ordered action and
 * widget lists, and the pairing of elasto with stato or pressure with stroke actions by load
 * level.
 */
using System;
using BrivoNor.Datenbank;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.MLD.BusinessObjects.Entities.Base;

namespace BrivoNor.MLD.BusinessObjects.Entities
{
	/// <summary>
	/// Entity of the table Mld.TestSuite. Own logic goes here; TestSuiteEntityBase holds the generated part.
	/// </summary>
	[Serializable]
	public partial class TestSuiteEntity : TestSuiteEntityBase
	{
		public TestSuiteEntity() : base()
		{
		}

		public TestSuiteEntity(Database database) : base(database)
		{
		}

		public TestSuiteEntity(bool loadingFromDatabase, Database database) : base(loadingFromDatabase, database)
		{
		}

		/// <summary>
		/// Takes every column. objectIsDeleted and the created and changed user IDs and timestamps
		/// are required value types, while defaultParameterID and measurementConfigurationObjectID
		/// may be null.
		/// </summary>
		public TestSuiteEntity(Database database, Guid testSuiteID, string name, string name_en, string name_fr, string name_it, string firstDefaultWidgetFormula, string secondDefaultWidgetFormula, bool objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID, string description, string firstGraphHeadLineText, string secondGraphHeadLineText, Guid? defaultParameterID, Guid? measurementConfigurationObjectID)
			: base(database, testSuiteID, name, name_en, name_fr, name_it, firstDefaultWidgetFormula, secondDefaultWidgetFormula, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID, description, firstGraphHeadLineText, secondGraphHeadLineText, defaultParameterID, measurementConfigurationObjectID)
		{
		}

		public TestSuiteEntity(bool loadingFromDatabase, Database database, Guid testSuiteID, string name, string name_en, string name_fr, string name_it, string firstDefaultWidgetFormula, string secondDefaultWidgetFormula, bool objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID, string description, string firstGraphHeadLineText, string secondGraphHeadLineText, Guid? defaultParameterID, Guid? measurementConfigurationObjectID)
			: base(loadingFromDatabase, database, testSuiteID, name, name_en, name_fr, name_it, firstDefaultWidgetFormula, secondDefaultWidgetFormula, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID, description, firstGraphHeadLineText, secondGraphHeadLineText, defaultParameterID, measurementConfigurationObjectID)
		{
		}

		/// <summary>
		/// Builds from an existing MldBaseEntity, as the base constructor decides.
		/// </summary>
		public TestSuiteEntity(MldBaseEntity _testSuite) : base(_testSuite)
		{
		}
	}
}
