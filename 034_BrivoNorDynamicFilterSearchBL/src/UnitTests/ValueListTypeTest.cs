/*
 * NUnit tests for ValueListTypeEntity covering mock filling, binary serialization, saving, caching
 * and undo. Each database test visits every configured DBEnvironment that has the Dfs
 * ValueListType table, works inside a transaction opened on it, and rolls that transaction back in
 * a finally block, so no test rows remain.
 */
using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

using BrivoNor.Businessobjects.TestCore;
using BrivoNor.DynamicFilterSearch.BL;
using BrivoNor.Datenbank;
using NUnit.Framework;

using BrivoNor.DynamicFilterSearch.BL.Entities;
using BrivoNor.DynamicFilterSearch.BL.DAC;

namespace BrivoNor.DynamicFilterSearch.BL.UnitTests
{
	/// <summary>
	/// TestFixtures für die Klasse ValueListType
	/// </summary>
  [TestFixture]
  public class ValueListTypeTest : UnitTestBase<ValueListTypeEntity>
	{
 		#region Constructors
		#endregion

		#region Unit-Test-Specific Methods
    [TestFixtureSetUp]
    protected void SetUp()
    {
    }
		#endregion

		#region Abstract Methods of MOCKTestBase
    private void modifyMockObject(ValueListTypeEntity boc, bool alternative)
    { 
    }

    /// <summary>
    /// The default fill sets a fresh key and a name; the alternative fill changes only Name, so the
    /// key stays the same.
    /// </summary>
    public override void FillMOCKObject(ValueListTypeEntity boc, bool alternative)
    {
			if (alternative)
			{
        boc.Name = (string)getPropertyValueForMOCKObject(boc, "Name", "365626811");
			}
			else
			{
      boc.ValueListTypeID = (Guid)getPropertyValueForMOCKObject(boc, "ValueListTypeID", Guid.NewGuid());
      boc.Name = (string)getPropertyValueForMOCKObject(boc, "Name", "TestString");
			}

      modifyMockObject(boc, alternative);
    }
    #endregion

    #region Serialization Test

    [Test]
    public void SerializationTest()
    {
      foreach (DBEnvironment dbe in GlobalDBEnvironment.Instance.Dbenvironments)
      {
        // Environments without the table are skipped, so a run with no such environment asserts
        // nothing.
        if (dbe.ContainsTable(dbe.Database.GetDBSpecificName("Dfs", "ValueListType")))
        {
          Database transactionDatabase = dbe.Database.BeginTransaction();
          try
          {
            ValueListTypeEntity boc = CreateMOCKObject();
            boc.Database = transactionDatabase;
            FillAllReferencedObjects(transactionDatabase, boc, ValueListTypeDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);

            boc.Save();

            Assert.AreEqual(boc.IsSaved, true);
            Assert.AreEqual(boc.IsNew, false);
            Assert.AreEqual(boc.IsDeleted, false);

            // Serializieren
            BinaryFormatter bf = new BinaryFormatter();
            MemoryStream ms = new MemoryStream();
            bf.Serialize(ms, boc);
            // The stream is rebuilt from its bytes so that deserializing starts at position zero.
            ms = new MemoryStream(ms.ToArray());

            // Serialisiertes Objekt wieder einlesen
            ValueListTypeEntity bocLoad = bf.Deserialize(ms) as ValueListTypeEntity;

            // Only the state flags are compared after the round trip, not the property values.
            Assert.AreEqual(boc.IsSaved, bocLoad.IsSaved);
            Assert.AreEqual(boc.IsNew, bocLoad.IsNew);
            Assert.AreEqual(boc.IsDeleted, bocLoad.IsDeleted);
          }
          finally
          {
            transactionDatabase.RollBackTransaction();
          }
        }
      }
    }
    #endregion

