/*
 * NUnit tests for ExerciseParameterEntity that run against every configured database environment
 * containing the Trt ExerciseParameter table. FillMOCKObject fills an entity with one of two value
 * sets, and UndoTest calls it directly with true to overwrite a saved object. The serialization,
 * save and undo tests each open a transaction, create referenced objects, save the entity, check
 * its state, and roll the transaction back in a finally block, so nothing persists even when an
 * assertion throws. CacheTest loads records through ExerciseParameterDAC.Instance outside any
 * transaction.
 */
namespace BrivoNor.Trainingstimer.BusinessObjects.UnitTests
{
	using System;
	using System.Collections.Generic;
    using System.IO;
    using System.Runtime.Serialization.Formatters.Binary;
    using NUnit.Framework;
    using BrivoNor.Trainingstimer.BusinessObjects.DAC;
    using BrivoNor.Trainingstimer.BusinessObjects.Entities;
	using BrivoNor.Businessobjects;
	using BrivoNor.Businessobjects.TestCore;	
    using BrivoNor.Datenbank;
    using BrivoNor.Datenbank.Util;

	/// <summary>
	/// <para><b>Class Description</b></para><br/>
	/// This is the UnitTest-Class for the EntityClasss ExerciseParameterEntity.
	/// </summary>
	[TestFixture]
	public class ExerciseParameterTest : UnitTestBase<ExerciseParameterEntity>
	{
        /// <summary>
        /// SetUp Method for TestCase. Here is the place where you insert general stuff for the Test. 
        /// This must be a method with no parameter, because NUnit Console runner only supports this setup method.
        /// </summary>
        [TestFixtureSetUp]
        protected void SetUp()
        {
        }
	
		/// <summary>
		/// Insert property values, which cannot be set by the generic bussiness object creator. Values derived from object references
        /// must be set in this method. Each of those values must be customized by object reference type.		
		/// </summary>
        /// <param name="boc">BusinessObject, whose data should be verified.</param>
        /// <param name="alternative">Alternative values should be checked.</param>
		private void modifyMockObject(ExerciseParameterEntity boc, bool alternative)
		{ 
		}

