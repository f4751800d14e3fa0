/*
 * NUnit tests for ExerciseParameterEntity and its singleton ExerciseParameterDAC, built on
 * UnitTestBase. FillMOCKObject supplies two distinct value sets for every mapped property, so a
 * test can create a row and later overwrite it wholesale. The serialization, save and undo tests
 * loop over every configured database environment that has the ExerciseParameter table. Each of
 * them works inside a transaction that the finally block rolls back, so no test row survives.
 * CacheTest instead reads existing rows through the DAC singleton.
 */
using System;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.TestCore;
using NUnit.Framework;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Collections.Generic;
using BrivoNor.BelmeVioCore.BusinessObjects;
using BrivoNor.Trainingstimer.EnduranceBusinessObjects;
using BrivoNor.Trainingstimer.EnduranceBusinessObjects.Entities;
using BrivoNor.Trainingstimer.EnduranceBusinessObjects.DAC;

namespace BrivoNor.Trainingstimer.EnduranceBusinessObjects.UnitTests
{
    /// <summary>
    /// CreateMOCKObject, FillAllReferencedObjects and getPropertyValueForMOCKObject are not
    /// declared here, so they come from the UnitTestBase&lt;ExerciseParameterEntity&gt; base class;
    /// FillMOCKObject overrides the base hook that fills a new mock entity.
    /// </summary>
    [TestFixture]
    public class ExerciseParameterTest : UnitTestBase<ExerciseParameterEntity>
    {
    	[TestFixtureSetUp]
		protected void SetUp()
		{
		}

    	/// <summary>
    	/// Last step of FillMOCKObject, called with the same arguments; its body is empty, so the
    	/// object stays exactly as the branch filled it.
    	/// </summary>
    	private void modifyMockObject(ExerciseParameterEntity boc, bool alternative)
    	{
    	}

