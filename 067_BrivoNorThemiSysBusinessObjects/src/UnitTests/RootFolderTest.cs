/*
 * Tests how RootFolderEntity is saved, serialized, cached and undone, using NUnit on top of
 * UnitTestBase. FillMOCKObject sets each mapped property through getPropertyValueForMOCKObject and
 * then applies modifyMockObject. modifyReferencedObject swaps a referenced table definition for an
 * existing row. The database tests walk each registered DBEnvironment that has the Dms RootFolder
 * table, open a transaction and save a mock with its references filled, then check row counts,
 * serialization or undo, and roll back in finally. CacheTest instead reads from
 * RootFolderDAC.Instance, with no environment loop and no transaction.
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
using BrivoNor.ThemiSys.BusinessObjects.DAC;
using BrivoNor.ThemiSys.BusinessObjects.Entities;
using NUnit.Framework;

namespace BrivoNor.ThemiSys.BusinessObjects.UnitTests
{
	/// <summary>
	/// UnitTest for RootFolderTest
	/// </summary>
	[TestFixture]
	public class RootFolderTest : UnitTestBase<RootFolderEntity>
	{
		/// <summary>
		/// Setups the tests
		/// </summary>
		[TestFixtureSetUp]
		protected void SetUp()
		{
		}

        /// <summary>
        /// FillMOCKObject calls this as its last step, so this assignment replaces the IsInherited
        /// value chosen by either branch; both branches therefore end with IsInherited false.
        /// </summary>
        private void modifyMockObject(RootFolderEntity boc, bool alternative)
        {
            boc.IsInherited = false;
        }

        /// <summary>
        /// When the referenced object is a CfgTableDefinitionEntity, it is replaced by whatever
        /// CfgTableDefinitionDAC.Instance.FindFirst returns, so the mock refers to a row already in
        /// the database. Objects of any other type pass through unchanged.
        /// </summary>
        protected override void modifyReferencedObject(AbstractBusinessObjectsEventArgs abstEvt)
        {
            if (abstEvt.AbstractBusinessObject is CfgTableDefinitionEntity)
                abstEvt.AbstractBusinessObject = CfgTableDefinitionDAC.Instance.FindFirst();
        }

        /// <summary>
        /// Fill mock object
        /// </summary>
        /// <param name="boc"></param>
        /// <param name="alternative"></param>
		public override void FillMOCKObject(RootFolderEntity boc, bool alternative)
		{
			// The alternative branch leaves RootFolderID, FolderID and FileSystemObjectID
			// untouched and offers fixed values that differ from the default branch, such as
			// IsExpanded false and ObjectIsDeleted false. Calling it on a saved object therefore
			// changes the other fields while the key stays as it was.
			if (alternative)
			{
                // Each result is cast straight to the property's type, so the helper must return
                // exactly that type; a boxed value of any other type throws InvalidCastException
                // at the cast.
                boc.ReferencedCfgTableDefinitionID = (System.Guid)getPropertyValueForMOCKObject(boc, "ReferencedCfgTableDefinitionID", System.Guid.NewGuid());
                boc.DataRowID = (System.Guid)getPropertyValueForMOCKObject(boc, "DataRowID", System.Guid.NewGuid());
                boc.CfgTableDefinitionID = (System.Guid)getPropertyValueForMOCKObject(boc, "CfgTableDefinitionID", System.Guid.NewGuid());
                boc.Name = (System.String)getPropertyValueForMOCKObject(boc, "Name", "1372792631");
                boc.IsExpanded = (System.Boolean)getPropertyValueForMOCKObject(boc, "IsExpanded", false);
                boc.IsInherited = (System.Boolean)getPropertyValueForMOCKObject(boc, "IsInherited", true);
                boc.ObjectIsDeleted = (System.Boolean)getPropertyValueForMOCKObject(boc, "ObjectIsDeleted", false);
                boc.ObjectCreatedDateTime = (System.DateTime)getPropertyValueForMOCKObject(boc, "ObjectCreatedDateTime", new DateTime(1372792630L));
                boc.ObjectCreatedUserID = (System.Guid)getPropertyValueForMOCKObject(boc, "ObjectCreatedUserID", System.Guid.NewGuid());
                boc.ObjectChangedDateTime = (System.DateTime)getPropertyValueForMOCKObject(boc, "ObjectChangedDateTime", new DateTime(1372792630L));
                boc.ObjectChangedUserID = (System.Guid)getPropertyValueForMOCKObject(boc, "ObjectChangedUserID", System.Guid.NewGuid());
			}
			else
			{
                // The default branch sets every property, including the RootFolderID key, and
                // offers new GUIDs and DateTime.Now as the values passed to the helper.
                boc.RootFolderID = (System.Guid)getPropertyValueForMOCKObject(boc, "RootFolderID", System.Guid.NewGuid());
                boc.ReferencedCfgTableDefinitionID = (System.Guid)getPropertyValueForMOCKObject(boc, "ReferencedCfgTableDefinitionID", System.Guid.NewGuid());
                boc.DataRowID = (System.Guid)getPropertyValueForMOCKObject(boc, "DataRowID", System.Guid.NewGuid());
                boc.FolderID = (System.Guid)getPropertyValueForMOCKObject(boc, "FolderID", System.Guid.NewGuid());
                boc.FileSystemObjectID = (System.Guid)getPropertyValueForMOCKObject(boc, "FileSystemObjectID", System.Guid.NewGuid());
                boc.CfgTableDefinitionID = (System.Guid)getPropertyValueForMOCKObject(boc, "CfgTableDefinitionID", System.Guid.NewGuid());
                boc.Name = (System.String)getPropertyValueForMOCKObject(boc, "Name", "TestString");
                boc.IsExpanded = (System.Boolean)getPropertyValueForMOCKObject(boc, "IsExpanded", true);
                boc.IsInherited = (System.Boolean)getPropertyValueForMOCKObject(boc, "IsInherited", true);
                boc.ObjectIsDeleted = (System.Boolean)getPropertyValueForMOCKObject(boc, "ObjectIsDeleted", true);
                boc.ObjectCreatedDateTime = (System.DateTime)getPropertyValueForMOCKObject(boc, "ObjectCreatedDateTime", DateTime.Now);
                boc.ObjectCreatedUserID = (System.Guid)getPropertyValueForMOCKObject(boc, "ObjectCreatedUserID", System.Guid.NewGuid());
                boc.ObjectChangedDateTime = (System.DateTime)getPropertyValueForMOCKObject(boc, "ObjectChangedDateTime", DateTime.Now);
                boc.ObjectChangedUserID = (System.Guid)getPropertyValueForMOCKObject(boc, "ObjectChangedUserID", System.Guid.NewGuid());
			}
            modifyMockObject(boc, alternative);
		}

		/// <summary>
		/// Sheeck serialization
		/// </summary>
		[Test]
		public void SerializationTest()
		{
			// Environments whose database lacks the Dms RootFolder table, looked up through that
			// database's own naming, are skipped, and the test makes no assertions for them.
			foreach (DBEnvironment dbEnvironment in GlobalDBEnvironment.Instance.Dbenvironments)
			{
				if (dbEnvironment.ContainsTable(dbEnvironment.Database.GetDBSpecificName("Dms", "RootFolder")))
				{
					// BeginTransaction returns the Database used for all the work below; assigning
					// it to mock.Database sends the save into that transaction, so the rollback in
					// finally removes the row.
					Database db = dbEnvironment.Database.BeginTransaction();
					try
					{
						RootFolderEntity mock = CreateMOCKObject();
						mock.Database = db;
                        // References are filled before Save, using the DAC's
                        // LastTypeSpecificMetaData, so the stored row refers to referenced rows
                        // that exist.
                        FillAllReferencedObjects(db, mock, RootFolderDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
						mock.Save();
						Assert.AreEqual(mock.IsSaved, true);
						Assert.AreEqual(mock.IsNew, false);
						Assert.AreEqual(mock.IsDeleted, false);
                        // This binary round trip checks that the IsSaved, IsNew and IsDeleted
                        // flags survive serialization.
                        BinaryFormatter binFormatter = new BinaryFormatter();
						MemoryStream memStream = new MemoryStream();
						binFormatter.Serialize(memStream, mock);
						// After Serialize, the stream's position is at its end; wrapping the bytes
						// in a new MemoryStream makes Deserialize read from position zero.
						memStream = new MemoryStream(memStream.ToArray());
						// The as cast yields null if the result is not a RootFolderEntity, and the
						// next assertion then throws a NullReferenceException.
						RootFolderEntity deriv = binFormatter.Deserialize(memStream) as RootFolderEntity;
						Assert.AreEqual(mock.IsSaved, deriv.IsSaved);
						Assert.AreEqual(mock.IsNew, deriv.IsNew);
						Assert.AreEqual(mock.IsDeleted, deriv.IsDeleted);
					}
					finally
					{
						// The rollback also runs when an assertion throws, so the saved mock is
						// never kept.
						db.RollBackTransaction();
					}
				}
			}
		}

        /// <summary>
        /// Tests if DAC-Save-Method work properly
        /// </summary>
        [Test]
        public void SaveTest()
        {
            foreach (DBEnvironment dbEnvironment in GlobalDBEnvironment.Instance.Dbenvironments)
            {
                if (dbEnvironment.ContainsTable(dbEnvironment.Database.GetDBSpecificName("Dms","RootFolder")))
                {
                    Database db = dbEnvironment.Database.BeginTransaction();
                    try
                    {
                        // GetSqlRes counts rows inside the open transaction, so the count includes
                        // this test's uncommitted row. For example, with countOld 5 the count is 6
                        // after Save and back to 5 after Delete and the second Save.
                        int countOld = db.GetSqlRes("Select Count(*) from " + db.GetDBSpecificName("Dms", "RootFolder"));
                        RootFolderEntity mock = CreateMOCKObject();
                        mock.Database = db;
                        FillAllReferencedObjects(db, mock, RootFolderDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
                        mock.Save();
                        int countNew = db.GetSqlRes("Select Count(*) from " + db.GetDBSpecificName("Dms", "RootFolder"));
                        Assert.AreEqual(countOld + 1, countNew);
                        // Delete is followed by Save, and the row count is checked only after that
                        // Save.
                        mock.Delete();
                        mock.Save();
                        int countDeleted = db.GetSqlRes("Select Count(*) from " + db.GetDBSpecificName("Dms", "RootFolder"));
                        Assert.AreEqual(countOld, countDeleted);
                    }
                    finally
                    {
                        db.RollBackTransaction();
                    }
                }
            }
        }

        #region Cache
        /// <summary>
        /// Tests the cachness
        /// </summary>
        [Test]
        public void CacheTest()
        {
            // The entities themselves are the keys, so the dictionary relies on their Equals and
            // GetHashCode. If two loaded entities compared equal, one would overwrite the other
            // and the count check would fail. With an empty table both counts are zero and the
            // check passes.
            Dictionary<object, RootFolderEntity> dict = new Dictionary<object, RootFolderEntity>();
            List<RootFolderEntity> list = RootFolderDAC.Instance.FindAll(1000);
            foreach (RootFolderEntity entity in list)
                dict[entity] = entity;
            Assert.IsTrue(dict.Count == list.Count);
        }
        #endregion

        /// <summary>
        /// Tests if DAC-UndoChanges works properly
        /// </summary>
        [Test]
        public void UndoTest()
        {
            foreach (DBEnvironment dbEnvironment in GlobalDBEnvironment.Instance.Dbenvironments)
            {
                if (dbEnvironment.ContainsTable(dbEnvironment.Database.GetDBSpecificName("Dms", "RootFolder")))
                {
                    Database db = dbEnvironment.Database.BeginTransaction();
                    try
                    {
                        RootFolderEntity mock = CreateMOCKObject();
                        mock.Database = db;
                        FillAllReferencedObjects(db, mock, RootFolderDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
                        // The values are captured after Save, so they describe the persisted state
                        // that UndoChanges is expected to return to.
                        mock.Save();
                        // Alle Prop-Values abspeichern für Undo-Test
                        System.Guid rootFolderIDOrg = mock.RootFolderID;
                        System.Guid referencedCfgTableDefinitionIDOrg = mock.ReferencedCfgTableDefinitionID;
                        System.Guid dataRowIDOrg = mock.DataRowID;
                        System.Guid folderIDOrg = mock.FolderID;
                        System.Guid fileSystemObjectIDOrg = mock.FileSystemObjectID;
                        System.Guid cfgTableDefinitionIDOrg = mock.CfgTableDefinitionID;
                        System.String nameOrg = mock.Name;
                        System.Boolean IsExpandedOrg = mock.IsExpanded;
                        System.Boolean IsInheritedOrg = mock.IsInherited;
                        System.Boolean ObjectIsDeletedOrg = mock.ObjectIsDeleted;
                        // Both timestamps are rounded with DBTools.RoundToSqlServerDate before the
                        // comparison, so the assertions expect UndoChanges to restore them at that
                        // precision rather than as raw in-memory ticks.
                        System.DateTime objectCreatedDateTimeOrg = DBTools.RoundToSqlServerDate(mock.ObjectCreatedDateTime);
                        System.Guid objectCreatedUserIDOrg = mock.ObjectCreatedUserID;
                        System.DateTime objectChangedDateTimeOrg = DBTools.RoundToSqlServerDate(mock.ObjectChangedDateTime);
                        System.Guid objectChangedUserIDOrg = mock.ObjectChangedUserID;
                        // This overwrites the other fields with the alternative values.
                        // RootFolderID is then set back to its saved value explicitly, so the key
                        // stays the same across the undo.
                        FillMOCKObject(mock, true);
                        mock.RootFolderID = rootFolderIDOrg;
                        mock.UndoChanges();
                        // Nachher alle Prop-Values überprüfen, alle müssen identisch sein mit den Essenzen vor dem Ändern
                        Assert.AreEqual(rootFolderIDOrg, mock.RootFolderID);
                        Assert.AreEqual(referencedCfgTableDefinitionIDOrg, mock.ReferencedCfgTableDefinitionID);
                        Assert.AreEqual(dataRowIDOrg, mock.DataRowID);
                        Assert.AreEqual(folderIDOrg, mock.FolderID);
                        Assert.AreEqual(fileSystemObjectIDOrg, mock.FileSystemObjectID);
                        Assert.AreEqual(cfgTableDefinitionIDOrg, mock.CfgTableDefinitionID);
                        Assert.AreEqual(nameOrg, mock.Name);
                        Assert.AreEqual(IsExpandedOrg, mock.IsExpanded);
                        Assert.AreEqual(IsInheritedOrg, mock.IsInherited);
                        Assert.AreEqual(ObjectIsDeletedOrg, mock.ObjectIsDeleted);
                        Assert.AreEqual(objectCreatedDateTimeOrg, mock.ObjectCreatedDateTime);
                        Assert.AreEqual(objectCreatedUserIDOrg, mock.ObjectCreatedUserID);
                        Assert.AreEqual(objectChangedDateTimeOrg, mock.ObjectChangedDateTime);
                        Assert.AreEqual(objectChangedUserIDOrg, mock.ObjectChangedUserID);
                        // This delete and save happen inside the transaction, and the finally
                        // block rolls them back along with the rest.
                        mock.Delete();
                        mock.Save();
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
