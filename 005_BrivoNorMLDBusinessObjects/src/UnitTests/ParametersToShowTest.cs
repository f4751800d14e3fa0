/*
 * NUnit tests for ParametersToShowEntity that run once for each configured database environment
 * that holds the Mld ParametersToShow table, skipping the others. Each database test opens a
 * transaction, builds a mock entity through the base class, fills its referenced objects, saves
 * it, checks the result and rolls back in a finally block, so no rows are left behind.
 * FillMOCKObject supplies the mock values, with a second value set that UndoTest uses to change a
 * saved entity. CacheTest instead reads existing entities through the DAC without opening a
 * transaction.
 */
namespace BrivoNor.MLD.BusinessObjects.UnitTests
{
  using System;
  using System.Collections.Generic;
  using System.IO;
  using System.Runtime.Serialization.Formatters.Binary;
  using BrivoNor.Businessobjects;
  using BrivoNor.Businessobjects.TestCore;
  using BrivoNor.Datenbank;
  using BrivoNor.MLD.BusinessObjects.DAC;
  using BrivoNor.MLD.BusinessObjects.Entities;
  using NUnit.Framework;
  
  /// <summary>
  /// Test class for ParametersToShowTest.
  /// </summary>
  [TestFixture]
  public class ParametersToShowTest : UnitTestBase<ParametersToShowEntity>
  {
    #region Setup
    /// <summary>
    /// The fixture setup is empty, so each test prepares its own data and transaction.
    /// </summary>
    [TestFixtureSetUp]
    protected void SetUp()
    {
    }
    #endregion

    #region Support Methods
    /// <summary>
    /// modify the MLD object to give the ability to
    /// compare the possible changed mockobject
    /// with the origin mockobject
    /// </summary>
    /// <param name="boc">the current ParametersToShowEntity object</param>
    /// <param name="alternative">switch, to furtheradjust the objets</param>
    private void modifyMockObject(ParametersToShowEntity boc, bool alternative)
    {
    }
    #endregion

    #region method to overwrite and not to change
    /// <summary>
    /// Fill BusinessObject with Mockdata
    /// </summary>
    /// <param name="boc">businessobjekt</param>
    /// <param name="alternative">flag for alternativ data</param>
    public override void FillMOCKObject(ParametersToShowEntity boc, bool alternative)
    {
      // The alternative set leaves ParametersToShowID alone, so it can overwrite a saved entity
      // without touching its key; the default set also assigns the key.
      if (alternative)
      {
        boc.ActionID = (Guid)getPropertyValueForMOCKObject(boc, "ActionID", System.Guid.NewGuid());
        boc.ParameterID = (Guid)getPropertyValueForMOCKObject(boc, "ParameterID", System.Guid.NewGuid());
        // 1027672355 differs from the default 16646, so the integers really change when the
        // alternative set is applied after a normal fill.
        boc.SequenceNumber = (int)getPropertyValueForMOCKObject(boc, "SequenceNumber", 1027672355);
        boc.ColumnWidth = (int)getPropertyValueForMOCKObject(boc, "ColumnWidth", 1027672355);
      }
      else
      {
        boc.ParametersToShowID = (Guid)getPropertyValueForMOCKObject(boc, "ParametersToShowID", System.Guid.NewGuid());
        boc.ActionID = (Guid)getPropertyValueForMOCKObject(boc, "ActionID", System.Guid.NewGuid());
        boc.ParameterID = (Guid)getPropertyValueForMOCKObject(boc, "ParameterID", System.Guid.NewGuid());
        boc.SequenceNumber = (int)getPropertyValueForMOCKObject(boc, "SequenceNumber", 16646);
        boc.ColumnWidth = (int)getPropertyValueForMOCKObject(boc, "ColumnWidth", 16646);
      }

      // The hook runs after all defaults are assigned, so anything it sets overrides them; it
      // currently has no body.
      this.modifyMockObject(boc, alternative);
    }
    #endregion

