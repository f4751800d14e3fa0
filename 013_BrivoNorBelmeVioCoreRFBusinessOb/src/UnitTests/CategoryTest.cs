/*
 * NUnit tests for the Category entity and CategoryDAC. The serialization, save and undo tests run
 * against every configured database environment that has a Reports Category table. Each of them
 * opens a transaction, saves a mock object built by the test base class and rolls back in finally,
 * so none of their rows persist. CacheTest runs against the default database without a
 * transaction. The mock filler in this class gives each object a distinct Name through a static
 * counter.
 */
using System;
using System.Collections.Generic;
using NUnit.Framework;
using BrivoNor.BelmeVioCore.RF.BusinessObjects.Entities;
using BrivoNor.BelmeVioCore.RF.BusinessObjects.DAC;
using System.Data.SqlClient;
using BrivoNor.Datenbank;
using BrivoNor.Businessobjects.TestCore;
using BrivoNor.BelmeVioCore.RF.BusinessObjects.Info;
using BrivoNor.Datenbank.Util;

namespace BrivoNor.BelmeVioCore.RF.BusinessObjects.UnitTests
{
  [TestFixture]
  public class CategoryTest : UnitTestBase<CategoryEntity>
  {
    [TestFixtureSetUp]
    protected void SetUp()
    {

    }

    /// <summary>
    /// Static, so the counter keeps rising across all test instances and methods in the process.
    /// </summary>
    private static int i = 0;
    private void modifyMockObject(CategoryEntity boc, bool alternative)
    {
      // Yields "Category0", "Category1" and so on. The alternative flag is ignored here.
      boc.Name = "Category" + (i).ToString();
      i++;
    }

    public override void FillMOCKObject(CategoryEntity boc, bool alternative)
    {
      if (alternative)
      {
        // The alternative branch leaves CategoryID unset, so the primary key of an existing object
        // is kept. UndoTest relies on this.
        boc.Name = (String)(getPropertyValueForMOCKObject(boc, "Name", "1817325412"));
        boc.ObjectIsDeleted = (Boolean)(getPropertyValueForMOCKObject(boc, "ObjectIsDeleted", true));
        // Fixed tick values give the alternative dates a constant value that differs from
        // DateTime.Now.
        boc.ObjectCreatedDateTime = (DateTime)(getPropertyValueForMOCKObject(boc, "ObjectCreatedDateTime", new DateTime(1817325411)));
        boc.ObjectCreatedUserID = (Guid)(getPropertyValueForMOCKObject(boc, "ObjectCreatedUserID", Guid.NewGuid()));
        boc.ObjectChangedDateTime = (DateTime)(getPropertyValueForMOCKObject(boc, "ObjectChangedDateTime", new DateTime(1817325411)));
        boc.ObjectChangedUserID = (Guid)(getPropertyValueForMOCKObject(boc, "ObjectChangedUserID", Guid.NewGuid()));
      }
      else
      {
        boc.CategoryID = (Guid)(getPropertyValueForMOCKObject(boc, "CategoryID", Guid.NewGuid()));
        boc.Name = (String)(getPropertyValueForMOCKObject(boc, "Name", "TestString"));
        boc.ObjectIsDeleted = (Boolean)(getPropertyValueForMOCKObject(boc, "ObjectIsDeleted", true));
        boc.ObjectCreatedDateTime = (DateTime)(getPropertyValueForMOCKObject(boc, "ObjectCreatedDateTime", DateTime.Now));
        boc.ObjectCreatedUserID = (Guid)(getPropertyValueForMOCKObject(boc, "ObjectCreatedUserID", Guid.NewGuid()));
        boc.ObjectChangedDateTime = (DateTime)(getPropertyValueForMOCKObject(boc, "ObjectChangedDateTime", DateTime.Now));
        boc.ObjectChangedUserID = (Guid)(getPropertyValueForMOCKObject(boc, "ObjectChangedUserID", Guid.NewGuid()));
      }
      // Runs last in both branches, so the Name set above is always replaced by the counter-based
      // name.
      this.modifyMockObject(boc, alternative);
    }

