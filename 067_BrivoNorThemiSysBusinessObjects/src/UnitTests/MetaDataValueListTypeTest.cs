/*
 * NUnit fixture that exercises MetaDataValueListTypeEntity and MetaDataValueListTypeDAC against
 * each configured database environment, preparing entities through UnitTestBase's CreateMOCKObject
 * and FillAllReferencedObjects. FillMOCKObject is the override that supplies property values, with
 * two distinct value sets. The serialization, save and undo tests skip any environment whose
 * database lacks the Dms MetaDataValueListType table. They open a transaction and roll it back in
 * a finally block, so nothing they write survives even when an assertion fails. CacheTest reads
 * through the shared DAC without a transaction.
 */
using System;
using System.Collections.Generic;
using BrivoNor.ThemiSys.BusinessObjects.Entities;
using BrivoNor.ThemiSys.BusinessObjects.DAC;
using NUnit.Framework;
using BrivoNor.Datenbank;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.TestCore;
using BrivoNor.Datenbank.Util;

namespace BrivoNor.ThemiSys.BusinessObjects.UnitTests
{
    /// <summary>
    ///This is a test class for Von QuickEnterprise generated.
    ///Generierungsdatum: 24.08.2009 13:16:56
    ///Quell-Schema: Brivonor.TestSys
    ///Testfälle für Objekt MetaDataValueListType
    ///</summary>    
    [TestFixture]
    public class MetaDataValueListTypeTest : UnitTestBase<MetaDataValueListTypeEntity>
    {
        #region zusätzliche Test Attribute
        //
        // Sie können die folgenden zusätzlichen Attribute beim Schreiben Ihrer Tests verwenden:
        //
        // Code, der beim Start für ersten Test in der Klasse ausgeführt wird
        [TestFixtureSetUp()]
        protected void SetUp()
        {

        }
        private void modifyMockObject(MetaDataValueListTypeEntity boc, bool alternative)
        {
        }
        /// <summary>
        /// With alternative false, a new primary key and a first set of values are assigned. With
        /// true, the key is left untouched and each other property gets a value different from the
        /// first set: other strings, the opposite deletion flag, a fixed timestamp instead of
        /// DateTime.Now, and new GUIDs. This is what lets UndoTest detect a change on each field.
        /// </summary>
        public override void FillMOCKObject(MetaDataValueListTypeEntity boc, bool alternative)
        {
            if (alternative)
            {
                // Each value goes through getPropertyValueForMOCKObject with the property name and
                // a candidate value, and the result is cast to the property's type, so the helper
                // must return an object of that type.
                boc.Name = (string)getPropertyValueForMOCKObject(boc, "Name", "119779389");
                boc.Title = (string)getPropertyValueForMOCKObject(boc, "Title", "119779389");
                boc.ObjectIsDeleted = (bool)getPropertyValueForMOCKObject(boc, "ObjectIsDeleted", false);
                boc.ObjectCreatedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, "ObjectCreatedDateTime", new System.DateTime(1723644963));
                boc.ObjectCreatedUserID = (Guid)getPropertyValueForMOCKObject(boc, "ObjectCreatedUserID", Guid.NewGuid());
                boc.ObjectChangedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, "ObjectChangedDateTime", new System.DateTime(1723644963));
                boc.ObjectChangedUserID = (Guid)getPropertyValueForMOCKObject(boc, "ObjectChangedUserID", Guid.NewGuid());
            }
            else
            {
                boc.MetaDataValueListTypeID = (Guid)getPropertyValueForMOCKObject(boc, "MetaDataValueListTypeID", Guid.NewGuid());
                boc.Name = (string)getPropertyValueForMOCKObject(boc, "Name", "TestString");
                boc.Title = (string)getPropertyValueForMOCKObject(boc, "Title", "TestString");
                boc.ObjectIsDeleted = (bool)getPropertyValueForMOCKObject(boc, "ObjectIsDeleted", true);
                boc.ObjectCreatedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, "ObjectCreatedDateTime", System.DateTime.Now);
                boc.ObjectCreatedUserID = (Guid)getPropertyValueForMOCKObject(boc, "ObjectCreatedUserID", Guid.NewGuid());
                boc.ObjectChangedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, "ObjectChangedDateTime", System.DateTime.Now);
                boc.ObjectChangedUserID = (Guid)getPropertyValueForMOCKObject(boc, "ObjectChangedUserID", Guid.NewGuid());
            }
            modifyMockObject(boc, alternative);
        }
        #region Datenbankunabhängige Tests
        [Test]
        public void SerializationTest()
        {
            foreach (DBEnvironment dbenvironment in GlobalDBEnvironment.Instance.Dbenvironments)
            {
                // GetDBSpecificName turns the schema and table name into the form this
                // environment's database uses, and the test runs only where that table exists.
                if (dbenvironment.ContainsTable(dbenvironment.Database.GetDBSpecificName("Dms", "MetaDataValueListType")))
                {
                    // BeginTransaction returns the Database that all work below is bound to;
                    // entities receive it through their Database property, so their saves run
                    // inside the transaction.
                    Database database = dbenvironment.Database.BeginTransaction();
                    try
                    {
                        MetaDataValueListTypeEntity boSource = CreateMOCKObject();
                        boSource.Database = database;                        
                        FillAllReferencedObjects(database, boSource, MetaDataValueListTypeDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
                        // Saving first gives the object a persisted state, so the round trip is
                        // checked with IsSaved true and IsNew false rather than with the flags of
                        // a new object.
                        boSource.Save();
                        Assert.AreEqual(boSource.IsSaved, true);
                        Assert.AreEqual(boSource.IsNew, false);
                        Assert.AreEqual(boSource.IsDeleted, false);                        
                        System.Runtime.Serialization.Formatters.Binary.BinaryFormatter fmt = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                        System.IO.MemoryStream ms = new System.IO.MemoryStream();
                        fmt.Serialize(ms, boSource);
                        // Serialize leaves the stream positioned at its end; rebuilding the stream
                        // from its bytes starts reading at position zero, which Deserialize needs.
                        ms = new System.IO.MemoryStream(ms.ToArray());                        
                        MetaDataValueListTypeEntity boDeserialized = fmt.Deserialize(ms) as MetaDataValueListTypeEntity;
                        // Only the three state flags are compared after the round trip, not the
                        // property values.
                        Assert.AreEqual(boSource.IsSaved, boDeserialized.IsSaved);
                        Assert.AreEqual(boSource.IsNew, boDeserialized.IsNew);
                        Assert.AreEqual(boSource.IsDeleted, boDeserialized.IsDeleted);                        
                    }
                    finally
                    {
                        // Rolling back in finally undoes the save whether or not an assertion
                        // failed.
                        database.RollBackTransaction();
                    }
                }
            }
        }
        /// <summary>
        ///Prüft das Speichern eines Businessobjektes
        ///</summary>
        [Test]
        public void SaveTest()
        {
            foreach (DBEnvironment dbenvironment in GlobalDBEnvironment.Instance.Dbenvironments)
            {
                if (dbenvironment.ContainsTable(dbenvironment.Database.GetDBSpecificName("Dms", "MetaDataValueListType")))
                {
                    //Instanz für testspezifische Datenbank erzeugen
                    Database database = dbenvironment.Database.BeginTransaction();
                    try
                    {
                        //Prüfung vor Objekt erzeugen
                        int val = database.GetSqlRes("Select Count(*) from " + database.GetDBSpecificName("Dms", "MetaDataValueListType"));
                        //Testobjekt erzeugen
                        MetaDataValueListTypeEntity bo = CreateMOCKObject();
                        bo.Database = database;
                        FillAllReferencedObjects(database, bo,MetaDataValueListTypeDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
                        bo.Save();
                        //Prüfung nach Objekt erzeugen
                        int val2 = database.GetSqlRes("Select Count(*) from " + database.GetDBSpecificName("Dms", "MetaDataValueListType"));
                        // Saving one entity must add exactly one row: with 5 rows before, val2
                        // must be 6.
                        Assert.AreEqual(val + 1, val2);
                        bo.Delete();
                        // Delete is followed by Save, and the count is checked only after that
                        // Save, expecting it back at val (5 in the example).
                        bo.Save();
                        //Prüfung nach Objekt löschen
                        int val3 = database.GetSqlRes("Select Count(*) from " + database.GetDBSpecificName("Dms", "MetaDataValueListType"));
                        Assert.AreEqual(val , val3);
                    }
                    finally
                    {
                        database.RollBackTransaction();
                    }
                }
            }
        }
        /// <summary>
        /// Test auf Caching
        /// </summary>
        [Test]
        public void CacheTest()
        {
            Dictionary<object, MetaDataValueListTypeEntity> dict = new Dictionary<object, MetaDataValueListTypeEntity>();
            // Runs on the DAC's default database with no transaction and no table check, so it
            // depends on that environment being reachable.
            List<MetaDataValueListTypeEntity> lst = MetaDataValueListTypeDAC.Instance.FindAll(1000);
            foreach (MetaDataValueListTypeEntity item in lst)
            {
                // Entities are their own dictionary keys, so two entities that compare equal would
                // collapse into one entry and leave the count below the list's. An empty result
                // passes with 0 == 0.
                dict[item] = item;
            }
            Assert.IsTrue(dict.Count == lst.Count);
        }
        /// <summary>
        ///Prüft UndoChanges
        ///</summary>
        [Test]
        public void UndoTest()
        {
            foreach (DBEnvironment dbenvironment in GlobalDBEnvironment.Instance.Dbenvironments)
            {
                if (dbenvironment.ContainsTable(dbenvironment.Database.GetDBSpecificName("Dms", "MetaDataValueListType")))
                {
                    Database database = dbenvironment.Database.BeginTransaction();
                    try
                    {                        
                        //Testobjekt erzeugen
                        MetaDataValueListTypeEntity bo = CreateMOCKObject();
                        bo.Database = database;
                        FillAllReferencedObjects(database, bo,MetaDataValueListTypeDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
                        // The object is saved before its values are captured, so the captured
                        // values are the saved state that UndoChanges is expected to return to.
                        bo.Save();
                        //Alle Eigenschaften bzw. die jeweils referenzierten Objekte merken
                        Guid f_MetaDataValueListTypeID = bo.MetaDataValueListTypeID;
                        string f_Name = bo.Name;
                        string f_Title = bo.Title;
                        bool f_ObjectIsDeleted = bo.ObjectIsDeleted;
                        // The expected timestamps are passed through DBTools.RoundToSqlServerDate,
                        // so the assertions below require the restored timestamps to equal those
                        // rounded values.
                        DateTime f_ObjectCreatedDateTime = DBTools.RoundToSqlServerDate(bo.ObjectCreatedDateTime);
                        Guid f_ObjectCreatedUserID = bo.ObjectCreatedUserID;
                        DateTime f_ObjectChangedDateTime = DBTools.RoundToSqlServerDate(bo.ObjectChangedDateTime);
                        Guid f_ObjectChangedUserID = bo.ObjectChangedUserID;
                        //Alle Eigenschaften (bis auf die Primärschlüssel) des Objektes ändern
                        FillMOCKObject(bo, true);
                        //setze Eigenschaft wieder auf alten Wert (da sonst FK falsch ist)
                        bo.MetaDataValueListTypeID = f_MetaDataValueListTypeID;
                        //UndoChanges ausführen
                        bo.UndoChanges();
                        //Prüfe ob alle Eigenschaften korrekt zurückgesetzt wurden
                        Assert.AreEqual(f_MetaDataValueListTypeID, bo.MetaDataValueListTypeID);
                        // Each assertion pairs a captured value with the current one. Since
                        // FillMOCKObject(bo, true) changed every non-key property, a field that
                        // UndoChanges failed to restore would differ here.
                        Assert.AreEqual(f_Name, bo.Name);
                        Assert.AreEqual(f_Title, bo.Title);
                        Assert.AreEqual(f_ObjectIsDeleted, bo.ObjectIsDeleted);
                        Assert.AreEqual(f_ObjectCreatedDateTime, bo.ObjectCreatedDateTime);
                        Assert.AreEqual(f_ObjectCreatedUserID, bo.ObjectCreatedUserID);
                        Assert.AreEqual(f_ObjectChangedDateTime, bo.ObjectChangedDateTime);
                        Assert.AreEqual(f_ObjectChangedUserID, bo.ObjectChangedUserID);
                        bo.Delete();
                        // Deleting and saving again removes the test row inside the transaction
                        // before the rollback in finally.
                        bo.Save();
                    }
                    finally
                    {
                        database.RollBackTransaction();
                    }
                }
            }
        }
        #endregion Datenbankunabhängige Tests
        #endregion
    }
}
