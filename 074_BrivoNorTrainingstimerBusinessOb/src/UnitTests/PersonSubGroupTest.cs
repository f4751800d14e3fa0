/*
 * Runs NUnit tests against PersonSubGroupEntity objects for every database environment that
 * contains the Trt PersonSubGroup table. Each database test opens a transaction, creates a mock
 * entity, fills its referenced objects and saves it. It then checks a binary serialization round
 * trip, row counts after save and delete, or that UndoChanges restores the saved values. Every
 * transaction is rolled back in a finally block, so no test row stays in the database. CacheTest
 * works through the DAC alone and checks that loaded entities are distinct when used as dictionary
 * keys.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using NUnit.Framework;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.TestCore;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities.Base;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using BrivoNor.Trainingstimer.BusinessObjects;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;
using BrivoNor.Trainingstimer.BusinessObjects.DAC;

namespace BrivoNor.Trainingstimer.BusinessObjects.UnitTests
{
	/// <summary>
	/// PersonSubGroup
	/// </summary>
	[TestFixture]
	public class PersonSubGroupTest : UnitTestBase<PersonSubGroupEntity>
	{

		#region Set up of the test

		/// <summary>
		/// Runs once before the fixture's tests and does nothing.
		/// </summary>
		[TestFixtureSetUp]
		protected void SetUp()
		{
		}

		#endregion Set up of the test

		#region FillMOCKObject

		/// <summary>
		/// Allows custom modifications of the FILLMOCKObject-Method which are
		/// not overwritten by the generator.<br>
		/// This method gets called at the end of FillMOCKObject.
		/// </summary>
		/// <param name="boc"></param>
		/// <param name="alternative"></param>
		private void modifyMockObject(PersonSubGroupEntity boc, bool alternative)
		{
		}

		/// <summary>
		/// Fills the given mock object with random data dependent on the given boolean.
		/// </summary>
		/// <param name="boc">Mock object</param>
		/// <param name="alternative">Should an alternative filling be done? (true|false)</param>
		public override void FillMOCKObject(PersonSubGroupEntity boc, bool alternative)
		{
			
			// The alternative branch uses fixed values and false flags, and never assigns
			// PersonSubGroupID or CfgMenuNodeID. The default branch also sets those two IDs and
			// uses DateTime.Now, true flags and other literals. Each value is passed through
			// getPropertyValueForMOCKObject together with the property name. Picture gets null in
			// both branches.
			if (alternative)
			{
				boc.PersonID = (Guid)getPropertyValueForMOCKObject(boc, "PersonID", Guid.NewGuid());
				
				boc.SubGroupID = (Guid)getPropertyValueForMOCKObject(boc, "SubGroupID", Guid.NewGuid());
				
				boc.ObjectIsDeleted = (Boolean)getPropertyValueForMOCKObject(boc, "ObjectIsDeleted", false);
				
				boc.ObjectCreatedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, "ObjectCreatedDateTime", new DateTime(2031831660));
				
				boc.ObjectCreatedUserID = (Guid)getPropertyValueForMOCKObject(boc, "ObjectCreatedUserID", Guid.NewGuid());
				
				boc.ObjectChangedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, "ObjectChangedDateTime", new DateTime(2031831660));
				
				boc.ObjectChangedUserID = (Guid)getPropertyValueForMOCKObject(boc, "ObjectChangedUserID", Guid.NewGuid());
				
				boc.ParentCfgMenuNodeID = (Guid?)getPropertyValueForMOCKObject(boc, "ParentCfgMenuNodeID", Guid.NewGuid());
				
				boc.CfgMenuActionID = (Guid?)getPropertyValueForMOCKObject(boc, "CfgMenuActionID", Guid.NewGuid());
				
				boc.SequenceNumber = (Int32)getPropertyValueForMOCKObject(boc, "SequenceNumber", 2031831661);
				
				boc.IsActive = (Boolean)getPropertyValueForMOCKObject(boc, "IsActive", false);
				
				boc.IsExpanded = (Boolean)getPropertyValueForMOCKObject(boc, "IsExpanded", false);
				
				boc.Title = (String)getPropertyValueForMOCKObject(boc, "Title", "2031831661");
				
				boc.Picture = (Byte[])getPropertyValueForMOCKObject(boc, "Picture", null);
				
				
			}
			else
			{
				boc.PersonSubGroupID = (Guid)getPropertyValueForMOCKObject(boc, "PersonSubGroupID", Guid.NewGuid());
				
				boc.PersonID = (Guid)getPropertyValueForMOCKObject(boc, "PersonID", Guid.NewGuid());
				
				boc.SubGroupID = (Guid)getPropertyValueForMOCKObject(boc, "SubGroupID", Guid.NewGuid());
				
				boc.ObjectIsDeleted = (Boolean)getPropertyValueForMOCKObject(boc, "ObjectIsDeleted", true);
				
				boc.ObjectCreatedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, "ObjectCreatedDateTime", DateTime.Now);
				
				boc.ObjectCreatedUserID = (Guid)getPropertyValueForMOCKObject(boc, "ObjectCreatedUserID", Guid.NewGuid());
				
				boc.ObjectChangedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, "ObjectChangedDateTime", DateTime.Now);
				
				boc.ObjectChangedUserID = (Guid)getPropertyValueForMOCKObject(boc, "ObjectChangedUserID", Guid.NewGuid());
				
				boc.CfgMenuNodeID = (Guid)getPropertyValueForMOCKObject(boc, "CfgMenuNodeID", Guid.NewGuid());
				
				boc.ParentCfgMenuNodeID = (Guid?)getPropertyValueForMOCKObject(boc, "ParentCfgMenuNodeID", Guid.NewGuid());
				
				boc.CfgMenuActionID = (Guid?)getPropertyValueForMOCKObject(boc, "CfgMenuActionID", Guid.NewGuid());
				
				boc.SequenceNumber = (Int32)getPropertyValueForMOCKObject(boc, "SequenceNumber", 16646);
				
				boc.IsActive = (Boolean)getPropertyValueForMOCKObject(boc, "IsActive", true);
				
				boc.IsExpanded = (Boolean)getPropertyValueForMOCKObject(boc, "IsExpanded", true);
				
				boc.Title = (String)getPropertyValueForMOCKObject(boc, "Title", "TestString");
				
				boc.Picture = (Byte[])getPropertyValueForMOCKObject(boc, "Picture", null);
				
				
			}

			// Runs last, so any change made in modifyMockObject overrides the values assigned
			// above.
			modifyMockObject(boc, alternative);
		}

		#endregion FillMOCKObject

		#region SerializationTest()

		/// <summary>
		/// Test-Method (type SerializationTest) für Serializable - Test
		/// </summary>
		[Test]
		public void SerializationTest()
		{
		    // Environments whose database lacks the Trt PersonSubGroup table are skipped, so a run
		    // with no such environment asserts nothing.
		    foreach(DBEnvironment dbenv in GlobalDBEnvironment.Instance.Dbenvironments)
		    {
		        // #### Only look for _TABLENAME in the database! Should be:(Trt.PersonSubGroup)
		        if (! dbenv.ContainsTable(dbenv.Database.GetDBSpecificName("Trt", "PersonSubGroup")))
		            continue;

		        // All later work uses the Database returned here, so the rollback in finally
		        // undoes it.
		        Database db = dbenv.Database.BeginTransaction();
                try
			    {
				    PersonSubGroupEntity bo = base.CreateMOCKObject();
                    bo.Database = db;
				    // Referenced objects are filled in from the DAC's type-specific metadata
				    // before Save, because the entity is saved right after.
				    this.FillAllReferencedObjects(db, bo, PersonSubGroupDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
				    bo.Save();
				    Assert.AreEqual(bo.IsSaved,true);
					Assert.AreEqual(bo.IsNew,false);
					Assert.AreEqual(bo.IsDeleted,false);

				    // BinaryFormatter needs the entity graph to be serializable; a type that is
				    // not makes Serialize throw and fails the test.
				    BinaryFormatter bin = new BinaryFormatter();
				    MemoryStream stream = new MemoryStream();

				    bin.Serialize(stream,bo);
                    // After Serialize the old stream is positioned at its end, so the bytes are
                    // read from a fresh stream that starts at position zero.
                    stream = new MemoryStream(stream.ToArray()); // due to encoding problems!
                    // The as cast yields null if the deserialized object is of another type, and
                    // the next assert would then throw.
                    PersonSubGroupEntity bo2 = bin.Deserialize(stream) as PersonSubGroupEntity;
				    // Only the IsSaved, IsNew and IsDeleted state flags are compared, not the
				    // field values.
				    Assert.AreEqual(bo.IsSaved, bo2.IsSaved);
					Assert.AreEqual(bo.IsNew, bo2.IsNew);
					Assert.AreEqual(bo.IsDeleted, bo2.IsDeleted);
			    }
			    finally
			    {
				    db.RollBackTransaction();
			    }
		    }
		}

		#endregion SerializationTest()

		#region SaveOpTest()

		/// <summary>
		/// Test-Method (type SaveOpTest)
		/// </summary>
		[Test]
		public void SaveTest()
		{
		    foreach(DBEnvironment dbenv in GlobalDBEnvironment.Instance.Dbenvironments)
		    {
				if (! dbenv.ContainsTable(dbenv.Database.GetDBSpecificName("Trt", "PersonSubGroup")))
					continue;
				Database db = dbenv.Database.BeginTransaction();
				try
				{
					// Row counts come from a COUNT query on the database-specific table name,
					// inside the same transaction as the save.
					int nrRows_before = db.GetSqlRes("Select Count(*) from " + db.GetDBSpecificName("Trt", "PersonSubGroup"));
					PersonSubGroupEntity bo = base.CreateMOCKObject();
                    bo.Database = db;
					this.FillAllReferencedObjects(db, bo, PersonSubGroupDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
					bo.Save();
					int nrRows_after_save = db.GetSqlRes("Select Count(*) from " + db.GetDBSpecificName("Trt", "PersonSubGroup"));
					// Saving a new entity must add exactly one row, for example 5 rows before and
					// 6 after.
					Assert.AreEqual(nrRows_before + 1, nrRows_after_save);
					// Delete followed by Save must remove that row, so the count returns to its
					// value before the save.
					bo.Delete();
					bo.Save();
					int nrRows_after_delete = db.GetSqlRes("Select Count(*) from " + db.GetDBSpecificName("Trt", "PersonSubGroup"));
					Assert.AreEqual(nrRows_before, nrRows_after_delete);
				}
				finally
				{
					// Rolls back even when an assert has failed, so the next environment starts
					// from unchanged data.
					db.RollBackTransaction();
				}
		    }
		}

		#endregion SaveOpTest()

		#region CacheTest()

		/// <summary>
		/// Test-Method (type Cache_Test)
		/// </summary>
		[Test]
		public void CacheTest()
		{
			// Entities are used as keys, so an entry is replaced whenever two loaded entities
			// compare equal.
			Dictionary<object, PersonSubGroupEntity> map1 = new Dictionary<object, PersonSubGroupEntity>();
			List<PersonSubGroupEntity> list = PersonSubGroupDAC.Instance.FindAll(1000);

			foreach (PersonSubGroupEntity bo in list)
			{
				map1[bo] = bo;
			}
			// The counts match only if no two entities from FindAll are equal under the key
			// comparison; for example, three loaded rows must give three keys.
			Assert.IsTrue(map1.Count == list.Count);
		}

		#endregion CacheTest()

        #region UndoTest

		/// <summary>
		/// Test
		/// </summary>
		[Test]
		public void UndoTest()
		{
            foreach(DBEnvironment dbenv in GlobalDBEnvironment.Instance.Dbenvironments)
		    {
                // #### Only look for _TABLENAME in the database! Should be:(Trt.PersonSubGroup)
                if (! dbenv.ContainsTable(dbenv.Database.GetDBSpecificName("Trt", "PersonSubGroup")))
                    continue;

		        // Each environment gets its own transaction, which is rolled back in finally.
		        Database db = dbenv.Database.BeginTransaction();
                try
			    {
				    PersonSubGroupEntity bo = base.CreateMOCKObject();
                    bo.Database = db;
				    this.FillAllReferencedObjects(db, bo, PersonSubGroupDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
                    bo.Save();

					Guid tmp_PersonSubGroupID = bo.PersonSubGroupID;
					Guid tmp_PersonID = bo.PersonID;
					Guid tmp_SubGroupID = bo.SubGroupID;
					Boolean tmp_ObjectIsDeleted = bo.ObjectIsDeleted;
					// The two date values are captured through DBTools.RoundToSqlServerDate so
					// that they are compared with the undone values at SQL Server date precision.
					DateTime tmp_ObjectCreatedDateTime = DBTools.RoundToSqlServerDate(bo.ObjectCreatedDateTime);
					Guid tmp_ObjectCreatedUserID = bo.ObjectCreatedUserID;
					DateTime tmp_ObjectChangedDateTime = DBTools.RoundToSqlServerDate(bo.ObjectChangedDateTime);
					Guid tmp_ObjectChangedUserID = bo.ObjectChangedUserID;
					Guid tmp_CfgMenuNodeID = bo.CfgMenuNodeID;
					Guid? tmp_ParentCfgMenuNodeID = bo.ParentCfgMenuNodeID;
					Guid? tmp_CfgMenuActionID = bo.CfgMenuActionID;
					Int32 tmp_SequenceNumber = bo.SequenceNumber;
					Boolean tmp_IsActive = bo.IsActive;
					Boolean tmp_IsExpanded = bo.IsExpanded;
					String tmp_Title = bo.Title;
					Byte[] tmp_Picture = bo.Picture;

					// Overwrites the properties with the alternative values; PersonSubGroupID and
					// CfgMenuNodeID keep their saved values because that branch does not assign
					// them.
					this.FillMOCKObject(bo, true);

					// Writes back the captured key, which the alternative fill left untouched,
					// before UndoChanges is called.
					bo.PersonSubGroupID = tmp_PersonSubGroupID;
					bo.UndoChanges();

					// Every captured property must equal its value after UndoChanges; Picture is
					// null before and after, so its check compares two nulls.
					Assert.AreEqual(tmp_PersonSubGroupID, bo.PersonSubGroupID);
					Assert.AreEqual(tmp_PersonID, bo.PersonID);
					Assert.AreEqual(tmp_SubGroupID, bo.SubGroupID);
					Assert.AreEqual(tmp_ObjectIsDeleted, bo.ObjectIsDeleted);
					Assert.AreEqual(tmp_ObjectCreatedDateTime, bo.ObjectCreatedDateTime);
					Assert.AreEqual(tmp_ObjectCreatedUserID, bo.ObjectCreatedUserID);
					Assert.AreEqual(tmp_ObjectChangedDateTime, bo.ObjectChangedDateTime);
					Assert.AreEqual(tmp_ObjectChangedUserID, bo.ObjectChangedUserID);
					Assert.AreEqual(tmp_CfgMenuNodeID, bo.CfgMenuNodeID);
					Assert.AreEqual(tmp_ParentCfgMenuNodeID, bo.ParentCfgMenuNodeID);
					Assert.AreEqual(tmp_CfgMenuActionID, bo.CfgMenuActionID);
					Assert.AreEqual(tmp_SequenceNumber, bo.SequenceNumber);
					Assert.AreEqual(tmp_IsActive, bo.IsActive);
					Assert.AreEqual(tmp_IsExpanded, bo.IsExpanded);
					Assert.AreEqual(tmp_Title, bo.Title);
					Assert.AreEqual(tmp_Picture, bo.Picture);

				    // The row is deleted and saved inside the transaction, and the rollback that
				    // follows discards it as well.
				    bo.Delete();
				    bo.Save();
			    }
			    finally
			    {
				    db.RollBackTransaction();
			    }
		    }
		}

		#endregion

    }
}
