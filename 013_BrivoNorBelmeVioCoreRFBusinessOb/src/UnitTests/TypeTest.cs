/*
 * NUnit tests for TypeEntity persistence in every registered environment that has the Reports.Type
 * table. FillMOCKObject supplies the property values for mock entities. Each test that writes
 * opens a transaction on its environment, sets it as the entity's Database and rolls it back in
 * finally, so no saved row remains. The tests check four things: that the saved-state flags
 * survive a binary serialisation round trip, row counts after insert and after delete, that
 * entities from FindAll key a dictionary one to one, and that UndoChanges restores the values
 * present right after Save.
 */
using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using NUnit.Framework;

using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.TestCore;
using BrivoNor.BelmeVioCore.RF.BusinessObjects.DAC;
using BrivoNor.BelmeVioCore.RF.BusinessObjects.Entities;

namespace BrivoNor.BelmeVioCore.RF.BusinessObjects.UnitTests
{
	[TestFixture]
	public class TypeTest : UnitTestBase<TypeEntity>
	{
        [TestFixtureSetUp]
        protected void SetUp()
        {
        }

        /// <summary>
        /// Static, so it is shared by all instances and tests and never reset. Names therefore keep
        /// growing across the run: Type0, Type1, Type2 and so on.
        /// </summary>
        private static int i = 0; // Zähler für MOCK Objekte

        /// <summary>
        /// Ignores alternative. It overwrites the Name that FillMOCKObject just set, so every mock
        /// gets a distinct name; the third call, for example, yields Type2.
        /// </summary>
        private void modifyMockObject(TypeEntity boc, bool alternative)
        {
            boc.Name = "Type"+ i;
            i++;
        }

