/*
 * NUnit tests for MetaDataDataTypeEntity, built on UnitTestBase. FillMOCKObject supplies two
 * distinct sets of property values: a default set and an alternative set. The save, serialization
 * and undo tests run once for each DBEnvironment that has the Dms MetaDataDataType table. Each of
 * those runs works through a transaction session that is always rolled back in finally, so no rows
 * remain. CacheTest instead reads existing rows and checks that each loaded entity is a distinct
 * dictionary key.
 */
using System;
using System.Collections.Generic;
using NUnit.Framework;
using BrivoNor.Datenbank;
using BrivoNor.ThemiSys.BusinessObjects.Entities;
using System.Runtime.Serialization.Formatters.Binary;
using BrivoNor.ThemiSys.BusinessObjects.DAC;
using BrivoNor.ThemiSys.BusinessObjects.Info;
using BrivoNor.Businessobjects.TestCore;
using System.IO;
using BrivoNor.Datenbank.Util;
using BrivoNor.Businessobjects;

namespace BrivoNor.ThemiSys.BusinessObjects.UnitTests
{
    /// <summary>
    /// TestFixture marks the class so that NUnit discovers its Test methods.
    /// </summary>
    [TestFixture]
    public class MetaDataDataTypeTest : UnitTestBase<MetaDataDataTypeEntity>
    {
        /// <summary>
        /// TestFixtureSetUp runs once before the fixture's tests, and the body is empty, so no
        /// per-fixture state is prepared here.
        /// </summary>
        [TestFixtureSetUp]
        protected void SetUp()
        {
        }


        /// <summary>
        /// An empty hook called as the last step of FillMOCKObject, where per-entity adjustments of
        /// the mock values can go.
        /// </summary>
        private void modifyMockObject(MetaDataDataTypeEntity boc, bool alternative)
        {
        }


