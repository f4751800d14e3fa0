/*
 * Tests the metadata data type control property entity and its data access object with NUnit. The
 * tests check that save and delete change the table's row count, that a binary serialization round
 * trip keeps the saved, new and deleted flags, that loaded entities stay distinct as dictionary
 * keys, and that UndoChanges restores the values held after a save. FillMOCKObject supplies two
 * sets of test values, and UndoTest writes the alternative set over a saved object. Each database
 * test loops over every configured environment, skips any without the table, and works inside a
 * transaction that its finally block rolls back.
 */
using System;
using NUnit.Framework;
using BrivoNor.ThemiSys.BusinessObjects.Entities;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using BrivoNor.Businessobjects.TestCore;
using System.Collections.Generic;
using BrivoNor.Businessobjects;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using BrivoNor.ThemiSys.BusinessObjects.DAC;

namespace BrivoNor.ThemiSys.BusinessObjects.UnitTests
{
[TestFixture]
public class MetaDataDataTypeControlPropertyTest: UnitTestBase<MetaDataDataTypeControlPropertyEntity>
{
 [TestFixtureSetUp]
 protected void SetUp()
 {
 }
 
 #region Methods to override
 /// <summary>
 /// Empty hook that FillMOCKObject calls last, so code placed here can adjust the mock after all
 /// default values are set.
 /// </summary>
 private void modifyMockObject(MetaDataDataTypeControlPropertyEntity boc, bool alternative)
 {
 }
 #endregion
 
 public override void FillMOCKObject(MetaDataDataTypeControlPropertyEntity boc, bool alternative)
 {
  // The alternative set leaves MetaDataDataTypeControlPropertyID untouched and uses values that
  // differ from the primary set, for example false instead of true for ObjectIsDeleted. This is so
  // UndoTest can overwrite a saved object and still detect each change.
  if (alternative)
  {
   // Each line passes a candidate value to the base helper getPropertyValueForMOCKObject and casts
   // its result to the property's type.
   boc.MetaDataDataTypeID = (System.Guid) getPropertyValueForMOCKObject(boc, "MetaDataDataTypeID", System.Guid.NewGuid()); //Generate Random Guid
   boc.PropertyName = (string) getPropertyValueForMOCKObject(boc, "PropertyName", "1893267314");
   boc.PropertyTitle = (string) getPropertyValueForMOCKObject(boc, "PropertyTitle", "1893267314");
   boc.PropertyValue = (string) getPropertyValueForMOCKObject(boc, "PropertyValue", "1893267314");
   boc.ObjectIsDeleted = (bool) getPropertyValueForMOCKObject(boc, "ObjectIsDeleted", false);
   boc.ObjectCreatedDateTime = (System.DateTime) getPropertyValueForMOCKObject(boc, "ObjectCreatedDateTime", new System.DateTime(1893267313));
   boc.ObjectCreatedUserID = (System.Guid) getPropertyValueForMOCKObject(boc, "ObjectCreatedUserID", System.Guid.NewGuid()); //Generate Random Guid
   boc.ObjectChangedDateTime = (System.DateTime) getPropertyValueForMOCKObject(boc, "ObjectChangedDateTime", new System.DateTime(1893267313));
   boc.ObjectChangedUserID = (System.Guid) getPropertyValueForMOCKObject(boc, "ObjectChangedUserID", System.Guid.NewGuid()); //Generate Random Guid
  }
  else
  {
   // Only the primary set assigns a new primary key, so each object created through it gets its
   // own ID.
   boc.MetaDataDataTypeControlPropertyID = (System.Guid) getPropertyValueForMOCKObject(boc, "MetaDataDataTypeControlPropertyID", System.Guid.NewGuid()); //Generate Random Guid
   boc.MetaDataDataTypeID = (System.Guid) getPropertyValueForMOCKObject(boc, "MetaDataDataTypeID", System.Guid.NewGuid()); //Generate Random Guid
   boc.PropertyName = (string) getPropertyValueForMOCKObject(boc, "PropertyName", "TestString");
   boc.PropertyTitle = (string) getPropertyValueForMOCKObject(boc, "PropertyTitle", "TestString");
   boc.PropertyValue = (string) getPropertyValueForMOCKObject(boc, "PropertyValue", "TestString");
   boc.ObjectIsDeleted = (bool) getPropertyValueForMOCKObject(boc, "ObjectIsDeleted", true);
   boc.ObjectCreatedDateTime = (System.DateTime) getPropertyValueForMOCKObject(boc, "ObjectCreatedDateTime", System.DateTime.Now);
   boc.ObjectCreatedUserID = (System.Guid) getPropertyValueForMOCKObject(boc, "ObjectCreatedUserID", System.Guid.NewGuid()); //Generate Random Guid
   boc.ObjectChangedDateTime = (System.DateTime) getPropertyValueForMOCKObject(boc, "ObjectChangedDateTime", System.DateTime.Now);
   boc.ObjectChangedUserID = (System.Guid) getPropertyValueForMOCKObject(boc, "ObjectChangedUserID", System.Guid.NewGuid()); //Generate Random Guid
  }
  
  modifyMockObject(boc, alternative);
 }
 
