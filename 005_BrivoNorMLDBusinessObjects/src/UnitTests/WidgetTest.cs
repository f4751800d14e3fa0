/*
 * NUnit fixture that checks WidgetEntity persistence on each configured database environment whose
 * database has the Mld Widget table. SerializationTest, SaveTest and UndoTest each open a
 * transaction, create a mock entity, fill its referenced objects, save it, check the result, and
 * roll the transaction back in a finally block, so inserted rows are not kept. FillMOCKObject
 * supplies the mock property values, and modifyMockObject then overrides Name with a value made
 * unique by a static counter. CacheTest does not use a transaction or loop over environments; it
 * loads entities through WidgetDAC.Instance and checks how they behave as dictionary keys.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;
using NUnit.Framework;
using BrivoNor.Datenbank;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.TestCore;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.MLD.BusinessObjects.Entities;
using BrivoNor.MLD.BusinessObjects.DAC;

namespace BrivoNor.MLD.BusinessObjects.UnitTests
{
    /// <summary>
    /// Derives from UnitTestBase for WidgetEntity, which provides CreateMOCKObject,
    /// FillAllReferencedObjects and getPropertyValueForMOCKObject used below.
    /// </summary>
    [TestFixture]
    public class WidgetTest:UnitTestBase<WidgetEntity>
    {
        /// <summary>
        /// Wird nur ausgeführt wenn der Test ausgeführt wird oder die Testvorbereitung geschieht (Setup)
        /// </summary>
        [TestFixtureSetUp]
        protected void SetUp()
        {
        }

        //sorgt dafür das MOCK Objekte nicht eindeutig sind
        private static int i = 100;

        //ändert Propertys im MockObjekt ab, welche sich nicht in der Db darstellen lassen (Fremdschlüsselbeziehunen usw.)
        private void modifyMockObject(WidgetEntity boc, bool alternative)
        {
            // Name becomes "Widget" plus the counter, so it replaces the Name set in
            // FillMOCKObject; the first call gives "Widget100" and the next gives "Widget101". The
            // alternative flag is not used here.
            boc.Name = "Widget" + i.ToString();
            // The field is static, so the counter keeps rising across every test in the fixture
            // and never repeats a Name within the process.
            i++;
        }

        /// <summary>
        /// Erstelldt das MOCK Objekt
        /// </summary>
        public override void FillMOCKObject(WidgetEntity boc, bool alternative)
        {
            // The alternative branch uses a different string and the opposite booleans from the
            // default branch, so UndoTest can move every changeable value away from what it saved.
            if (alternative)
            {
                // Each result is cast to the property's declared type; a returned value of another
                // type would throw InvalidCastException.
                boc.Name = (string)getPropertyValueForMOCKObject(boc, "Name", "1294039526");
                // Both branches pass null as the fallback for the picture, so this property may
                // not differ between the saved and changed state.
                boc.BackgroundPicutre = (byte[])getPropertyValueForMOCKObject(boc, "BackgroundPicutre", null);
                boc.IndicatorText = (string)getPropertyValueForMOCKObject(boc, "IndicatorText", "1294039526");
                boc.ShowDetailButton = (bool?)getPropertyValueForMOCKObject(boc, "ShowDetailButton", false);
                boc.UsePercentageAsIndicatorText = (bool?)getPropertyValueForMOCKObject(boc, "UsePercentageAsIndicatorText", false);
                boc.LinearGradientBrushInverted = (bool?)getPropertyValueForMOCKObject(boc, "LinearGradientBrushInverted", false);
                boc.ZoomBackgroundPicture = (bool?)getPropertyValueForMOCKObject(boc, "ZoomBackgroundPicture", false);
            }
            else
            {
                boc.Name = (string)getPropertyValueForMOCKObject(boc, "Name","TestString");
                boc.BackgroundPicutre = (byte[])getPropertyValueForMOCKObject(boc, "BackgroundPicutre", null);
                boc.IndicatorText = (string)getPropertyValueForMOCKObject(boc, "IndicatorText","TestString");
                boc.ShowDetailButton = (bool?)getPropertyValueForMOCKObject(boc, "ShowDetailButton", true);
                boc.UsePercentageAsIndicatorText = (bool?)getPropertyValueForMOCKObject(boc, "UsePercentageAsIndicatorText", true);
                boc.LinearGradientBrushInverted = (bool?)getPropertyValueForMOCKObject(boc, "LinearGradientBrushInverted", true);
                boc.ZoomBackgroundPicture = (bool?)getPropertyValueForMOCKObject(boc, "ZoomBackgroundPicture", true);
            }
            // Runs last so its counter-based Name wins over the Name chosen in either branch.
            modifyMockObject(boc, alternative);
        }

        /// <summary>
        /// Serialisierungstest
        /// </summary>
        [Test]
        public void SerializationTest()
        {
            // Environments without the Widget table are skipped, so the test passes without checks
            // if no environment has it.
            foreach (DBEnvironment dbEnv in GlobalDBEnvironment.Instance.Dbenvironments)
                if (dbEnv.ContainsTable(dbEnv.Database.GetDBSpecificName("Mld", "Widget")))
                {
                    // All work uses the returned transactional Database; the finally block rolls
                    // it back even when an assert fails.
                    Database db = dbEnv.Database.BeginTransaction();

                    try
                    {
                        WidgetEntity boAssigned = CreateMOCKObject();
                        boAssigned.Database = db;
                        // Referenced objects are filled before Save so the insert has the related
                        // rows it needs.
                        FillAllReferencedObjects(db, boAssigned, WidgetDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
                        boAssigned.Save();

                        Assert.AreEqual(boAssigned.IsSaved, true);
                        Assert.AreEqual(boAssigned.IsNew, false);
                        Assert.AreEqual(boAssigned.IsDeleted, false);

                        //Serializiere Objekt
                        BinaryFormatter serializer = new BinaryFormatter();
                        MemoryStream stream = new MemoryStream();
                        serializer.Serialize(stream, boAssigned);
                        // A fresh stream over the written bytes starts at position 0; reading the
                        // first stream would begin at its end, after the written data.
                        stream = new MemoryStream(stream.ToArray());
                        // The as cast yields null for any other type, and the following asserts
                        // would then fail with a NullReferenceException.
                        WidgetEntity boResult = serializer.Deserialize(stream) as WidgetEntity;

                        // Only the persistence state flags are compared, not the property values.
                        Assert.AreEqual(boAssigned.IsSaved, boResult.IsSaved);
                        Assert.AreEqual(boAssigned.IsNew, boResult.IsNew);
                        Assert.AreEqual(boAssigned.IsDeleted, boResult.IsDeleted);
                    }
                    finally
                    {
                        db.RollBackTransaction();
                    }
                }
        }

        /// <summary>
        /// Speichert und löscht ein Datenbankobject
        /// </summary>
        [Test]
        public void SaveTest()
        {
            foreach (DBEnvironment dbEnv in GlobalDBEnvironment.Instance.Dbenvironments)
                if (dbEnv.ContainsTable(dbEnv.Database.GetDBSpecificName("Mld", "Widget")))
                {
                    Database db = dbEnv.Database.BeginTransaction();
                    try
                    {
                        //Zaehlen
                        int count = db.GetSqlRes("Select Count(*) from " + db.GetDBSpecificName("Mld", "Widget"));
                        // Row counts are taken before the insert, after it and after the delete;
                        // with 5 rows the test expects 6, then 5 again.
                        WidgetEntity boWidget = CreateMOCKObject();
                        boWidget.Database = db;
                        FillAllReferencedObjects(db, boWidget, WidgetDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
                        boWidget.Save();
                        int newCount = db.GetSqlRes("Select Count(*) from " + db.GetDBSpecificName("Mld", "Widget"));
                        //Insert
                        Assert.AreEqual(count + 1, newCount);
                        // The test expects the row to be gone only after the Save that follows
                        // Delete.
                        boWidget.Delete();
                        boWidget.Save();
                        int count3 = db.GetSqlRes("Select Count(*) from " + db.GetDBSpecificName("Mld", "Widget"));
                        //Delete
                        Assert.AreEqual(count, count3);
                    }
                    finally
                    {
                        db.RollBackTransaction();
                    }
                }
        }

        /// <summary>
        /// Ladet aus der Db cachet und vergleicht die Objekte
        /// </summary>
        [Test]
        public void CacheTest()
        {
            // The entity itself is the key, so two loaded entities that are equal under Equals and
            // GetHashCode would share one entry and make Count smaller than the list.
            Dictionary<object, WidgetEntity> hashTbl = new Dictionary<object, WidgetEntity>();
            // Reads through WidgetDAC.Instance with no transaction and no environment loop.
            List<WidgetEntity> lst = WidgetDAC.Instance.FindAll(1000u);

            foreach (WidgetEntity rootObj in lst)
            {
                hashTbl[rootObj] = rootObj;
            }

            Assert.IsTrue(hashTbl.Count == lst.Count);
        }

        /// <summary>
        /// Speichern,änder, wieder herstellen
        /// </summary>
        [Test]
        public void UndoTest()
        {
            foreach (DBEnvironment dbEnv in GlobalDBEnvironment.Instance.Dbenvironments)
                if (dbEnv.ContainsTable(dbEnv.Database.GetDBSpecificName("Mld", "Widget")))
                {
                    Database db = dbEnv.Database.BeginTransaction();
                    try
                    {
                        WidgetEntity boWidget = CreateMOCKObject();
                        boWidget.Database = db;
                        FillAllReferencedObjects(db, boWidget, WidgetDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
                        boWidget.Save();
                        // The values are snapshotted right after Save, so they are the state
                        // UndoChanges is expected to restore.
                        int WidgetID = boWidget.WidgetID;
                        string Name = boWidget.Name;
                        byte[] BackgroundPicutre = boWidget.BackgroundPicutre;
                        string IndicatorText = boWidget.IndicatorText;
                        bool? ShowDetailButton = boWidget.ShowDetailButton;
                        bool? UsePercentageAsIndicatorText = boWidget.UsePercentageAsIndicatorText;
                        bool? LinearGradientBrushInverted = boWidget.LinearGradientBrushInverted;
                        bool? ZoomBackgroundPicture = boWidget.ZoomBackgroundPicture;

                        // The alternative fill changes the flags, the strings and, through the
                        // counter, the Name.
                        FillMOCKObject(boWidget, true);
                        //Varibale muss geändert werden sonst gibt es einen Anwendungsfehlder
                        boWidget.WidgetID = WidgetID;
                        // Every snapshotted value must match afterward.
                        boWidget.UndoChanges();
                        Assert.AreEqual(WidgetID ,boWidget.WidgetID);
                        Assert.AreEqual(Name ,boWidget.Name);
                        // NUnit compares arrays element by element; with the null fallback from
                        // FillMOCKObject, both sides can be null.
                        Assert.AreEqual(BackgroundPicutre ,boWidget.BackgroundPicutre);
                        Assert.AreEqual(IndicatorText ,boWidget.IndicatorText);
                        Assert.AreEqual(ShowDetailButton ,boWidget.ShowDetailButton);
                        Assert.AreEqual(UsePercentageAsIndicatorText ,boWidget.UsePercentageAsIndicatorText);
                        Assert.AreEqual(LinearGradientBrushInverted ,boWidget.LinearGradientBrushInverted);
                        Assert.AreEqual(ZoomBackgroundPicture ,boWidget.ZoomBackgroundPicture);

                        // Deletes the saved row; the rollback below would also discard it.
                        boWidget.Delete();
                        boWidget.Save();
                    }
                    finally
                    {
                        db.RollBackTransaction();
                    }
                }
        }
    }
}
