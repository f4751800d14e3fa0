/*
 * Maps exercise rows to ExerciseEntity objects and finds them by Guid key, by AgeGroupID or by
 * CategoryID. Single lookups go through the inherited FindBySinglePrimaryKey and list lookups
 * through FindByField on the named column. Each lookup has a default-database overload plus one
 * that takes a Database.
 */
using System;
using System.Collections.Generic;
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;

namespace BrivoNor.Trainingstimer.BusinessObjects.DAC.Base
{
	/// <summary>
	/// Base DAC for the table Trt.Exercise (entity ExerciseEntity).
	/// </summary>
	public abstract class ExerciseDACBase : BusinessObjectDAC<ExerciseEntity>
	{
		public ExerciseDACBase(bool initializeLater) : base(initializeLater)
		{
		}

		/// <summary>
		/// The values are passed by position in the order of the entity constructor; the column
		/// names must match the table.
		/// </summary>
		protected override ExerciseEntity createObject(IPReader ipr)
		{
			// Among the tables here that carry ObjectIsDeleted, this is the one that reads it with
			// GetNullableBool, so the constructor receives a bool? for it. AgeGroupID is also
			// nullable while CategoryID is not. Picture is loaded with every row through GetBlob.
			return new ExerciseEntity(true, ipr.Database,
				ipr.GetGuid("ExerciseID"),
				ipr.GetGuid("CategoryID"),
				ipr.GetNullableGuid("AgeGroupID"),
				ipr.GetString("Name"),
				ipr.GetString("Description"),
				ipr.GetBlob("Picture"),
				ipr.GetNullableBool("ObjectIsDeleted"),
				ipr.GetDateTime("ObjectCreatedDateTime"),
				ipr.GetGuid("ObjectCreatedUserID"),
				ipr.GetDateTime("ObjectChangedDateTime"),
				ipr.GetGuid("ObjectChangedUserID"));
		}

		public virtual ExerciseEntity FindByExerciseID(Guid exerciseID)
		{
			return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, exerciseID);
		}

		public virtual ExerciseEntity FindByExerciseID(Database database, Guid exerciseID)
		{
			return FindBySinglePrimaryKey(database, exerciseID);
		}

		public virtual ExerciseEntity FindByPrimaryKey(Guid exerciseID)
		{
			return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, exerciseID);
		}

		public virtual ExerciseEntity FindByPrimaryKey(Database database, Guid exerciseID)
		{
			return FindBySinglePrimaryKey(database, exerciseID);
		}

		public virtual List<ExerciseEntity> FindByAgeGroupID(Guid? ageGroupID)
		{
			return FindByAgeGroupID(DefaultDBEnvironment.Database, ageGroupID);
		}

		public virtual List<ExerciseEntity> FindByAgeGroupID(Database database, Guid? ageGroupID)
		{
			// The Guid? parameter matches the nullable AgeGroupID read in createObject, and a null
			// value is forwarded to FindByField as is.
			return FindByField(database, "AgeGroupID", ageGroupID);
		}

		public virtual List<ExerciseEntity> FindByCategoryID(Guid categoryID)
		{
			return FindByCategoryID(DefaultDBEnvironment.Database, categoryID);
		}

		public virtual List<ExerciseEntity> FindByCategoryID(Database database, Guid categoryID)
		{
			// An exercise has a non-nullable CategoryID, so every exercise belongs to exactly one
			// category and shows up in exactly one of these lists.
			return FindByField(database, "CategoryID", categoryID);
		}
	}
}