		/// <summary>
		/// Fill all properties of the given business object with default or modified values. Generic values are supplied by the 
        /// generic business object creator. Specific property values can be modified by the private modifyMockObject method.		
		/// </summary>
        /// <param name="boc">BusinessObject, whose data should be verified.</param>
        /// <param name="alternative">Alternative values should be checked.</param>
        public override void FillMOCKObject(ExerciseParameterEntity boc, bool alternative)
        {
            // The alternative set differs from the default set in every non-null scalar:
            // IsTemplate and ObjectIsDeleted flip to false, ValueUnit and SequenceNr become large
            // numbers, and the dates become fixed ticks instead of DateTime.Now. That lets
            // UndoTest see any such field that UndoChanges fails to restore. ExerciseParameterID
            // is not set here, so an existing object keeps its key.
            if (alternative)
            {
                        // Each cast unboxes the object returned by getPropertyValueForMOCKObject,
                        // and the third argument is the value passed in for that property. An
                        // unboxing cast needs the exact boxed type, so the literal's type must
                        // match the property's type.
                        boc.ExerciseID = (System.Guid) getPropertyValueForMOCKObject(boc, "ExerciseID", System.Guid.NewGuid()); 
                        boc.TrainingModuleCommonID = (System.Guid?) getPropertyValueForMOCKObject(boc, "TrainingModuleCommonID", null); 
                        boc.CfgTableDefinitionID = (System.Guid) getPropertyValueForMOCKObject(boc, "CfgTableDefinitionID", System.Guid.NewGuid()); 
                        boc.IsTemplate = (bool) getPropertyValueForMOCKObject(boc, "IsTemplate", false); 
                        boc.ExecutionID = (System.Guid?) getPropertyValueForMOCKObject(boc, "ExecutionID", null); 
                        boc.MotorActivityID = (System.Guid?) getPropertyValueForMOCKObject(boc, "MotorActivityID", null); 
                        boc.SubCategoryID = (System.Guid) getPropertyValueForMOCKObject(boc, "SubCategoryID", System.Guid.NewGuid()); 
                        // The m suffix makes the fallback a boxed decimal, so the (decimal) cast
                        // succeeds; a plain integer literal would box as int and the cast would
                        // throw InvalidCastException.
                        boc.ValueUnit = (decimal) getPropertyValueForMOCKObject(boc, "ValueUnit", 1877993249m); 
                        boc.SequenceNr = (int) getPropertyValueForMOCKObject(boc, "SequenceNr", 1877993249); 
                        boc.ObjectIsDeleted = (bool) getPropertyValueForMOCKObject(boc, "ObjectIsDeleted", false); 
                        // The DateTime(long) constructor takes ticks of 100 ns, so 1877993248
                        // ticks is about 187.8 seconds after midnight on 1 January of year 1.
                        boc.ObjectCreatedDateTime = (DateTime) getPropertyValueForMOCKObject(boc, "ObjectCreatedDateTime", new DateTime(1877993248)); 
                        boc.ObjectCreatedUserID = (System.Guid) getPropertyValueForMOCKObject(boc, "ObjectCreatedUserID", System.Guid.NewGuid()); 
                        boc.ObjectChangedDateTime = (DateTime) getPropertyValueForMOCKObject(boc, "ObjectChangedDateTime", new DateTime(1877993248)); 
                        boc.ObjectChangedUserID = (System.Guid) getPropertyValueForMOCKObject(boc, "ObjectChangedUserID", System.Guid.NewGuid()); 
            }
            else
            {
                        // Only the default branch gives the primary key a fresh Guid, so each
                        // object built this way gets a new ID.
                        boc.ExerciseParameterID = (System.Guid) getPropertyValueForMOCKObject(boc, "ExerciseParameterID", System.Guid.NewGuid()); 
                        boc.ExerciseID = (System.Guid) getPropertyValueForMOCKObject(boc, "ExerciseID", System.Guid.NewGuid()); 
                        boc.TrainingModuleCommonID = (System.Guid?) getPropertyValueForMOCKObject(boc, "TrainingModuleCommonID", null); 
                        boc.CfgTableDefinitionID = (System.Guid) getPropertyValueForMOCKObject(boc, "CfgTableDefinitionID", System.Guid.NewGuid()); 
                        boc.IsTemplate = (bool) getPropertyValueForMOCKObject(boc, "IsTemplate", true); 
                        boc.ExecutionID = (System.Guid?) getPropertyValueForMOCKObject(boc, "ExecutionID", null); 
                        boc.MotorActivityID = (System.Guid?) getPropertyValueForMOCKObject(boc, "MotorActivityID", null); 
                        boc.SubCategoryID = (System.Guid) getPropertyValueForMOCKObject(boc, "SubCategoryID", System.Guid.NewGuid()); 
                        boc.ValueUnit = (decimal) getPropertyValueForMOCKObject(boc, "ValueUnit", 1.0m); 
                        boc.SequenceNr = (int) getPropertyValueForMOCKObject(boc, "SequenceNr", 16646); 
                        boc.ObjectIsDeleted = (bool) getPropertyValueForMOCKObject(boc, "ObjectIsDeleted", true); 
                        // DateTime.Now carries full tick precision; UndoTest therefore rounds
                        // saved dates with DBTools.RoundToSqlServerDate before comparing them with
                        // the values UndoChanges restores.
                        boc.ObjectCreatedDateTime = (DateTime) getPropertyValueForMOCKObject(boc, "ObjectCreatedDateTime", DateTime.Now); 
                        boc.ObjectCreatedUserID = (System.Guid) getPropertyValueForMOCKObject(boc, "ObjectCreatedUserID", System.Guid.NewGuid()); 
                        boc.ObjectChangedDateTime = (DateTime) getPropertyValueForMOCKObject(boc, "ObjectChangedDateTime", DateTime.Now); 
                        boc.ObjectChangedUserID = (System.Guid) getPropertyValueForMOCKObject(boc, "ObjectChangedUserID", System.Guid.NewGuid()); 
            }
            // Runs last so that values it sets from object references replace the generic values
            // assigned above; for this entity its body is empty.
            modifyMockObject(boc, alternative);
		}