		#region Save Tests
		[Test]
    public void SaveTest()
    {
      foreach (DBEnvironment dbe in GlobalDBEnvironment.Instance.Dbenvironments)
      {
        if (dbe.ContainsTable(dbe.Database.GetDBSpecificName("Dfs", "ValueListType")))
        {
          Database transactionDatabase = dbe.Database.BeginTransaction();
          try
          {
            // The count is taken inside the transaction, so it sees this test's own insert and
            // delete.
            int rowCountBefore = transactionDatabase.GetSqlRes("Select Count(*) from " + transactionDatabase.GetDBSpecificName("Dfs", "ValueListType"));
          ValueListTypeEntity boc = CreateMOCKObject();
					boc.Database = transactionDatabase;
					FillAllReferencedObjects(transactionDatabase, boc, ValueListTypeDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);

					boc.Save();
          int rowCountAfter = transactionDatabase.GetSqlRes("Select Count(*) from " + transactionDatabase.GetDBSpecificName("Dfs", "ValueListType"));
          // For example, 5 rows before the save must be 6 after it and 5 again once the delete is
          // saved.
          Assert.AreEqual(rowCountBefore + 1, rowCountAfter);

          // Test the save for DELETE
          boc.Delete();
          boc.Save();

          int rowCountFinal = transactionDatabase.GetSqlRes("Select Count(*) from " + transactionDatabase.GetDBSpecificName("Dfs", "ValueListType"));
          Assert.AreEqual(rowCountBefore, rowCountFinal);
          }
          finally
          {
            transactionDatabase.RollBackTransaction();
          }
        }
      }
    }
		#endregion

		#region Cache Tests

    [Test]
    public void CacheTest()
    {
      // The dictionary indexer overwrites an existing key, so any entities that compare equal
      // leave Count below the list's length instead of throwing.
      System.Collections.Generic.Dictionary<object, ValueListTypeEntity> dicTest = new System.Collections.Generic.Dictionary<object, ValueListTypeEntity>();

      // Alle Objekte holen
      System.Collections.Generic.List<ValueListTypeEntity> latBOC = ValueListTypeDAC.Instance.FindAll(1000);

      // Alle Objekte in Dic einfügen; ist ein Objekt 2 mal da, knallts
      foreach (ValueListTypeEntity aboc in latBOC)
        dicTest[aboc] = aboc;

      // Sind alle Objekte enthalten?
      Assert.IsTrue(dicTest.Count == latBOC.Count);
    }

		#endregion

    #region Undo Tests

    [Test]
    public void UndoTest()
    {
      foreach (DBEnvironment dbe in GlobalDBEnvironment.Instance.Dbenvironments)
      {
        if (dbe.ContainsTable(dbe.Database.GetDBSpecificName("Dfs", "ValueListType")))
        {
          Database transactionDatabase = dbe.Database.BeginTransaction();
          try
          {
            ValueListTypeEntity boc = CreateMOCKObject();
            boc.Database = transactionDatabase;
            FillAllReferencedObjects(transactionDatabase, boc, ValueListTypeDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);

            boc.Save();

            // The saved values are kept so that after the alternative fill and UndoChanges each
            // property can be checked against them.
            System.Guid keyValueListTypeID = boc.ValueListTypeID;
            string keyName = boc.Name;

            // Nun einen anderen Wert in die Properties eintragen
            FillMOCKObject(boc, true);

            // PrimaryKeys zurücksetzen (werden zur Identifizierung des Objektes beim Undo benötigt)
            boc.ValueListTypeID = keyValueListTypeID;

            // Die undo-methode auf das geänderte Objekt anwenden
            boc.UndoChanges();

            // Jedes Property auf CleanState prüfen
            Assert.AreEqual(keyValueListTypeID, boc.ValueListTypeID);
            Assert.AreEqual(keyName, boc.Name);

            // The row is deleted again before the rollback.
            boc.Delete();
            boc.Save();
          }
          finally
          {
            transactionDatabase.RollBackTransaction();
          }
        }
      }
    }

    #endregion
  }
}