    #region Public Methods
    /// <summary>
    /// Test serialization of ParametersToShowEntity class
    /// </summary>
    [Test]
    public void SerializationTest()
    {
      foreach (DBEnvironment env in GlobalDBEnvironment.Instance.Dbenvironments)
      {
        // The table name goes through GetDBSpecificName so the check matches each database's
        // naming, and environments without the table are skipped.
        if (!env.ContainsTable(env.Database.GetDBSpecificName("Mld", "ParametersToShow")))
        {
          continue;
        }

        // All work runs on the transactional Database returned here, and the finally block rolls
        // it back even when an assertion fails.
        Database db = env.Database.BeginTransaction();
        try
        {
          // Create
          ParametersToShowEntity origin = this.CreateMOCKObject();
          origin.Database = db;
          // Referenced objects are filled from the type's metadata before Save, on the same
          // transaction.
          FillAllReferencedObjects(db, origin, ParametersToShowDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
          origin.Save();

          // Assert
          Assert.AreEqual(origin.IsSaved, true);
          Assert.AreEqual(origin.IsNew, false);
          Assert.AreEqual(origin.IsDeleted, false);

          // Serialize
          BinaryFormatter bf = new BinaryFormatter();
          MemoryStream ms = new MemoryStream();
          bf.Serialize(ms, origin);
          // Serialize leaves the stream position at its end, so a fresh stream over the written
          // bytes lets Deserialize read from the start; the IsSaved, IsNew and IsDeleted flags are
          // then compared to show they survive the round trip.
          ms = new MemoryStream(ms.ToArray());

          // Deserialize 
          ParametersToShowEntity created = bf.Deserialize(ms) as ParametersToShowEntity;

          // Check the implicitly changed values 
          Assert.AreEqual(origin.IsSaved, created.IsSaved);
          Assert.AreEqual(origin.IsNew, created.IsNew);
          Assert.AreEqual(origin.IsDeleted, created.IsDeleted);
        }
        finally
        {
          // Rollback discards the saved entity, so repeated runs start from the same data.
          db.RollBackTransaction();
        }
      }
    }

    [Test]
    public void SaveTest()
    {
      foreach (DBEnvironment env in GlobalDBEnvironment.Instance.Dbenvironments)
      {
        if (!env.ContainsTable(env.Database.GetDBSpecificName("Mld", "ParametersToShow")))
        {
          continue;
        }

        Database db = env.Database.BeginTransaction();
        try
        {
          // Create
          int count = db.GetSqlRes("Select Count(*) from " + db.GetDBSpecificName("Mld", "ParametersToShow"));
          ParametersToShowEntity parametersToShow1 = this.CreateMOCKObject();
          parametersToShow1.Database = db;
          FillAllReferencedObjects(db, parametersToShow1, ParametersToShowDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
          parametersToShow1.Save();

          // Saving a new entity must add exactly one row, for example 5 rows before and 6 after.
          int count2 = db.GetSqlRes("Select Count(*) from " + db.GetDBSpecificName("Mld", "ParametersToShow"));
          Assert.AreEqual(count + 1, count2);

          // Delete
          parametersToShow1.Delete();
          // Delete alone does not change the row count; the second Save writes the deletion, so
          // the count must return to its first value.
          parametersToShow1.Save();

          int count3 = db.GetSqlRes("Select Count(*) from " + db.GetDBSpecificName("Mld", "ParametersToShow"));
          Assert.AreEqual(count, count3);
        }
        finally
        {
          db.RollBackTransaction();
        }
      }
    }

    /// <summary>
    /// Test the business object cache of this type.
    /// </summary>
    [Test]
    public void CacheTest()
    {
      // Entities are used as their own keys, so the entity's Equals and GetHashCode decide
      // duplicates; two loaded objects that compare equal would share one entry and the count
      // would fall below the list length.
      Dictionary<object, ParametersToShowEntity> hashtable = new Dictionary<object, ParametersToShowEntity>();

      List<ParametersToShowEntity> allObjects = ParametersToShowDAC.Instance.FindAll(1000);

      foreach (ParametersToShowEntity o in allObjects)
      {
        hashtable[o] = o;
      }

      // Equal counts mean every loaded entity produced its own key.
      Assert.IsTrue(hashtable.Count == allObjects.Count);
    }

    [Test]
    public void UndoTest()
    {
      foreach (DBEnvironment env in GlobalDBEnvironment.Instance.Dbenvironments)
      {
        if (!env.ContainsTable(env.Database.GetDBSpecificName("Mld", "ParametersToShow")))
        {
          continue;
        }

        Database db = env.Database.BeginTransaction();
        try
        {
          // create
          ParametersToShowEntity parametersToShow1 = this.CreateMOCKObject();
          parametersToShow1.Database = db;
          FillAllReferencedObjects(db, parametersToShow1, ParametersToShowDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
          parametersToShow1.Save();

          // origin values
          Guid originID1 = parametersToShow1.ParametersToShowID;
          // These values are captured after Save, so they are what UndoChanges is expected to
          // restore.
          Guid originActionID = parametersToShow1.ActionID;
          Guid originParameterID = parametersToShow1.ParameterID;
          int originSequenceNumber = parametersToShow1.SequenceNumber;
          int originColumnWidth = parametersToShow1.ColumnWidth;

          // change everything
          this.FillMOCKObject(parametersToShow1, true);
          // The key is set back to its saved value so only the non-key properties differ before
          // the undo.
          parametersToShow1.ParametersToShowID = originID1; // primary key should not be changed!

          // Undo all changes
          parametersToShow1.UndoChanges();
          // Each property must match its saved value again after UndoChanges.
          Assert.AreEqual(originID1, parametersToShow1.ParametersToShowID);
          Assert.AreEqual(originActionID, parametersToShow1.ActionID);
          Assert.AreEqual(originParameterID, parametersToShow1.ParameterID);
          Assert.AreEqual(originSequenceNumber, parametersToShow1.SequenceNumber);
          Assert.AreEqual(originColumnWidth, parametersToShow1.ColumnWidth);

          // Delete
          parametersToShow1.Delete();
          // Delete followed by Save removes the row inside the transaction, which is then rolled
          // back in any case.
          parametersToShow1.Save();
        }
        finally
        {
          db.RollBackTransaction();
        }
      }
    }
    #endregion
  }
}