        //siehe UnitTestBase
        public override void FillMOCKObject(MetaDataDataTypeEntity boc, bool alternative)
        {
            // The alternative set leaves MetaDataDataTypeID alone, so UndoTest can change every
            // other field while the key stays the one already saved.
            if (alternative)
            {

                // Each default goes through getPropertyValueForMOCKObject from the base class, and
                // its result is cast back to the property's type.
                boc.TypeName = (String)getPropertyValueForMOCKObject(boc, MetaDataDataTypeEntityInfo.TYPENAME, (String)"142922778");
                boc.TypeTitle = (String)getPropertyValueForMOCKObject(boc, MetaDataDataTypeEntityInfo.TYPETITLE, (String)"1746788353");
                // IsPrimitive and ObjectIsDeleted are false here and true in the default set, so a
                // change is visible for every field after an alternative fill.
                boc.IsPrimitive = (Boolean)getPropertyValueForMOCKObject(boc, MetaDataDataTypeEntityInfo.ISPRIMITIVE, (Boolean)false);
                boc.ControlClassName = (String)getPropertyValueForMOCKObject(boc, MetaDataDataTypeEntityInfo.CONTROLCLASSNAME, (String)"1746788353");
                boc.DataBoundControlProperty = (String)getPropertyValueForMOCKObject(boc, MetaDataDataTypeEntityInfo.DATABOUNDCONTROLPROPERTY, (String)"1746788353");

                boc.ObjectIsDeleted = (Boolean)getPropertyValueForMOCKObject(boc, MetaDataDataTypeEntityInfo.OBJECTISDELETED, (Boolean)false);
                // Built from a fixed tick count rather than DateTime.Now, so it differs from the
                // default set's timestamps.
                boc.ObjectCreatedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, MetaDataDataTypeEntityInfo.OBJECTCREATEDDATETIME, (DateTime)(new DateTime(1746788352)));
                boc.ObjectCreatedUserID = (Guid)getPropertyValueForMOCKObject(boc, MetaDataDataTypeEntityInfo.OBJECTCREATEDUSERID, Guid.NewGuid());
                boc.ObjectChangedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, MetaDataDataTypeEntityInfo.OBJECTCHANGEDDATETIME, (DateTime)(new DateTime(1746788352)));
                boc.ObjectChangedUserID = (Guid)getPropertyValueForMOCKObject(boc, MetaDataDataTypeEntityInfo.OBJECTCHANGEDUSERID, Guid.NewGuid());
            }
            else
            {

                // Only the default set assigns a new Guid key, giving each mock object its own
                // primary key.
                boc.MetaDataDataTypeID = (Guid)getPropertyValueForMOCKObject(boc, MetaDataDataTypeEntityInfo.METADATADATATYPEID, Guid.NewGuid());
                boc.TypeName = (String)getPropertyValueForMOCKObject(boc, MetaDataDataTypeEntityInfo.TYPENAME, (String)"TestString");
                boc.TypeTitle = (String)getPropertyValueForMOCKObject(boc, MetaDataDataTypeEntityInfo.TYPETITLE, (String)"TestString");
                boc.IsPrimitive = (Boolean)getPropertyValueForMOCKObject(boc, MetaDataDataTypeEntityInfo.ISPRIMITIVE, (Boolean)true);
                boc.ControlClassName = (String)getPropertyValueForMOCKObject(boc, MetaDataDataTypeEntityInfo.CONTROLCLASSNAME, (String)"TestString");
                boc.DataBoundControlProperty = (String)getPropertyValueForMOCKObject(boc, MetaDataDataTypeEntityInfo.DATABOUNDCONTROLPROPERTY, (String)"TestString");

                boc.ObjectIsDeleted = (Boolean)getPropertyValueForMOCKObject(boc, MetaDataDataTypeEntityInfo.OBJECTISDELETED, (Boolean)true);
                // DateTime.Now carries more precision than the database keeps, which is why
                // UndoTest rounds these values before comparing.
                boc.ObjectCreatedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, MetaDataDataTypeEntityInfo.OBJECTCREATEDDATETIME, (DateTime)DateTime.Now);
                boc.ObjectCreatedUserID = (Guid)getPropertyValueForMOCKObject(boc, MetaDataDataTypeEntityInfo.OBJECTCREATEDUSERID, Guid.NewGuid());
                boc.ObjectChangedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, MetaDataDataTypeEntityInfo.OBJECTCHANGEDDATETIME, (DateTime)DateTime.Now);
                boc.ObjectChangedUserID = (Guid)getPropertyValueForMOCKObject(boc, MetaDataDataTypeEntityInfo.OBJECTCHANGEDUSERID, Guid.NewGuid());
            }

            // Runs after either branch, so any adjustment made there applies to both value sets.
            modifyMockObject(boc, alternative);
        }


        /// <summary>
        /// Saves a mock entity, sends it through a BinaryFormatter round trip and checks that
        /// IsSaved, IsNew and IsDeleted survive.
        /// </summary>
        [Test]
        public void SerializationTest()
        {
            foreach (DBEnvironment dbenvironment in GlobalDBEnvironment.Instance.Dbenvironments)
            {
                // Environments without this table are skipped, so the test passes without doing
                // anything where the table is absent.
                if (dbenvironment.ContainsTable(dbenvironment.Database.GetDBSpecificName("Dms", "MetaDataDataType")))
                {
                    // Every database operation below goes through this session, so the final
                    // rollback covers all of them.
                    Database session = dbenvironment.Database.BeginTransaction();
                    try
                    {
                        MetaDataDataTypeEntity metaDataDataType = CreateMOCKObject();
                        metaDataDataType.Database = session;

                        // Called with the DAC's type-specific metadata before the first Save.
                        FillAllReferencedObjects(session, metaDataDataType, MetaDataDataTypeDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
                        metaDataDataType.Save();

                        Assert.AreEqual(metaDataDataType.IsSaved, true);
                        Assert.AreEqual(metaDataDataType.IsNew, false);
                        Assert.AreEqual(metaDataDataType.IsDeleted, false);

                        BinaryFormatter bf = new BinaryFormatter();
                        MemoryStream ms = new MemoryStream();
                        bf.Serialize(ms, metaDataDataType);

                        // A fresh stream over the written bytes starts at position 0; after
                        // Serialize the old stream stands at its end.
                        ms = new MemoryStream(ms.ToArray());
                        // The as cast yields null for a different type, and the following asserts
                        // would then throw instead of failing cleanly.
                        MetaDataDataTypeEntity metaDataDataType2 = bf.Deserialize(ms) as MetaDataDataTypeEntity;

                        Assert.AreEqual(metaDataDataType.IsSaved, metaDataDataType2.IsSaved);
                        Assert.AreEqual(metaDataDataType.IsNew, metaDataDataType2.IsNew);
                        Assert.AreEqual(metaDataDataType.IsDeleted, metaDataDataType2.IsDeleted);
                    }
                    finally
                    {
                        // Runs even when an assert throws, so the saved row never outlives the
                        // test.
                        session.RollBackTransaction();
                    }
                }
            }
        }

        /// <summary>
        /// Checks the row count around an insert and a delete. If the table held 5 rows, it must
        /// hold 6 after Save and 5 again after Delete and Save.
        /// </summary>
        [Test]
        public void SaveTest()
        {
            foreach (DBEnvironment dbenvironment in GlobalDBEnvironment.Instance.Dbenvironments)
            {
                if (dbenvironment.ContainsTable(dbenvironment.Database.GetDBSpecificName("Dms", "MetaDataDataType")))
                {
                    Database session = dbenvironment.Database.BeginTransaction();

                    try
                    {
                        // The baseline count is read inside the same transaction, so rows saved by
                        // this test are counted.
                        int anzahl = session.GetSqlRes("Select Count(*) from " + session.GetDBSpecificName("Dms", "MetaDataDataType"));

                        MetaDataDataTypeEntity metaDataDataType = CreateMOCKObject();
                        metaDataDataType.Database = session;

                        FillAllReferencedObjects(session, metaDataDataType, MetaDataDataTypeDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
                        metaDataDataType.Save();


                        int anzahl2 = session.GetSqlRes("Select Count(*) from " + session.GetDBSpecificName("Dms", "MetaDataDataType"));
                        Assert.AreEqual(anzahl + 1, anzahl2);


                        // Delete alone only marks the entity; the second Save writes the deletion
                        // to the table.
                        metaDataDataType.Delete();
                        metaDataDataType.Save();

                        int anzahl3 = session.GetSqlRes("Select Count(*) from " + session.GetDBSpecificName("Dms", "MetaDataDataType"));
                        Assert.AreEqual(anzahl, anzahl3);
                    }
                    finally
                    {
                        session.RollBackTransaction();
                    }
                }
            }
        }

        /// <summary>
        /// Runs outside any transaction against existing rows. Because dic[obj] overwrites an equal
        /// key, the counts match only if no two loaded entities compare as equal keys.
        /// </summary>
        [Test]
        public void CacheTest()
        {

            Dictionary<object, MetaDataDataTypeEntity> dic = new Dictionary<object, MetaDataDataTypeEntity>();

            // The limit of 1000 bounds the load; an empty table still passes with both counts at
            // 0.
            List<MetaDataDataTypeEntity> list = MetaDataDataTypeDAC.Instance.FindAll(1000); //wird für Cache Test auf 1000 Objekte begrenzt
            foreach (MetaDataDataTypeEntity obj in list)
            {
                dic[obj] = obj;
            }

            Assert.IsTrue(dic.Count == list.Count);

        }

        /// <summary>
        /// Saves a mock entity, overwrites its fields with the alternative values, calls
        /// UndoChanges and expects every field back at its saved value.
        /// </summary>
        [Test]
        public void UndoTest()
        {
            foreach (DBEnvironment dbenvironment in GlobalDBEnvironment.Instance.Dbenvironments)
            {
                if (dbenvironment.ContainsTable(dbenvironment.Database.GetDBSpecificName("Dms", "MetaDataDataType")))
                {
                    Database session = dbenvironment.Database.BeginTransaction();
                    try
                    {
                        MetaDataDataTypeEntity metaDataDataType = CreateMOCKObject();
                        metaDataDataType.Database = session;

                        FillAllReferencedObjects(session, metaDataDataType, MetaDataDataTypeDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
                        metaDataDataType.Save();

                        //Werte vor der Änderung abspeichern
                        System.Guid _metaDataDataTypeIDOrg = metaDataDataType.MetaDataDataTypeID;
                        // Snapshot of the saved values, taken before FillMOCKObject(…, true)
                        // overwrites them.
                        System.String _typeNameOrg = metaDataDataType.TypeName;
                        System.String _typeTitleOrg = metaDataDataType.TypeTitle;
                        System.Boolean _isPrimitiveOrg = metaDataDataType.IsPrimitive;
                        System.String _controlClassNameOrg = metaDataDataType.ControlClassName;
                        System.String _dataBoundControlPropertyOrg = metaDataDataType.DataBoundControlProperty;
                        System.Boolean _objectIsDeletedOrg = metaDataDataType.ObjectIsDeleted;
                        // Rounded to SQL Server datetime precision, because the test expects undo
                        // to restore the saved value at that precision rather than the raw
                        // DateTime.Now.
                        System.DateTime _objectCreatedDateTimeOrg = DBTools.RoundToSqlServerDate(metaDataDataType.ObjectCreatedDateTime);
                        System.Guid _objectCreatedUserIDOrg = metaDataDataType.ObjectCreatedUserID;
                        System.DateTime _objectChangedDateTimeOrg = DBTools.RoundToSqlServerDate(metaDataDataType.ObjectChangedDateTime);
                        System.Guid _objectChangedUserIDOrg = metaDataDataType.ObjectChangedUserID;
                        //Werte ändern
                        FillMOCKObject(metaDataDataType, true);
                        //ID wieder auf originalwert setzten, da sonst objest nicht mehr rückgängig gemacht werden kann
                        metaDataDataType.MetaDataDataTypeID = _metaDataDataTypeIDOrg;
                        //Undo
                        metaDataDataType.UndoChanges();
                        //Vergleich, ob Rückgängig funktioniert hat

                        Assert.AreEqual(_metaDataDataTypeIDOrg, metaDataDataType.MetaDataDataTypeID);
                        // Each field is compared one by one, so a failure names the property that
                        // UndoChanges did not restore.
                        Assert.AreEqual(_typeNameOrg, metaDataDataType.TypeName);
                        Assert.AreEqual(_typeTitleOrg, metaDataDataType.TypeTitle);
                        Assert.AreEqual(_isPrimitiveOrg, metaDataDataType.IsPrimitive);
                        Assert.AreEqual(_controlClassNameOrg, metaDataDataType.ControlClassName);
                        Assert.AreEqual(_dataBoundControlPropertyOrg, metaDataDataType.DataBoundControlProperty);
                        Assert.AreEqual(_objectIsDeletedOrg, metaDataDataType.ObjectIsDeleted);
                        Assert.AreEqual(_objectCreatedDateTimeOrg, metaDataDataType.ObjectCreatedDateTime);
                        Assert.AreEqual(_objectCreatedUserIDOrg, metaDataDataType.ObjectCreatedUserID);
                        Assert.AreEqual(_objectChangedDateTimeOrg, metaDataDataType.ObjectChangedDateTime);
                        Assert.AreEqual(_objectChangedUserIDOrg, metaDataDataType.ObjectChangedUserID);

                        // Deletes and saves the entity even though the finally block rolls back
                        // everything anyway.
                        metaDataDataType.Delete();

                        metaDataDataType.Save();
                    }
                    finally
                    {
                        // Discards the insert, the changes and the delete made in this
                        // environment.
                        session.RollBackTransaction();
                    }
                }
            }
        }


    }

}