    /// <summary>
    /// Tests the serialization of a saved CategoryEntity object
    /// </summary>
    [Test]
    public void SerializationTest()
    {
      foreach (DBEnvironment dbenv in GlobalDBEnvironment.Instance.Dbenvironments)
      {
        // Tests are skipped silently for environments without the Category table. An environment
        // list with no matching table therefore passes without running anything.
        if (dbenv.ContainsTable(dbenv.Database.GetDBSpecificName("Reports", "Category")))
        {
          Database database = dbenv.Database.BeginTransaction();
          try
          {
            CategoryEntity _category = CreateMOCKObject();
            _category.Database = database;
            this.FillAllReferencedObjects(database, _category, BrivoNor.BelmeVioCore.RF.BusinessObjects.DAC.CategoryDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
            _category.Save();
            Assert.AreEqual(_category.IsSaved, true);
            Assert.AreEqual(_category.IsNew, false);
            Assert.AreEqual(_category.IsDeleted, false);

            //BinaryFormatter_Test
            System.Runtime.Serialization.Formatters.Binary.BinaryFormatter sb = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
            System.IO.MemoryStream st = new System.IO.MemoryStream();
            sb.Serialize(st, _category);
            // Serialize leaves the stream at its end, so the bytes are copied into a fresh stream
            // that is read from position zero.
            st = new System.IO.MemoryStream(st.ToArray());
            CategoryEntity visit2 = sb.Deserialize(st) as CategoryEntity;
            // Only the IsSaved, IsNew and IsDeleted state flags are compared after the round trip,
            // not the field values.
            Assert.AreEqual(_category.IsSaved, visit2.IsSaved);
            Assert.AreEqual(_category.IsNew, visit2.IsNew);
            Assert.AreEqual(_category.IsDeleted, visit2.IsDeleted);
            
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
      foreach (DBEnvironment dbenv in GlobalDBEnvironment.Instance.Dbenvironments)
      {
        if (dbenv.ContainsTable(dbenv.Database.GetDBSpecificName("Reports", "Category")))
        {
          Database database = dbenv.Database.BeginTransaction();
          try
          {
            // Count categories before save
            int count = database.GetSqlRes("Select Count(*) from " + database.GetDBSpecificName("Reports", "Category"));
            CategoryEntity _category = CreateMOCKObject();
            _category.Database = database;
            this.FillAllReferencedObjects(database, _category, BrivoNor.BelmeVioCore.RF.BusinessObjects.DAC.CategoryDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
            // gespeichert wird dann mit den Referenzen wenn keine sql-Exception geworfen wird
            _category.Save();
            // Count categories after save
            int count2 = database.GetSqlRes("Select Count(*) from " + database.GetDBSpecificName("Reports", "Category"));
            // anzahl Sätze must now 1 more
            Assert.AreEqual(count + 1, count2);
            // Save == Delete
            _category.Delete();
            // Delete only marks the object. The Save call performs the removal, after which the
            // row count returns to the value before the insert.
            _category.Save();
            count2 = database.GetSqlRes("Select Count(*) from " + database.GetDBSpecificName("Reports", "Category"));
            Assert.AreEqual(count, count2);            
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
      System.Collections.Generic.Dictionary<Object, CategoryEntity> dic = new System.Collections.Generic.Dictionary<Object, CategoryEntity>();
      // Uses the default database, with no transaction or table check. The dictionary is keyed by
      // the entity itself.
      System.Collections.Generic.List<CategoryEntity> list = CategoryDAC.Instance.FindAll(1000);
      foreach (CategoryEntity item in list)
      {
        dic[item] = item;
      }
      // Equal counts mean no two loaded entities collide as dictionary keys under their Equals and
      // GetHashCode.
      Assert.IsTrue(dic.Count == list.Count);
    }

    /// <summary>
    /// Test UndoChanges
    /// </summary>
    [Test]
    public void UndoTest()
    {
      foreach (DBEnvironment dbenv in GlobalDBEnvironment.Instance.Dbenvironments)
      {
        if (dbenv.ContainsTable(dbenv.Database.GetDBSpecificName("Reports", "Category")))
        {
          Database database = dbenv.Database.BeginTransaction();
          try
          {
            // Mockobject already saved
            CategoryEntity savedMockObject = CreateMOCKObject();
            savedMockObject.Database = database;
            this.FillAllReferencedObjects(database, savedMockObject, BrivoNor.BelmeVioCore.RF.BusinessObjects.DAC.CategoryDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
            savedMockObject.Save();

            Guid CategoryID = savedMockObject.CategoryID;
            String Name = savedMockObject.Name;
            Boolean ObjectIsDeleted = savedMockObject.ObjectIsDeleted;
            // The dates are rounded with DBTools.RoundToSqlServerDate because the assertions below
            // expect the values after UndoChanges to equal these rounded ones.
            DateTime ObjectCreatedDateTime = DBTools.RoundToSqlServerDate(savedMockObject.ObjectCreatedDateTime);
            Guid ObjectCreatedUserID = savedMockObject.ObjectCreatedUserID;
            DateTime ObjectChangedDateTime = DBTools.RoundToSqlServerDate(savedMockObject.ObjectChangedDateTime);
            Guid ObjectChangedUserID = savedMockObject.ObjectChangedUserID;

            // modify other fields
            FillMOCKObject(savedMockObject, true);
            // restore exact some fields (primarykeys, foreignkeys, createfields
            savedMockObject.CategoryID = CategoryID;

            // undo to saved state
            savedMockObject.UndoChanges();
            // Each assertion checks that UndoChanges restored the state as of the last Save,
            // discarding the alternative values set by FillMOCKObject.
            Assert.AreEqual(CategoryID, savedMockObject.CategoryID);
            Assert.AreEqual(Name, savedMockObject.Name);
            Assert.AreEqual(ObjectIsDeleted, savedMockObject.ObjectIsDeleted);
            Assert.AreEqual(ObjectCreatedDateTime, savedMockObject.ObjectCreatedDateTime);
            Assert.AreEqual(ObjectCreatedUserID, savedMockObject.ObjectCreatedUserID);
            Assert.AreEqual(ObjectChangedDateTime, savedMockObject.ObjectChangedDateTime);
            Assert.AreEqual(ObjectChangedUserID, savedMockObject.ObjectChangedUserID);

            // Deleting and saving the mock inside the transaction removes it before the rollback.
            savedMockObject.Delete();
            savedMockObject.Save();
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
