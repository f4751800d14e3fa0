/*
 * Maps rows of the Skiing exercise-parameter table to ExerciseParameterEntity objects and looks
 * them up by primary key or by any of five nullable reference columns. The generic
 * BusinessObjectDAC base calls createObject to turn each row into an entity. Primary-key finders
 * end in FindBySinglePrimaryKey, and reference finders end in FindByField with the column name
 * given as a string. Each finder comes as a pair: one takes an explicit Database, the other uses
 * DefaultDBEnvironment.Database.
 */
using System;
using System.Collections.Generic;
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using BrivoNor.Trainingstimer.SkiingBusinessObjects.Entities;

namespace BrivoNor.Trainingstimer.SkiingBusinessObjects.DAC.Base
{
	/// <summary>
	/// Base DAC for the table Skiing.ExerciseParameter (entity ExerciseParameterEntity).
	/// </summary>
	public abstract class ExerciseParameterDACBase : BusinessObjectDAC<ExerciseParameterEntity>
	{
		/// <summary>
		/// initializeLater is passed unchanged to BusinessObjectDAC.
		/// </summary>
		public ExerciseParameterDACBase(bool initializeLater) : base(initializeLater)
		{
		}

		/// <summary>
		/// The values are passed by position in the order of the entity constructor; the column
		/// names must match the table.
		/// </summary>
		protected override ExerciseParameterEntity createObject(IPReader ipr)
		{
			// Distance is a decimal measure, while DistanceID is the nullable link to a distance
			// row. Duration is read as a plain int, and the heart-rate, series and count columns
			// as int?. Each string must equal its column name, and the argument order must follow
			// the entity constructor.
			return new ExerciseParameterEntity(true, ipr.Database,
				ipr.GetGuid("ExerciseParameterID"),
				ipr.GetNullableGuid("DistanceID"),
				ipr.GetNullableGuid("RadiusID"),
				ipr.GetNullableGuid("GroundID"),
				ipr.GetNullableGuid("SnowCharacterID"),
				ipr.GetNullableGuid("SnowConditionID"),
				ipr.GetNullableInt("Curves"),
				ipr.GetNullableInt("ChangeOverCount"),
				ipr.GetNullableInt("CompetionStanding"),
				ipr.GetNullableInt("HeartRateMin"),
				ipr.GetNullableInt("HeartRateMax"),
				ipr.GetNullableInt("HeartRateAvg"),
				ipr.GetNullableDecimal("Lactate"),
				ipr.GetInt("Duration"),
				ipr.GetNullableInt("Series"),
				ipr.GetNullableDecimal("Speed"),
				ipr.GetNullableDecimal("Power"),
				ipr.GetNullableDecimal("Frequency"),
				ipr.GetNullableDecimal("Distance"),
				ipr.GetBlob("Picture"),
				ipr.GetGuid("ExerciseID"),
				ipr.GetNullableGuid("TrainingModuleCommonID"),
				ipr.GetGuid("CfgTableDefinitionID"),
				ipr.GetBool("IsTemplate"),
				ipr.GetNullableGuid("ExecutionID"),
				ipr.GetNullableGuid("MotorActivityID"),
				ipr.GetGuid("SubCategoryID"),
				ipr.GetDecimal("ValueUnit"),
				ipr.GetInt("SequenceNr"),
				ipr.GetBool("ObjectIsDeleted"),
				ipr.GetDateTime("ObjectCreatedDateTime"),
				ipr.GetGuid("ObjectCreatedUserID"),
				ipr.GetDateTime("ObjectChangedDateTime"),
				ipr.GetGuid("ObjectChangedUserID"));
		}

		public virtual ExerciseParameterEntity FindByExerciseParameterID(Guid exerciseParameterID)
		{
			// The key finders call FindBySinglePrimaryKey directly, so overriding the Database
			// overload does not affect this one.
			return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, exerciseParameterID);
		}

		public virtual ExerciseParameterEntity FindByExerciseParameterID(Database database, Guid exerciseParameterID)
		{
			return FindBySinglePrimaryKey(database, exerciseParameterID);
		}

		public virtual ExerciseParameterEntity FindByPrimaryKey(Guid exerciseParameterID)
		{
			return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, exerciseParameterID);
		}

		public virtual ExerciseParameterEntity FindByPrimaryKey(Database database, Guid exerciseParameterID)
		{
			return FindBySinglePrimaryKey(database, exerciseParameterID);
		}

		public virtual List<ExerciseParameterEntity> FindByDistanceID(Guid? distanceID)
		{
			// Unlike the key finders, this routes through the virtual Database overload, so
			// overriding that overload also changes calls made without a database.
			return FindByDistanceID(DefaultDBEnvironment.Database, distanceID);
		}

		public virtual List<ExerciseParameterEntity> FindByDistanceID(Database database, Guid? distanceID)
		{
			// The column name goes in as a string and must match the table. distanceID is passed
			// on as Guid?, so a null argument reaches FindByField unchanged.
			return FindByField(database, "DistanceID", distanceID);
		}

		public virtual List<ExerciseParameterEntity> FindByGroundID(Guid? groundID)
		{
			return FindByGroundID(DefaultDBEnvironment.Database, groundID);
		}

		public virtual List<ExerciseParameterEntity> FindByGroundID(Database database, Guid? groundID)
		{
			// Same pattern as the distance finder: the string names the filter column and the
			// nullable id is passed on as given.
			return FindByField(database, "GroundID", groundID);
		}

		public virtual List<ExerciseParameterEntity> FindByRadiusID(Guid? radiusID)
		{
			return FindByRadiusID(DefaultDBEnvironment.Database, radiusID);
		}

		public virtual List<ExerciseParameterEntity> FindByRadiusID(Database database, Guid? radiusID)
		{
			return FindByField(database, "RadiusID", radiusID);
		}

		public virtual List<ExerciseParameterEntity> FindBySnowCharacterID(Guid? snowCharacterID)
		{
			return FindBySnowCharacterID(DefaultDBEnvironment.Database, snowCharacterID);
		}

		public virtual List<ExerciseParameterEntity> FindBySnowCharacterID(Database database, Guid? snowCharacterID)
		{
			return FindByField(database, "SnowCharacterID", snowCharacterID);
		}

		public virtual List<ExerciseParameterEntity> FindBySnowConditionID(Guid? snowConditionID)
		{
			return FindBySnowConditionID(DefaultDBEnvironment.Database, snowConditionID);
		}

		public virtual List<ExerciseParameterEntity> FindBySnowConditionID(Database database, Guid? snowConditionID)
		{
			// This last reference finder follows the same pattern, so adding another link column
			// means adding a matching pair with its column name.
			return FindByField(database, "SnowConditionID", snowConditionID);
		}
	}
}
