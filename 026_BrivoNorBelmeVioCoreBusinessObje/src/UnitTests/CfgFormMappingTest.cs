/*
 * NUnit fixture that exercises CfgFormMappingEntity and CfgFormMappingDAC against each configured
 * database environment containing the Core CfgFormMapping table. Each database test opens a
 * transaction, creates a mock through the inherited CreateMOCKObject, fills its referenced objects
 * from the DAC's metadata and saves it. It then checks serialization, row counts or undo, and
 * rolls the transaction back in finally. FillMOCKObject supplies two different value sets, and
 * modifyMockObject then gives each filled mock a new FormClassName from a static counter.
 * CacheTest only reads through the DAC singleton and checks the returned entities as dictionary
 * keys.
 */
using System;
using NUnit.Framework;

using BrivoNor.Datenbank;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC;
using BrivoNor.Businessobjects;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using BrivoNor.Businessobjects.TestCore;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.Datenbank.Util;

namespace BrivoNor.BelmeVioCore.BusinessObjects.UnitTests
{
	/// <summary>
	/// Test for generic BR.BusinessObject CfgFormMapping.
	/// </summary>
    [TestFixture]
    public class CfgFormMappingTest : UnitTestBase<CfgFormMappingEntity>
    {
        [TestFixtureSetUp]
        protected void SetUp()
        {
        }

        /// <summary>
        /// Static and never reset, so the counter keeps rising across all tests in one run.
        /// </summary>
        static int i;
        private void modifyMockObject(CfgFormMappingEntity boc, bool alternative)
        {
            // Example: with i at 0 the name becomes FormClassName0 and i moves to 1; the next fill
            // gives FormClassName1.
            boc.FormClassName = "FormClassName" + i.ToString();
            i++;
        }

