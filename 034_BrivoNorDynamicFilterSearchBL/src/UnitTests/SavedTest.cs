/*
 * Tests for SavedEntity run against every configured database environment that contains the
 * Dfs.Saved table, each inside its own transaction that the finally block rolls back, so rows
 * written during a test do not remain. FillMOCKObject supplies two distinct value sets, which
 * UndoTest uses to change a saved object and then check that UndoChanges restores it.
 * SerializationTest, SaveTest and UndoTest first save a mock object whose references are filled by
 * FillAllReferencedObjects. CacheTest needs no transaction and only reads.
 */
using System;
using System.Collections.Generic;
using NUnit.Framework;
using BrivoNor.Datenbank;
using BrivoNor.Businessobjects.Exceptions;
using BrivoNor.Businessobjects;
using BrivoNor.DynamicFilterSearch.BL;
using BrivoNor.DynamicFilterSearch.BL.DAC;
using BrivoNor.DynamicFilterSearch.BL.Entities;
using BrivoNor.Businessobjects.TestCore;

namespace BrivoNor.DynamicFilterSearch.BL.UnitTests
{
  /// <summary>
  /// Unit Test for Saved
  /// </summary>
  [TestFixture]
  public class SavedTest : UnitTestBase<SavedEntity>
  {
    /// <summary>
    /// SetUp, läuft vor allen Tests
    /// </summary>
		[TestFixtureSetUp]
		protected void SetUp()
		{
		}

		/// <summary>
		/// Empty hook called at the end of FillMOCKObject, so per-test adjustments can go here
		/// without touching the generated fill code.
		/// </summary>
		private void modifyMockObject(SavedEntity boc, bool alternative)
		{
		}


    /// <summary>
    /// Füllt ein MOCKObject mit Testdaten oder alternativen Testdaten.
    /// </summary>
    /// <param name="boc">das zu füllende Objekt</param>
    /// <param name="alternative">true: die alternativen Werte werden verwendet</param>
		public override void FillMOCKObject(SavedEntity boc, bool alternative)
		{
			// The alternative branch leaves SavedID untouched, so an already saved object keeps
			// its key while every other field gets a different value.
			if (alternative)
			{
				boc.QueryID = (Guid) getPropertyValueForMOCKObject(boc, "QueryID", Guid.NewGuid());
				// Title values must be non-null and at most 100 characters, or the Title setter
				// throws.
				boc.Title = (String) getPropertyValueForMOCKObject(boc, "Title", "1348753643");
				boc.IsActive = (Boolean) getPropertyValueForMOCKObject(boc, "IsActive", false);
				boc.IsSystem = (Boolean) getPropertyValueForMOCKObject(boc, "IsSystem", false);
				boc.UserData = (String) getPropertyValueForMOCKObject(boc, "UserData", "1348753643");
				boc.SequenceNumber = (Int32) getPropertyValueForMOCKObject(boc, "SequenceNumber", 1348753643);
			}
			else
			{
				// Only the default branch assigns SavedID, starting from a fresh Guid.
				boc.SavedID = (Guid) getPropertyValueForMOCKObject(boc, "SavedID", Guid.NewGuid());
				boc.QueryID = (Guid) getPropertyValueForMOCKObject(boc, "QueryID", Guid.NewGuid());
				boc.Title = (String) getPropertyValueForMOCKObject(boc, "Title", "TestString");
				boc.IsActive = (Boolean) getPropertyValueForMOCKObject(boc, "IsActive", true);
				boc.IsSystem = (Boolean) getPropertyValueForMOCKObject(boc, "IsSystem", true);
				boc.UserData = (String) getPropertyValueForMOCKObject(boc, "UserData", "TestString");
				boc.SequenceNumber = (Int32) getPropertyValueForMOCKObject(boc, "SequenceNumber", 16646);
			}
			modifyMockObject(boc, alternative);
		}

