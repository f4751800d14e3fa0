/*
 * NUnit tests for MldReportLogoEntity that run against every configured database environment
 * holding the MldReportLogo table. FillMOCKObject sets the mock values, and the base class builds
 * entities from them. The save, serialization and undo tests each open a transaction and roll it
 * back in a finally block, so rows they write do not stay in the database. CacheTest reads
 * existing rows through the DAC instead and opens no transaction.
 */
using System;
using System.Collections.Generic;
using BrivoNor.MLD.BusinessObjects.Entities;
using NUnit.Framework;
using BrivoNor.MLD.BusinessObjects.DAC;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.TestCore;

namespace BrivoNor.MLD.BusinessObjects.UnitTests
{
  [TestFixture]
  public class MldReportLogoTest : UnitTestBase<MldReportLogoEntity>
  {
    [TestFixtureSetUp]
    protected void SetUp()
    {
    }

    /// <summary>
    /// Called last in FillMOCKObject with the same flag, so any value set here overrides the
    /// defaults assigned there.
    /// </summary>
    private void modifyMockObject(MldReportLogoEntity boc, bool alternative)
    {
    }

    /// <summary>
    /// With alternative false it builds the base mock with a new ID and current timestamps; with
    /// true it produces a second, different set of values, which UndoTest writes over a saved
    /// object.
    /// </summary>
    public override void FillMOCKObject(MldReportLogoEntity boc, bool alternative)
    {
      // The alternative branch leaves MldReportLogoID alone, so an object already saved keeps its
      // key.
      if (alternative)
      {
        boc.Logo = (byte[])getPropertyValueForMOCKObject(boc, "Logo", null);
        boc.LogoName = (string)getPropertyValueForMOCKObject(boc, "LogoName", "1643493127");
        boc.LogoName_en = (string)getPropertyValueForMOCKObject(boc, "LogoName_en", "1643493127");
        boc.IsDefault = (bool)getPropertyValueForMOCKObject(boc, "IsDefault", false);
        boc.ObjectIsDeleted = (bool)getPropertyValueForMOCKObject(boc, "ObjectIsDeleted", false);
        // Both dates use the tick-count DateTime constructor, giving a fixed value that differs
        // from the DateTime.Now used in the default branch.
        boc.ObjectCreatedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, "ObjectCreatedDateTime", new DateTime(1643493126));
        boc.ObjectCreatedUserID = (Guid)getPropertyValueForMOCKObject(boc, "ObjectCreatedUserID", Guid.NewGuid());
        boc.ObjectChangedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, "ObjectChangedDateTime", new DateTime(1643493126));
        boc.ObjectChangedUserID = (Guid)getPropertyValueForMOCKObject(boc, "ObjectChangedUserID", Guid.NewGuid());
      }
      else
      {
        boc.MldReportLogoID = (Guid)getPropertyValueForMOCKObject(boc, "MldReportLogoID", Guid.NewGuid());
        // The default branch uses an empty array, while the alternative branch passes null for
        // Logo.
        boc.Logo = (byte[])getPropertyValueForMOCKObject(boc, "Logo", new Byte[0]);
        boc.LogoName = (string)getPropertyValueForMOCKObject(boc, "LogoName", "TestString");
        boc.LogoName_en = (string)getPropertyValueForMOCKObject(boc, "LogoName_en", "TestString");
        boc.IsDefault = (bool)getPropertyValueForMOCKObject(boc, "IsDefault", true);
        boc.ObjectIsDeleted = (bool)getPropertyValueForMOCKObject(boc, "ObjectIsDeleted", true);
        boc.ObjectCreatedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, "ObjectCreatedDateTime", DateTime.Now);
        boc.ObjectCreatedUserID = (Guid)getPropertyValueForMOCKObject(boc, "ObjectCreatedUserID", Guid.NewGuid());
        boc.ObjectChangedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, "ObjectChangedDateTime", DateTime.Now);
        boc.ObjectChangedUserID = (Guid)getPropertyValueForMOCKObject(boc, "ObjectChangedUserID", Guid.NewGuid());
      }
      modifyMockObject(boc, alternative);
    }

    [Test]
    public void SerializationTest()
    {
      foreach (DBEnvironment environment in GlobalDBEnvironment.Instance.Dbenvironments)
      {
        // Table names are resolved per database, so each environment is checked with its own
        // naming before any work starts.
        if (!environment.ContainsTable(environment.Database.GetDBSpecificName("Mld", "MldReportLogo")))
          continue;
        Database db = environment.Database.BeginTransaction();
        try
        {
          MldReportLogoEntity mo = CreateMOCKObject();
          mo.Database = db;
          FillAllReferencedObjects(db, mo, MldReportLogoDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
          mo.Save();
          Assert.AreEqual(mo.IsSaved, true);
          Assert.AreEqual(mo.IsNew, false);
          Assert.AreEqual(mo.IsDeleted, false);
          // The round trip goes through BinaryFormatter, so the entity and everything it
          // references must be serializable, or Serialize throws.
          System.Runtime.Serialization.Formatters.Binary.BinaryFormatter bin = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
          System.IO.MemoryStream objectStream = new System.IO.MemoryStream();
          bin.Serialize(objectStream, mo);
          // Serialize leaves the stream position at its end, so a new stream over the written
          // bytes is built to read from the start.
          objectStream = new System.IO.MemoryStream(objectStream.ToArray());
          MldReportLogoEntity boc = (bin.Deserialize(objectStream) as MldReportLogoEntity);
          // Only the saved, new and deleted state flags are compared after deserialization, not
          // the property values.
          Assert.AreEqual(mo.IsSaved, boc.IsSaved);
          Assert.AreEqual(mo.IsNew, boc.IsNew);
          Assert.AreEqual(mo.IsDeleted, boc.IsDeleted);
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
      foreach (DBEnvironment environment in GlobalDBEnvironment.Instance.Dbenvironments)
      {
        if (!environment.ContainsTable(environment.Database.GetDBSpecificName("Mld", "MldReportLogo")))
          continue;
        Database db = environment.Database.BeginTransaction();
        try
        {
          // Counting rows inside the same transaction lets the test see its own uncommitted insert
          // and delete.
          int iStart = db.GetSqlRes("Select Count(*) from " + db.GetDBSpecificName("Mld", "MldReportLogo"));
          MldReportLogoEntity mo = CreateMOCKObject();
          mo.Database = db;
          FillAllReferencedObjects(db, mo, MldReportLogoDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
          mo.Save();
          int iAfterInsert = db.GetSqlRes("Select Count(*) from " + db.GetDBSpecificName("Mld", "MldReportLogo"));
          // A single Save of a new mock must add exactly one row, e.g. 7 rows before gives 8
          // after.
          Assert.AreEqual(iStart + 1, iAfterInsert);
          // Delete only marks the object, and the following Save is what removes the row, so the
          // count returns to iStart.
          mo.Delete();
          mo.Save();
          int iAfterDelete = db.GetSqlRes("Select Count(*) from " + db.GetDBSpecificName("Mld", "MldReportLogo"));
          Assert.AreEqual(iStart, iAfterDelete);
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
      // Entities are used as dictionary keys, so the count check passes only if no two loaded
      // entities are equal under the entity's Equals and GetHashCode.
      Dictionary<object, MldReportLogoEntity> ht = new Dictionary<object, MldReportLogoEntity>();
      // Reads at most 1000 rows through the DAC, with no transaction and no environment loop.
      List<MldReportLogoEntity> coll = MldReportLogoDAC.Instance.FindAll(1000);
      foreach (MldReportLogoEntity deltaTimerEntity in coll)
      {
        ht[deltaTimerEntity] = deltaTimerEntity;
      }
      Assert.IsTrue(ht.Count == coll.Count);
    }

    [Test]
    public void UndoTest()
    {
      foreach (DBEnvironment environment in GlobalDBEnvironment.Instance.Dbenvironments)
      {
        if (!environment.ContainsTable(environment.Database.GetDBSpecificName("Mld", "MldReportLogo")))
          continue;
        Database db = environment.Database.BeginTransaction();
        try
        {
          MldReportLogoEntity mo = CreateMOCKObject();
          mo.Database = db;
          FillAllReferencedObjects(db, mo, MldReportLogoDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
          mo.Save();
          //Kopiere alle Z_Attribute aus dem MOCKObject mit der ID
          Guid MldReportLogoID = mo.MldReportLogoID;
          byte[] Logo = mo.Logo;
          string LogoName = mo.LogoName;
          string LogoName_en = mo.LogoName_en;
          bool IsDefault = mo.IsDefault;
          bool ObjectIsDeleted = mo.ObjectIsDeleted;
          // The captured dates are rounded with DBTools.RoundToSqlServerDate, so the assertions
          // expect UndoChanges to restore dates at that rounded precision.
          DateTime ObjectCreatedDateTime = DBTools.RoundToSqlServerDate(mo.ObjectCreatedDateTime);
          Guid ObjectCreatedUserID = mo.ObjectCreatedUserID;
          DateTime ObjectChangedDateTime = DBTools.RoundToSqlServerDate(mo.ObjectChangedDateTime);
          Guid ObjectChangedUserID = mo.ObjectChangedUserID;
          // Overwrites every field except the ID with the alternative values, so each assertion
          // below shows that UndoChanges reverted a real change.
          FillMOCKObject(mo, true);
          mo.MldReportLogoID = MldReportLogoID;
          mo.UndoChanges();
          Assert.AreEqual(MldReportLogoID, mo.MldReportLogoID);
          // For byte arrays, NUnit's AreEqual compares the contents element by element, not the
          // references.
          Assert.AreEqual(Logo, mo.Logo);
          Assert.AreEqual(LogoName, mo.LogoName);
          Assert.AreEqual(LogoName_en, mo.LogoName_en);
          Assert.AreEqual(IsDefault, mo.IsDefault);
          Assert.AreEqual(ObjectIsDeleted, mo.ObjectIsDeleted);
          Assert.AreEqual(ObjectCreatedDateTime, mo.ObjectCreatedDateTime);
          Assert.AreEqual(ObjectCreatedUserID, mo.ObjectCreatedUserID);
          Assert.AreEqual(ObjectChangedDateTime, mo.ObjectChangedDateTime);
          Assert.AreEqual(ObjectChangedUserID, mo.ObjectChangedUserID);
          // The saved row is removed before the rollback as well.
          mo.Delete();
          mo.Save();
        }
        finally
        {
          db.RollBackTransaction();
        }
      }
    }

  }
}