 [Test]
 public void SerializationTest()
 {
  // Runs once per environment; environments whose database lacks the table are skipped rather than
  // failed.
  foreach (DBEnvironment dbEnvironment in GlobalDBEnvironment.Instance.Dbenvironments)
  {
   if (dbEnvironment.ContainsTable(dbEnvironment.Database.GetDBSpecificName("Dms", "MetaDataDataTypeControlProperty")))
   {
    // Later calls in this test use the transaction database, so the inserted row goes away when
    // the finally block rolls back.
    Database database = dbEnvironment.Database.BeginTransaction();
    
    try
    {
     MetaDataDataTypeControlPropertyEntity metaDataDataTypeControlProperty = CreateMOCKObject();
     // Binding the entity to the transaction database makes Save write inside the transaction.
     metaDataDataTypeControlProperty.Database = database;
     // Called before Save with the transaction database and the entity's last type-specific
     // metadata, taken from the data access object singleton, which is created here if needed.
     FillAllReferencedObjects(database, metaDataDataTypeControlProperty, MetaDataDataTypeControlPropertyDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
     metaDataDataTypeControlProperty.Save();
     
     Assert.AreEqual(metaDataDataTypeControlProperty.IsSaved, true);
     Assert.AreEqual(metaDataDataTypeControlProperty.IsNew, false);
     Assert.AreEqual(metaDataDataTypeControlProperty.IsDeleted, false);
     
     BinaryFormatter formatter = new BinaryFormatter();
     MemoryStream theMemoryStream = new MemoryStream();
     formatter.Serialize(theMemoryStream, metaDataDataTypeControlProperty);
     // Builds a fresh stream from the written bytes so reading starts at position 0. The original
     // stream is left at its end after Serialize, and deserializing from there would fail.
     theMemoryStream = new MemoryStream(theMemoryStream.ToArray());
     MetaDataDataTypeControlPropertyEntity disMetaDataDataTypeControlProperty = formatter.Deserialize(theMemoryStream) as MetaDataDataTypeControlPropertyEntity;
     
     // Only the state flags are compared, not the field values.
     Assert.AreEqual(metaDataDataTypeControlProperty.IsSaved, disMetaDataDataTypeControlProperty.IsSaved);
     Assert.AreEqual(metaDataDataTypeControlProperty.IsNew, disMetaDataDataTypeControlProperty.IsNew);
     Assert.AreEqual(metaDataDataTypeControlProperty.IsDeleted, disMetaDataDataTypeControlProperty.IsDeleted);
    }
    finally
    {
     // Runs even when an assertion throws, so no test row stays in the database.
     database.RollBackTransaction();
    }
   }
  }
 }
 
 [Test]
 public void SaveTest()
 {
  foreach (DBEnvironment dbEnvironment in GlobalDBEnvironment.Instance.Dbenvironments)
  {
   if (dbEnvironment.ContainsTable(dbEnvironment.Database.GetDBSpecificName("Dms", "MetaDataDataTypeControlProperty")))
   {
    Database database = dbEnvironment.Database.BeginTransaction();
    
    try
    {
     // Takes the count inside the transaction, so the later counts see this test's own insert and
     // removal.
     int correntRecordCountBeforeTest = database.GetSqlRes("Select Count(*) from " + database.GetDBSpecificName("Dms", "MetaDataDataTypeControlProperty"));
     MetaDataDataTypeControlPropertyEntity metaDataDataTypeControlProperty = CreateMOCKObject();
     metaDataDataTypeControlProperty.Database = database;
     FillAllReferencedObjects(database, metaDataDataTypeControlProperty, MetaDataDataTypeControlPropertyDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
     metaDataDataTypeControlProperty.Save();
     
     int correctRecordCountAfterSave = database.GetSqlRes("Select Count(*) from " + database.GetDBSpecificName("Dms", "MetaDataDataTypeControlProperty"));
     // A single Save of a new object must add exactly one row, for example 5 before and 6 after.
     Assert.AreEqual(correntRecordCountBeforeTest + 1, correctRecordCountAfterSave);
     
     // Delete alone is not checked; the following Save must remove the row, bringing the count
     // back to the starting value.
     metaDataDataTypeControlProperty.Delete();
     metaDataDataTypeControlProperty.Save();
     
     int correctRecordCountAfter = database.GetSqlRes("Select Count(*) from " + database.GetDBSpecificName("Dms", "MetaDataDataTypeControlProperty"));
     Assert.AreEqual(correntRecordCountBeforeTest, correctRecordCountAfter);
    }
    finally
    {
     database.RollBackTransaction();
    }
   }
  }
 }
 
 [Test]
 public void CacheTest()
 {
  // Entities are used as keys, so two list entries that compare equal would share a slot and leave
  // Count smaller than the list.
  Dictionary<object, MetaDataDataTypeControlPropertyEntity> cacheDetector = new Dictionary<object, MetaDataDataTypeControlPropertyEntity>();
  // Reads from the default database without a transaction; an empty table yields 0 equals 0 and
  // passes.
  List<MetaDataDataTypeControlPropertyEntity> metaDataDataTypeControlPropertyList = MetaDataDataTypeControlPropertyDAC.Instance.FindAll(1000);
  
  foreach (MetaDataDataTypeControlPropertyEntity metaDataDataTypeControlProperty in metaDataDataTypeControlPropertyList)
  {
   cacheDetector[metaDataDataTypeControlProperty] = metaDataDataTypeControlProperty;
  }
  
  Assert.IsTrue(cacheDetector.Count == metaDataDataTypeControlPropertyList.Count);
 }
 
 [Test]
 public void UndoTest()
 {
  foreach (DBEnvironment dbEnvironment in GlobalDBEnvironment.Instance.Dbenvironments)
  {
   if (dbEnvironment.ContainsTable(dbEnvironment.Database.GetDBSpecificName("Dms", "MetaDataDataTypeControlProperty")))
   {
    Database database = dbEnvironment.Database.BeginTransaction();
    
    try
    {
     MetaDataDataTypeControlPropertyEntity metaDataDataTypeControlProperty = CreateMOCKObject();
     metaDataDataTypeControlProperty.Database = database;
     FillAllReferencedObjects(database, metaDataDataTypeControlProperty, MetaDataDataTypeControlPropertyDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
     metaDataDataTypeControlProperty.Save();
     
     // Captures the values after Save, which are the state UndoChanges must return to.
     System.Guid metaDataDataTypeControlPropertyID = metaDataDataTypeControlProperty.MetaDataDataTypeControlPropertyID;
     System.Guid metaDataDataTypeID = metaDataDataTypeControlProperty.MetaDataDataTypeID;
     string propertyName = metaDataDataTypeControlProperty.PropertyName;
     string propertyTitle = metaDataDataTypeControlProperty.PropertyTitle;
     string propertyValue = metaDataDataTypeControlProperty.PropertyValue;
     bool objectIsDeleted = metaDataDataTypeControlProperty.ObjectIsDeleted;
     // The expected timestamps are rounded with DBTools.RoundToSqlServerDate, so the assertions
     // expect UndoChanges to yield the rounded form rather than the exact DateTime.Now assigned by
     // FillMOCKObject.
     System.DateTime objectCreatedDateTime = DBTools.RoundToSqlServerDate(metaDataDataTypeControlProperty.ObjectCreatedDateTime);
     System.Guid objectCreatedUserID = metaDataDataTypeControlProperty.ObjectCreatedUserID;
     System.DateTime objectChangedDateTime = DBTools.RoundToSqlServerDate(metaDataDataTypeControlProperty.ObjectChangedDateTime);
     System.Guid objectChangedUserID = metaDataDataTypeControlProperty.ObjectChangedUserID;
     
     // Overwrites every field except the primary key with the alternative values.
     FillMOCKObject(metaDataDataTypeControlProperty, true);
     // Sets the ID back explicitly before UndoChanges, which is then expected to restore the other
     // captured values.
     metaDataDataTypeControlProperty.MetaDataDataTypeControlPropertyID = metaDataDataTypeControlPropertyID;
     metaDataDataTypeControlProperty.UndoChanges();
     
     Assert.AreEqual(metaDataDataTypeControlPropertyID, metaDataDataTypeControlProperty.MetaDataDataTypeControlPropertyID);
     Assert.AreEqual(metaDataDataTypeID, metaDataDataTypeControlProperty.MetaDataDataTypeID);
     Assert.AreEqual(propertyName, metaDataDataTypeControlProperty.PropertyName);
     Assert.AreEqual(propertyTitle, metaDataDataTypeControlProperty.PropertyTitle);
     Assert.AreEqual(propertyValue, metaDataDataTypeControlProperty.PropertyValue);
     Assert.AreEqual(objectIsDeleted, metaDataDataTypeControlProperty.ObjectIsDeleted);
     Assert.AreEqual(objectCreatedDateTime, metaDataDataTypeControlProperty.ObjectCreatedDateTime);
     Assert.AreEqual(objectCreatedUserID, metaDataDataTypeControlProperty.ObjectCreatedUserID);
     Assert.AreEqual(objectChangedDateTime, metaDataDataTypeControlProperty.ObjectChangedDateTime);
     Assert.AreEqual(objectChangedUserID, metaDataDataTypeControlProperty.ObjectChangedUserID);
     
     // Deletes the row again; the rollback in the finally block would remove it anyway.
     metaDataDataTypeControlProperty.Delete();
     metaDataDataTypeControlProperty.Save();
    }
    finally
    {
     database.RollBackTransaction();
    }
   }
  }
 }
}
}