    /// <summary>
    /// Testet die Serialisierung eines Objekts.
    /// </summary>
    [Test]
		public void SerializationTest()
		{
      foreach (DBEnvironment dbenvironment in GlobalDBEnvironment.Instance.Dbenvironments)
      {
        // Environments without the Saved table are skipped instead of failing.
        if (dbenvironment.ContainsTable(dbenvironment.Database.GetDBSpecificName("Dfs", "Saved")))
        {
          Database database = dbenvironment.Database.BeginTransaction();
          try
          {
            SavedEntity boc = CreateMOCKObject();
            boc.Database = database;
						FillAllReferencedObjects(database, boc, SavedDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);

            // Saving before serializing means the round trip covers a persisted object's state
            // flags, not just a new one.
            boc.Save();
            Assert.AreEqual(boc.IsSaved, true);
            Assert.AreEqual(boc.IsNew, false);
            Assert.AreEqual(boc.IsDeleted, false);

            System.Runtime.Serialization.Formatters.Binary.BinaryFormatter formatter =
              new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
            System.IO.MemoryStream stream =
              new System.IO.MemoryStream();
            formatter.Serialize(stream, boc);
            // A new stream over the written bytes starts at position zero, which Deserialize
            // needs; the original stream sits at its end after Serialize.
            stream = new System.IO.MemoryStream(stream.ToArray());
            SavedEntity clonebusinessobject =
              formatter.Deserialize(stream)
              as SavedEntity;

            // Only the IsSaved, IsNew and IsDeleted flags are compared; field values are not
            // checked after the round trip.
            Assert.AreEqual(boc.IsSaved, clonebusinessobject.IsSaved);
            Assert.AreEqual(boc.IsNew, clonebusinessobject.IsNew);
            Assert.AreEqual(boc.IsDeleted, clonebusinessobject.IsDeleted);
          }
          finally
          {
            database.RollBackTransaction();
          }
        }
      }
    }

    [Test]
		public void SaveTest()
		{
      foreach (DBEnvironment dbenvironment in GlobalDBEnvironment.Instance.Dbenvironments)
      {
        if (dbenvironment.ContainsTable(dbenvironment.Database.GetDBSpecificName("Dfs", "Saved")))
        {
          Database database = dbenvironment.Database.BeginTransaction();
          try
          {
            // The row count before saving is the baseline: saving must add exactly one row, and
            // Delete followed by Save must bring the count back to it.
            int countObjects = database.GetSqlRes("Select Count(*) from " + database.GetDBSpecificName("Dfs", "Saved"));
            
            SavedEntity boc = CreateMOCKObject();
            boc.Database = database;

						FillAllReferencedObjects(database, boc, SavedDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
            boc.Save();
            int newCountObjects = database.GetSqlRes("Select Count(*) from " + database.GetDBSpecificName("Dfs", "Saved"));
            Assert.AreEqual(countObjects + 1, newCountObjects);
            
            // Delete alone only marks the object; the Save that follows performs the removal
            // counted below.
            boc.Delete();
            boc.Save();
            int finalCountObjects = database.GetSqlRes("Select Count(*) from " + database.GetDBSpecificName("Dfs", "Saved"));
            Assert.AreEqual(countObjects, finalCountObjects);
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
      Dictionary<object, SavedEntity> cache = new Dictionary<object, SavedEntity>();
      List<SavedEntity> list = SavedDAC.Instance.FindAll(1000);
      foreach (SavedEntity boc in list)
      {
        // The indexer assigns rather than adds, so entities that compare equal as keys collapse
        // into one entry, and the count check below fails if any two loaded entities are equal
        // keys.
        cache[boc] = boc;
      }
      Assert.IsTrue(cache.Count == list.Count);

    }

    [Test]
		public void UndoTest()
		{
		  foreach (DBEnvironment dbenvironment in GlobalDBEnvironment.Instance.Dbenvironments)
      {
        if (dbenvironment.ContainsTable(dbenvironment.Database.GetDBSpecificName("Dfs", "Saved")))
        {
        Database database = dbenvironment.Database.BeginTransaction();
          try
          {			
            SavedEntity boc = CreateMOCKObject();
            boc.Database = database;
						FillAllReferencedObjects(database, boc, SavedDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
            boc.Save();
					
            // Saved values are captured after Save, so they are what UndoChanges is expected to
            // restore.
            Guid SavedID = boc.SavedID;
            Guid QueryID = boc.QueryID;
            String Title = boc.Title;
            Boolean IsActive = boc.IsActive;
            Boolean IsSystem = boc.IsSystem;
            String UserData = boc.UserData;
            Int32 SequenceNumber = boc.SequenceNumber;
					
            // Filling with the alternative set changes every field except SavedID.
            FillMOCKObject(boc, true);
            // SavedID is set back to its saved value before the undo.
            boc.SavedID = SavedID;
            boc.UndoChanges();
					
            Assert.AreEqual(SavedID, boc.SavedID);
            Assert.AreEqual(QueryID, boc.QueryID);
            Assert.AreEqual(Title, boc.Title);
            Assert.AreEqual(IsActive, boc.IsActive);
            Assert.AreEqual(IsSystem, boc.IsSystem);
            Assert.AreEqual(UserData, boc.UserData);
            Assert.AreEqual(SequenceNumber, boc.SequenceNumber);
            
            // The test object is deleted and saved so the table is back to its earlier row count
            // before the rollback.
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
}
