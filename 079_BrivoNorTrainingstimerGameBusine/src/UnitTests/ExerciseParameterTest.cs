using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using NUnit.Framework;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.TestCore;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using BrivoNor.Trainingstimer.GameBusinessObjects.Entities;
using BrivoNor.Trainingstimer.GameBusinessObjects.DAC;
namespace BrivoNor.Trainingstimer.GameBusinessObjects.UnitTests
{
	/// <summary>
	/// Testclass for the ExerciseParameterEntity (BrivoNor.Trainingstimer.GameBusinessObjects). 
	/// </summary>
	[TestFixture]
	public class ExerciseParameterTest: UnitTestBase<ExerciseParameterEntity>
	{
		/// <summary>
		/// Nothing needs preparing per fixture, since each test opens its own transactions.
		/// </summary>
		[TestFixtureSetUp]
		protected void SetUp()
		{
		}
		/// <summary>
		/// Modifies the MOCK object. This code gets added to FillMOCKObject()
		/// </summary>
		/// <param name="boc">The object used to call the methods for FillMOCKObject() code.</param>
		/// <param name="alternative">True if the specific object must have some different values than in the first(orginial) object.</param>
		private void modifyMockObject(ExerciseParameterEntity boc, bool alternative)
		{
		}
		
		/// <summary>
		/// Fills the properties of the MOCK object ExerciseParameterEntity with values. 
		/// </summary>
		/// <param name="boc">The object, which needs to be filled with values.</param>
		/// <param name="alternative">True if the specific object must have some different values than in the first(orginial) object.</param>
		public override void FillMOCKObject(ExerciseParameterEntity boc, bool alternative)
		{
			//Note: modifications by the user are allowed in the method modifyMockObject(), which gets called at the end of this method automatically.
			if (alternative)
			{
				// The alternative values all differ from the first fill (392929838 against 16646
				// and 1.0, false against true, and fresh Guids). This way every property changes
				// and UndoChanges has something to revert on each one.
				boc.HeartRateMin = (int?) getPropertyValueForMOCKObject(boc, "HeartRateMin", 392929838);
				boc.HeartRateMax = (int?) getPropertyValueForMOCKObject(boc, "HeartRateMax", 392929838);
				boc.HeartRateAvg = (int?) getPropertyValueForMOCKObject(boc, "HeartRateAvg", 392929838);
				boc.Lactate = (decimal?) getPropertyValueForMOCKObject(boc, "Lactate", 392929838m);
				boc.Duration = (int) getPropertyValueForMOCKObject(boc, "Duration", 392929838);
				boc.Series = (int?) getPropertyValueForMOCKObject(boc, "Series", 392929838);
				boc.Speed = (decimal?) getPropertyValueForMOCKObject(boc, "Speed", 392929838m);
				boc.Power = (decimal?) getPropertyValueForMOCKObject(boc, "Power", 392929838m);
				boc.Frequency = (decimal?) getPropertyValueForMOCKObject(boc, "Frequency", 392929838m);
				boc.Distance = (decimal?) getPropertyValueForMOCKObject(boc, "Distance", 392929838m);
				// Picture becomes null here but an empty array in the first fill, so undo is also
				// checked between null and non-null.
				boc.Picture = (byte[]) getPropertyValueForMOCKObject(boc, "Picture", null);
				boc.ExerciseID = (Guid) getPropertyValueForMOCKObject(boc, "ExerciseID", Guid.NewGuid());
				boc.TrainingModuleCommonID = (Guid?) getPropertyValueForMOCKObject(boc, "TrainingModuleCommonID", Guid.NewGuid());
				boc.CfgTableDefinitionID = (Guid) getPropertyValueForMOCKObject(boc, "CfgTableDefinitionID", Guid.NewGuid());
				boc.IsTemplate = (bool) getPropertyValueForMOCKObject(boc, "IsTemplate", false);
				boc.ExecutionID = (Guid?) getPropertyValueForMOCKObject(boc, "ExecutionID", Guid.NewGuid());
				boc.MotorActivityID = (Guid?) getPropertyValueForMOCKObject(boc, "MotorActivityID", Guid.NewGuid());
				boc.SubCategoryID = (Guid) getPropertyValueForMOCKObject(boc, "SubCategoryID", Guid.NewGuid());
				boc.ValueUnit = (decimal) getPropertyValueForMOCKObject(boc, "ValueUnit", 392929838m);
				boc.SequenceNr = (int) getPropertyValueForMOCKObject(boc, "SequenceNr", 392929838);
				boc.ObjectIsDeleted = (bool) getPropertyValueForMOCKObject(boc, "ObjectIsDeleted", false);
				// This is a fixed tick count, unlike DateTime.Now in the first fill, so the
				// timestamps always differ between the two fills.
				boc.ObjectCreatedDateTime = (DateTime) getPropertyValueForMOCKObject(boc, "ObjectCreatedDateTime", new DateTime(392929837L));
				boc.ObjectCreatedUserID = (Guid) getPropertyValueForMOCKObject(boc, "ObjectCreatedUserID", Guid.NewGuid());
				boc.ObjectChangedDateTime = (DateTime) getPropertyValueForMOCKObject(boc, "ObjectChangedDateTime", new DateTime(392929837L));
				boc.ObjectChangedUserID = (Guid) getPropertyValueForMOCKObject(boc, "ObjectChangedUserID", Guid.NewGuid());
			}
			else
			{
				// Only the first fill sets ExerciseParameterID. The alternative fill leaves it
				// unchanged, so refilling a saved object in UndoTest keeps its key.
				boc.ExerciseParameterID = (Guid) getPropertyValueForMOCKObject(boc, "ExerciseParameterID", Guid.NewGuid());
				boc.HeartRateMin = (int?) getPropertyValueForMOCKObject(boc, "HeartRateMin", 16646);
				boc.HeartRateMax = (int?) getPropertyValueForMOCKObject(boc, "HeartRateMax", 16646);
				boc.HeartRateAvg = (int?) getPropertyValueForMOCKObject(boc, "HeartRateAvg", 16646);
				boc.Lactate = (decimal?) getPropertyValueForMOCKObject(boc, "Lactate", 1.0m);
				boc.Duration = (int) getPropertyValueForMOCKObject(boc, "Duration", 16646);
				boc.Series = (int?) getPropertyValueForMOCKObject(boc, "Series", 16646);
				boc.Speed = (decimal?) getPropertyValueForMOCKObject(boc, "Speed", 1.0m);
				boc.Power = (decimal?) getPropertyValueForMOCKObject(boc, "Power", 1.0m);
				boc.Frequency = (decimal?) getPropertyValueForMOCKObject(boc, "Frequency", 1.0m);
				boc.Distance = (decimal?) getPropertyValueForMOCKObject(boc, "Distance", 1.0m);
				boc.Picture = (byte[]) getPropertyValueForMOCKObject(boc, "Picture", new byte[0]);
				boc.ExerciseID = (Guid) getPropertyValueForMOCKObject(boc, "ExerciseID", Guid.NewGuid());
				boc.TrainingModuleCommonID = (Guid?) getPropertyValueForMOCKObject(boc, "TrainingModuleCommonID", Guid.NewGuid());
				boc.CfgTableDefinitionID = (Guid) getPropertyValueForMOCKObject(boc, "CfgTableDefinitionID", Guid.NewGuid());
				boc.IsTemplate = (bool) getPropertyValueForMOCKObject(boc, "IsTemplate", true);
				boc.ExecutionID = (Guid?) getPropertyValueForMOCKObject(boc, "ExecutionID", Guid.NewGuid());
				boc.MotorActivityID = (Guid?) getPropertyValueForMOCKObject(boc, "MotorActivityID", Guid.NewGuid());
				boc.SubCategoryID = (Guid) getPropertyValueForMOCKObject(boc, "SubCategoryID", Guid.NewGuid());
				boc.ValueUnit = (decimal) getPropertyValueForMOCKObject(boc, "ValueUnit", 1.0m);
				boc.SequenceNr = (int) getPropertyValueForMOCKObject(boc, "SequenceNr", 16646);
				boc.ObjectIsDeleted = (bool) getPropertyValueForMOCKObject(boc, "ObjectIsDeleted", true);
				boc.ObjectCreatedDateTime = (DateTime) getPropertyValueForMOCKObject(boc, "ObjectCreatedDateTime", DateTime.Now);
				boc.ObjectCreatedUserID = (Guid) getPropertyValueForMOCKObject(boc, "ObjectCreatedUserID", Guid.NewGuid());
				boc.ObjectChangedDateTime = (DateTime) getPropertyValueForMOCKObject(boc, "ObjectChangedDateTime", DateTime.Now);
				boc.ObjectChangedUserID = (Guid) getPropertyValueForMOCKObject(boc, "ObjectChangedUserID", Guid.NewGuid());
			}
			// This runs last, so values set in modifyMockObject override both branches above.
			modifyMockObject(boc, alternative);
		}
		
