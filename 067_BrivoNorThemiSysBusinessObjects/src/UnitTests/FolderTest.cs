/*
 * NUnit tests for saving, serializing, caching and undoing FolderEntity objects, built on
 * UnitTestBase. The database tests run once for each configured DB environment whose database has
 * the Dms Folder table and skip the others. Each works inside a transaction that its finally block
 * rolls back, so rows written there do not persist. Test objects come from CreateMOCKObject and
 * get their references filled by FillAllReferencedObjects. The overrides FillMOCKObject and
 * modifyReferencedObject supply the values and the referenced objects.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.TestCore;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;

using BrivoNor.ThemiSys.BusinessObjects.Entities;
using BrivoNor.ThemiSys.BusinessObjects.DAC;
using NUnit.Framework;

namespace BrivoNor.ThemiSys.BusinessObjects.UnitTests
{
    [TestFixture]
    public class FolderTest : UnitTestBase<FolderEntity>
    {
		/// <summary>
		/// Empty: no fixture-wide preparation is done.
		/// </summary>
		[TestFixtureSetUp]
		protected void SetUp()
        {
        }
        /// <summary>
        /// Runs at the end of every fill and forces IsInherited to false whichever value set was
        /// chosen. So the true that both branches of FillMOCKObject give IsInherited does not stay.
        /// The alternative flag is not read here.
        /// </summary>
        private void modifyMockObject(FolderEntity boc, Boolean alternative)
        {
            boc.IsInherited = false;
        }
        /// <summary>
        /// Swaps any referenced CfgTableDefinitionEntity for the first one CfgTableDefinitionDAC
        /// finds, so the test folder points at a table definition that already exists. References
        /// of other types are left as they are.
        /// </summary>
        protected override void modifyReferencedObject(AbstractBusinessObjectsEventArgs abstEvt)
        {
            if (abstEvt.AbstractBusinessObject is CfgTableDefinitionEntity)
            {
                abstEvt.AbstractBusinessObject = CfgTableDefinitionDAC.Instance.FindFirst();
            }
        }

        /// <summary>
        /// There are two value sets. The normal set assigns every column, including the FolderID
        /// and FileSystemObjectID ids. The alternative set leaves those two alone and uses
        /// different values for most of the rest, which lets UndoTest change a saved object without
        /// touching its ids. Each value goes through getPropertyValueForMOCKObject along with the
        /// property name and a candidate value.
        /// </summary>
        public override void FillMOCKObject(FolderEntity boc, Boolean alternative)
        {
            if(alternative)
            {
				boc.CfgTableDefinitionID = (Guid)getPropertyValueForMOCKObject(boc, "CfgTableDefinitionID", Guid.NewGuid());
				boc.Name = (String)getPropertyValueForMOCKObject(boc, "Name", "1330422982");
				boc.IsExpanded = (Boolean)getPropertyValueForMOCKObject(boc, "IsExpanded", false);
				boc.IsInherited = (Boolean)getPropertyValueForMOCKObject(boc, "IsInherited", true);
				boc.ObjectIsDeleted = (Boolean)getPropertyValueForMOCKObject(boc, "ObjectIsDeleted", false);
				// A fixed DateTime built from a ticks count, unlike the DateTime.Now of the normal
				// set.
				boc.ObjectCreatedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, "ObjectCreatedDateTime", new DateTime(1330422981));
				boc.ObjectCreatedUserID = (Guid)getPropertyValueForMOCKObject(boc, "ObjectCreatedUserID", Guid.NewGuid());
				boc.ObjectChangedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, "ObjectChangedDateTime", new DateTime(1330422981));
				boc.ObjectChangedUserID = (Guid)getPropertyValueForMOCKObject(boc, "ObjectChangedUserID", Guid.NewGuid());
			}
            else
            {
				boc.FolderID = (Guid)getPropertyValueForMOCKObject(boc, "FolderID", Guid.NewGuid());
				boc.FileSystemObjectID = (Guid)getPropertyValueForMOCKObject(boc, "FileSystemObjectID", Guid.NewGuid());
				boc.CfgTableDefinitionID = (Guid)getPropertyValueForMOCKObject(boc, "CfgTableDefinitionID", Guid.NewGuid());
				boc.Name = (String)getPropertyValueForMOCKObject(boc, "Name", "TestString");
				boc.IsExpanded = (Boolean)getPropertyValueForMOCKObject(boc, "IsExpanded", true);
				boc.IsInherited = (Boolean)getPropertyValueForMOCKObject(boc, "IsInherited", true);
				boc.ObjectIsDeleted = (Boolean)getPropertyValueForMOCKObject(boc, "ObjectIsDeleted", true);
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
            foreach (DBEnvironment dbenv in BrivoNor.Datenbank.GlobalDBEnvironment.Instance.Dbenvironments)
            {
                if(dbenv.ContainsTable(dbenv.Database.GetDBSpecificName("Dms", "Folder")))
                {
                    Database database = dbenv.Database.BeginTransaction();
                    try
                    {
						FolderEntity boc = CreateMOCKObject();
                        boc.Database = database;
                        FillAllReferencedObjects(database, boc, FolderDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
                        boc.Save();

                        Assert.AreEqual(boc.IsSaved, true);
                        Assert.AreEqual(boc.IsNew, false);
                        Assert.AreEqual(boc.IsDeleted, false);

                        BinaryFormatter bf = new BinaryFormatter();
                        MemoryStream ms = new MemoryStream();
                        bf.Serialize(ms, boc);
                        // A fresh stream over the written bytes starts at position 0, whereas the
                        // original stream sits at its end after writing. If the result is not a
                        // FolderEntity, the as cast gives null and the next assert throws.
                        ms = new MemoryStream(ms.ToArray());

                        FolderEntity tempObject = bf.Deserialize(ms) as FolderEntity;

                        Assert.AreEqual(boc.IsSaved, tempObject.IsSaved);
                        Assert.AreEqual(boc.IsNew, tempObject.IsNew);
                        Assert.AreEqual(boc.IsDeleted, tempObject.IsDeleted);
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
                if (dbenv.ContainsTable(dbenv.Database.GetDBSpecificName("Dms", "Folder")))
                {
                    Database database = dbenv.Database.BeginTransaction();
                    try
                    {
                        // Counting inside the same transaction before and after makes the expected
                        // change exact. With 5 rows before, the save must give 6, and the delete
                        // followed by a save must bring it back to 5.
                        int count = database.GetSqlRes("Select Count(*) from " + database.GetDBSpecificName("Dms", "Folder"));

                        FolderEntity boc = CreateMOCKObject();
                        boc.Database = database;
                        FillAllReferencedObjects(database, boc, FolderDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
                        boc.Save();
                        int count1 = database.GetSqlRes("Select Count(*) from " + database.GetDBSpecificName("Dms", "Folder"));
                        Assert.AreEqual(count + 1, count1);

                        // The count is taken only after Delete and a second Save, and it must
                        // return to its value from before the insert.
                        boc.Delete();
                        boc.Save();
                        int count2 = database.GetSqlRes("Select Count(*) from " + database.GetDBSpecificName("Dms", "Folder"));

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
            Dictionary<object, FolderEntity> hashTemp = new Dictionary<object,FolderEntity>();
			List<FolderEntity> db = FolderDAC.Instance.FindAll(1000);
			foreach (FolderEntity fo in db)
			{
				hashTemp[fo] = fo;
			}
			Assert.IsTrue(hashTemp.Count == db.Count);
		}

        [Test]
        public void UndoTest()
        {
            foreach (DBEnvironment dbenv in BrivoNor.Datenbank.GlobalDBEnvironment.Instance.Dbenvironments)
            {
                if (dbenv.ContainsTable(dbenv.Database.GetDBSpecificName("Dms", "Folder")))
                {
                    Database database = dbenv.Database.BeginTransaction();
                    try
                    {
                        FolderEntity boc = CreateMOCKObject();
                        boc.Database = database;
                        FillAllReferencedObjects(database, boc, FolderDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
                        boc.Save();
						// Snapshot of the saved values. The two dates are rounded with
						// DBTools.RoundToSqlServerDate because the asserts expect the restored
						// dates at that precision, not the full ticks of DateTime.Now.
						Guid oldFolderID = boc.FolderID;
						Guid oldFileSystemObjectID = boc.FileSystemObjectID;
						Guid oldCfgTableDefinitionID = boc.CfgTableDefinitionID;
						String oldName = boc.Name;
						Boolean oldIsExpanded = boc.IsExpanded;
						Boolean oldIsInherited = boc.IsInherited;
						Boolean oldObjectIsDeleted = boc.ObjectIsDeleted;
						DateTime oldObjectCreatedDateTime = DBTools.RoundToSqlServerDate(boc.ObjectCreatedDateTime);
						Guid oldObjectCreatedUserID = boc.ObjectCreatedUserID;
						DateTime oldObjectChangedDateTime = DBTools.RoundToSqlServerDate(boc.ObjectChangedDateTime);
						Guid oldObjectChangedUserID = boc.ObjectChangedUserID;

                        // Overwrites the other fields with the alternative set, which does not
                        // touch FolderID. FolderID is set back explicitly anyway, and UndoChanges
                        // must then restore every field to the snapshot.
                        FillMOCKObject(boc, true);
						boc.FolderID = oldFolderID;
                        boc.UndoChanges();
						Assert.AreEqual(oldFolderID, boc.FolderID);
						Assert.AreEqual(oldFileSystemObjectID, boc.FileSystemObjectID);
						Assert.AreEqual(oldCfgTableDefinitionID, boc.CfgTableDefinitionID);
						Assert.AreEqual(oldName, boc.Name);
						Assert.AreEqual(oldIsExpanded, boc.IsExpanded);
						Assert.AreEqual(oldIsInherited, boc.IsInherited);
						Assert.AreEqual(oldObjectIsDeleted, boc.ObjectIsDeleted);
						Assert.AreEqual(oldObjectCreatedDateTime, boc.ObjectCreatedDateTime);
						Assert.AreEqual(oldObjectCreatedUserID, boc.ObjectCreatedUserID);
						Assert.AreEqual(oldObjectChangedDateTime, boc.ObjectChangedDateTime);
						Assert.AreEqual(oldObjectChangedUserID, boc.ObjectChangedUserID);
                        // Removes the saved row again before the rollback discards the
                        // transaction.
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