        /// <summary>
        /// Both branches set all six non-key properties through getPropertyValueForMOCKObject,
        /// passing the property name and a fallback value. The alternative branch uses fixed dates
        /// and ObjectIsDeleted false, the other uses DateTime.Now and true. Both use new Guids, and
        /// neither sets TypeID.
        /// </summary>
        public override void FillMOCKObject(TypeEntity boc, bool alternative)
        {
			// Nullablen Simple Properties
			if (alternative)
			{
                boc.Name = (string)getPropertyValueForMOCKObject(boc, "Name", "317569149");
                boc.ObjectIsDeleted = (bool)getPropertyValueForMOCKObject(boc, "ObjectIsDeleted", false);
                boc.ObjectCreatedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, "ObjectCreatedDateTime", new DateTime(317569148));
                boc.ObjectCreatedUserID = (Guid)getPropertyValueForMOCKObject(boc, "ObjectCreatedUserID", Guid.NewGuid());
                boc.ObjectChangedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, "ObjectChangedDateTime", new DateTime(317569148));
                boc.ObjectChangedUserID = (Guid)getPropertyValueForMOCKObject(boc, "ObjectChangedUserID", Guid.NewGuid());
			}
			else
			{
                boc.Name = (string)getPropertyValueForMOCKObject(boc, "Name", "TestString");
                boc.ObjectIsDeleted = (bool)getPropertyValueForMOCKObject(boc, "ObjectIsDeleted", true);
                boc.ObjectCreatedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, "ObjectCreatedDateTime", DateTime.Now);
                boc.ObjectCreatedUserID = (Guid)getPropertyValueForMOCKObject(boc, "ObjectCreatedUserID", Guid.NewGuid());
                boc.ObjectChangedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, "ObjectChangedDateTime", DateTime.Now);
                boc.ObjectChangedUserID = (Guid)getPropertyValueForMOCKObject(boc, "ObjectChangedUserID", Guid.NewGuid());
            }
		
            // Verändern, um Einmaligkeit des Objektes herbeizuführen
            modifyMockObject(boc, alternative);
        }

        [Test]
        public void SerializationTest()
        {
            foreach (DBEnvironment dbEnvironment in GlobalDBEnvironment.Instance.Dbenvironments)
            {
                // Environments without the table are skipped; if none has it, the test passes
                // without asserting anything.
                if (dbEnvironment.ContainsTable(dbEnvironment.Database.GetDBSpecificName("Reports", "Type")))
                {
                    // The returned Database carries the transaction; assigning it to boc.Database
                    // makes Save run inside it.
                    Database database = dbEnvironment.Database.BeginTransaction();
                    try
                    {
                        TypeEntity boc = CreateMOCKObject();
						// Datenbankverbindung setzen
                        boc.Database = database;
						// Verlinkte Objekte, die durch 1:1-Beziehung angebunden sind mit Werten füllen, da diese sonst nicht gespeichert werden
                        FillAllReferencedObjects(database, boc, TypeDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
                        boc.Save();
                        Assert.AreEqual(boc.IsSaved, true);
                        Assert.AreEqual(boc.IsNew, false);
                        Assert.AreEqual(boc.IsDeleted, false);
                        
						// Serialisieren und Deserialisieren
                        BinaryFormatter formatter = new BinaryFormatter();
                        MemoryStream stream = new MemoryStream();
                        formatter.Serialize(stream, boc);
                        // The written stream is positioned at its end. Wrapping its bytes in a new
                        // stream starts deserialisation at position 0.
                        stream = new MemoryStream(stream.ToArray());
                        // The as cast yields null for any other type, and the next Assert would
                        // then throw NullReferenceException.
                        TypeEntity deSerializedBoc = formatter.Deserialize(stream) as TypeEntity;
						// Zustand des deserialisierten Objektes vergleichen
                        Assert.AreEqual(boc.IsSaved, deSerializedBoc.IsSaved);
                        Assert.AreEqual(boc.IsNew, deSerializedBoc.IsNew);
                        Assert.AreEqual(boc.IsDeleted, deSerializedBoc.IsDeleted);
                    }
                    finally
                    {
                        // Rolls back in every case, so the saved mock row never persists, even
                        // after a failed assertion.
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
				if (dbEnvironment.ContainsTable(dbEnvironment.Database.GetDBSpecificName("Reports", "Type")))
                {
					Database database = dbEnvironment.Database.BeginTransaction();
                    try
                    {
                        // Counts through the same transactional Database, so the uncommitted
                        // insert shows in the second count.
                        int objectCnt = database.GetSqlRes("Select Count(*) from " + database.GetDBSpecificName("Reports", "Type"));
                        TypeEntity boc = CreateMOCKObject();
                        boc.Database = database;
						// Verlinkte Objekte, die durch 1:1-Beziehung angebunden sind mit Werten füllen, da diese sonst nicht gespeichert werden
                        FillAllReferencedObjects(database, boc, TypeDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);

                        boc.Save();
               
                        int objectCntAfterSave = database.GetSqlRes("Select Count(*) from " + database.GetDBSpecificName("Reports", "Type"));
                        // 1 soll mehr Records vorhanden sein
                        Assert.AreEqual(objectCnt + 1, objectCntAfterSave);
                        
                        // Objekt zu löschen markieren
                        boc.Delete();
                        boc.Save();
                        // With 5 rows before, the count is 6 after the first Save and must be 5
                        // again after Delete plus Save.
                        int objectCntAfterDelete = database.GetSqlRes("Select Count(*) from " + database.GetDBSpecificName("Reports", "Type"));
                        // wieder die selbe Anzahl Objekte, da gelöscht markiert
                        Assert.AreEqual(objectCnt, objectCntAfterDelete);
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
            System.Collections.Generic.Dictionary<object, TypeEntity> testDictionary = new System.Collections.Generic.Dictionary<object, TypeEntity>();
            // Reads up to 1000 entities through the default database, outside any transaction.
            System.Collections.Generic.List<TypeEntity> bocList = TypeDAC.Instance.FindAll((uint)1000);
            foreach (TypeEntity boc in bocList)
            {
                // The entity itself is the key, so entities that are equal under Equals and
                // GetHashCode collapse into one entry. For example, three entities with two equal
                // give Count 2 and the assertion fails.
                testDictionary[boc] = boc;
            }
            // anzahl der Objekt im Dictionary muß mit der in der Liste enthaltenen Anzahl Objekte übereinstimmen
            Assert.IsTrue(testDictionary.Count == bocList.Count);
        }

        [Test]
        public void UndoTest()
        {
            foreach (DBEnvironment dbEnvironment in GlobalDBEnvironment.Instance.Dbenvironments)
            {
                if (dbEnvironment.ContainsTable(dbEnvironment.Database.GetDBSpecificName("Reports", "Type")))
                {
                    Database database = dbEnvironment.Database.BeginTransaction();
					try
					{
                        TypeEntity boc = CreateMOCKObject();
                        boc.Database = database;
						// Verlinkte Objekte, die durch 1:1-Beziehung angebunden sind mit Werten füllen, da diese sonst nicht gespeichert werden
                        FillAllReferencedObjects(database, boc, TypeDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);

						boc.Save();
						
                        int TypeID = boc.TypeID;
                        string Name = boc.Name;
                        bool ObjectIsDeleted = boc.ObjectIsDeleted;
                        // The captured dates are rounded with RoundToSqlServerDate, so the
                        // assertions expect UndoChanges to restore values at that precision rather
                        // than the in-memory ones.
                        DateTime ObjectCreatedDateTime = DBTools.RoundToSqlServerDate(boc.ObjectCreatedDateTime);
                        Guid ObjectCreatedUserID = boc.ObjectCreatedUserID;
                        DateTime ObjectChangedDateTime = DBTools.RoundToSqlServerDate(boc.ObjectChangedDateTime);
                        Guid ObjectChangedUserID = boc.ObjectChangedUserID;

                        // With alternative true, every non-key property is overwritten, and Name
                        // gets the next counter value. Each assertion below therefore compares
                        // against a changed value.
                        FillMOCKObject(boc, true);
                        
                        // primary key fields
                        boc.TypeID = TypeID;

                        // Must restore the state captured after Save, since the field assertions
                        // below compare against it.
                        boc.UndoChanges();

                        Assert.AreEqual(TypeID, boc.TypeID);
                        Assert.AreEqual(Name, boc.Name);
                        Assert.AreEqual(ObjectIsDeleted, boc.ObjectIsDeleted);
                        Assert.AreEqual(ObjectCreatedDateTime, boc.ObjectCreatedDateTime);
                        Assert.AreEqual(ObjectCreatedUserID, boc.ObjectCreatedUserID);
                        Assert.AreEqual(ObjectChangedDateTime, boc.ObjectChangedDateTime);
                        Assert.AreEqual(ObjectChangedUserID, boc.ObjectChangedUserID);
                        
                        // Deletes the mock inside the transaction before the rollback in finally.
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
