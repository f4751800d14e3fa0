/*
 * NUnit tests that store, copy and restore ExerciseParameterEntity objects against each configured
 * database environment. FillMOCKObject supplies two distinct sets of property values, and the
 * inherited CreateMOCKObject and FillAllReferencedObjects prepare an entity that can be saved. The
 * serialization, save and undo tests each open a transaction per environment, skip environments
 * whose database lacks the Skiing ExerciseParameter table, and roll back in a finally block so
 * their inserts are not kept. CacheTest instead reads existing rows through the shared
 * ExerciseParameterDAC instance without a transaction.
 */
using System;
using System.Collections.Generic;
using NUnit.Framework;
using System.Data.SqlClient;
using BrivoNor.Trainingstimer.SkiingBusinessObjects.Entities;
using BrivoNor.Trainingstimer.SkiingBusinessObjects.DAC;
using BrivoNor.Businessobjects;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;
using BrivoNor.Trainingstimer.SkiingBusinessObjects;
using BrivoNor.Trainingstimer.SkiingBusinessObjects.UnitTests;
using BrivoNor.Businessobjects.TestCore;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;

namespace BrivoNor.Trainingstimer.SkiingBusinessObjects.UnitTests
{
    /// <summary>
    /// Test cases for the class ExerciseParameterEntity. 
    /// This is a test class for ExerciseParameterEntity and is intended to contain all ExerciseParameterEntity Unit Tests
    ///</summary>
  [TestFixture]
	public class ExerciseParameterTest : UnitTestBase<ExerciseParameterEntity>
	{
	  
    /// <summary>
    /// It is called as soons as a TestFixture are run
    /// </summary>
	 [TestFixtureSetUp()]
    protected void SetUp()
    {
    }

		/// <summary>
		/// Called last by FillMOCKObject with the same entity and flag, so anything placed here
		/// runs after every property has been assigned. Its body is empty, so it currently changes
		/// nothing.
		/// </summary>
		private void modifyMockObject(ExerciseParameterEntity boc, bool alternative)
		{
			
		}
		
