/*
 * NUnit tests for ExerciseParameterEntity that run against every database environment whose Power
 * ExerciseParameter table exists. FillMOCKObject supplies property values in two sets, and
 * modifyMockObject then adjusts the result. SerializationTest, SaveTest and UndoTest each open a
 * transaction, save a mock entity through it and roll back in finally, so no row they write
 * persists. The tests check the state flags after a binary round trip, the row count after insert
 * and delete, and that UndoChanges restores every property. CacheTest has no transaction and only
 * reads existing rows.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.TestCore;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using BrivoNor.Trainingstimer.PowerBusinessObjects.Entities;
using BrivoNor.Trainingstimer.PowerBusinessObjects.DAC;
using NUnit.Framework;

namespace BrivoNor.Trainingstimer.PowerBusinessObjects.UnitTests
{
	[TestFixture]
	public class ExerciseParameterTest : UnitTestBase<ExerciseParameterEntity>
	{
		[TestFixtureSetUp]
		protected void SetUp()
		{
		}

		/// <summary>
		/// Sets SeriesBreak to 0 in either branch, so SeriesBreak ends up 0 whichever value set
		/// FillMOCKObject used.
		/// </summary>
		private void modifyMockObject(ExerciseParameterEntity boc, bool alternative)
		{
			boc.SeriesBreak = 0;
		}

		/// <summary>
		/// Each value comes from getPropertyValueForMOCKObject and is cast to the property's type,
		/// so the returned object must box exactly that type or the cast throws
		/// InvalidCastException.
		/// </summary>
		public override void FillMOCKObject(ExerciseParameterEntity boc, bool alternative )
		{
			if (alternative)
			{
				// The alternative set differs from the default set in every property it assigns
				// (for example 847486179 against 16646, false against true), so UndoTest can see
				// each change it makes.
				boc.LoadValue = (decimal?)getPropertyValueForMOCKObject(boc, "LoadValue", 847486179m);
				boc.Iterations = (int?)getPropertyValueForMOCKObject(boc, "Iterations", 847486179);
				boc.Series = (int?)getPropertyValueForMOCKObject(boc, "Series", 847486179);
				boc.SeriesBreak = (int?)getPropertyValueForMOCKObject(boc, "SeriesBreak", 847486179);
				boc.Frequency = (int?)getPropertyValueForMOCKObject(boc, "Frequency", 847486179);
				boc.ExerciseID = (Guid)getPropertyValueForMOCKObject(boc, "ExerciseID", Guid.NewGuid());
				boc.TrainingModuleCommonID = (Guid?)getPropertyValueForMOCKObject(boc, "TrainingModuleCommonID", Guid.NewGuid());
				boc.CfgTableDefinitionID = (Guid)getPropertyValueForMOCKObject(boc, "CfgTableDefinitionID", Guid.NewGuid());
				boc.IsTemplate = (bool)getPropertyValueForMOCKObject(boc, "IsTemplate", false);
				boc.ExecutionID = (Guid?)getPropertyValueForMOCKObject(boc, "ExecutionID", Guid.NewGuid());
				boc.MotorActivityID = (Guid?)getPropertyValueForMOCKObject(boc, "MotorActivityID", Guid.NewGuid());
				boc.SubCategoryID = (Guid)getPropertyValueForMOCKObject(boc, "SubCategoryID", Guid.NewGuid());
				boc.ValueUnit = (decimal)getPropertyValueForMOCKObject(boc, "ValueUnit", 847486179m);
				boc.SequenceNr = (int)getPropertyValueForMOCKObject(boc, "SequenceNr", 847486179);
				boc.ObjectIsDeleted = (bool)getPropertyValueForMOCKObject(boc, "ObjectIsDeleted", false);
				// The alternative dates are built from a fixed tick count, while the default
				// branch uses DateTime.Now.
				boc.ObjectCreatedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, "ObjectCreatedDateTime", new DateTime(847486178L));
				boc.ObjectCreatedUserID = (Guid)getPropertyValueForMOCKObject(boc, "ObjectCreatedUserID", Guid.NewGuid());
				boc.ObjectChangedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, "ObjectChangedDateTime", new DateTime(847486178L));
				boc.ObjectChangedUserID = (Guid)getPropertyValueForMOCKObject(boc, "ObjectChangedUserID", Guid.NewGuid());
			}
			else
			{
				// Only the default branch assigns ExerciseParameterID, so an alternative fill
				// keeps the entity's existing key.
				boc.ExerciseParameterID = (Guid)getPropertyValueForMOCKObject(boc, "ExerciseParameterID", Guid.NewGuid());
				boc.LoadValue = (decimal?)getPropertyValueForMOCKObject(boc, "LoadValue", 1.0m);
				boc.Iterations = (int?)getPropertyValueForMOCKObject(boc, "Iterations", 16646);
				boc.Series = (int?)getPropertyValueForMOCKObject(boc, "Series", 16646);
				boc.SeriesBreak = (int?)getPropertyValueForMOCKObject(boc, "SeriesBreak", 16646);
				boc.Frequency = (int?)getPropertyValueForMOCKObject(boc, "Frequency", 16646);
				boc.ExerciseID = (Guid)getPropertyValueForMOCKObject(boc, "ExerciseID", Guid.NewGuid());
				boc.TrainingModuleCommonID = (Guid?)getPropertyValueForMOCKObject(boc, "TrainingModuleCommonID", Guid.NewGuid());
				boc.CfgTableDefinitionID = (Guid)getPropertyValueForMOCKObject(boc, "CfgTableDefinitionID", Guid.NewGuid());
				boc.IsTemplate = (bool)getPropertyValueForMOCKObject(boc, "IsTemplate", true);
				boc.ExecutionID = (Guid?)getPropertyValueForMOCKObject(boc, "ExecutionID", Guid.NewGuid());
				boc.MotorActivityID = (Guid?)getPropertyValueForMOCKObject(boc, "MotorActivityID", Guid.NewGuid());
				boc.SubCategoryID = (Guid)getPropertyValueForMOCKObject(boc, "SubCategoryID", Guid.NewGuid());
				boc.ValueUnit = (decimal)getPropertyValueForMOCKObject(boc, "ValueUnit", 1.0m);
				boc.SequenceNr = (int)getPropertyValueForMOCKObject(boc, "SequenceNr", 16646);
				boc.ObjectIsDeleted = (bool)getPropertyValueForMOCKObject(boc, "ObjectIsDeleted", true);
				boc.ObjectCreatedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, "ObjectCreatedDateTime", DateTime.Now);
				boc.ObjectCreatedUserID = (Guid)getPropertyValueForMOCKObject(boc, "ObjectCreatedUserID", Guid.NewGuid());
				boc.ObjectChangedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, "ObjectChangedDateTime", DateTime.Now);
				boc.ObjectChangedUserID = (Guid)getPropertyValueForMOCKObject(boc, "ObjectChangedUserID", Guid.NewGuid());
			}
			// Runs last, so its SeriesBreak value overrides the one set in either branch above.
			modifyMockObject(boc, alternative);
		}

		[Test]
		public void SerializationTest()
		{
			foreach (DBEnvironment dbEnv in GlobalDBEnvironment.Instance.Dbenvironments)
			{
				// The table name is resolved per environment, and environments without it are
				// skipped rather than failed.
				if (!dbEnv.ContainsTable(dbEnv.Database.GetDBSpecificName("Power", "ExerciseParameter"))) continue;

				// All work goes through the returned db, so the rollback in finally discards the
				// saved row even when an assertion throws.
				Database db = dbEnv.Database.BeginTransaction();
				try
				{
					ExerciseParameterEntity boc = CreateMOCKObject();
					boc.Database = db;

					// Called before Save with the DAC's last type-specific metadata, as in the
					// other database tests.
					FillAllReferencedObjects(db, boc, ExerciseParameterDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
					boc.Save();

					// After a successful save the entity must be saved, no longer new and not
					// deleted; the round trip below is compared against these flags.
					Assert.AreEqual(boc.IsSaved, true);
					Assert.AreEqual(boc.IsNew, false);
					Assert.AreEqual(boc.IsDeleted, false);

					BinaryFormatter binForm = new BinaryFormatter();
					MemoryStream memStream = new MemoryStream();
					binForm.Serialize(memStream, boc);
					// The written stream's position is at its end, so the bytes are wrapped in a
					// fresh stream that Deserialize reads from position 0.
					memStream = new MemoryStream(memStream.ToArray());
					// The as cast yields null if the result is another type, which makes the
					// comparisons below throw NullReferenceException.
					ExerciseParameterEntity newBoc =
						binForm.Deserialize(memStream) as ExerciseParameterEntity;

					// Only the three state flags are compared, not the property values.
					Assert.AreEqual(boc.IsSaved, newBoc.IsSaved);
					Assert.AreEqual(boc.IsNew, newBoc.IsNew);
					Assert.AreEqual(boc.IsDeleted, newBoc.IsDeleted);
				}
				finally
				{
					db.RollBackTransaction();
				}
			}
		}

		[Test]
		public void SaveTest()
		{
			foreach (DBEnvironment dbEnv in GlobalDBEnvironment.Instance.Dbenvironments)
			{
				if (!dbEnv.ContainsTable(dbEnv.Database.GetDBSpecificName("Power", "ExerciseParameter"))) continue;

				Database db = dbEnv.Database.BeginTransaction();
				try
				{
					// Row count before the insert; the later counts are checked against it.
					int startCount = db.GetSqlRes("Select Count(*) from " + db.GetDBSpecificName("Power", "ExerciseParameter"));

					ExerciseParameterEntity boc = CreateMOCKObject();
					boc.Database = db;
					FillAllReferencedObjects(db, boc, ExerciseParameterDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
					boc.Save();

					int afterCount = db.GetSqlRes("Select Count(*) from " + db.GetDBSpecificName("Power", "ExerciseParameter"));
					// Example: with 5 rows before, one Save of the new entity must give 6.
					Assert.AreEqual(startCount + 1, afterCount);

					// Delete alone only marks the entity; the following Save writes the removal,
					// so the count returns to startCount, 5 in the example.
					boc.Delete();
					boc.Save();

					int afterDeleteCount = db.GetSqlRes("Select Count(*) from " + db.GetDBSpecificName("Power", "ExerciseParameter"));
					Assert.AreEqual(startCount, afterDeleteCount);
				}
				finally
				{
					db.RollBackTransaction();
				}
			}
		}

		[Test]
		public void CacheTest()
		{
			// Entities are used as dictionary keys, so their Equals and GetHashCode decide
			// uniqueness; the indexer overwrites on an equal key instead of throwing.
			Dictionary<object, ExerciseParameterEntity> dict = new Dictionary<object, ExerciseParameterEntity>();

			// Reads through the DAC rather than a transaction's db, and returns up to 1000 rows.
			List<ExerciseParameterEntity> list = ExerciseParameterDAC.Instance.FindAll(1000);

			foreach (ExerciseParameterEntity boc in list)
			{
				dict[boc] = boc;
			}
			// Passes only if no two listed entities compare equal. Example: 3 entities, two of
			// them equal, give dict.Count 2 and the assertion fails.
			Assert.IsTrue(dict.Count == list.Count);
		}

		[Test]
		public void UndoTest()
		{
			foreach (DBEnvironment dbEnv in GlobalDBEnvironment.Instance.Dbenvironments)
			{
				if (!dbEnv.ContainsTable(dbEnv.Database.GetDBSpecificName("Power", "ExerciseParameter"))) continue;

				Database db = dbEnv.Database.BeginTransaction();
				try
				{
					ExerciseParameterEntity boc = CreateMOCKObject();
					boc.Database = db;

					FillAllReferencedObjects(db, boc, ExerciseParameterDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
		
					boc.Save();
					// Baseline values, captured after Save, that UndoChanges is expected to bring
					// back.
					Guid OID_ExerciseParameterID = boc.ExerciseParameterID;
					decimal? OID_LoadValue = boc.LoadValue;
					int? OID_Iterations = boc.Iterations;
					int? OID_Series = boc.Series;
					int? OID_SeriesBreak = boc.SeriesBreak;
					int? OID_Frequency = boc.Frequency;
					Guid OID_ExerciseID = boc.ExerciseID;
					Guid? OID_TrainingModuleCommonID = boc.TrainingModuleCommonID;
					Guid OID_CfgTableDefinitionID = boc.CfgTableDefinitionID;
					bool OID_IsTemplate = boc.IsTemplate;
					Guid? OID_ExecutionID = boc.ExecutionID;
					Guid? OID_MotorActivityID = boc.MotorActivityID;
					Guid OID_SubCategoryID = boc.SubCategoryID;
					decimal OID_ValueUnit = boc.ValueUnit;
					int OID_SequenceNr = boc.SequenceNr;
					bool OID_ObjectIsDeleted = boc.ObjectIsDeleted;
					// Rounded with RoundToSqlServerDate, so the later assertion expects the
					// restored date to be in this rounded form.
					DateTime OID_ObjectCreatedDateTime = DBTools.RoundToSqlServerDate(boc.ObjectCreatedDateTime);
					Guid OID_ObjectCreatedUserID = boc.ObjectCreatedUserID;
					DateTime OID_ObjectChangedDateTime = DBTools.RoundToSqlServerDate(boc.ObjectChangedDateTime);
					Guid OID_ObjectChangedUserID = boc.ObjectChangedUserID;

					// Overwrites the properties with the alternative set; ExerciseParameterID is
					// left alone and SeriesBreak stays 0, as in the default fill.
					FillMOCKObject(boc, true);

					// Reassigns the saved key before undoing, so the key holds the same value
					// before and after UndoChanges.
					boc.ExerciseParameterID = OID_ExerciseParameterID;
					// Every property below must equal its baseline after this call, which checks
					// that the undo reaches all of them.
					boc.UndoChanges();

					Assert.AreEqual(OID_ExerciseParameterID, boc.ExerciseParameterID);
					Assert.AreEqual(OID_LoadValue, boc.LoadValue);
					Assert.AreEqual(OID_Iterations, boc.Iterations);
					Assert.AreEqual(OID_Series, boc.Series);
					Assert.AreEqual(OID_SeriesBreak, boc.SeriesBreak);
					Assert.AreEqual(OID_Frequency, boc.Frequency);
					Assert.AreEqual(OID_ExerciseID, boc.ExerciseID);
					Assert.AreEqual(OID_TrainingModuleCommonID, boc.TrainingModuleCommonID);
					Assert.AreEqual(OID_CfgTableDefinitionID, boc.CfgTableDefinitionID);
					Assert.AreEqual(OID_IsTemplate, boc.IsTemplate);
					Assert.AreEqual(OID_ExecutionID, boc.ExecutionID);
					Assert.AreEqual(OID_MotorActivityID, boc.MotorActivityID);
					Assert.AreEqual(OID_SubCategoryID, boc.SubCategoryID);
					Assert.AreEqual(OID_ValueUnit, boc.ValueUnit);
					Assert.AreEqual(OID_SequenceNr, boc.SequenceNr);
					Assert.AreEqual(OID_ObjectIsDeleted, boc.ObjectIsDeleted);
					Assert.AreEqual(OID_ObjectCreatedDateTime, boc.ObjectCreatedDateTime);
					Assert.AreEqual(OID_ObjectCreatedUserID, boc.ObjectCreatedUserID);
					Assert.AreEqual(OID_ObjectChangedDateTime, boc.ObjectChangedDateTime);
					Assert.AreEqual(OID_ObjectChangedUserID, boc.ObjectChangedUserID);
		
					// Removes the test row through the same transaction; the rollback in finally
					// discards the insert in any case.
					boc.Delete();
					boc.Save();
				}
				finally
				{
					db.RollBackTransaction();
				}
			}
		}
	}
}