        /// <summary>
        /// Tests the serializeability of a filled business object.
        /// </summary>
        [Test]
        public void SerializationTest()
        {
            // Environments whose database has no ExerciseParameter table are skipped, so with no
            // matching environment the test finishes without any assertion.
            foreach (DBEnvironment dbEnvironment in GlobalDBEnvironment.Instance.Dbenvironments)
            {
                if (!dbEnvironment.ContainsTable(dbEnvironment.Database.GetDBSpecificName("Trt", "ExerciseParameter")))
                    continue;

                // BeginTransaction returns the Database used for all work in this iteration; the
                // rollback in finally undoes the referenced objects and the entity together.
                Database db = dbEnvironment.Database.BeginTransaction();
                try
                {
                    ExerciseParameterEntity exerciseParameterObject = CreateMOCKObject();
                    // Assigned before saving so the entity writes through the transaction rather
                    // than a default connection.
                    exerciseParameterObject.Database = db;

                    // Create all referenced objects.
                    FillAllReferencedObjects(db, exerciseParameterObject, ExerciseParameterDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
                    exerciseParameterObject.Save();

                    // After a successful Save the entity must report saved, not new and not
                    // deleted; these flags are the baseline compared after the round trip.
                    Assert.AreEqual(exerciseParameterObject.IsSaved, true);
                    Assert.AreEqual(exerciseParameterObject.IsNew, false);
                    Assert.AreEqual(exerciseParameterObject.IsDeleted, false);

                    var formatter = new BinaryFormatter();
                    var memoryStream = new MemoryStream();
                    // Serialize leaves the stream positioned at its end.
                    formatter.Serialize(memoryStream, exerciseParameterObject);

                    // A new stream over the written bytes starts at position 0, which Deserialize
                    // needs to read the object back from the beginning.
                    memoryStream = new MemoryStream(memoryStream.ToArray());
                    var deserializedBusinessEntity = formatter.Deserialize(memoryStream) as ExerciseParameterEntity;

                    // Only the three state flags are compared between original and copy, not the
                    // property values.
                    Assert.AreEqual(exerciseParameterObject.IsSaved, deserializedBusinessEntity.IsSaved);
                    Assert.AreEqual(exerciseParameterObject.IsNew, deserializedBusinessEntity.IsNew);
                    Assert.AreEqual(exerciseParameterObject.IsDeleted, deserializedBusinessEntity.IsDeleted);
                }
                finally
                {
                    db.RollBackTransaction();
                }
            } 
        }

		/// <summary>
		/// Test saving of a Business Object of type ExerciseParameterEntity
		/// </summary>		
		[Test]
		public void SaveTest()
		{
            // Same environment filter and transaction pattern as SerializationTest.
            foreach (DBEnvironment dbEnvironment in GlobalDBEnvironment.Instance.Dbenvironments)
            {
                if (!dbEnvironment.ContainsTable(dbEnvironment.Database.GetDBSpecificName("Trt", "ExerciseParameter")))
                    continue;
            
                Database dbReal = dbEnvironment.Database.BeginTransaction();
                try
                {
                    //count records
                    int countOfRecords = dbReal.GetSqlRes("Select Count(*) from " + dbReal.GetDBSpecificName("Trt", "ExerciseParameter"));

                    //insert objects
                    ExerciseParameterEntity exerciseParameter = CreateMOCKObject();
                    exerciseParameter.Database = dbReal;
                    // Referenced objects may add rows to other tables, but only the
                    // ExerciseParameter table is counted.
                    FillAllReferencedObjects(dbReal, exerciseParameter, ExerciseParameterDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
                    exerciseParameter.Save();

                    // Test plus 1
                    int testCountOfRecords = dbReal.GetSqlRes("Select Count(*) from " + dbReal.GetDBSpecificName("Trt", "ExerciseParameter"));
                    // Exactly one new row is expected, so Save must insert just this entity into
                    // the counted table.
                    Assert.AreEqual(countOfRecords + 1, testCountOfRecords);

                    //delete the object
                    exerciseParameter.Delete();
                    // The assertion below expects the row to be gone only after this Save,
                    // following the Delete call above.
                    exerciseParameter.Save();

                    // Test old value
                    int finalCountOfRecords = dbReal.GetSqlRes("Select Count(*) from " + dbReal.GetDBSpecificName("Trt", "ExerciseParameter"));
                    Assert.AreEqual(countOfRecords, finalCountOfRecords);
                }
                finally
                {
                    // Rolls back even after the delete, so referenced objects created by
                    // FillAllReferencedObjects are removed as well.
                    dbReal.RollBackTransaction();
                }
            }         
		}
	
		/// <summary>
		/// Test caching for Business Objects of type ExerciseParameterEntity
		/// </summary>		
		[Test]
		public void CacheTest()
		{
			// Keyed by the entity itself, so key matching uses the entity's Equals and
			// GetHashCode.
			Dictionary<object, ExerciseParameterEntity>	cache = new Dictionary<object, ExerciseParameterEntity>();
			// No transaction is opened here; the records come from whatever database the DAC
			// instance uses.
			List<ExerciseParameterEntity>	list = ExerciseParameterDAC.Instance.FindAll(1000u);
			
			// Load all records and add all the objects to a type specific cache container
			foreach (ExerciseParameterEntity obj in list)	
			{	 
				// The indexer overwrites an existing key instead of throwing, so two loaded
				// entities that compare equal shrink the dictionary and make the count check fail.
				cache[obj] = obj;		
			}
			
			// Compare sizes of both containers to ensure that all objects have been cahced correctly
			Assert.IsTrue((cache.Count == list.Count));				
		}
	
		/// <summary>
		/// Test undo within a Business Object of type ExerciseParameterEntity.
        /// UndoChanges must reset business object's values to the database values.
		/// </summary>		
        [Test]
        public void UndoTest()
        {
            foreach (DBEnvironment dbEnvironment in GlobalDBEnvironment.Instance.Dbenvironments)
            {
                if (!dbEnvironment.ContainsTable(dbEnvironment.Database.GetDBSpecificName("Trt", "ExerciseParameter")))
                    continue;

                Database db = dbEnvironment.Database.BeginTransaction() as Database;

                try
                {
                    ExerciseParameterEntity exerciseParameterObject = CreateMOCKObject();
                    exerciseParameterObject.Database = db;

                    FillAllReferencedObjects(db, exerciseParameterObject, ExerciseParameterDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
                    exerciseParameterObject.Save();

                    // Snapshot of every property right after Save, taken as the values UndoChanges
                    // must bring back.
                    var exerciseParameterID = exerciseParameterObject.ExerciseParameterID;
                    var exerciseID = exerciseParameterObject.ExerciseID;
                    var trainingModuleCommonID = exerciseParameterObject.TrainingModuleCommonID;
                    var cfgTableDefinitionID = exerciseParameterObject.CfgTableDefinitionID;
                    var isTemplate = exerciseParameterObject.IsTemplate;
                    var executionID = exerciseParameterObject.ExecutionID;
                    var motorActivityID = exerciseParameterObject.MotorActivityID;
                    var subCategoryID = exerciseParameterObject.SubCategoryID;
                    var valueUnit = exerciseParameterObject.ValueUnit;
                    var sequenceNr = exerciseParameterObject.SequenceNr;
                    var objectIsDeleted = exerciseParameterObject.ObjectIsDeleted;
                    // Rounded because the restored values come from the database, whose date
                    // precision is coarser than DateTime.Now. Without rounding, this comparison
                    // would fail on sub-second ticks.
                    var objectCreatedDateTime = DBTools.RoundToSqlServerDate(exerciseParameterObject.ObjectCreatedDateTime);
                    var objectCreatedUserID = exerciseParameterObject.ObjectCreatedUserID;
                    var objectChangedDateTime = DBTools.RoundToSqlServerDate(exerciseParameterObject.ObjectChangedDateTime);
                    var objectChangedUserID = exerciseParameterObject.ObjectChangedUserID;
                    
                    // Overwrites the saved object with the alternative value set, giving each
                    // compared field a value different from the snapshot.
                    FillMOCKObject(exerciseParameterObject, true);
                    // Reassigns the snapshot ID so the object still points at the saved row before
                    // undo.
                    exerciseParameterObject.ExerciseParameterID = exerciseParameterID;
                    
                    // Expected to reset every property to its stored value; each assertion below
                    // checks one property against the snapshot.
                    exerciseParameterObject.UndoChanges();

                    Assert.AreEqual(exerciseParameterID, exerciseParameterObject.ExerciseParameterID);
                    Assert.AreEqual(exerciseID, exerciseParameterObject.ExerciseID);
                    Assert.AreEqual(trainingModuleCommonID, exerciseParameterObject.TrainingModuleCommonID);
                    Assert.AreEqual(cfgTableDefinitionID, exerciseParameterObject.CfgTableDefinitionID);
                    Assert.AreEqual(isTemplate, exerciseParameterObject.IsTemplate);
                    Assert.AreEqual(executionID, exerciseParameterObject.ExecutionID);
                    Assert.AreEqual(motorActivityID, exerciseParameterObject.MotorActivityID);
                    Assert.AreEqual(subCategoryID, exerciseParameterObject.SubCategoryID);
                    Assert.AreEqual(valueUnit, exerciseParameterObject.ValueUnit);
                    Assert.AreEqual(sequenceNr, exerciseParameterObject.SequenceNr);
                    Assert.AreEqual(objectIsDeleted, exerciseParameterObject.ObjectIsDeleted);
                    Assert.AreEqual(objectCreatedDateTime, exerciseParameterObject.ObjectCreatedDateTime);
                    Assert.AreEqual(objectCreatedUserID, exerciseParameterObject.ObjectCreatedUserID);
                    Assert.AreEqual(objectChangedDateTime, exerciseParameterObject.ObjectChangedDateTime);
                    Assert.AreEqual(objectChangedUserID, exerciseParameterObject.ObjectChangedUserID);

                    // Deleting and saving runs inside the transaction that the finally block rolls
                    // back.
                    exerciseParameterObject.Delete();
                    exerciseParameterObject.Save();

                }
                finally
                {
                    db.RollBackTransaction();
                }
            } 
        }    
	}
}