        public override void FillMOCKObject(CfgFormMappingEntity boc, bool alternative)
        {                     
            // UndoTest uses the alternative set to overwrite a saved mock. Its defaults differ
            // from the primary set, and unlike the primary set it does not assign
            // CfgFormMappingID.
            if (alternative)
            {
                // Each value goes through getPropertyValueForMOCKObject with the property name and
                // a default as the last argument. FormClassName set here is replaced again by
                // modifyMockObject at the end.
                boc.FormClassName = (string)getPropertyValueForMOCKObject(boc, "FormClassName", "673319688");
                boc.EntityClassName = (string)getPropertyValueForMOCKObject(boc, "EntityClassName", "673319688");
                boc.Title = (string)getPropertyValueForMOCKObject(boc, "Title", "673319688");
                boc.SubTitle = (string)getPropertyValueForMOCKObject(boc, "SubTitle", "673319688");
                boc.Picture = (byte[])getPropertyValueForMOCKObject(boc, "Picture", null);
                boc.ObjectIsDeleted = (bool)getPropertyValueForMOCKObject(boc, "ObjectIsDeleted", false);
                // A DateTime built from a fixed tick count here, whereas the other branch uses
                // DateTime.Now.
                boc.ObjectCreatedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, "ObjectCreatedDateTime", new DateTime(673319687));
                boc.ObjectCreatedUserID = (Guid)getPropertyValueForMOCKObject(boc, "ObjectCreatedUserID", Guid.NewGuid());
                boc.ObjectChangedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, "ObjectChangedDateTime", new DateTime(673319687));
                boc.ObjectChangedUserID = (Guid)getPropertyValueForMOCKObject(boc, "ObjectChangedUserID", Guid.NewGuid());
            }
           else
            {
                // Only this branch assigns the key, with a new Guid as its default.
                boc.CfgFormMappingID = (Guid)getPropertyValueForMOCKObject(boc, "CfgFormMappingID", Guid.NewGuid());
                boc.FormClassName = (string)getPropertyValueForMOCKObject(boc, "FormClassName", "TestString");
                boc.EntityClassName = (string)getPropertyValueForMOCKObject(boc, "EntityClassName", "TestString");
                boc.Title = (string)getPropertyValueForMOCKObject(boc, "Title", "TestString");
                boc.SubTitle = (string)getPropertyValueForMOCKObject(boc, "SubTitle", "TestString");
                boc.Picture = (byte[])getPropertyValueForMOCKObject(boc, "Picture", null);
                boc.ObjectIsDeleted = (bool)getPropertyValueForMOCKObject(boc, "ObjectIsDeleted", true);
                boc.ObjectCreatedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, "ObjectCreatedDateTime", DateTime.Now);
                boc.ObjectCreatedUserID = (Guid)getPropertyValueForMOCKObject(boc, "ObjectCreatedUserID", Guid.NewGuid());
                boc.ObjectChangedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, "ObjectChangedDateTime", DateTime.Now);
                boc.ObjectChangedUserID = (Guid)getPropertyValueForMOCKObject(boc, "ObjectChangedUserID", Guid.NewGuid());            
            }                                           
            // Runs after either branch, so FormClassName always ends as FormClassName followed by
            // the counter value.
            modifyMockObject(boc, alternative);
        }

    // ************ TEST START ************
        #region Test 1:Serialize

        [Test]
        public void SerializationTest()
        {
            // Environments without the table are skipped without failing the test.
            foreach (DBEnvironment dbenv in GlobalDBEnvironment.Instance.Dbenvironments)
            {
                // This check resolves the table name for each database, as SaveTest does.
                if (dbenv.ContainsTable(dbenv.Database.GetDBSpecificName("Core","CfgFormMapping")))
                {
                    // All work below uses this Database, and finally rolls its transaction back
                    // even when an assertion fails.
                    Database database = dbenv.Database.BeginTransaction();
                    try
                    {
                        CfgFormMappingEntity _ocfgFormMapping = CreateMOCKObject();
                        _ocfgFormMapping.Database = database;
                        // Referenced objects are filled against the same Database before the first
                        // save.
                        FillAllReferencedObjects(database, _ocfgFormMapping, CfgFormMappingDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);

                        _ocfgFormMapping.Save();
                        // The saved state is confirmed first, so the round trip below is made on a
                        // saved entity rather than a new one.
                        Assert.AreEqual(_ocfgFormMapping.IsSaved, true);
                        Assert.AreEqual(_ocfgFormMapping.IsNew, false);
                        Assert.AreEqual(_ocfgFormMapping.IsDeleted, false);

                        BinaryFormatter bf = new BinaryFormatter();
                        MemoryStream m = new MemoryStream();
                        bf.Serialize(m, _ocfgFormMapping);
                        // A new stream over the written bytes starts at position 0; deserializing
                        // from m as it was would start reading at its end.
                        m = new MemoryStream(m.ToArray());
                        // as yields null if the stream holds another type, so the assertions below
                        // would then fail on a null reference.
                        CfgFormMappingEntity _cCfgFormMappingentity = bf.Deserialize(m) as CfgFormMappingEntity;

                        Assert.AreEqual(_ocfgFormMapping.IsSaved, _cCfgFormMappingentity.IsSaved);
                        Assert.AreEqual(_ocfgFormMapping.IsNew, _cCfgFormMappingentity.IsNew);
                        Assert.AreEqual(_ocfgFormMapping.IsDeleted, _cCfgFormMappingentity.IsDeleted);
                    }
                    finally
                    {
                        database.RollBackTransaction();
                    }
                }
            }
        }
        #endregion

        #region Test 2: Save

        [Test]
        public void SaveTest()
        {
            foreach (DBEnvironment dbenv in GlobalDBEnvironment.Instance.Dbenvironments)
            {
                if (dbenv.ContainsTable(dbenv.Database.GetDBSpecificName("Core","CfgFormMapping")))
                {
                    Database database = dbenv.Database.BeginTransaction();
                    try
                    {
                        // Baseline row count read before the mock is saved.
                        int count = database.GetSqlRes("Select Count(*) from " + database.GetDBSpecificName("Core","CfgFormMapping"));

                        CfgFormMappingEntity _ocfgFormMapping = CreateMOCKObject();
                        _ocfgFormMapping.Database = database;                        
                        FillAllReferencedObjects(database, _ocfgFormMapping, CfgFormMappingDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
                        _ocfgFormMapping.Save();

                        // Example: with 5 rows before, 6 are expected after the save.
                        count += 1;
                        int count1 = database.GetSqlRes("Select Count(*) from " + database.GetDBSpecificName("Core","CfgFormMapping"));
                        Assert.AreEqual(count, count1);
                        // Delete followed by Save removes the row again; with count now 6, the
                        // check below expects 5.
                        _ocfgFormMapping.Delete();
                        _ocfgFormMapping.Save();

                        count = count1;
                        count1 = database.GetSqlRes("Select Count(*) from " + database.GetDBSpecificName("Core","CfgFormMapping"));
                        Assert.AreEqual(count - 1, count1);
                    }
                    finally
                    {
                        database.RollBackTransaction();
                    }
                }
            }
        }
        #endregion

        #region Test 3: Cache
        [Test]
        public void CacheTest()
        {
            // Entities are used as keys, so any two that compare equal would collapse into one
            // entry.
            System.Collections.Generic.Dictionary<object, CfgFormMappingEntity> hash = new System.Collections.Generic.Dictionary<object, CfgFormMappingEntity>();
            System.Collections.Generic.List<CfgFormMappingEntity> _cfgFormMappingLst = CfgFormMappingDAC.Instance.FindAll(1000u);
            foreach (CfgFormMappingEntity _josCfgFormMapping in _cfgFormMappingLst)
            {
                hash[_josCfgFormMapping] = _josCfgFormMapping;
            }

            // Passes only if no two returned entities are equal as dictionary keys, which tests
            // their Equals and GetHashCode together.
            Assert.IsTrue(hash.Count == _cfgFormMappingLst.Count);
        }
        #endregion
                 
        #region Test 4: UndoTest
        [Test]
        public void UndoTest()
        {
            foreach (DBEnvironment dbenv in GlobalDBEnvironment.Instance.Dbenvironments)
            {
                if (dbenv.ContainsTable(dbenv.Database.GetDBSpecificName("Core","CfgFormMapping")))
                {
                    Database database = dbenv.Database.BeginTransaction();
                    try
                    {
                        CfgFormMappingEntity _ocfgFormMapping = CreateMOCKObject();
                        _ocfgFormMapping.Database = database;
                        FillAllReferencedObjects(database, _ocfgFormMapping, CfgFormMappingDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
                        _ocfgFormMapping.Save();

                        Guid _cfgFormMappingID = _ocfgFormMapping.CfgFormMappingID;
                        string _formClassName = _ocfgFormMapping.FormClassName;
                        string _entityClassName = _ocfgFormMapping.EntityClassName;
                        string _title = _ocfgFormMapping.Title;
                        string _subTitle = _ocfgFormMapping.SubTitle;
                        byte[] _picture = _ocfgFormMapping.Picture;
                        bool _objectIsDeleted = _ocfgFormMapping.ObjectIsDeleted;
                        // Dates are captured through RoundToSqlServerDate, so the comparison after
                        // undo is against rounded values rather than the in-memory originals.
                        DateTime _objectCreatedDateTime = DBTools.RoundToSqlServerDate(_ocfgFormMapping.ObjectCreatedDateTime);
                        Guid _objectCreatedUserID = _ocfgFormMapping.ObjectCreatedUserID;
                        DateTime _objectChangedDateTime = DBTools.RoundToSqlServerDate(_ocfgFormMapping.ObjectChangedDateTime);
                        Guid _objectChangedUserID = _ocfgFormMapping.ObjectChangedUserID;

                        // Overwrites the saved values with the alternative set; this also advances
                        // the static counter and changes FormClassName.
                        FillMOCKObject(_ocfgFormMapping, true);
                        // Reassigns the saved key, which the alternative fill does not touch.
                        _ocfgFormMapping.CfgFormMappingID = _cfgFormMappingID;
 
                        // Each field checked below must hold the value captured right after the
                        // save.
                        _ocfgFormMapping.UndoChanges();
                        Assert.AreEqual(_cfgFormMappingID, _ocfgFormMapping.CfgFormMappingID);
                        Assert.AreEqual(_formClassName, _ocfgFormMapping.FormClassName);
                        Assert.AreEqual(_entityClassName, _ocfgFormMapping.EntityClassName);
                        Assert.AreEqual(_title, _ocfgFormMapping.Title);
                        Assert.AreEqual(_subTitle, _ocfgFormMapping.SubTitle);
                        // Compares the array captured before the change with the one held after
                        // undo.
                        Assert.AreEqual(_picture, _ocfgFormMapping.Picture);
                        Assert.AreEqual(_objectIsDeleted, _ocfgFormMapping.ObjectIsDeleted);
                        Assert.AreEqual(_objectCreatedDateTime, _ocfgFormMapping.ObjectCreatedDateTime);
                        Assert.AreEqual(_objectCreatedUserID, _ocfgFormMapping.ObjectCreatedUserID);
                        Assert.AreEqual(_objectChangedDateTime, _ocfgFormMapping.ObjectChangedDateTime);
                        Assert.AreEqual(_objectChangedUserID, _ocfgFormMapping.ObjectChangedUserID);

                        // Removes the mock within the transaction, which finally rolls back as
                        // well.
                        _ocfgFormMapping.Delete();
                        _ocfgFormMapping.Save();
                    }
                    finally
                    {
                        database.RollBackTransaction();
                    }
                }
            }
        }
        #endregion
 
    }
}
