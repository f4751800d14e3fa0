/*
 * Tests that CfgRightTypeEntity saves, deletes, serializes and undoes changes against each
 * configured database environment that contains the Core CfgRightType table. The save,
 * serialization and undo tests open a transaction and build a mock entity. They then fill its
 * referenced objects, save it, assert, and roll back in a finally block, so no test row survives.
 * CacheTest reads through the CfgRightTypeDAC singleton without a transaction. FillMOCKObject
 * supplies the field values, and the static counter behind modifyMockObject gives each filled mock
 * a different Name.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;
using NUnit.Framework;
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.Businessobjects.TestCore;
using BrivoNor.Datenbank.Util;

namespace BrivoNor.BelmeVioCore.BusinessObjects.UnitTests
{
	/// <summary>
	/// This is a test class for CfgRightTypeTest and is intended
	/// to contain all CfgRightTypeTest Unit Tests
	///</summary>
	[TestFixture]
	public class CfgRightTypeTest : UnitTestBase<CfgRightTypeEntity>
	{
		/// <summary>
		/// Left empty; the tests need no per-fixture preparation beyond what UnitTestBase provides.
		/// </summary>
		[TestFixtureSetUp]
		protected void SetUp()
		{
		}

	    /// <summary>
	    /// Static and never reset, so the count runs on across every test in the process.
	    /// </summary>
	    static int i = 0;
        /// <summary>
        /// alternative is ignored. Each call sets Name to "RightType" plus the counter and then
        /// increments it, so successive calls give "RightType0", "RightType1", and so on.
        /// </summary>
        private void modifyMockObject(CfgRightTypeEntity boc,bool alternative)
        {
            boc.Name = "RightType" + i;
            i++;
        }

        /// <summary>
        /// Each value goes through getPropertyValueForMOCKObject with a fallback, and the cast must
        /// match the property's type. Only the non-alternative branch sets CfgRightTypeID, so
        /// refilling a saved entity with alternative true leaves its key alone.
        /// </summary>
        public override void FillMOCKObject(CfgRightTypeEntity boc, bool alternative)
        {
            if (alternative)
            {
            	// This Name is overwritten by modifyMockObject at the end of the method.
            	boc.Name = (string)getPropertyValueForMOCKObject(boc, "Name", "927609459"); 
        	boc.Color = (int)getPropertyValueForMOCKObject(boc, "Color", 927609459); 
        	boc.ObjectIsDeleted = (bool)getPropertyValueForMOCKObject(boc, "ObjectIsDeleted", false); 
        	// A fixed tick value, unlike the default branch's DateTime.Now, so a refill with
        	// alternative true changes the date fields.
        	boc.ObjectCreatedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, "ObjectCreatedDateTime", new DateTime(927609458)); 
        	boc.ObjectCreatedUserID = (Guid)getPropertyValueForMOCKObject(boc, "ObjectCreatedUserID", Guid.NewGuid()); 
        	boc.ObjectChangedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, "ObjectChangedDateTime", new DateTime(927609458)); 
        	boc.ObjectChangedUserID = (Guid)getPropertyValueForMOCKObject(boc, "ObjectChangedUserID", Guid.NewGuid()); 
        }
            else
            {
            	boc.CfgRightTypeID = (int)getPropertyValueForMOCKObject(boc, "CfgRightTypeID", 16646); 
        	boc.Name = (string)getPropertyValueForMOCKObject(boc, "Name", "TestString"); 
        	boc.Color = (int)getPropertyValueForMOCKObject(boc, "Color", 16646); 
        	// The default branch sets true and the alternative branch false, so UndoTest sees this
        	// flag change.
        	boc.ObjectIsDeleted = (bool)getPropertyValueForMOCKObject(boc, "ObjectIsDeleted", true); 
        	boc.ObjectCreatedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, "ObjectCreatedDateTime", DateTime.Now); 
        	boc.ObjectCreatedUserID = (Guid)getPropertyValueForMOCKObject(boc, "ObjectCreatedUserID", Guid.NewGuid()); 
        	boc.ObjectChangedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, "ObjectChangedDateTime", DateTime.Now); 
        	boc.ObjectChangedUserID = (Guid)getPropertyValueForMOCKObject(boc, "ObjectChangedUserID", Guid.NewGuid()); 
            }
            // Runs after both branches, so its Name wins over the branch's Name.
            modifyMockObject(boc,alternative);
        }


        [Test]
        public void SerializationTest()
        {
            foreach (DBEnvironment db in GlobalDBEnvironment.Instance.Dbenvironments)
            {
                // Environments without the table are skipped silently, so the test passes when
                // none has it.
                if (db.ContainsTable(db.Database.GetDBSpecificName("Core", "CfgRightType")))
                {
                    // The Database returned by BeginTransaction is assigned to the entity, so Save
                    // runs inside this transaction.
                    Database database = db.Database.BeginTransaction();
                    try
                    {
                        CfgRightTypeEntity originalBo = CreateMOCKObject();
                        originalBo.Database = database;
                        // Referenced objects are filled before Save so the row's references can be
                        // stored.
                        FillAllReferencedObjects(database, originalBo, BelmeVioCore.BusinessObjects.DAC.CfgRightTypeDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
						originalBo.Save();

                        Assert.AreEqual(originalBo.IsSaved, true);
                        Assert.AreEqual(originalBo.IsNew, false);
                        Assert.AreEqual(originalBo.IsDeleted, false);

                        BinaryFormatter bf = new BinaryFormatter();
                        MemoryStream ms = new MemoryStream();
                        bf.Serialize(ms, originalBo);
                        // ToArray copies the written bytes into a new stream positioned at the
                        // start. Without this, Deserialize would begin reading at the end of the
                        // written stream.
                        ms = new MemoryStream(ms.ToArray());
                        // The as cast yields null if the result is not a CfgRightTypeEntity, and
                        // the following asserts would then throw instead of fail.
                        CfgRightTypeEntity createdBo = bf.Deserialize(ms) as CfgRightTypeEntity;

                        Assert.AreEqual(originalBo.IsSaved, createdBo.IsSaved);
                        Assert.AreEqual(originalBo.IsNew, createdBo.IsNew);
                        Assert.AreEqual(originalBo.IsDeleted, createdBo.IsDeleted);

                    }
                    finally
                    {
                        // The rollback undoes the insert even when an assertion throws.
                        database.RollBackTransaction();
                    }
                }
            }
        }

        [Test]
        public void SaveTest()
        {
            foreach (DBEnvironment db in GlobalDBEnvironment.Instance.Dbenvironments)
            {
                if (db.ContainsTable(db.Database.GetDBSpecificName("Core", "CfgRightType")))
                {
                    Database database = db.Database.BeginTransaction();
                    try
                    {
                        int mockObjectsBefore = database.GetSqlRes("Select Count(*) from " + database.GetDBSpecificName("Core", "CfgRightType"));
                        CfgRightTypeEntity bo = CreateMOCKObject();
                        bo.Database = database;
                        FillAllReferencedObjects(database, bo, BelmeVioCore.BusinessObjects.DAC.CfgRightTypeDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData); 
						bo.Save();
                        int mockObjectsAfter = database.GetSqlRes("Select Count(*) from " + database.GetDBSpecificName("Core", "CfgRightType"));
                        // Saving a new entity must add exactly one row inside the transaction.
                        Assert.AreEqual(mockObjectsBefore + 1, mockObjectsAfter);

                        // Delete followed by Save must physically remove the row, because the
                        // final count must equal the starting count.
                        bo.Delete();
                        bo.Save();

                        int mockObjectsFinal = database.GetSqlRes("Select Count(*) from " + database.GetDBSpecificName("Core", "CfgRightType"));
                        Assert.AreEqual(mockObjectsBefore, mockObjectsFinal);
                    }
                    finally
                    {
                        database.RollBackTransaction();
                    }
                }
            }
        }

        /// <summary>
        /// Gets all the entities, stores a reference in a dictionary
        /// and checks that every entity got its own entry
        /// </summary>
        [Test]
        public void CacheTest()
        {
            // The entity objects are the dictionary keys, so entries that are equal under the
            // entity's Equals and GetHashCode collapse into one, and the count check then fails.
            Dictionary<object, CfgRightTypeEntity> refs = new Dictionary<object, CfgRightTypeEntity>();
            List<CfgRightTypeEntity> all = CfgRightTypeDAC.Instance.FindAll(1000);
            foreach (CfgRightTypeEntity b in all)
            {
                refs[b] = b;
            }

            Assert.IsTrue(refs.Count == all.Count);
        }

        [Test]
        public void UndoTest()
        {
            foreach (DBEnvironment db in GlobalDBEnvironment.Instance.Dbenvironments)
            {
                if (db.ContainsTable(db.Database.GetDBSpecificName("Core", "CfgRightType")))
                {
                    Database database = db.Database.BeginTransaction();
                    try
                    {
                        CfgRightTypeEntity originalBo = CreateMOCKObject();
                        originalBo.Database = database;
                        FillAllReferencedObjects(database, originalBo, BelmeVioCore.BusinessObjects.DAC.CfgRightTypeDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData); 
						originalBo.Save();

                        // Snapshot of every field after the save. The date values are rounded with
                        // DBTools.RoundToSqlServerDate because they are later compared with what
                        // the entity holds after UndoChanges.
                        int cfgRightTypeID_v0 = originalBo.CfgRightTypeID;
                        		string name_v0 = originalBo.Name;
		int color_v0 = originalBo.Color;
		bool objectIsDeleted_v0 = originalBo.ObjectIsDeleted;
		DateTime objectCreatedDateTime_v0 = DBTools.RoundToSqlServerDate(originalBo.ObjectCreatedDateTime);
		Guid objectCreatedUserID_v0 = originalBo.ObjectCreatedUserID;
		DateTime objectChangedDateTime_v0 = DBTools.RoundToSqlServerDate(originalBo.ObjectChangedDateTime);
		Guid objectChangedUserID_v0 = originalBo.ObjectChangedUserID;


                        // Refills every field except the key with the alternative values, so each
                        // property now differs from the snapshot.
                        FillMOCKObject(originalBo, true);
                        // Keeps the key at its saved value, so the later ID assertion checks that
                        // UndoChanges leaves the key intact.
                        originalBo.CfgRightTypeID = cfgRightTypeID_v0;
                        // UndoChanges must restore every field to its value as of the save; the
                        // asserts below check each one against the snapshot.
                        originalBo.UndoChanges();
                        Assert.AreEqual(cfgRightTypeID_v0, originalBo.CfgRightTypeID);
                        
                        Assert.AreEqual(name_v0, originalBo.Name);
		            Assert.AreEqual(color_v0, originalBo.Color);
		            Assert.AreEqual(objectIsDeleted_v0, originalBo.ObjectIsDeleted);
		            Assert.AreEqual(objectCreatedDateTime_v0, originalBo.ObjectCreatedDateTime);
		            Assert.AreEqual(objectCreatedUserID_v0, originalBo.ObjectCreatedUserID);
		            Assert.AreEqual(objectChangedDateTime_v0, originalBo.ObjectChangedDateTime);
		            Assert.AreEqual(objectChangedUserID_v0, originalBo.ObjectChangedUserID);

                        // The entity is deleted and saved again before the rollback, which
                        // discards the row in any case.
                        originalBo.Delete();
                        originalBo.Save();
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
