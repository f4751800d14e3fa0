/*
 * Declares the hand-written half of the partial JumpConfigurationEntity. It adds no logic here;
 * its six constructors hand every argument unchanged to JumpConfigurationEntityBase. Callers can
 * create an empty entity, bind it to a Database, add a loading flag, fill it from the full column
 * list with or without that flag, or copy it from an MldBaseEntity. How loadingFromDatabase and
 * the other arguments are used is decided in the base class. Because the class is marked
 * Serializable, any field added to it is serialized as well unless it is marked NonSerialized.
 */
using System;
using BrivoNor.Datenbank;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.MLD.BusinessObjects.Entities.Base;

namespace BrivoNor.MLD.BusinessObjects.Entities
{
	/// <summary>
	/// Entity of the table Mld.JumpConfiguration. Own logic goes here; JumpConfigurationEntityBase holds the generated part.
	/// </summary>
	[Serializable]
	public partial class JumpConfigurationEntity : JumpConfigurationEntityBase
	{
		/// <summary>
		/// Creates an entity without a Database; its starting values come from
		/// JumpConfigurationEntityBase.
		/// </summary>
		public JumpConfigurationEntity() : base()
		{
		}

		/// <summary>
		/// Binds the new entity to the given Database and sets no column values here.
		/// </summary>
		public JumpConfigurationEntity(Database database) : base(database)
		{
		}

		/// <summary>
		/// Same as the Database form, plus the loadingFromDatabase flag, which is passed on
		/// untouched.
		/// </summary>
		public JumpConfigurationEntity(bool loadingFromDatabase, Database database) : base(loadingFromDatabase, database)
		{
		}

		/// <summary>
		/// Arguments are forwarded by position, so this list must keep the exact order of the base
		/// constructor. Many neighbours share a type: maxPerformanceYMax and maxPerformanceYMin are
		/// both decimal?, and the six jump...PercentEnabled flags are all bool. Of these flags,
		/// jump100PercentEnabled and jump200PercentEnabled come after
		/// useReferenceJumpForConfigValues, away from the other four. A swapped pair still compiles
		/// and stores values in the wrong properties.
		/// </summary>
		public JumpConfigurationEntity(Database database, Guid jumpConfigurationID, string name, string name_en, decimal? maxPerformanceYMax, decimal? maxPerformanceYMin, decimal? maxPerformanceXMax, decimal? maxPerformanceXMin, decimal? loadTolerance, decimal? developmentProfileYMax, decimal? developmentProfileYMin, bool jump120PercentEnabled, bool jump140PercentEnabled, bool jump160PercentEnabled, bool jump180PercentEnabled, DateTime? calculationStartTime, decimal? developmentProfileTimeFrameSize, bool objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID, decimal? maxValueDistance, decimal? minValueDistance, decimal? maxValueForce, decimal? minValueForce, decimal? maxValuePower, decimal? minValuePower, decimal? maxValueVelocity, decimal? minValueVelocity, Guid? testSuiteID, double? intervalDuration, int? testDuration, bool useReferenceJumpForConfigValues, bool jump100PercentEnabled, bool elastoJumpEnabled, bool statoJumpEnabled, bool jump200PercentEnabled, int acceptedAngle, Guid? jumpConfigurationSettingsID)
			: base(database, jumpConfigurationID, name, name_en, maxPerformanceYMax, maxPerformanceYMin, maxPerformanceXMax, maxPerformanceXMin, loadTolerance, developmentProfileYMax, developmentProfileYMin, jump120PercentEnabled, jump140PercentEnabled, jump160PercentEnabled, jump180PercentEnabled, calculationStartTime, developmentProfileTimeFrameSize, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID, maxValueDistance, minValueDistance, maxValueForce, minValueForce, maxValuePower, minValuePower, maxValueVelocity, minValueVelocity, testSuiteID, intervalDuration, testDuration, useReferenceJumpForConfigValues, jump100PercentEnabled, elastoJumpEnabled, statoJumpEnabled, jump200PercentEnabled, acceptedAngle, jumpConfigurationSettingsID)
		{
		}

		/// <summary>
		/// Same list as the constructor above with loadingFromDatabase in front; each constructor
		/// forwards its own copy, so a new column has to be added to both. acceptedAngle is a plain
		/// int among mostly nullable values, so callers must always supply a number for it.
		/// </summary>
		public JumpConfigurationEntity(bool loadingFromDatabase, Database database, Guid jumpConfigurationID, string name, string name_en, decimal? maxPerformanceYMax, decimal? maxPerformanceYMin, decimal? maxPerformanceXMax, decimal? maxPerformanceXMin, decimal? loadTolerance, decimal? developmentProfileYMax, decimal? developmentProfileYMin, bool jump120PercentEnabled, bool jump140PercentEnabled, bool jump160PercentEnabled, bool jump180PercentEnabled, DateTime? calculationStartTime, decimal? developmentProfileTimeFrameSize, bool objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime, Guid objectChangedUserID, decimal? maxValueDistance, decimal? minValueDistance, decimal? maxValueForce, decimal? minValueForce, decimal? maxValuePower, decimal? minValuePower, decimal? maxValueVelocity, decimal? minValueVelocity, Guid? testSuiteID, double? intervalDuration, int? testDuration, bool useReferenceJumpForConfigValues, bool jump100PercentEnabled, bool elastoJumpEnabled, bool statoJumpEnabled, bool jump200PercentEnabled, int acceptedAngle, Guid? jumpConfigurationSettingsID)
			: base(loadingFromDatabase, database, jumpConfigurationID, name, name_en, maxPerformanceYMax, maxPerformanceYMin, maxPerformanceXMax, maxPerformanceXMin, loadTolerance, developmentProfileYMax, developmentProfileYMin, jump120PercentEnabled, jump140PercentEnabled, jump160PercentEnabled, jump180PercentEnabled, calculationStartTime, developmentProfileTimeFrameSize, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID, maxValueDistance, minValueDistance, maxValueForce, minValueForce, maxValuePower, minValuePower, maxValueVelocity, minValueVelocity, testSuiteID, intervalDuration, testDuration, useReferenceJumpForConfigValues, jump100PercentEnabled, elastoJumpEnabled, statoJumpEnabled, jump200PercentEnabled, acceptedAngle, jumpConfigurationSettingsID)
		{
		}

		/// <summary>
		/// The argument is typed as MldBaseEntity, not JumpConfigurationEntity, so the compiler
		/// accepts any entity; what is taken over from it is decided in the base.
		/// </summary>
		public JumpConfigurationEntity(MldBaseEntity _jumpConfiguration) : base(_jumpConfiguration)
		{
		}
	}
}
