/*
 * NUnit tests for MetaDataDatabaseEntity, built on UnitTestBase. For each configured database
 * environment that has the Dms / MetaDataDatabase table, they fill a mock entity, save it inside a
 * transaction, and check saving, deleting, undo and binary serialization. Each of these tests
 * rolls its transaction back in a finally block, so inserted rows do not outlast the test even
 * when an assertion throws. CacheTest instead reads existing rows through the DAC, with no
 * transaction.
 */
using System;
using System.Collections.Generic;
using System.IO;

using NUnit.Framework;

using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;

using BrivoNor.ThemiSys.BusinessObjects.Entities;

namespace BrivoNor.ThemiSys.BusinessObjects.UnitTests
{
  [TestFixture]
  public class MetaDataDatabaseTest : Businessobjects.TestCore.UnitTestBase<MetaDataDatabaseEntity>
  {
    [TestFixtureSetUp()]
    protected void SetUp()
    {
    }

    #region -  Create / Save / Delete / Persist  -
    private void modifyMockObject(MetaDataDatabaseEntity boc, bool alternative)
    {
    }

    /// <summary>
    /// The normal filling sets every property, including a new key. The alternative filling sets
    /// different values for all properties except MetaDataDatabaseID, so an existing entity keeps
    /// its identity. Each value passes through getPropertyValueForMOCKObject with the property name
    /// and a fallback; the alternative dates are a fixed tick count rather than the current time.
    /// </summary>
    public override void FillMOCKObject(MetaDataDatabaseEntity boc, bool alternative)
    {
      if (alternative)
      {
        boc.Name = (string)getPropertyValueForMOCKObject(boc, "Name", "559288149");
        boc.Title = (string)getPropertyValueForMOCKObject(boc, "Title", "559288149");
        boc.ObjectIsDeleted = (bool)getPropertyValueForMOCKObject(boc, "ObjectIsDeleted", false);
        boc.ObjectCreatedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, "ObjectCreatedDateTime", new DateTime(15670076));
        boc.ObjectCreatedUserID = (Guid)getPropertyValueForMOCKObject(boc, "ObjectCreatedUserID", Guid.NewGuid());
        boc.ObjectChangedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, "ObjectChangedDateTime", new DateTime(15670076));
        boc.ObjectChangedUserID = (Guid)getPropertyValueForMOCKObject(boc, "ObjectChangedUserID", Guid.NewGuid());
      }
      else
      {
        boc.MetaDataDatabaseID = (Guid)getPropertyValueForMOCKObject(boc, "MetaDataDatabaseID", System.Guid.NewGuid());
        boc.Name = (string)getPropertyValueForMOCKObject(boc, "Name", "TestString");
        boc.Title = (string)getPropertyValueForMOCKObject(boc, "Title", "TestString");
        boc.ObjectIsDeleted = (bool)getPropertyValueForMOCKObject(boc, "ObjectIsDeleted", true);
        boc.ObjectCreatedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, "ObjectCreatedDateTime", DateTime.Now);
        boc.ObjectCreatedUserID = (Guid)getPropertyValueForMOCKObject(boc, "ObjectCreatedUserID", Guid.NewGuid());
        boc.ObjectChangedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, "ObjectChangedDateTime", DateTime.Now);
        boc.ObjectChangedUserID = (Guid)getPropertyValueForMOCKObject(boc, "ObjectChangedUserID", Guid.NewGuid());
      }
      modifyMockObject(boc, alternative);
    }

    [Test()]
    public void SerializationTest()
    {
      // Runs once per configured environment, and only where the table exists, so an environment
      // without the table contributes no assertions.
      foreach (BrivoNor.Datenbank.DBEnvironment dbEnvironment in BrivoNor.Datenbank.GlobalDBEnvironment.Instance.Dbenvironments)
      {
        if (dbEnvironment.ContainsTable(dbEnvironment.Database.GetDBSpecificName("Dms", "MetaDataDatabase")))
        {
          BrivoNor.Datenbank.Database transaction = dbEnvironment.Database.BeginTransaction();
          try
          {
            MetaDataDatabaseEntity mock = this.CreateMOCKObject();
            mock.Database = transaction;
            this.FillAllReferencedObjects(transaction, mock, DAC.MetaDataDatabaseDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
            mock.Save();

            Assert.AreEqual(mock.IsSaved, true);
            Assert.AreEqual(mock.IsNew, false);
            Assert.AreEqual(mock.IsDeleted, false);

            System.Runtime.Serialization.Formatters.Binary.BinaryFormatter binFormatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
            MemoryStream mStream = new MemoryStream();
            // Serializes the entity to memory and reads it back from a copy of the bytes. The as
            // cast yields null for an unexpected type, which would appear as a
            // NullReferenceException in the asserts below.
            binFormatter.Serialize(mStream, mock);

            MemoryStream receiveStream = new MemoryStream(mStream.ToArray());
            Object o = binFormatter.Deserialize(receiveStream);
            MetaDataDatabaseEntity mock2 = o as MetaDataDatabaseEntity;

            Assert.AreEqual(mock.IsSaved, mock2.IsSaved);
            Assert.AreEqual(mock.IsNew, mock2.IsNew);
            Assert.AreEqual(mock.IsDeleted, mock2.IsDeleted);
          }
          finally
          {
            transaction.RollBackTransaction();
          }
        }
      }
    }

    [Test()]
    public void SaveTest()
    {
      foreach (BrivoNor.Datenbank.DBEnvironment dbEnvironment in BrivoNor.Datenbank.GlobalDBEnvironment.Instance.Dbenvironments)
      {
        if (dbEnvironment.ContainsTable(dbEnvironment.Database.GetDBSpecificName("Dms", "MetaDataDatabase")))
        {
          BrivoNor.Datenbank.Database transaction = dbEnvironment.Database.BeginTransaction();
          try
          {
            // The row counts bracket the work: one more row after the insert, then back to the
            // starting count after Delete followed by Save.
            int cnt1 = transaction.GetSqlRes("Select Count(*) from " + transaction.GetDBSpecificName("Dms", "MetaDataDatabase"));
            MetaDataDatabaseEntity mock = this.CreateMOCKObject();
            mock.Database = transaction;
            this.FillAllReferencedObjects(transaction, mock, DAC.MetaDataDatabaseDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
            mock.Save();

            int cnt2 = transaction.GetSqlRes("Select Count(*) from " + transaction.GetDBSpecificName("Dms", "MetaDataDatabase"));
            Assert.AreEqual(cnt1 + 1, cnt2);

            mock.Delete();
            mock.Save();

            int cnt3 = transaction.GetSqlRes("Select Count(*) from " + transaction.GetDBSpecificName("Dms", "MetaDataDatabase"));
            Assert.AreEqual(cnt1, cnt3);
          }
          finally
          {
            transaction.RollBackTransaction();
          }
        }
      }
    }

    [Test()]
    public void CacheTest()
    {
      Dictionary<object, MetaDataDatabaseEntity> dic = new Dictionary<object, MetaDataDatabaseEntity>();
      // Loads up to 1000 entities and uses each one as its own dictionary key. Equal counts mean
      // no two loaded entities collide as equal keys under Equals and GetHashCode.
      List<MetaDataDatabaseEntity> liste = DAC.MetaDataDatabaseDAC.Instance.FindAll(1000u);
      foreach (MetaDataDatabaseEntity mock in liste)
      {
        dic[mock] = mock;
      }
      Assert.IsTrue(dic.Count == liste.Count);
    }

    [Test()]
    public void UndoTest()
    {
      foreach (BrivoNor.Datenbank.DBEnvironment dbEnvironment in BrivoNor.Datenbank.GlobalDBEnvironment.Instance.Dbenvironments)
      {
        if (dbEnvironment.ContainsTable(dbEnvironment.Database.GetDBSpecificName("Dms", "MetaDataDatabase")))
        {
          BrivoNor.Datenbank.Database transaction = dbEnvironment.Database.BeginTransaction();
          try
          {
            MetaDataDatabaseEntity mock = this.CreateMOCKObject();
            mock.Database = transaction;
            this.FillAllReferencedObjects(transaction, mock, DAC.MetaDataDatabaseDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
            mock.Save();

            Guid MetaDataDatabaseID = mock.MetaDataDatabaseID;
            String Name = mock.Name;
            String Title = mock.Title;
            bool ObjectIsDeleted = mock.ObjectIsDeleted;
            // Dates are rounded with RoundToSqlServerDate before the comparison, so the test
            // expects UndoChanges to restore them at the precision the database keeps, not the
            // exact in-memory values from before saving.
            DateTime ObjectCreatedDateTime = BrivoNor.Datenbank.Util.DBTools.RoundToSqlServerDate(mock.ObjectCreatedDateTime);
            Guid ObjectCreatedUserID = mock.ObjectCreatedUserID;
            DateTime ObjectChangedDateTime = BrivoNor.Datenbank.Util.DBTools.RoundToSqlServerDate(mock.ObjectChangedDateTime);
            Guid ObjectChangedUserID = mock.ObjectChangedUserID;

            // The alternative filling changes every other property, and the key is set back
            // explicitly, so the undo is checked on the same entity.
            this.FillMOCKObject(mock, true);
            mock.MetaDataDatabaseID = MetaDataDatabaseID;
            mock.UndoChanges();

            Assert.AreEqual(MetaDataDatabaseID, mock.MetaDataDatabaseID);
            Assert.AreEqual(Name, mock.Name);
            Assert.AreEqual(Title, mock.Title);
            Assert.AreEqual(ObjectIsDeleted, mock.ObjectIsDeleted);
            Assert.AreEqual(ObjectCreatedDateTime, mock.ObjectCreatedDateTime);
            Assert.AreEqual(ObjectCreatedUserID, mock.ObjectCreatedUserID);
            Assert.AreEqual(ObjectChangedDateTime, mock.ObjectChangedDateTime);
            Assert.AreEqual(ObjectChangedUserID, mock.ObjectChangedUserID);
            mock.Delete();
            mock.Save();
          }
          finally
          {
            transaction.RollBackTransaction();
          }
        }
      }
    }
    #endregion -  Create / Save / Delete / Persist  -
  }
}