		/// <summary>
		/// Fills every mapped property through the inherited getPropertyValueForMOCKObject, passing
		/// the property name and a fallback value, then casts the result to the property's type.
		/// The two branches pass different fallbacks: integers 911318952 against 16646, decimals
		/// 911318952 against 1.0m, booleans false against true, and a fixed tick count against
		/// DateTime.Now. UndoTest relies on this to change values before undoing.
		/// </summary>
		public override void FillMOCKObject(ExerciseParameterEntity boc, Boolean alternative)
		{
		// Only the non-alternative branch assigns ExerciseParameterID. A refill with alternative
		// set to true therefore leaves the entity's key as it was.
		if(alternative)
		{
			// Both branches pass null as the fallback for the five nullable reference IDs, so
			// these IDs carry no different fallback between the two value sets.
			boc.DistanceID = (System.Guid?)getPropertyValueForMOCKObject(boc, "DistanceID", null);
			boc.RadiusID = (System.Guid?)getPropertyValueForMOCKObject(boc, "RadiusID", null);
			boc.GroundID = (System.Guid?)getPropertyValueForMOCKObject(boc, "GroundID", null);
			boc.SnowCharacterID = (System.Guid?)getPropertyValueForMOCKObject(boc, "SnowCharacterID", null);
			boc.SnowConditionID = (System.Guid?)getPropertyValueForMOCKObject(boc, "SnowConditionID", null);
			boc.Curves = (System.Int32?)getPropertyValueForMOCKObject(boc, "Curves", ((System.Int32)(911318952)));
			boc.ChangeOverCount = (System.Int32?)getPropertyValueForMOCKObject(boc, "ChangeOverCount", ((System.Int32)(911318952)));
			boc.CompetionStanding = (System.Int32?)getPropertyValueForMOCKObject(boc, "CompetionStanding", ((System.Int32)(911318952)));
			boc.HeartRateMin = (System.Int32?)getPropertyValueForMOCKObject(boc, "HeartRateMin", ((System.Int32)(911318952)));
			boc.HeartRateMax = (System.Int32?)getPropertyValueForMOCKObject(boc, "HeartRateMax", ((System.Int32)(911318952)));
			boc.HeartRateAvg = (System.Int32?)getPropertyValueForMOCKObject(boc, "HeartRateAvg", ((System.Int32)(911318952)));
			boc.Lactate = (System.Decimal?)getPropertyValueForMOCKObject(boc, "Lactate", ((System.Decimal)(911318952)));
			// Duration, ExerciseID, CfgTableDefinitionID, IsTemplate and the other non-nullable
			// targets use a plain unboxing cast, so a null returned by the helper would throw
			// here, whereas the Nullable casts accept null.
			boc.Duration = (System.Int32)getPropertyValueForMOCKObject(boc, "Duration", ((System.Int32)(911318952)));
			boc.Series = (System.Int32?)getPropertyValueForMOCKObject(boc, "Series", ((System.Int32)(911318952)));
			boc.Speed = (System.Decimal?)getPropertyValueForMOCKObject(boc, "Speed", ((System.Decimal)(911318952)));
			boc.Power = (System.Decimal?)getPropertyValueForMOCKObject(boc, "Power", ((System.Decimal)(911318952)));
			boc.Frequency = (System.Decimal?)getPropertyValueForMOCKObject(boc, "Frequency", ((System.Decimal)(911318952)));
			boc.Distance = (System.Decimal?)getPropertyValueForMOCKObject(boc, "Distance", ((System.Decimal)(911318952)));
			// The alternative Picture fallback is null, while the other branch uses an empty
			// array.
			boc.Picture = (System.Byte[])getPropertyValueForMOCKObject(boc, "Picture", null);
			boc.ExerciseID = (System.Guid)getPropertyValueForMOCKObject(boc, "ExerciseID", System.Guid.NewGuid());
			boc.TrainingModuleCommonID = (System.Guid?)getPropertyValueForMOCKObject(boc, "TrainingModuleCommonID", System.Guid.NewGuid());
			boc.CfgTableDefinitionID = (System.Guid)getPropertyValueForMOCKObject(boc, "CfgTableDefinitionID", System.Guid.NewGuid());
			boc.IsTemplate = (System.Boolean)getPropertyValueForMOCKObject(boc, "IsTemplate", ((System.Boolean)(false)));
			boc.ExecutionID = (System.Guid?)getPropertyValueForMOCKObject(boc, "ExecutionID", System.Guid.NewGuid());
			boc.MotorActivityID = (System.Guid?)getPropertyValueForMOCKObject(boc, "MotorActivityID", System.Guid.NewGuid());
			boc.SubCategoryID = (System.Guid)getPropertyValueForMOCKObject(boc, "SubCategoryID", System.Guid.NewGuid());
			boc.ValueUnit = (System.Decimal)getPropertyValueForMOCKObject(boc, "ValueUnit", ((System.Decimal)(911318952)));
			boc.SequenceNr = (System.Int32)getPropertyValueForMOCKObject(boc, "SequenceNr", ((System.Int32)(911318952)));
			boc.ObjectIsDeleted = (System.Boolean)getPropertyValueForMOCKObject(boc, "ObjectIsDeleted", ((System.Boolean)(false)));
			// A constant tick count is passed here, while the other branch uses DateTime.Now, so
			// the two sets differ in the date fields too.
			boc.ObjectCreatedDateTime = (System.DateTime)getPropertyValueForMOCKObject(boc, "ObjectCreatedDateTime", new DateTime(911318951L));
			boc.ObjectCreatedUserID = (System.Guid)getPropertyValueForMOCKObject(boc, "ObjectCreatedUserID", System.Guid.NewGuid());
			boc.ObjectChangedDateTime = (System.DateTime)getPropertyValueForMOCKObject(boc, "ObjectChangedDateTime", new DateTime(911318951L));
			boc.ObjectChangedUserID = (System.Guid)getPropertyValueForMOCKObject(boc, "ObjectChangedUserID", System.Guid.NewGuid());
		}
		else
		{
			// A fresh Guid per call, so each non-alternative fill yields a new key.
			boc.ExerciseParameterID = (System.Guid)getPropertyValueForMOCKObject(boc, "ExerciseParameterID", System.Guid.NewGuid());
			boc.DistanceID = (System.Guid?)getPropertyValueForMOCKObject(boc, "DistanceID", null);
			boc.RadiusID = (System.Guid?)getPropertyValueForMOCKObject(boc, "RadiusID", null);
			boc.GroundID = (System.Guid?)getPropertyValueForMOCKObject(boc, "GroundID", null);
			boc.SnowCharacterID = (System.Guid?)getPropertyValueForMOCKObject(boc, "SnowCharacterID", null);
			boc.SnowConditionID = (System.Guid?)getPropertyValueForMOCKObject(boc, "SnowConditionID", null);
			boc.Curves = (System.Int32?)getPropertyValueForMOCKObject(boc, "Curves", ((System.Int32)(16646)));
			boc.ChangeOverCount = (System.Int32?)getPropertyValueForMOCKObject(boc, "ChangeOverCount", ((System.Int32)(16646)));
			boc.CompetionStanding = (System.Int32?)getPropertyValueForMOCKObject(boc, "CompetionStanding", ((System.Int32)(16646)));
			boc.HeartRateMin = (System.Int32?)getPropertyValueForMOCKObject(boc, "HeartRateMin", ((System.Int32)(16646)));
			boc.HeartRateMax = (System.Int32?)getPropertyValueForMOCKObject(boc, "HeartRateMax", ((System.Int32)(16646)));
			boc.HeartRateAvg = (System.Int32?)getPropertyValueForMOCKObject(boc, "HeartRateAvg", ((System.Int32)(16646)));
			boc.Lactate = (System.Decimal?)getPropertyValueForMOCKObject(boc, "Lactate", ((System.Decimal)(1.0m)));
			boc.Duration = (System.Int32)getPropertyValueForMOCKObject(boc, "Duration", ((System.Int32)(16646)));
			boc.Series = (System.Int32?)getPropertyValueForMOCKObject(boc, "Series", ((System.Int32)(16646)));
			boc.Speed = (System.Decimal?)getPropertyValueForMOCKObject(boc, "Speed", ((System.Decimal)(1.0m)));
			boc.Power = (System.Decimal?)getPropertyValueForMOCKObject(boc, "Power", ((System.Decimal)(1.0m)));
			boc.Frequency = (System.Decimal?)getPropertyValueForMOCKObject(boc, "Frequency", ((System.Decimal)(1.0m)));
			boc.Distance = (System.Decimal?)getPropertyValueForMOCKObject(boc, "Distance", ((System.Decimal)(1.0m)));
			boc.Picture = (System.Byte[])getPropertyValueForMOCKObject(boc, "Picture", new byte[0]);
			boc.ExerciseID = (System.Guid)getPropertyValueForMOCKObject(boc, "ExerciseID", System.Guid.NewGuid());
			boc.TrainingModuleCommonID = (System.Guid?)getPropertyValueForMOCKObject(boc, "TrainingModuleCommonID", System.Guid.NewGuid());
			boc.CfgTableDefinitionID = (System.Guid)getPropertyValueForMOCKObject(boc, "CfgTableDefinitionID", System.Guid.NewGuid());
			boc.IsTemplate = (System.Boolean)getPropertyValueForMOCKObject(boc, "IsTemplate", ((System.Boolean)(true)));
			boc.ExecutionID = (System.Guid?)getPropertyValueForMOCKObject(boc, "ExecutionID", System.Guid.NewGuid());
			boc.MotorActivityID = (System.Guid?)getPropertyValueForMOCKObject(boc, "MotorActivityID", System.Guid.NewGuid());
			boc.SubCategoryID = (System.Guid)getPropertyValueForMOCKObject(boc, "SubCategoryID", System.Guid.NewGuid());
			boc.ValueUnit = (System.Decimal)getPropertyValueForMOCKObject(boc, "ValueUnit", ((System.Decimal)(1.0m)));
			boc.SequenceNr = (System.Int32)getPropertyValueForMOCKObject(boc, "SequenceNr", ((System.Int32)(16646)));
			boc.ObjectIsDeleted = (System.Boolean)getPropertyValueForMOCKObject(boc, "ObjectIsDeleted", ((System.Boolean)(true)));
			// DateTime.Now carries sub-millisecond ticks. UndoTest passes its snapshot of this
			// field through DBTools.RoundToSqlServerDate before comparing.
			boc.ObjectCreatedDateTime = (System.DateTime)getPropertyValueForMOCKObject(boc, "ObjectCreatedDateTime", DateTime.Now);
			boc.ObjectCreatedUserID = (System.Guid)getPropertyValueForMOCKObject(boc, "ObjectCreatedUserID", System.Guid.NewGuid());
			boc.ObjectChangedDateTime = (System.DateTime)getPropertyValueForMOCKObject(boc, "ObjectChangedDateTime", DateTime.Now);
			boc.ObjectChangedUserID = (System.Guid)getPropertyValueForMOCKObject(boc, "ObjectChangedUserID", System.Guid.NewGuid());
		} 
	  	 	// Runs after either branch, so the two value sets share any later adjustment.
	  	 	modifyMockObject(boc,alternative);
		}


