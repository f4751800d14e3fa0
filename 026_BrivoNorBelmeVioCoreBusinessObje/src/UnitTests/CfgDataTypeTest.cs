/*
 * NUnit fixture that checks saving, deleting, serialization, undo and equality for
 * CfgDataTypeEntity on every configured database that has the Core CfgDataType table. Each
 * database test opens a transaction, builds a mock entity with CreateMOCKObject, binds it to that
 * transaction and fills referenced objects before saving. The finally blocks roll the transaction
 * back so test rows do not stay behind. FillMOCKObject supplies the property values that the
 * inherited CreateMOCKObject and the tests use.
 */
using System;
using NUnit.Framework;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC;
using BrivoNor.Businessobjects.TestCore;
using System.Collections.Generic;

namespace BrivoNor.BelmeVioCore.BusinessObjects.UnitTests
{
    /// <summary>
    ///CfgDataTypeTest test fixture
    /// </summary>

    [TestFixture]
    public class CfgDataTypeTest : UnitTestBase<CfgDataTypeEntity>
    {

        /// <summary>
        /// Runs once before the fixture's tests and does nothing here; the tests set up their own
        /// transactions.
        /// </summary>
        [TestFixtureSetUp]
        protected void SetUp()
        {
        }

        #region property change methods
        /// <summary>
        /// modify mock object
        /// 
        /// The values, which are set by the methode "FillMockObject" are germane
        /// to the one alternative for each property of the entity. In this methode you may put 
        /// in any alternative value for each property. The rookie developers try to take a value,
        /// which is usefull for testing
        /// </summary>
        /// <param name="boc">object to set the values in</param>
        /// <param name="alternative">
        /// alternative = true: FillMockObject is called to get back an object, which has to be modified afterwards
        /// alternative = false: FillMockObject is called to get back an object, which has to be saved afterwards
        /// </param>
        private void modifyMockObject(CfgDataTypeEntity boc, bool alternative)
        {
        }
        #endregion
        /// <summary>
        /// Fills in all properties of an entity, is used e.g. for testing
        /// </summary>
        /// <param name="boc"></param>
        public override void FillMOCKObject(CfgDataTypeEntity boc, bool alternative)
        {
            // The alternative branch sets values that differ from the normal branch's and leaves
            // CfgDataTypeID alone, so an already saved entity keeps its key while every other
            // property changes. getPropertyValueForMOCKObject receives the entity, the property
            // name and a fallback value for each property.
            if (alternative == true)
            {
                boc.Name = (String)getPropertyValueForMOCKObject(boc, "Name", "804417641");
                boc.Title = (String)getPropertyValueForMOCKObject(boc, "Title", "804417641");
                boc.ObjectIsDeleted = (Boolean)getPropertyValueForMOCKObject(boc, "ObjectIsDeleted", false);
                boc.ObjectCreatedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, "ObjectCreatedDateTime", new DateTime(804417640));
                boc.ObjectCreatedUserID = (Guid)getPropertyValueForMOCKObject(boc, "ObjectCreatedUserID", Guid.NewGuid());
                boc.ObjectChangedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, "ObjectChangedDateTime", new DateTime(804417640));
                boc.ObjectChangedUserID = (Guid)getPropertyValueForMOCKObject(boc, "ObjectChangedUserID", Guid.NewGuid());
            }
            else
            {
                // The normal branch also assigns a fresh Guid as key, so each mock entity built
                // this way gets its own key.
                boc.CfgDataTypeID = (Guid)getPropertyValueForMOCKObject(boc, "CfgDataTypeID", Guid.NewGuid());
                boc.Name = (String)getPropertyValueForMOCKObject(boc, "Name", "TestString");
                boc.Title = (String)getPropertyValueForMOCKObject(boc, "Title", "TestString");
                boc.ObjectIsDeleted = (Boolean)getPropertyValueForMOCKObject(boc, "ObjectIsDeleted", true);
                boc.ObjectCreatedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, "ObjectCreatedDateTime", DateTime.Now);
                boc.ObjectCreatedUserID = (Guid)getPropertyValueForMOCKObject(boc, "ObjectCreatedUserID", Guid.NewGuid());
                boc.ObjectChangedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, "ObjectChangedDateTime", DateTime.Now);
                boc.ObjectChangedUserID = (Guid)getPropertyValueForMOCKObject(boc, "ObjectChangedUserID", Guid.NewGuid());

            }

            // Called last, so values set in modifyMockObject override those from either branch.
            modifyMockObject(boc, alternative);

        }

        [Test()]
        public void SerializationTest()
        {
            foreach (var dbe in GlobalDBEnvironment.Instance.Dbenvironments)
            {

                if (dbe.ContainsTable(dbe.Database.GetDBSpecificName("Core", "CfgDataType")))
                {

                    // All work in this test runs on the transaction's Database, and the rollback
                    // in finally undoes the save even when an assertion fails.
                    Database transaction = dbe.Database.BeginTransaction();

                    try
                    {
                        CfgDataTypeEntity boc = CreateMOCKObject();
                        boc.Database = transaction;
                        this.FillAllReferencedObjects(transaction, boc,
                            CfgDataTypeDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
                        boc.Save();
                        Assert.AreEqual(boc.IsSaved, true);
                        Assert.AreEqual(boc.IsNew, false);
                        Assert.AreEqual(boc.IsDeleted, false);
                        System.Runtime.Serialization.Formatters.Binary.BinaryFormatter serializer = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                        System.IO.MemoryStream ms = new System.IO.MemoryStream();
                        serializer.Serialize(ms, boc);
                        // A new stream over the written bytes starts at position 0; deserializing
                        // from ms as left by Serialize would start at its end.
                        ms = new System.IO.MemoryStream(ms.ToArray());
                        CfgDataTypeEntity bobd = serializer.Deserialize(ms) as CfgDataTypeEntity;
                        // Only the saved, new and deleted flags are compared, so these states must
                        // survive the binary round trip.
                        Assert.AreEqual(boc.IsSaved, bobd.IsSaved);
                        Assert.AreEqual(boc.IsNew, bobd.IsNew);
                        Assert.AreEqual(boc.IsDeleted, bobd.IsDeleted);
                    }
                    finally
                    {
                        transaction.RollBackTransaction();
                    }
                }

            }
        }

        [Test()]
        public void SaveTest()
        {
            foreach (var dbe in GlobalDBEnvironment.Instance.Dbenvironments)
            {

                if (dbe.ContainsTable(dbe.Database.GetDBSpecificName("Core", "CfgDataType")))
                {
                    Database transaction = dbe.Database.BeginTransaction();

                    try
                    {
                        // Rows are counted before and after through the same transaction, so the
                        // saved mock row shows up as exactly one more.
                        int rowcount = transaction.GetSqlRes("Select Count(*) from " +
                                transaction.GetDBSpecificName("Core", "CfgDataType"));

                        CfgDataTypeEntity boc = CreateMOCKObject();
                        boc.Database = transaction;
                        this.FillAllReferencedObjects(transaction, boc,
                            CfgDataTypeDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
                        boc.Save();
                        int nachher = transaction.GetSqlRes("Select Count(*) from " +
                                transaction.GetDBSpecificName("Core", "CfgDataType"));
                        Assert.AreEqual(rowcount + 1, nachher);
                        // Delete followed by Save must remove the row, bringing the count back to
                        // its starting value.
                        boc.Delete();
                        boc.Save();
                        int nachher2 = transaction.GetSqlRes("Select Count(*) from " +
                                transaction.GetDBSpecificName("Core", "CfgDataType"));
                        Assert.AreEqual(rowcount, nachher2);
                    }
                    finally
                    {
                        transaction.RollBackTransaction();
                    }
                }

            }
        }


        [Test()]
        public void CacheTest()
        {
            Dictionary<object, CfgDataTypeEntity> _cacheItemTest = new Dictionary<object, CfgDataTypeEntity>();

            // Keys the dictionary by the entities themselves; equal counts mean no two returned
            // entities are equal under their Equals and GetHashCode. This test uses the default
            // Instance without a transaction and writes nothing.
            List<CfgDataTypeEntity> _cacheTest = CfgDataTypeDAC.Instance.FindAll(1000);
            foreach (CfgDataTypeEntity boi in _cacheTest)
            {
                _cacheItemTest[boi] = boi;
            }
            Assert.IsTrue(_cacheItemTest.Count == _cacheTest.Count);
        }


		[Test()]
        public void UndoTest()
        {
			foreach (var dbe in GlobalDBEnvironment.Instance.Dbenvironments )
			{

                if (dbe.ContainsTable(dbe.Database.GetDBSpecificName("Core", "CfgDataType")))
				{
					Database transaction = dbe.Database.BeginTransaction();

					try
					{
						CfgDataTypeEntity boc = CreateMOCKObject();
						boc.Database = transaction;
						this.FillAllReferencedObjects(transaction, boc, 
										CfgDataTypeDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
						boc.Save();
						Guid _a = boc.CfgDataTypeID;
						String _c = boc.Name;
						String _d = boc.Title;
						Boolean _e = boc.ObjectIsDeleted;
						// Both dates are rounded with DBTools.RoundToSqlServerDate, so the later
						// checks expect the values restored by UndoChanges to equal these rounded
						// forms.
						DateTime _f = DBTools.RoundToSqlServerDate(boc.ObjectCreatedDateTime);
						Guid _g = boc.ObjectCreatedUserID;
						DateTime _h = DBTools.RoundToSqlServerDate(boc.ObjectChangedDateTime);
						Guid _i = boc.ObjectChangedUserID;

						// Changes every property except the key; the key is then set back to _a,
						// so after UndoChanges all properties, the key included, must match the
						// captured values.
						FillMOCKObject(boc, true); 
						boc.CfgDataTypeID = _a;

						// Each assertion checks that UndoChanges restored one property to its
						// value after the save.
						boc.UndoChanges();
						Assert.AreEqual(_a, boc.CfgDataTypeID);
						Assert.AreEqual(_c, boc.Name);
						Assert.AreEqual(_d, boc.Title);
						Assert.AreEqual(_e, boc.ObjectIsDeleted);
						Assert.AreEqual(_f, boc.ObjectCreatedDateTime);
						Assert.AreEqual(_g, boc.ObjectCreatedUserID);
						Assert.AreEqual(_h, boc.ObjectChangedDateTime);
						Assert.AreEqual(_i, boc.ObjectChangedUserID);
						// Deletes and saves the entity inside the transaction before the rollback
						// in finally.
						boc.Delete();
						boc.Save();
					}
					finally
					{
						transaction.RollBackTransaction();
					}
				}

			}
        }
    }
}
