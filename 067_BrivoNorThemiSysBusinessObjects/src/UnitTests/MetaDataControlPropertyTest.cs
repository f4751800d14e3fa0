/*
 * Unit tests for MetaDataControlPropertyEntity that run against every configured database
 * environment containing the Dms MetaDataControlProperty table. Each such test works inside a
 * transaction that is always rolled back in a finally block, so no rows persist. FillMOCKObject
 * supplies two distinct value sets, and the alternative set is used to overwrite a saved object
 * before undo is checked. The tests check that save and delete change the row count by one, that
 * binary serialization keeps the status flags, and that UndoChanges restores every property.
 * CacheTest checks that loaded entities stay distinct when used as dictionary keys.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.TestCore;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using BrivoNor.ThemiSys.BusinessObjects.Entities;
using BrivoNor.ThemiSys.BusinessObjects.DAC;
using NUnit.Framework;

namespace BrivoNor.ThemiSys.BusinessObjects.UnitTests
{
    [TestFixture]
    public class MetaDataControlPropertyTest : UnitTestBase<MetaDataControlPropertyEntity>
    {
        /// <summary>
        /// NUnit runs this once before the fixture's tests; its body is empty, so nothing is
        /// cleaned up yet.
        /// </summary>
        [TestFixtureSetUp]
        protected void SetUp()
        {
            // cleanup custom-objects here as well
        }

        /// <summary>
        /// Its body is empty, so FillMOCKObject currently ends with only the generated values.
        /// </summary>
        private void modifyMockObject(MetaDataControlPropertyEntity boc, bool alternative)
        {
        }
        
        /// <summary>
        /// Sets all non-settable properties of the specified MOCK-object.
        /// </summary>
        /// <param name="boc">The MOCK-object in-question.</param>
        /// <param name="alternative">If <c>true</c> then the values are different.</param>
        public override void FillMOCKObject(MetaDataControlPropertyEntity boc, bool alternative)
        {
            // The alternative set leaves the primary key alone and uses values different from the
            // default set: fixed strings instead of "TestString", false instead of true, and a
            // fixed date instead of DateTime.Now. This lets UndoTest detect whether each property
            // was really restored.
            if (alternative == true)
            {
                // id is already set
                boc.MetaDataID = (Guid)getPropertyValueForMOCKObject(boc, "MetaDataID", Guid.NewGuid());
                boc.PropertyName = (String)getPropertyValueForMOCKObject(boc, "PropertyName", "983415901");
                boc.PropertyTitle = (String)getPropertyValueForMOCKObject(boc, "PropertyTitle", "983415901");
                boc.PropertyValue = (String)getPropertyValueForMOCKObject(boc, "PropertyValue", "983415901");
                boc.ObjectIsDeleted = (Boolean)getPropertyValueForMOCKObject(boc, "ObjectIsDeleted", false);
                // The constructor argument is a tick count, so the date is about 98 seconds after
                // the start of year 1, far from DateTime.Now used by the default set.
                boc.ObjectCreatedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, "ObjectCreatedDateTime", new DateTime(983415900));
                boc.ObjectCreatedUserID = (Guid)getPropertyValueForMOCKObject(boc, "ObjectCreatedUserID", Guid.NewGuid());
                boc.ObjectChangedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, "ObjectChangedDateTime", new DateTime(983415900));
                boc.ObjectChangedUserID = (Guid)getPropertyValueForMOCKObject(boc, "ObjectChangedUserID", Guid.NewGuid());
            }
            else
            {
                // Only the default set assigns a fresh key, so every new mock object gets its own
                // MetaDataControlPropertyID.
                boc.MetaDataControlPropertyID = (Guid)getPropertyValueForMOCKObject(boc, "MetaDataControlPropertyID", Guid.NewGuid());
                boc.MetaDataID = (Guid)getPropertyValueForMOCKObject(boc, "MetaDataID", Guid.NewGuid());
                boc.PropertyName = (String)getPropertyValueForMOCKObject(boc, "PropertyName", "TestString");
                boc.PropertyTitle = (String)getPropertyValueForMOCKObject(boc, "PropertyTitle", "TestString");
                boc.PropertyValue = (String)getPropertyValueForMOCKObject(boc, "PropertyValue", "TestString");
                boc.ObjectIsDeleted = (Boolean)getPropertyValueForMOCKObject(boc, "ObjectIsDeleted", true);
                boc.ObjectCreatedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, "ObjectCreatedDateTime", DateTime.Now);
                boc.ObjectCreatedUserID = (Guid)getPropertyValueForMOCKObject(boc, "ObjectCreatedUserID", Guid.NewGuid());
                boc.ObjectChangedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, "ObjectChangedDateTime", DateTime.Now);
                boc.ObjectChangedUserID = (Guid)getPropertyValueForMOCKObject(boc, "ObjectChangedUserID", Guid.NewGuid());
            }

            // Called last, so any change made in it would override the values assigned above.
            modifyMockObject(boc, alternative);
        }
        
        /// <summary>
        /// Serializes and de-serialized an BO and checks whether all status-infos are OK.
        /// </summary>
        [Test]
        public void SerializationTest()
        {
            foreach (DBEnvironment dbenv in GlobalDBEnvironment.Instance.Dbenvironments)
            {
                Database db;
			    MetaDataControlPropertyEntity bo;
                // Environments without the table are skipped silently, so a run with no matching
                // environment passes without checking anything.
                if (dbenv.ContainsTable(dbenv.Database.GetDBSpecificName("Dms", "MetaDataControlProperty")))
                {
                    // All work goes through the transaction's Database, and the rollback in
                    // finally undoes it even when an assertion fails.
                    db = dbenv.Database.BeginTransaction();
                    try
                    {
                        bo = CreateMOCKObject();
                        bo.Database = db;
                        // Referenced objects are filled from the entity's type metadata before the
                        // first Save.
                        FillAllReferencedObjects(db, bo, MetaDataControlPropertyDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
                        bo.Save();

						Assert.AreEqual(bo.IsSaved , true);
						Assert.AreEqual(bo.IsNew , false);
						Assert.AreEqual(bo.IsDeleted , false);

                        BinaryFormatter bformatter = new BinaryFormatter();
                        MemoryStream ms = new MemoryStream();
                        bformatter.Serialize(ms, bo);
                        // After Serialize the stream position sits at its end, so the bytes are
                        // wrapped in a new stream that starts reading at position 0.
                        ms = new MemoryStream(ms.ToArray());
                        // The as-cast yields null if the stream holds another type, and the next
                        // assertion would then throw instead of comparing.
                        MetaDataControlPropertyEntity boNew = bformatter.Deserialize(ms) as MetaDataControlPropertyEntity;
                        Assert.AreEqual(bo.IsSaved, boNew.IsSaved);
                        Assert.AreEqual(bo.IsNew, boNew.IsNew);
                        Assert.AreEqual(bo.IsDeleted, boNew.IsDeleted);
                    }
                    finally
                    {
                        db.RollBackTransaction();
                    }
                }
            }
        }

        /// <summary>
        /// Creates a new MOCK-object and saves it. Next the number of persisted rows is checked and
        /// then the object is marked to be deleted and persist again. Next step compares the objects
        /// in the database before the insertion of the MOCK-object and now.
        /// </summary>
        [Test]
        public void SaveTest()
        {
            foreach (DBEnvironment dbenv in GlobalDBEnvironment.Instance.Dbenvironments)
            {
                if (dbenv.ContainsTable(dbenv.Database.GetDBSpecificName("Dms", "MetaDataControlProperty")))
                {
                    Database db = dbenv.Database.BeginTransaction();
                    try
                    {
                        // The count is taken inside the transaction, so it includes rows other
                        // tests left in the table but not rows from other transactions'
                        // uncommitted work.
                        int numRows = db.GetSqlRes("Select Count(*) from " +
							db.GetDBSpecificName("Dms", "MetaDataControlProperty"));
                        MetaDataControlPropertyEntity bo = CreateMOCKObject();
                        bo.Database = db;
                        FillAllReferencedObjects(db, bo, MetaDataControlPropertyDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);

                        bo.Save();

                        int numRows2 = db.GetSqlRes("Select Count(*) from " +
							db.GetDBSpecificName("Dms", "MetaDataControlProperty"));
						// Save of a new object must insert exactly one row, for example 5 rows
						// before and 6 after.
						Assert.AreEqual(numRows + 1, numRows2);

                        // Delete only marks the object; the following Save removes the row, so the
                        // count returns to its start value, 6 back to 5 in the example.
                        bo.Delete();
                        bo.Save();

                        int numRows3 = db.GetSqlRes("Select Count(*) from " +
							db.GetDBSpecificName("Dms", "MetaDataControlProperty"));
						Assert.AreEqual(numRows, numRows3);
                    }
                    finally
                    {
                        db.RollBackTransaction();
                    }
                }
            }
        }

        /// <summary>
        /// Test stolperstein.
        /// </summary>
        [Test]
        public void CacheTest()
        {
            Dictionary<Object, MetaDataControlPropertyEntity> test = new Dictionary<object,MetaDataControlPropertyEntity>();
            // Unlike the other tests, this one neither loops over environments nor opens a
            // transaction; it reads through the singleton DAC.
            List<MetaDataControlPropertyEntity> lst = MetaDataControlPropertyDAC.Instance.FindAll(1000);
            foreach (MetaDataControlPropertyEntity boc in lst)
            {
                // Entities are used as keys, so two entities that compare equal would share one
                // entry; with 3 loaded entities and two equal ones the count would be 2 and the
                // assertion fails.
                test[boc] = boc;
            }
            Assert.IsTrue(test.Count == lst.Count);
        }

        /// <summary>
        /// Executes the undo-functionality after changing all properties and checks the result.
        /// </summary>
        [Test]
        public void UndoTest()
        {
            foreach (DBEnvironment dbenv in GlobalDBEnvironment.Instance.Dbenvironments)
            {
                Database db;
				MetaDataControlPropertyEntity bo;
				Guid guidMetaDataControlPropertyID;
Guid guidMetaDataID;
String strPropertyName;
String strPropertyTitle;
String strPropertyValue;
Boolean blnObjectIsDeleted;
DateTime dtmObjectCreatedDateTime;
Guid guidObjectCreatedUserID;
DateTime dtmObjectChangedDateTime;
Guid guidObjectChangedUserID;
				
                if (dbenv.ContainsTable(dbenv.Database.GetDBSpecificName("Dms", "MetaDataControlProperty")))
                {
                    db = dbenv.Database.BeginTransaction();
                    try
                    {
                        bo = CreateMOCKObject();
                        bo.Database = db;
                        FillAllReferencedObjects(db, bo, MetaDataControlPropertyDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
                        bo.Save();
						
						// The values are captured after Save, so undo is expected to return to the
						// saved state, not to the values before saving.
						guidMetaDataControlPropertyID = bo.MetaDataControlPropertyID;
guidMetaDataID = bo.MetaDataID;
strPropertyName = bo.PropertyName;
strPropertyTitle = bo.PropertyTitle;
strPropertyValue = bo.PropertyValue;
blnObjectIsDeleted = bo.ObjectIsDeleted;
// Dates are rounded to SQL Server precision because the assertions expect the rounded value back
// after undo.
dtmObjectCreatedDateTime = DBTools.RoundToSqlServerDate(bo.ObjectCreatedDateTime);
guidObjectCreatedUserID = bo.ObjectCreatedUserID;
dtmObjectChangedDateTime = DBTools.RoundToSqlServerDate(bo.ObjectChangedDateTime);
guidObjectChangedUserID = bo.ObjectChangedUserID;
						
                        FillMOCKObject(bo, true);
						// The key is set back to its saved value, so only the other properties
						// differ when UndoChanges runs.
						bo.MetaDataControlPropertyID = guidMetaDataControlPropertyID;
                        bo.UndoChanges();

                        Assert.AreEqual(guidMetaDataControlPropertyID, bo.MetaDataControlPropertyID);
Assert.AreEqual(guidMetaDataID, bo.MetaDataID);
Assert.AreEqual(strPropertyName, bo.PropertyName);
Assert.AreEqual(strPropertyTitle, bo.PropertyTitle);
Assert.AreEqual(strPropertyValue, bo.PropertyValue);
Assert.AreEqual(blnObjectIsDeleted, bo.ObjectIsDeleted);
Assert.AreEqual(dtmObjectCreatedDateTime, bo.ObjectCreatedDateTime);
Assert.AreEqual(guidObjectCreatedUserID, bo.ObjectCreatedUserID);
Assert.AreEqual(dtmObjectChangedDateTime, bo.ObjectChangedDateTime);
Assert.AreEqual(guidObjectChangedUserID, bo.ObjectChangedUserID);
                        
                        // The object is deleted and saved again before the rollback, which also
                        // exercises delete after an undo.
                        bo.Delete();
                        bo.Save();
                    }
                    finally
                    {
                        db.RollBackTransaction();
                    }
                }
            }
        }
    }
}