    /// <summary>
    /// Testing of the SerializationTest function. This function has generatig by a CodeSmith template.
    ///</summary>
    [Test]
    public void SerializationTest()
    {
      // Every registered environment is tested in turn. An environment whose database has no table
      // for the Skiing schema name is skipped, so a run with no matching environment asserts
      // nothing.
      foreach (DBEnvironment dbenv in GlobalDBEnvironment.Instance.Dbenvironments)
			{
				if(!dbenv.ContainsTable(dbenv.Database.GetDBSpecificName("Skiing", "ExerciseParameter"))) continue;

        // BeginTransaction returns the Database that all following work must use. The finally
        // block rolls it back even when an assertion throws.
        Database database = dbenv.Database.BeginTransaction();
        try
        {
          ExerciseParameterEntity exerciseParameterEntity = CreateMOCKObject();
          
          // The transactional database is assigned before FillAllReferencedObjects and Save, which
          // both take it from the entity or receive it as an argument.
          exerciseParameterEntity.Database = database;
          // Given the same database and the DAC's last type-specific metadata, so referenced
          // objects are prepared inside the transaction before the entity is saved.
          FillAllReferencedObjects(database, exerciseParameterEntity, ExerciseParameterDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
          exerciseParameterEntity.Save();
          // After a successful Save, the entity must report itself as saved, not new and not
          // deleted. The later comparison checks that these flags survive the copy.
          Assert.AreEqual(exerciseParameterEntity.IsSaved, true);
          Assert.AreEqual(exerciseParameterEntity.IsNew, false);
          Assert.AreEqual(exerciseParameterEntity.IsDeleted, false);

          BinaryFormatter bf = new BinaryFormatter();
          MemoryStream ms = new MemoryStream();
          // BinaryFormatter serializes the entity's whole object graph, so every field it reaches
          // must be serializable or this call throws.
          bf.Serialize(ms, exerciseParameterEntity);

          // After Serialize the stream position is at its end. Wrapping the bytes in a new stream
          // starts reading at position 0, which Deserialize needs.
          ms = new MemoryStream(ms.ToArray());
          // The as cast yields null if the stream holds another type, and the asserts below would
          // then throw a NullReferenceException.
          ExerciseParameterEntity other = bf.Deserialize(ms) as ExerciseParameterEntity;

          // Only the state flags are compared. Property values of the copy are not checked here.
          Assert.AreEqual(exerciseParameterEntity.IsSaved, other.IsSaved);
          Assert.AreEqual(exerciseParameterEntity.IsNew, other.IsNew);
          Assert.AreEqual(exerciseParameterEntity.IsDeleted, other.IsDeleted);
        }
        finally 
        {
          // Rollback discards the saved row and any referenced rows created for it.
          database.RollBackTransaction();
        }
      }
    }

    /// <summary>
    /// Testing of the SaveTest function. This function has generatig by a CodeSmith template.
    ///</summary>
    [Test]
    public void SaveTest()
    {
      foreach (DBEnvironment dbenv in GlobalDBEnvironment.Instance.Dbenvironments)
			{
				if (!dbenv.ContainsTable(dbenv.Database.GetDBSpecificName("Skiing", "ExerciseParameter"))) continue;

        Database database = dbenv.Database.BeginTransaction();
        try
        {
          // GetSqlRes returns the row count as an int. The table name comes from
          // GetDBSpecificName, so the query follows each environment's naming.
          int count = database.GetSqlRes("Select Count(*) from " + database.GetDBSpecificName("Skiing", "ExerciseParameter"));

          ExerciseParameterEntity exerciseParameterEntity
            = CreateMOCKObject();

          exerciseParameterEntity.Database = database;
          FillAllReferencedObjects(database, exerciseParameterEntity, ExerciseParameterDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
          exerciseParameterEntity.Save();
          int count2 = database.GetSqlRes("Select Count(*) from " + database.GetDBSpecificName("Skiing", "ExerciseParameter"));

          // Exactly one row must be added by the save. For example, a count of 5 before saving
          // must become 6.
          Assert.AreEqual(count+1, count2);

          // Delete is followed by Save, and only the count after that Save is checked. The
          // assertion expects the pair to remove the row and restore the original count, for
          // example from 6 back to 5.
          exerciseParameterEntity.Delete();
          exerciseParameterEntity.Save();
          int count3 = database.GetSqlRes("Select Count(*) from " + database.GetDBSpecificName("Skiing", "ExerciseParameter"));
          Assert.AreEqual(count, count3);
        }
        finally 
        {
          // Rolling back also discards any delete the earlier Save left pending in the
          // transaction.
          database.RollBackTransaction();
        }
      }
    }

    /// <summary>
    /// Testing of the CacheTest function. This function has generatig by a CodeSmith template.
    ///</summary>
    [Test]
    public void CacheTest()
    {
      // The dictionary is keyed by the entity itself, so its Equals and GetHashCode decide which
      // entries count as duplicates.
      Dictionary<object, ExerciseParameterEntity> dic
      = new Dictionary<object, ExerciseParameterEntity>();

      // Reads through the DAC's default database, outside any transaction, with 1000 as the
      // argument.
      List<ExerciseParameterEntity> list
      = ExerciseParameterDAC.Instance.FindAll(1000);

      foreach (ExerciseParameterEntity exerciseParameterEntity in list)
      {
        // The indexer overwrites an equal key instead of throwing as Add would. Two loaded
        // entities that compare equal would collapse into one entry and make the count fall short
        // of the list length.
        dic[exerciseParameterEntity] = exerciseParameterEntity;
      }

      // Passes trivially when FindAll returns an empty list, since both counts are 0.
      Assert.IsTrue(dic.Count == list.Count);
    }

    /// <summary>
    /// Testing of the UndoTest function. This function has generatig by a CodeSmith template.
    ///</summary>
    [Test]
    public void UndoTest()
    {
      // Same per-environment loop and table check as the other transactional tests.
      foreach (DBEnvironment dbenv in GlobalDBEnvironment.Instance.Dbenvironments)
			{
				if (!dbenv.ContainsTable(dbenv.Database.GetDBSpecificName("Skiing", "ExerciseParameter"))) continue;

        Database database = dbenv.Database.BeginTransaction();
        try
        {
          ExerciseParameterEntity exerciseParameterEntity
            = CreateMOCKObject();

          exerciseParameterEntity.Database = database;
          FillAllReferencedObjects(database, exerciseParameterEntity, ExerciseParameterDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
          // The entity is saved first, so the values captured below are the state UndoChanges is
          // expected to return to.
          exerciseParameterEntity.Save();
          
          // Every property is copied into a local before the refill. Value types and Guids are
          // copied, while Picture keeps the same array reference.
          Guid exerciseParameterID = exerciseParameterEntity.ExerciseParameterID;
					System.Guid? distanceID = exerciseParameterEntity.DistanceID;
					System.Guid? radiusID = exerciseParameterEntity.RadiusID;
					System.Guid? groundID = exerciseParameterEntity.GroundID;
					System.Guid? snowCharacterID = exerciseParameterEntity.SnowCharacterID;
					System.Guid? snowConditionID = exerciseParameterEntity.SnowConditionID;
					System.Int32? curves = exerciseParameterEntity.Curves;
					System.Int32? changeOverCount = exerciseParameterEntity.ChangeOverCount;
					System.Int32? competionStanding = exerciseParameterEntity.CompetionStanding;
					System.Int32? heartRateMin = exerciseParameterEntity.HeartRateMin;
					System.Int32? heartRateMax = exerciseParameterEntity.HeartRateMax;
					System.Int32? heartRateAvg = exerciseParameterEntity.HeartRateAvg;
					System.Decimal? lactate = exerciseParameterEntity.Lactate;
					System.Int32 duration = exerciseParameterEntity.Duration;
					System.Int32? series = exerciseParameterEntity.Series;
					System.Decimal? speed = exerciseParameterEntity.Speed;
					System.Decimal? power = exerciseParameterEntity.Power;
					System.Decimal? frequency = exerciseParameterEntity.Frequency;
					System.Decimal? distance = exerciseParameterEntity.Distance;
					System.Byte[] picture = exerciseParameterEntity.Picture;
					System.Guid exerciseID = exerciseParameterEntity.ExerciseID;
					System.Guid? trainingModuleCommonID = exerciseParameterEntity.TrainingModuleCommonID;
					System.Guid cfgTableDefinitionID = exerciseParameterEntity.CfgTableDefinitionID;
					System.Boolean isTemplate = exerciseParameterEntity.IsTemplate;
					System.Guid? executionID = exerciseParameterEntity.ExecutionID;
					System.Guid? motorActivityID = exerciseParameterEntity.MotorActivityID;
					System.Guid subCategoryID = exerciseParameterEntity.SubCategoryID;
					System.Decimal valueUnit = exerciseParameterEntity.ValueUnit;
					System.Int32 sequenceNr = exerciseParameterEntity.SequenceNr;
					System.Boolean objectIsDeleted = exerciseParameterEntity.ObjectIsDeleted;
					// The snapshot of both date fields goes through DBTools.RoundToSqlServerDate,
					// unlike the other fields. The asserts at the end therefore compare the
					// entity's dates after undo against that helper's result.
					DateTime objectCreatedDateTime = DBTools.RoundToSqlServerDate(exerciseParameterEntity.ObjectCreatedDateTime);
					System.Guid objectCreatedUserID = exerciseParameterEntity.ObjectCreatedUserID;
					DateTime objectChangedDateTime = DBTools.RoundToSqlServerDate(exerciseParameterEntity.ObjectChangedDateTime);
					System.Guid objectChangedUserID = exerciseParameterEntity.ObjectChangedUserID;
					

          // Refilling with the alternative set overwrites every field except the key. Most
          // fallbacks differ from the first fill, so UndoChanges has real changes to revert.
          FillMOCKObject(exerciseParameterEntity,true);

          // The saved key is written back explicitly, so the key has the saved value before
          // UndoChanges runs, whatever the refill did.
          exerciseParameterEntity.ExerciseParameterID = exerciseParameterID;

          // Expected to restore every property to its value from the Save at 234, which the
          // asserts below check one by one.
          exerciseParameterEntity.UndoChanges();

          Assert.AreEqual(exerciseParameterID, exerciseParameterEntity.ExerciseParameterID);
					Assert.AreEqual(distanceID, exerciseParameterEntity.DistanceID);
					Assert.AreEqual(radiusID, exerciseParameterEntity.RadiusID);
					Assert.AreEqual(groundID, exerciseParameterEntity.GroundID);
					Assert.AreEqual(snowCharacterID, exerciseParameterEntity.SnowCharacterID);
					Assert.AreEqual(snowConditionID, exerciseParameterEntity.SnowConditionID);
					Assert.AreEqual(curves, exerciseParameterEntity.Curves);
					Assert.AreEqual(changeOverCount, exerciseParameterEntity.ChangeOverCount);
					Assert.AreEqual(competionStanding, exerciseParameterEntity.CompetionStanding);
					Assert.AreEqual(heartRateMin, exerciseParameterEntity.HeartRateMin);
					Assert.AreEqual(heartRateMax, exerciseParameterEntity.HeartRateMax);
					Assert.AreEqual(heartRateAvg, exerciseParameterEntity.HeartRateAvg);
					Assert.AreEqual(lactate, exerciseParameterEntity.Lactate);
					Assert.AreEqual(duration, exerciseParameterEntity.Duration);
					Assert.AreEqual(series, exerciseParameterEntity.Series);
					Assert.AreEqual(speed, exerciseParameterEntity.Speed);
					Assert.AreEqual(power, exerciseParameterEntity.Power);
					Assert.AreEqual(frequency, exerciseParameterEntity.Frequency);
					Assert.AreEqual(distance, exerciseParameterEntity.Distance);
					// NUnit's AreEqual compares arrays element by element, so a restored Picture
					// with equal contents passes even if it is a different array.
					Assert.AreEqual(picture, exerciseParameterEntity.Picture);
					Assert.AreEqual(exerciseID, exerciseParameterEntity.ExerciseID);
					Assert.AreEqual(trainingModuleCommonID, exerciseParameterEntity.TrainingModuleCommonID);
					Assert.AreEqual(cfgTableDefinitionID, exerciseParameterEntity.CfgTableDefinitionID);
					Assert.AreEqual(isTemplate, exerciseParameterEntity.IsTemplate);
					Assert.AreEqual(executionID, exerciseParameterEntity.ExecutionID);
					Assert.AreEqual(motorActivityID, exerciseParameterEntity.MotorActivityID);
					Assert.AreEqual(subCategoryID, exerciseParameterEntity.SubCategoryID);
					Assert.AreEqual(valueUnit, exerciseParameterEntity.ValueUnit);
					Assert.AreEqual(sequenceNr, exerciseParameterEntity.SequenceNr);
					Assert.AreEqual(objectIsDeleted, exerciseParameterEntity.ObjectIsDeleted);
					// The entity's value after undo is compared directly with the rounded
					// snapshot.
					Assert.AreEqual(objectCreatedDateTime, exerciseParameterEntity.ObjectCreatedDateTime);
					Assert.AreEqual(objectCreatedUserID, exerciseParameterEntity.ObjectCreatedUserID);
					Assert.AreEqual(objectChangedDateTime, exerciseParameterEntity.ObjectChangedDateTime);
					Assert.AreEqual(objectChangedUserID, exerciseParameterEntity.ObjectChangedUserID);
					

           // The delete and save run inside the transaction, and the rollback below discards the
           // whole sequence anyway.
           exerciseParameterEntity.Delete();
          exerciseParameterEntity.Save();
        }
        finally 
        {
          // Rollback runs on success and on failure, leaving no row behind from this environment's
          // pass.
          database.RollBackTransaction();
        }
      }
    }
	}
}