    	/// <summary>
    	/// Fills every settable property of boc; alternative = false gives the first value set,
    	/// true gives a second set whose values differ, which UndoTest relies on to see that each
    	/// property really changed.
    	/// </summary>
    	public override void FillMOCKObject(ExerciseParameterEntity boc, bool alternative)
        {
    		// The alternative set uses the larger numeric literal, false for both booleans and a
    		// fixed DateTime, while the other set uses 16646, 1.0M, true and DateTime.Now, so
    		// apart from Picture each compared value differs between the two sets.
    		if (alternative)
    		{
	        // The returned object is cast to the property's exact type, so whatever
	        // getPropertyValueForMOCKObject returns must be a boxed value of that type (or null
	        // for a nullable one), or the cast throws InvalidCastException.
	        boc.HeartRateMin = (System.Nullable<System.Int32>)getPropertyValueForMOCKObject(boc, "HeartRateMin", 1295420161);
	        boc.HeartRateMax = (System.Nullable<System.Int32>)getPropertyValueForMOCKObject(boc, "HeartRateMax", 1295420161);
	        boc.HeartRateAvg = (System.Nullable<System.Int32>)getPropertyValueForMOCKObject(boc, "HeartRateAvg", 1295420161);
	        boc.Lactate = (System.Nullable<System.Decimal>)getPropertyValueForMOCKObject(boc, "Lactate", 1295420161M);
	        boc.Duration = (System.Int32)getPropertyValueForMOCKObject(boc, "Duration", 1295420161);
	        boc.Series = (System.Nullable<System.Int32>)getPropertyValueForMOCKObject(boc, "Series", 1295420161);
	        boc.Speed = (System.Nullable<System.Decimal>)getPropertyValueForMOCKObject(boc, "Speed", 1295420161M);
	        boc.Power = (System.Nullable<System.Decimal>)getPropertyValueForMOCKObject(boc, "Power", 1295420161M);
	        boc.Frequency = (System.Nullable<System.Decimal>)getPropertyValueForMOCKObject(boc, "Frequency", 1295420161M);
	        boc.Distance = (System.Nullable<System.Decimal>)getPropertyValueForMOCKObject(boc, "Distance", 1295420161M);
	        // Picture gets null as its default in both sets, so it is the one property the two
	        // sets do not tell apart unless the helper returns something else.
	        boc.Picture = (System.Byte[])getPropertyValueForMOCKObject(boc, "Picture", null);
            // Guid.NewGuid() gives a fresh id on every call, so foreign-key style ids differ
            // between the two sets and between mock objects.
            boc.ExerciseID = (System.Guid)getPropertyValueForMOCKObject(boc, "ExerciseID", Guid.NewGuid());
            boc.TrainingModuleCommonID = (System.Nullable<System.Guid>)getPropertyValueForMOCKObject(boc, "TrainingModuleCommonID", Guid.NewGuid());
            boc.CfgTableDefinitionID = (System.Guid)getPropertyValueForMOCKObject(boc, "CfgTableDefinitionID", Guid.NewGuid());
            boc.IsTemplate = (System.Boolean)getPropertyValueForMOCKObject(boc, "IsTemplate", false);
            boc.ExecutionID = (System.Nullable<System.Guid>)getPropertyValueForMOCKObject(boc, "ExecutionID", Guid.NewGuid());
            boc.MotorActivityID = (System.Nullable<System.Guid>)getPropertyValueForMOCKObject(boc, "MotorActivityID", Guid.NewGuid());
            boc.SubCategoryID = (System.Guid)getPropertyValueForMOCKObject(boc, "SubCategoryID", Guid.NewGuid());
            boc.ValueUnit = (System.Decimal)getPropertyValueForMOCKObject(boc, "ValueUnit", 1295420161M);
            boc.SequenceNr = (System.Int32)getPropertyValueForMOCKObject(boc, "SequenceNr", 1295420161);
            boc.ObjectIsDeleted = (System.Boolean)getPropertyValueForMOCKObject(boc, "ObjectIsDeleted", false);
            // A DateTime built from a fixed tick count is the same on every run, unlike
            // DateTime.Now in the other set.
            boc.ObjectCreatedDateTime = (System.DateTime)getPropertyValueForMOCKObject(boc, "ObjectCreatedDateTime", new DateTime(1295420160L));
            boc.ObjectCreatedUserID = (System.Guid)getPropertyValueForMOCKObject(boc, "ObjectCreatedUserID", Guid.NewGuid());
            boc.ObjectChangedDateTime = (System.DateTime)getPropertyValueForMOCKObject(boc, "ObjectChangedDateTime", new DateTime(1295420160L));
            boc.ObjectChangedUserID = (System.Guid)getPropertyValueForMOCKObject(boc, "ObjectChangedUserID", Guid.NewGuid());
    		}
    		else
    		{
            // Only the first value set assigns the primary key ExerciseParameterID; the
            // alternative set leaves the key as it was, so refilling a saved entity keeps its
            // identity.
            boc.ExerciseParameterID = (Guid)getPropertyValueForMOCKObject(boc, "ExerciseParameterID", Guid.NewGuid());
	        boc.HeartRateMin = (System.Nullable<System.Int32>)getPropertyValueForMOCKObject(boc, "HeartRateMin", 16646);
	        boc.HeartRateMax = (System.Nullable<System.Int32>)getPropertyValueForMOCKObject(boc, "HeartRateMax", 16646);
	        boc.HeartRateAvg = (System.Nullable<System.Int32>)getPropertyValueForMOCKObject(boc, "HeartRateAvg", 16646);
	        boc.Lactate = (System.Nullable<System.Decimal>)getPropertyValueForMOCKObject(boc, "Lactate", 1.0M);
	        boc.Duration = (System.Int32)getPropertyValueForMOCKObject(boc, "Duration", 16646);
	        boc.Series = (System.Nullable<System.Int32>)getPropertyValueForMOCKObject(boc, "Series", 16646);
	        boc.Speed = (System.Nullable<System.Decimal>)getPropertyValueForMOCKObject(boc, "Speed", 1.0M);
	        boc.Power = (System.Nullable<System.Decimal>)getPropertyValueForMOCKObject(boc, "Power", 1.0M);
	        boc.Frequency = (System.Nullable<System.Decimal>)getPropertyValueForMOCKObject(boc, "Frequency", 1.0M);
	        boc.Distance = (System.Nullable<System.Decimal>)getPropertyValueForMOCKObject(boc, "Distance", 1.0M);
	        boc.Picture = (System.Byte[])getPropertyValueForMOCKObject(boc, "Picture", null);
            boc.ExerciseID = (System.Guid)getPropertyValueForMOCKObject(boc, "ExerciseID", Guid.NewGuid());
            boc.TrainingModuleCommonID = (System.Nullable<System.Guid>)getPropertyValueForMOCKObject(boc, "TrainingModuleCommonID", Guid.NewGuid());
            boc.CfgTableDefinitionID = (System.Guid)getPropertyValueForMOCKObject(boc, "CfgTableDefinitionID", Guid.NewGuid());
            boc.IsTemplate = (System.Boolean)getPropertyValueForMOCKObject(boc, "IsTemplate", true);
            boc.ExecutionID = (System.Nullable<System.Guid>)getPropertyValueForMOCKObject(boc, "ExecutionID", Guid.NewGuid());
            boc.MotorActivityID = (System.Nullable<System.Guid>)getPropertyValueForMOCKObject(boc, "MotorActivityID", Guid.NewGuid());
            boc.SubCategoryID = (System.Guid)getPropertyValueForMOCKObject(boc, "SubCategoryID", Guid.NewGuid());
            boc.ValueUnit = (System.Decimal)getPropertyValueForMOCKObject(boc, "ValueUnit", 1.0M);
            boc.SequenceNr = (System.Int32)getPropertyValueForMOCKObject(boc, "SequenceNr", 16646);
            boc.ObjectIsDeleted = (System.Boolean)getPropertyValueForMOCKObject(boc, "ObjectIsDeleted", true);
            boc.ObjectCreatedDateTime = (System.DateTime)getPropertyValueForMOCKObject(boc, "ObjectCreatedDateTime", DateTime.Now);
            boc.ObjectCreatedUserID = (System.Guid)getPropertyValueForMOCKObject(boc, "ObjectCreatedUserID", Guid.NewGuid());
            boc.ObjectChangedDateTime = (System.DateTime)getPropertyValueForMOCKObject(boc, "ObjectChangedDateTime", DateTime.Now);
            boc.ObjectChangedUserID = (System.Guid)getPropertyValueForMOCKObject(boc, "ObjectChangedUserID", Guid.NewGuid());
    		}
    		// Runs after either branch, so it sees the fully filled object.
    		modifyMockObject(boc, alternative);
        }