		/// <summary>
		/// A test class to check Serialization/Deserialization of the ExerciseParameterEntity object
		/// for all DBEnvironments
		/// </summary>
		[Test]
		public void SerializationTest()
		{
			//Wird fuer alle Datenbanken gleichzeitig getestet, der SerializationTest gilt also nur dann als geglückt, wenn er
			//auf allen verwendeten Datenbanken geglückt ist.
			foreach (DBEnvironment dbe in GlobalDBEnvironment.Instance.Dbenvironments)
			{
				// The skip check uses the literal table name, while SaveTest checks the name
				// returned by GetDBSpecificName.
				if (!dbe.ContainsTable(dbe.Database.GetDBSpecificName("Game", "ExerciseParameter")))
					continue; //If the used dbversion does not contain the table, we skip checking it!
				// Each database gets its own transaction. It is rolled back in the finally block
				// even when an assertion fails, so no test rows remain.
				Database database = dbe.Database.BeginTransaction();
				try
				{
					// The object must be saved so that read-only properties, which can be set only
					// once, are in their final state before serializing.
					ExerciseParameterEntity boc1 = CreateMOCKObject(); //Should be in Saved-State, this is inportant because of ReadOnly-properties which can be set once!
					boc1.Database = database;
					FillAllReferencedObjects(database, boc1, ExerciseParameterDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
					boc1.Save();
					Assert.AreEqual(boc1.IsSaved, true);
					Assert.AreEqual(boc1.IsNew, false);
					Assert.AreEqual(boc1.IsDeleted, false);
					
					BinaryFormatter formatter = new BinaryFormatter();
					MemoryStream ms = new MemoryStream();
					
					//Serialize object into memorystream
					formatter.Serialize(ms, boc1);
					//Reset memorystream and deserialize contents
					ms = new MemoryStream(ms.ToArray());
					// The as-cast yields null for any other type, and the next assertion then
					// throws instead of reporting a mismatch.
					ExerciseParameterEntity boc2 = formatter.Deserialize(ms) as ExerciseParameterEntity;
					
					//check for same state in both objects
					Assert.AreEqual(boc1.IsSaved, boc2.IsSaved);
					// Only the saved, new and deleted state flags are compared after the round
					// trip, not the property values.
					Assert.AreEqual(boc1.IsNew, boc2.IsNew);
					Assert.AreEqual(boc1.IsDeleted, boc2.IsDeleted);
				}
				finally
				{
					// The rollback undoes the insert from Save, so running this test repeatedly
					// leaves the table unchanged.
					database.RollBackTransaction();
				}
			}
		}
		
		/// <summary>
		/// A test class to check if the ExerciseParameterEntity object is inserted into the database on save.
		/// for all DBEnvironments
		/// </summary>
		[Test]
		public void SaveTest()
		{
			//Wird fuer alle Datenbanken gleichzeitig getestet, der SaveTest gilt also nur dann als geglückt, wenn er
			//auf allen verwendeten Datenbanken geglückt ist.
			foreach (DBEnvironment dbe in GlobalDBEnvironment.Instance.Dbenvironments)
			{
				// The table name is resolved per database before the existence check, so the same
				// check works across database kinds.
				if (dbe.ContainsTable(dbe.Database.GetDBSpecificName("Game", "ExerciseParameter")) == false)
					continue; //If the used dbversion does not contain the table, we skip checking it!
				Database database = dbe.Database.BeginTransaction();
				try
				{
					//Insert
					//------
					int count = database.GetSqlRes("Select Count(*) from " + database.GetDBSpecificName("Game", "ExerciseParameter"));
					ExerciseParameterEntity exerciseParameter = CreateMOCKObject();
					exerciseParameter.Database = database;
					FillAllReferencedObjects(database, exerciseParameter, ExerciseParameterDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
					exerciseParameter.Save();
					int count1 = database.GetSqlRes("Select Count(*) from " + database.GetDBSpecificName("Game", "ExerciseParameter"));
					// A single Save of a new object must add exactly one row within this
					// transaction.
					Assert.AreEqual(count + 1, count1);
					// Delete only marks the object. The row count returns to its starting value
					// only after the following Save.
					exerciseParameter.Delete();
					exerciseParameter.Save();
					int count2 = database.GetSqlRes("Select Count(*) from " + database.GetDBSpecificName("Game", "ExerciseParameter"));
					// The count is back to where it started, so the delete removed exactly the row
					// that was inserted.
					Assert.AreEqual(count, count2);
				}
				finally
				{
					database.RollBackTransaction();
				}
			}
		}
		
		/// <summary>
		/// A test class to check the FindAll cache refresh methods
		/// for all DBEnvironments
		/// </summary>
		[Test]
		public void CacheTest()
		{
			// The dictionary is keyed by the entity itself, so entities that compare equal share
			// one slot. Any such duplicate makes the count smaller than the list.
			Dictionary<object,ExerciseParameterEntity> cache = new Dictionary<object, ExerciseParameterEntity>();
			// This test runs once against the DAC's default database, not per environment, and
			// loads at most 1000 records without a transaction.
			List<ExerciseParameterEntity> foundObjects = ExerciseParameterDAC.Instance.FindAll(1000);
			foreach (ExerciseParameterEntity boc in foundObjects)
				cache[boc] = boc;
			// The counts are equal only when no two loaded entities compare equal.
			Assert.IsTrue(cache.Count == foundObjects.Count);
		}
		
		/// <summary>
		/// A test class to check the UndoChanges functionality of the ExerciseParameterEntity object
		/// for all DBEnvironments
		/// </summary>
		[Test]
		public void UndoTest()
		{
			//Wird fuer alle Datenbanken gleichzeitig getestet, der UndoTest gilt also nur dann als geglückt, wenn er
			//auf allen verwendeten Datenbanken geglückt ist.
			foreach (DBEnvironment dbe in GlobalDBEnvironment.Instance.Dbenvironments)
			{
				if (!dbe.ContainsTable(dbe.Database.GetDBSpecificName("Game", "ExerciseParameter")))
					continue; //If the used dbversion does not contain the table, we skip checking it!
				Database database = dbe.Database.BeginTransaction();
				try
				{
					ExerciseParameterEntity boc = CreateMOCKObject();
					boc.Database = database;
					FillAllReferencedObjects(database, boc, ExerciseParameterDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
					boc.Save();
					
					//store current values in a separate area. (ObjectReferences store only a reference to another object)
					
					Guid fillval_ExerciseParameterID = boc.ExerciseParameterID;
					int? fillval_HeartRateMin = boc.HeartRateMin;
					int? fillval_HeartRateMax = boc.HeartRateMax;
					int? fillval_HeartRateAvg = boc.HeartRateAvg;
					decimal? fillval_Lactate = boc.Lactate;
					int fillval_Duration = boc.Duration;
					int? fillval_Series = boc.Series;
					decimal? fillval_Speed = boc.Speed;
					decimal? fillval_Power = boc.Power;
					decimal? fillval_Frequency = boc.Frequency;
					decimal? fillval_Distance = boc.Distance;
					byte[] fillval_Picture = boc.Picture;
					Guid fillval_ExerciseID = boc.ExerciseID;
					Guid? fillval_TrainingModuleCommonID = boc.TrainingModuleCommonID;
					Guid fillval_CfgTableDefinitionID = boc.CfgTableDefinitionID;
					bool fillval_IsTemplate = boc.IsTemplate;
					Guid? fillval_ExecutionID = boc.ExecutionID;
					Guid? fillval_MotorActivityID = boc.MotorActivityID;
					Guid fillval_SubCategoryID = boc.SubCategoryID;
					decimal fillval_ValueUnit = boc.ValueUnit;
					int fillval_SequenceNr = boc.SequenceNr;
					bool fillval_ObjectIsDeleted = boc.ObjectIsDeleted;
					// The timestamps are kept in rounded form and later asserted against the
					// undone object. This comparison only holds if the object carries values at
					// the rounded precision after Save.
					DateTime fillval_ObjectCreatedDateTime = DBTools.RoundToSqlServerDate(boc.ObjectCreatedDateTime);
					Guid fillval_ObjectCreatedUserID = boc.ObjectCreatedUserID;
					DateTime fillval_ObjectChangedDateTime = DBTools.RoundToSqlServerDate(boc.ObjectChangedDateTime);
					Guid fillval_ObjectChangedUserID = boc.ObjectChangedUserID;
					
					// The object is refilled with the alternative values so every property is
					// dirty before the undo.
					FillMOCKObject(boc, true);
					
					//Readonly-values must be carried over!
					boc.ExerciseParameterID = fillval_ExerciseParameterID;
					// After UndoChanges, each property must match the copies taken right after
					// Save.
					boc.UndoChanges();
					
					Assert.AreEqual(fillval_ExerciseParameterID, boc.ExerciseParameterID);
					Assert.AreEqual(fillval_HeartRateMin, boc.HeartRateMin);
					Assert.AreEqual(fillval_HeartRateMax, boc.HeartRateMax);
					Assert.AreEqual(fillval_HeartRateAvg, boc.HeartRateAvg);
					Assert.AreEqual(fillval_Lactate, boc.Lactate);
					Assert.AreEqual(fillval_Duration, boc.Duration);
					Assert.AreEqual(fillval_Series, boc.Series);
					Assert.AreEqual(fillval_Speed, boc.Speed);
					Assert.AreEqual(fillval_Power, boc.Power);
					Assert.AreEqual(fillval_Frequency, boc.Frequency);
					Assert.AreEqual(fillval_Distance, boc.Distance);
					// NUnit compares arrays element by element here, so restoring an equal array
					// also passes. The same reference is not required.
					Assert.AreEqual(fillval_Picture, boc.Picture);
					Assert.AreEqual(fillval_ExerciseID, boc.ExerciseID);
					Assert.AreEqual(fillval_TrainingModuleCommonID, boc.TrainingModuleCommonID);
					Assert.AreEqual(fillval_CfgTableDefinitionID, boc.CfgTableDefinitionID);
					Assert.AreEqual(fillval_IsTemplate, boc.IsTemplate);
					Assert.AreEqual(fillval_ExecutionID, boc.ExecutionID);
					Assert.AreEqual(fillval_MotorActivityID, boc.MotorActivityID);
					Assert.AreEqual(fillval_SubCategoryID, boc.SubCategoryID);
					Assert.AreEqual(fillval_ValueUnit, boc.ValueUnit);
					Assert.AreEqual(fillval_SequenceNr, boc.SequenceNr);
					Assert.AreEqual(fillval_ObjectIsDeleted, boc.ObjectIsDeleted);
					Assert.AreEqual(fillval_ObjectCreatedDateTime, boc.ObjectCreatedDateTime);
					Assert.AreEqual(fillval_ObjectCreatedUserID, boc.ObjectCreatedUserID);
					Assert.AreEqual(fillval_ObjectChangedDateTime, boc.ObjectChangedDateTime);
					Assert.AreEqual(fillval_ObjectChangedUserID, boc.ObjectChangedUserID);
					
					// Deleting and saving here also exercises removal of the record. The rollback
					// below would discard it anyway.
					boc.Delete();
					boc.Save();
				}
				finally
				{
					database.RollBackTransaction();
				}
			}
		}
	}
}
