using System;
using System.Collections.Generic;
using NUnit.Framework;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;
using BrivoNor.ThemiSys.BusinessObjects.DAC;
using BrivoNor.ThemiSys.BusinessObjects.Entities;
using BrivoNor.Businessobjects.TestCore;

namespace BrivoNor.ThemiSys.BusinessObjects.UnitTests
{
  /// <summary>
  /// Unittest für die Klasse DatabaseState
  /// </summary>
  [TestFixture]
  public class DatabaseStateTest : UnitTestBase<DatabaseStateEntity>
  {
    #region "FillMOCKObject"

    /// <summary>
    /// Fixturesetup
    /// </summary>
    [TestFixtureSetUp]
    protected void SetUp()
    {
    }

    /// <summary>
    /// Hook for type-specific adjustments after the generic fill; it is empty here, so
    /// FillMOCKObject sets only the plain properties listed below.
    /// </summary>
    private void modifyMockObject(DatabaseStateEntity boc, bool alternative)
    {
    }

    /// <summary>
    /// Diese Methode füllt alle nicht referenzierten Properties eines DatabaseStates
    /// mit zufälligen Werten.
    /// </summary>
    /// <param name="boc">das Objekt, das verändert werden soll</param>
    /// <param name="alternative">wenn true, soll es stark verändert werden.
    ///   Wenn false, nur minimal verändert werden.
    ///   (Einige Tests rufen die Methode zwei mal hintereinander auf,
    ///   um zu sehen, was passiert, wenn das Objekt
    ///   auf einmal viel anders aussieht. Hier in dieser Basisklasse
    ///   ist noch nicht bekannt, welche Properties referenziert sind
    ///   und auf wie vielen FLs es steht, deswegen kann man hier
    ///   noch nicht ganz alle Properties verändern.)
    /// </param>
    public override void FillMOCKObject(DatabaseStateEntity boc, bool alternative)
    {
      // The two branches must give different values for every property, so that a second call with
      // the other flag visibly changes the object, which UndoChanges then has to revert.
      if (alternative)
      {
        boc.Name = (String)getPropertyValueForMOCKObject(boc, "Name", "1338185363");
        // Title gets the same value as Name, so Save never needs to fall back from an empty Title
        // in these tests.
        boc.Title = (String)getPropertyValueForMOCKObject(boc, "Title", "1338185363");
        boc.Color = (int)getPropertyValueForMOCKObject(boc, "Color", 794567291);
        boc.ObjectIsDeleted = (Boolean)getPropertyValueForMOCKObject(boc, "ObjectIsDeleted", false);
        // The DateTime constructor takes ticks, so this is a fixed moment a fraction of a second
        // after 01.01.0001, far away from the DateTime.Now used in the other branch.
        boc.ObjectCreatedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, "ObjectCreatedDateTime", new DateTime(794567290));
        boc.ObjectCreatedUserID = (Guid)getPropertyValueForMOCKObject(boc, "ObjectCreatedUserID", Guid.NewGuid());
        boc.ObjectChangedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, "ObjectChangedDateTime", new DateTime(794567290));
        boc.ObjectChangedUserID = (Guid)getPropertyValueForMOCKObject(boc, "ObjectChangedUserID", Guid.NewGuid());
      }
      else
      {
        boc.Name = (String)getPropertyValueForMOCKObject(boc, "Name", "TestString");
        boc.Title = (String)getPropertyValueForMOCKObject(boc, "Title", "TestString");
        boc.Color = (int)getPropertyValueForMOCKObject(boc, "Color", 16646);
        // ObjectIsDeleted differs between the branches (true here, false in the alternative) so
        // that Undo has a boolean change to revert as well.
        boc.ObjectIsDeleted = (Boolean)getPropertyValueForMOCKObject(boc, "ObjectIsDeleted", true);
        boc.ObjectCreatedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, "ObjectCreatedDateTime", DateTime.Now);
        boc.ObjectCreatedUserID = (Guid)getPropertyValueForMOCKObject(boc, "ObjectCreatedUserID", Guid.NewGuid());
        boc.ObjectChangedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, "ObjectChangedDateTime", DateTime.Now);
        boc.ObjectChangedUserID = (Guid)getPropertyValueForMOCKObject(boc, "ObjectChangedUserID", Guid.NewGuid());
      }
      modifyMockObject(boc, alternative);
    }

    #endregion

    #region Unittests

    /// <summary>
    /// Prüft, ob serialisierung funktioniert
    /// </summary>
    [Test]
    public void SerializationTest()
    {
      // Every configured database environment is tested, and each one is skipped when it lacks the
      // table.
      foreach (DBEnvironment db in GlobalDBEnvironment.Instance.Dbenvironments)
      {
        if (db.ContainsTable(db.Database.GetDBSpecificName("Dms", "DatabaseState")))
        {
          // All writes go through this transaction, and the finally block rolls it back, so the
          // test leaves no rows behind even when an assertion fails.
          Database dbcon = db.Database.BeginTransaction();
          try
          {
            DatabaseStateEntity cPerson = CreateMOCKObject();
            cPerson.Database = dbcon;
            
            // Referenced objects have to exist before Save, otherwise the insert could violate the
            // foreign keys.
            FillAllReferencedObjects(dbcon, cPerson, DatabaseStateDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
            cPerson.Save();

            Assert.AreEqual(cPerson.IsSaved, true);
            Assert.AreEqual(cPerson.IsNew, false);
            Assert.AreEqual(cPerson.IsDeleted, false);
            BinaryFormatter bf = new BinaryFormatter();
            MemoryStream ms = new MemoryStream();
            // The entity and everything it references must be serializable for BinaryFormatter,
            // otherwise this throws.
            bf.Serialize(ms,cPerson);
            //weiter ins Memory Stream
            ms = new MemoryStream(ms.ToArray());
            // "as" yields null for a wrong type, and the asserts below would then fail with a
            // NullReferenceException instead of an assertion message.
            DatabaseStateEntity cPerson2 = bf.Deserialize(ms) as DatabaseStateEntity;

            Assert.AreEqual(cPerson.IsSaved, cPerson2.IsSaved);
            Assert.AreEqual(cPerson.IsNew, cPerson2.IsNew);
            Assert.AreEqual(cPerson.IsDeleted, cPerson2.IsDeleted);


          }
          finally
          {
            dbcon.RollBackTransaction();//nicht rangehen, das muß so sein
          }
        }
      }
    }

    /// <summary>
    /// Prüft, ob speichern funktioniert.
    /// </summary>
    [Test]
    public void SaveTest()
    {
      foreach (DBEnvironment db in GlobalDBEnvironment.Instance.Dbenvironments)
      {
        // Unlike the other tests, the table name is checked in its database-specific form here.
        if (db.ContainsTable(db.Database.GetDBSpecificName("Dms", "DatabaseState")))
        {
          Database dbcon = db.Database.BeginTransaction();
          try
          {
            // The row count is compared as a difference because the table may already hold rows
            // from outside this test.
            int countBefore = dbcon.GetSqlRes("Select Count(*) from " + dbcon.GetDBSpecificName("Dms", "DatabaseState"));
            DatabaseStateEntity cPerson = CreateMOCKObject();
            cPerson.Database = dbcon;
            
            FillAllReferencedObjects(dbcon, cPerson, DatabaseStateDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
            cPerson.Save();

            int countAfter = dbcon.GetSqlRes("Select Count(*) from " + dbcon.GetDBSpecificName("Dms", "DatabaseState"));
            Assert.AreEqual(countBefore + 1, countAfter);//ist objekt da?
            // Delete only marks the object; the row disappears from the table with the following
            // Save.
            cPerson.Delete();
            cPerson.Save();
            int resCount = dbcon.GetSqlRes("Select Count(*) from " + dbcon.GetDBSpecificName("Dms", "DatabaseState"));
            Assert.AreEqual(countBefore, resCount);
          }
          finally
          {
            dbcon.RollBackTransaction();//nicht rangehen, das muß so sein
          }
        }
      }
    }

    /// <summary>
    /// Prüft, ob CacheListe funktioniert
    /// </summary>
    [Test]
    public void CacheTest()
    {
      Dictionary<object, DatabaseStateEntity> cacheList = new Dictionary<object, DatabaseStateEntity>();
      // At most 1000 states are loaded, outside of any transaction, so this test reads the
      // database as it is.
      List<DatabaseStateEntity> resultList = DatabaseStateDAC.Instance.FindAll(1000);
      foreach (DatabaseStateEntity lstObj in resultList)
      {
        // The entities serve as dictionary keys, so entities that compare equal would collapse
        // into one entry and make the counts differ.
        cacheList[lstObj] = lstObj;
      }
      Assert.IsTrue(cacheList.Count == resultList.Count);


    }
    /// <summary>
    /// Prüft, ob das Undo von Änderungen funktioniert.
    /// </summary>
    [Test]
    public void UndoTest()
    {
      foreach (DBEnvironment db in GlobalDBEnvironment.Instance.Dbenvironments)
      {
        if (db.ContainsTable(db.Database.GetDBSpecificName("Dms", "DatabaseState")))
        {
          Database dbcon = db.Database.BeginTransaction();
          try
          {
            DatabaseStateEntity cPerson = CreateMOCKObject();
            cPerson.Database = dbcon;
            
            FillAllReferencedObjects(dbcon, cPerson, DatabaseStateDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
            cPerson.Save();

            //alle Werte merken:
            Int32 iDatabaseStateID = cPerson.DatabaseStateID;
            String strName = cPerson.Name;
            String strTitle = cPerson.Title;
            int iColor = cPerson.Color;
            Boolean bolObjectIsDeleted = cPerson.ObjectIsDeleted;
            // The times are rounded because the database stores them less precisely than DateTime,
            // and after Save the object holds the stored values.
            DateTime datObjectCreatedDateTime = DBTools.RoundToSqlServerDate(cPerson.ObjectCreatedDateTime);
            Guid gidObjectCreatedUserID = cPerson.ObjectCreatedUserID;
            DateTime datObjectChangedDateTime = DBTools.RoundToSqlServerDate(cPerson.ObjectChangedDateTime);
            Guid gidObjectChangedUserID = cPerson.ObjectChangedUserID;
            
            //Objekt umfüllen, die Referenzen bleiben, das ID auch.
            FillMOCKObject(cPerson, true);
            // The ID is written back after the refill so that Undo is checked only for the plain
            // properties.
            cPerson.DatabaseStateID = iDatabaseStateID;
            // UndoChanges is expected to restore the values from the last Save, which is why the
            // comparisons use the values remembered above.
            cPerson.UndoChanges();

            //Überprüfen, ob jetzt wieder alles beim alten ist:
            Assert.AreEqual(iDatabaseStateID, cPerson.DatabaseStateID);
            Assert.AreEqual(strName, cPerson.Name);
            Assert.AreEqual(strTitle, cPerson.Title);
            Assert.AreEqual(iColor, cPerson.Color);
            Assert.AreEqual(bolObjectIsDeleted, cPerson.ObjectIsDeleted);
            Assert.AreEqual(datObjectCreatedDateTime, cPerson.ObjectCreatedDateTime);
            Assert.AreEqual(gidObjectCreatedUserID, cPerson.ObjectCreatedUserID);
            Assert.AreEqual(datObjectChangedDateTime, cPerson.ObjectChangedDateTime);
            Assert.AreEqual(gidObjectChangedUserID, cPerson.ObjectChangedUserID);

            cPerson.Delete();
            cPerson.Save();
          }
          finally
          {
            dbcon.RollBackTransaction();//nicht rangehen, das muß so sein
          }
        }
      }
    }

    #endregion
  }

}