        /// <summary>
        /// Saves a mock entity, round-trips it through BinaryFormatter and checks that the saved,
        /// new and deleted state flags survive serialization.
        /// </summary>
        [Test]
        public void SerializationTest()
        {
        	// alle Datenbankumgebungen durchlaufen
	        foreach (DBEnvironment env in GlobalDBEnvironment.Instance.Dbenvironments)
	        {
	        	// Environments whose database lacks the table under its database-specific name are
	        	// skipped rather than failed.
	        	if (!env.ContainsTable(env.Database.GetDBSpecificName("Endurance", "ExerciseParameter")))
	        	{
	        		continue;
	        	}
	            // BeginTransaction returns the Database that every later call in the loop must
	            // use, so all writes belong to the transaction rolled back in finally.
	            Database db = env.Database.BeginTransaction();
	            try
	            {
	                ExerciseParameterEntity created = CreateMOCKObject();
	                created.Database = db;
	                // Runs against the transaction's db before Save, using the DAC's metadata for
	                // this entity type, so the entity's referenced objects are filled in before it
	                // is written.
	                FillAllReferencedObjects(db, created, ExerciseParameterDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
	                created.Save();
	                // A successful Save must leave the entity saved, no longer new and not
	                // deleted; these are the flags later compared after deserialization.
	                Assert.AreEqual(created.IsSaved, true);
	                Assert.AreEqual(created.IsNew, false);
	                Assert.AreEqual(created.IsDeleted, false);

	                BinaryFormatter bf = new BinaryFormatter();
	                MemoryStream ms = new MemoryStream();
	                bf.Serialize(ms, created);
	                // Serialize leaves the stream positioned at its end; wrapping the bytes in a
	                // new MemoryStream starts reading at position 0, without which Deserialize
	                // would find no data.
	                ms = new MemoryStream(ms.ToArray());

	                // The as cast yields null if the stream holds another type, in which case the
	                // following asserts throw NullReferenceException instead of failing cleanly.
	                ExerciseParameterEntity loaded = bf.Deserialize(ms) as ExerciseParameterEntity;

	                Assert.AreEqual(created.IsSaved, loaded.IsSaved);
	                Assert.AreEqual(created.IsNew, loaded.IsNew);
	                Assert.AreEqual(created.IsDeleted, loaded.IsDeleted);
	            }
	            finally
	            {
	                // Rolling back in finally undoes the insert even when an assertion throws, so
	                // repeated runs leave the table unchanged.
	                db.RollBackTransaction();
	            }
	        }
        }

        /// <summary>
        /// Checks that Save inserts exactly one row and that Delete followed by Save removes it
        /// again, by counting table rows inside the transaction.
        /// </summary>
        [Test]
        public void SaveTest()
        {
        	// alle Datenbankumgebungen durchlaufen
	        foreach (DBEnvironment env in GlobalDBEnvironment.Instance.Dbenvironments)
	        {
	        	if (!env.ContainsTable(env.Database.GetDBSpecificName("Endurance", "ExerciseParameter")))
	        	{
	        		continue;
	        	}
	            Database db = env.Database.BeginTransaction();
	            try
	            {
	                // The count is taken inside the transaction, so rows written by this test are
	                // included; e.g. 5 before gives 6 after create and 5 again after delete.
	                int countBefore = db.GetSqlRes("Select Count(*) from " + db.GetDBSpecificName("Endurance", "ExerciseParameter"));
	                ExerciseParameterEntity created = CreateMOCKObject();
	                created.Database = db;
	                FillAllReferencedObjects(db, created, ExerciseParameterDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
	                created.Save();

	                int countAfterCreate = db.GetSqlRes("Select Count(*) from " + db.GetDBSpecificName("Endurance", "ExerciseParameter"));
	                Assert.AreEqual(countBefore + 1, countAfterCreate);

	                // Delete only marks the entity; the second Save performs the actual removal
	                // that the next count checks.
	                created.Delete();
	                created.Save();

	                int countAfterDelete = db.GetSqlRes("Select Count(*) from " + db.GetDBSpecificName("Endurance", "ExerciseParameter"));
	                Assert.AreEqual(countBefore, countAfterDelete);
	            }
	            finally
	            {
	                db.RollBackTransaction();
	            }
	        }
        }

        /// <summary>
        /// Loads up to 1000 entities through FindAll(1000) and puts each into a dictionary keyed by
        /// the entity itself, so the count check fails if any two loaded entities are equal under
        /// their Equals and GetHashCode.
        /// </summary>
        [Test]
        public void CacheTest()
        {
            Dictionary<object, ExerciseParameterEntity> rajas = new Dictionary<object, ExerciseParameterEntity>();
            List<ExerciseParameterEntity> rajaList = ExerciseParameterDAC.Instance.FindAll(1000);
            foreach (ExerciseParameterEntity raja in rajaList)
            {
            	// Indexer assignment overwrites an existing key instead of throwing, so a
            	// duplicate shrinks the dictionary: three loaded entities with two equal ones give
            	// a count of 2 against 3.
            	rajas[raja] = raja;
            }
            Assert.IsTrue(rajas.Count == rajaList.Count);
        }

        /// <summary>
        /// Saves a mock entity, snapshots every property, overwrites them with the alternative set
        /// and checks that UndoChanges restores each snapshotted value.
        /// </summary>
        [Test]
        public void UndoTest()
        {
        	// alle Datenbankumgebungen durchlaufen
	        foreach (DBEnvironment env in GlobalDBEnvironment.Instance.Dbenvironments)
	        {
	        	if (!env.ContainsTable(env.Database.GetDBSpecificName("Endurance", "ExerciseParameter")))
	        	{
	        		continue;
	        	}
	            Database db = env.Database.BeginTransaction();
	            try
	            {
	                ExerciseParameterEntity created = CreateMOCKObject();
	                created.Database = db;
	                FillAllReferencedObjects(db, created, ExerciseParameterDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
	                created.Save();

	                // The snapshot is taken after Save, so UndoChanges is expected to return to
	                // the saved state, not to values set before saving.
	                Guid exerciseParameterID = created.ExerciseParameterID;
	                System.Int32? heartRateMin = created.HeartRateMin;
	                System.Int32? heartRateMax = created.HeartRateMax;
	                System.Int32? heartRateAvg = created.HeartRateAvg;
	                System.Decimal? lactate = created.Lactate;
	                System.Int32 duration = created.Duration;
	                System.Int32? series = created.Series;
	                System.Decimal? speed = created.Speed;
	                System.Decimal? power = created.Power;
	                System.Decimal? frequency = created.Frequency;
	                System.Decimal? distance = created.Distance;
	                System.Byte[] picture = created.Picture;
	                Guid exerciseID = created.ExerciseID;
	                Guid? trainingModuleCommonID = created.TrainingModuleCommonID;
	                Guid cfgTableDefinitionID = created.CfgTableDefinitionID;
	                System.Boolean isTemplate = created.IsTemplate;
	                Guid? executionID = created.ExecutionID;
	                Guid? motorActivityID = created.MotorActivityID;
	                Guid subCategoryID = created.SubCategoryID;
	                System.Decimal valueUnit = created.ValueUnit;
	                System.Int32 sequenceNr = created.SequenceNr;
	                System.Boolean objectIsDeleted = created.ObjectIsDeleted;
	                // Both DateTime snapshots are rounded with RoundToSqlServerDate, so the
	                // asserts expect the restored entity to hold the rounded date rather than the
	                // raw DateTime.Now tick value.
	                DateTime objectCreatedDateTime = DBTools.RoundToSqlServerDate(created.ObjectCreatedDateTime);
	                Guid objectCreatedUserID = created.ObjectCreatedUserID;
	                DateTime objectChangedDateTime = DBTools.RoundToSqlServerDate(created.ObjectChangedDateTime);
	                Guid objectChangedUserID = created.ObjectChangedUserID;
	                // The alternative fill changes every compared property except Picture, giving
	                // UndoChanges something to revert on each field.
	                FillMOCKObject(created, true);

	                // The key is written back to its saved value before undoing, and the assert
	                // after UndoChanges confirms undo keeps it.
	                created.ExerciseParameterID = exerciseParameterID;
	                created.UndoChanges();
	                Assert.AreEqual(exerciseParameterID, created.ExerciseParameterID);
	                Assert.AreEqual(heartRateMin, created.HeartRateMin);
	                Assert.AreEqual(heartRateMax, created.HeartRateMax);
	                Assert.AreEqual(heartRateAvg, created.HeartRateAvg);
	                Assert.AreEqual(lactate, created.Lactate);
	                Assert.AreEqual(duration, created.Duration);
	                Assert.AreEqual(series, created.Series);
	                Assert.AreEqual(speed, created.Speed);
	                Assert.AreEqual(power, created.Power);
	                Assert.AreEqual(frequency, created.Frequency);
	                Assert.AreEqual(distance, created.Distance);
	                // Assert.AreEqual on two byte arrays is compared by NUnit element by element,
	                // and here both are usually null.
	                Assert.AreEqual(picture, created.Picture);
	                Assert.AreEqual(exerciseID, created.ExerciseID);
	                Assert.AreEqual(trainingModuleCommonID, created.TrainingModuleCommonID);
	                Assert.AreEqual(cfgTableDefinitionID, created.CfgTableDefinitionID);
	                Assert.AreEqual(isTemplate, created.IsTemplate);
	                Assert.AreEqual(executionID, created.ExecutionID);
	                Assert.AreEqual(motorActivityID, created.MotorActivityID);
	                Assert.AreEqual(subCategoryID, created.SubCategoryID);
	                Assert.AreEqual(valueUnit, created.ValueUnit);
	                Assert.AreEqual(sequenceNr, created.SequenceNr);
	                Assert.AreEqual(objectIsDeleted, created.ObjectIsDeleted);
	                Assert.AreEqual(objectCreatedDateTime, created.ObjectCreatedDateTime);
	                Assert.AreEqual(objectCreatedUserID, created.ObjectCreatedUserID);
	                Assert.AreEqual(objectChangedDateTime, created.ObjectChangedDateTime);
	                Assert.AreEqual(objectChangedUserID, created.ObjectChangedUserID);

	                // Deletes the saved row; the rollback in finally would remove it anyway.
	                created.Delete();
	                created.Save();
	            }
	            finally
	            {
	                db.RollBackTransaction();
	            }
	        }
        }
    }
}
