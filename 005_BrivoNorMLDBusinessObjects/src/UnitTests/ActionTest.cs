/*
 * Exercises persistence of ActionEntity against every configured database environment that has the
 * Mld Action table. For each such environment a test opens a transaction, creates a mock entity,
 * fills its referenced objects and saves it. It then checks one of three things: a binary
 * serialization round trip, the table row count after insert and delete, or UndoChanges restoring
 * the saved values. The transaction is rolled back in a finally block. FillMOCKObject supplies two
 * distinct value sets so the undo check can alter nearly every property. CacheTest instead reads
 * existing rows through ActionDAC without any transaction.
 */
using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using BrivoNor.Businessobjects.TestCore;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using BrivoNor.MLD.BusinessObjects.DAC;
using BrivoNor.MLD.BusinessObjects.Entities;
using NUnit.Framework;
using System.Collections.Generic;
using System.Linq;

namespace BrivoNor.MLD.BusinessObjects.UnitTests
{
	#region ActionTest
	/// <summary>
	/// A unit test fixture for the ActionEntity type.
	///  Test class for BrivoNor.MLD.BusinessObjects.Entities.ActionEntity.
	/// </summary>
	[TestFixture]
	public class ActionTest : UnitTestBase<ActionEntity>
	{
		/// <summary>
		/// Counter shared by every instance and every test in the process and never reset; each
		/// fill appends it to Name and increments it, so successive fills produce "Aktion0",
		/// "Aktion1", and so on.
		/// </summary>
		private static int i = 0;

		#region SetUp
		/// <summary>
		/// Set up for all unittests.
		/// </summary>
		[TestFixtureSetUp]
		protected void SetUp()
		{
		}
		#endregion

		#region modifyMockObject, FillMockObject
		/// <summary>
		/// Allow you to modify the mock object from the inheriter(called from FillMOCKObject).
		/// </summary>
		/// <param name="boc"></param>
		/// <param name="alternative"></param>
		private void modifyMockObject(ActionEntity boc, bool alternative)
		{
            // Runs after every other assignment in FillMOCKObject, so it overwrites whichever Name
            // value that method just chose.
            boc.Name = "Aktion" + i;
		    i++;
		}

        /// <summary>
        /// Each cast unboxes the helper's result and must match its exact type; for example,
        /// casting a boxed int to short? throws InvalidCastException, so any value returned for
        /// JumpTypeID must be a short.
        /// </summary>
        public override void FillMOCKObject(ActionEntity boc, bool alternative)
        {
            // The alternative set is used by UndoTest to move the properties away from the saved
            // values; it never assigns ActionID, so the primary key is left untouched.
            if (alternative)
            {
                // Both branches pass null as the fallback for these five nullable ids, so they
                // differ between the two sets only if the helper returns something other than the
                // fallback.
                boc.JumpTypeID = (short?)getPropertyValueForMOCKObject(boc, "JumpTypeID", null);
                boc.ExecutionTypeID = (short?)getPropertyValueForMOCKObject(boc, "ExecutionTypeID", null);
                boc.DefaultForControlParameterID = (Guid?)getPropertyValueForMOCKObject(boc, "DefaultForControlParameterID", null);
                boc.DefaultForPower1ParameterID = (Guid?)getPropertyValueForMOCKObject(boc, "DefaultForPower1ParameterID", null);
                boc.DefaultForPower2ParameterID = (Guid?)getPropertyValueForMOCKObject(boc, "DefaultForPower2ParameterID", null);
                boc.Name = (string)getPropertyValueForMOCKObject(boc, "Name", "215429550");
                boc.Name_en = (string)getPropertyValueForMOCKObject(boc, "Name_en", "215429550");
                boc.Name_fr = (string)getPropertyValueForMOCKObject(boc, "Name_fr", "215429550");
                boc.Name_it = (string)getPropertyValueForMOCKObject(boc, "Name_it", "215429550");
                boc.Formula = (string)getPropertyValueForMOCKObject(boc, "Formula", "215429550");
                // The alternative fallback is null while the default set uses an empty array, so
                // the two sets differ here as well.
                boc.Picture = (byte[])getPropertyValueForMOCKObject(boc, "Picture", null);
                boc.IndicatorPanelMinVal = (int?)getPropertyValueForMOCKObject(boc, "IndicatorPanelMinVal", 215429550);
                boc.IndicatorPanelMaxVal = (int?)getPropertyValueForMOCKObject(boc, "IndicatorPanelMaxVal", 215429550);
                boc.IndicatorPanelUnit = (string)getPropertyValueForMOCKObject(boc, "IndicatorPanelUnit", "215429550");
                boc.NumOfActionsToDo = (int?)getPropertyValueForMOCKObject(boc, "NumOfActionsToDo", 215429550);
                // The opposite of the default branch's true, so undoing this flag can be observed;
                // the fixed-tick dates below likewise differ from the DateTime.Now values used by
                // the default set.
                boc.ObjectIsDeleted = (bool)getPropertyValueForMOCKObject(boc, "ObjectIsDeleted", false);
                boc.ObjectCreatedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, "ObjectCreatedDateTime", new DateTime(215429549L));
                boc.ObjectCreatedUserID = (Guid)getPropertyValueForMOCKObject(boc, "ObjectCreatedUserID", Guid.NewGuid());
                boc.ObjectChangedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, "ObjectChangedDateTime", new DateTime(215429549L));
                boc.ObjectChangedUserID = (Guid)getPropertyValueForMOCKObject(boc, "ObjectChangedUserID", Guid.NewGuid());
            }
            else
            {
                // Only the default set assigns the primary key, falling back to a fresh Guid for
                // each new mock.
                boc.ActionID = (Guid)getPropertyValueForMOCKObject(boc, "ActionID", Guid.NewGuid());
                boc.JumpTypeID = (short?)getPropertyValueForMOCKObject(boc, "JumpTypeID", null);
                boc.ExecutionTypeID = (short?)getPropertyValueForMOCKObject(boc, "ExecutionTypeID", null);
                boc.DefaultForControlParameterID = (Guid?)getPropertyValueForMOCKObject(boc, "DefaultForControlParameterID", null);
                boc.DefaultForPower1ParameterID = (Guid?)getPropertyValueForMOCKObject(boc, "DefaultForPower1ParameterID", null);
                boc.DefaultForPower2ParameterID = (Guid?)getPropertyValueForMOCKObject(boc, "DefaultForPower2ParameterID", null);
                boc.Name = (string)getPropertyValueForMOCKObject(boc, "Name", "TestString");
                boc.Name_en = (string)getPropertyValueForMOCKObject(boc, "Name_en", "TestString");
                boc.Name_fr = (string)getPropertyValueForMOCKObject(boc, "Name_fr", "TestString");
                boc.Name_it = (string)getPropertyValueForMOCKObject(boc, "Name_it", "TestString");
                boc.Formula = (string)getPropertyValueForMOCKObject(boc, "Formula", "TestString");
                boc.Picture = (byte[])getPropertyValueForMOCKObject(boc, "Picture", new byte[0]);
                boc.IndicatorPanelMinVal = (int?)getPropertyValueForMOCKObject(boc, "IndicatorPanelMinVal", 16646);
                boc.IndicatorPanelMaxVal = (int?)getPropertyValueForMOCKObject(boc, "IndicatorPanelMaxVal", 16646);
                boc.IndicatorPanelUnit = (string)getPropertyValueForMOCKObject(boc, "IndicatorPanelUnit", "TestString");
                boc.NumOfActionsToDo = (int?)getPropertyValueForMOCKObject(boc, "NumOfActionsToDo", 16646);
                boc.ObjectIsDeleted = (bool)getPropertyValueForMOCKObject(boc, "ObjectIsDeleted", true);
                boc.ObjectCreatedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, "ObjectCreatedDateTime", DateTime.Now);
                boc.ObjectCreatedUserID = (Guid)getPropertyValueForMOCKObject(boc, "ObjectCreatedUserID", Guid.NewGuid());
                boc.ObjectChangedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, "ObjectChangedDateTime", DateTime.Now);
                boc.ObjectChangedUserID = (Guid)getPropertyValueForMOCKObject(boc, "ObjectChangedUserID", Guid.NewGuid());
            }
            // Called last so the counter-based Name wins over both value sets.
            modifyMockObject(boc, alternative);
		}
		#endregion

		#region SerializationTest
		/// <summary>
		/// Serialize a MOCKObject (by using runtime serialization) and recreate a new one. Then compare both of them.
		///</summary>
		[Test]
		public void SerializationTest()
		{
			// Each environment is tested independently with its own transaction.
			foreach (DBEnvironment env in GlobalDBEnvironment.Instance.Dbenvironments)
			{
				// GetDBSpecificName maps schema and table to the environment's naming.
				// Environments lacking the table are skipped silently, so the test passes without
				// assertions if none has it.
				if(!env.ContainsTable(env.Database.GetDBSpecificName("Mld", "Action")))
				{
					continue;
				}
				// Every later operation goes through the returned transactional Database. The
				// rollback in finally discards the saved rows even when an assertion fails.
				Database db = env.Database.BeginTransaction();
				try
				{
	                ActionEntity mockObject = CreateMOCKObject();
	                mockObject.Database = db;
                    // Must run before Save so the entity's references are populated in this same
                    // transaction; it is driven by the Action type's last type-specific metadata.
                    FillAllReferencedObjects(db, mockObject, ActionDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
	                mockObject.Save();
					Assert.AreEqual(mockObject.IsSaved, true);
					Assert.AreEqual(mockObject.IsNew, false);
					Assert.AreEqual(mockObject.IsDeleted, false);
    
					BinaryFormatter binFormatter = new BinaryFormatter();
					MemoryStream memstr = new MemoryStream();
					// Serializing leaves the stream positioned at its end.
					binFormatter.Serialize(memstr, mockObject);
					//delete the serialization objects and setup a new MemoryStream
					memstr = new MemoryStream(memstr.ToArray());
                    // The as cast yields null for any other type, in which case the next line
                    // throws NullReferenceException instead of failing an assertion.
                    ActionEntity deserializedMockObject = binFormatter.Deserialize(memstr) as ActionEntity;
				    
					// Only the state flags are compared, not the property values.
					Assert.AreEqual(mockObject.IsSaved, deserializedMockObject.IsSaved);
					Assert.AreEqual(mockObject.IsNew, deserializedMockObject.IsNew);
					Assert.AreEqual(mockObject.IsDeleted, deserializedMockObject.IsDeleted);
				}
				finally
				{
					db.RollBackTransaction();
				}
			}
		}
		#endregion

		#region SaveTest
		/// <summary>
		/// A test for Save
		///</summary>
		[Test]
		public void SaveTest()
		{
			foreach (DBEnvironment env in GlobalDBEnvironment.Instance.Dbenvironments)
			{
				if(!env.ContainsTable(env.Database.GetDBSpecificName("Mld", "Action")))
				{
					continue;
				}
				Database db = env.Database.BeginTransaction();
				try
				{
					// Counted inside the same transaction, so the later counts see this test's own
					// insert and delete; for example, 5 rows before, 6 after Save, and 5 again
					// after the delete is saved.
					int count = db.GetSqlRes("Select Count(*) from " + db.GetDBSpecificName("Mld", "Action"));
	                ActionEntity mockObject = CreateMOCKObject();
	                mockObject.Database = db;
                    FillAllReferencedObjects(db, mockObject, ActionDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
	                mockObject.Save();

					int count_1 = db.GetSqlRes("Select Count(*) from " + db.GetDBSpecificName("Mld", "Action"));
					Assert.AreEqual(count + 1, count_1);
					// Delete alone does not change the count check; the following Save is what
					// applies the deletion to the table.
					mockObject.Delete();
					mockObject.Save();
					int count_2 = db.GetSqlRes("Select Count(*) from " + db.GetDBSpecificName("Mld", "Action"));
					Assert.AreEqual( count, count_2);
				}
				finally
				{
					db.RollBackTransaction();
				}
			}
		}
		#endregion

		#region CacheTest
		/// <summary>
		/// A test for the BusinessObjectCaching and the results of the Finder classes
		///</summary>
		[Test]
		public void CacheTest()
		{
            Dictionary<object, ActionEntity> dictionary = new Dictionary<object, ActionEntity>();
            // Runs outside the environment loop and any transaction, and reads at most 1000 rows.
            List<ActionEntity> list = ActionDAC.Instance.FindAll(1000); // there should be less than 1000 Actions in the test db
			foreach(ActionEntity mockObject in list)
			{
				// The indexer replaces the entry for an equal key instead of throwing as Add
				// would. Entities that are equal under their Equals and GetHashCode collapse into
				// one entry and make the count smaller than the list.
				dictionary[mockObject] = mockObject;
			}
			Assert.IsTrue( dictionary.Count == list.Count);
		}
		#endregion

		#region UndoTest
		/// <summary>
		/// A test for UndoChanges.
		///</summary>
		[Test]
		public void UndoTest()
		{
			foreach (DBEnvironment env in GlobalDBEnvironment.Instance.Dbenvironments)
			{
				if(!env.ContainsTable(env.Database.GetDBSpecificName("Mld", "Action")))
				{
					continue;
				}
				Database db = env.Database.BeginTransaction();
				try
				{
                    ActionEntity mockObject = CreateMOCKObject();
                    mockObject.Database = db;
                    FillAllReferencedObjects(db, mockObject, ActionDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
                    mockObject.Save();

                    // Snapshot taken after Save, so these are the values UndoChanges is expected
                    // to return to.
                    Guid originalActionID = mockObject.ActionID;
                    short? originalJumpTypeID = mockObject.JumpTypeID;
                    short? originalExecutionTypeID = mockObject.ExecutionTypeID;
                    Guid? originalDefaultForControlParameterID = mockObject.DefaultForControlParameterID;
                    Guid? originalDefaultForPower1ParameterID = mockObject.DefaultForPower1ParameterID;
                    Guid? originalDefaultForPower2ParameterID = mockObject.DefaultForPower2ParameterID;
                    string originalName = mockObject.Name;
                    string originalName_en = mockObject.Name_en;
                    string originalName_fr = mockObject.Name_fr;
                    string originalName_it = mockObject.Name_it;
                    string originalFormula = mockObject.Formula;
                    byte[] originalPicture = mockObject.Picture;
                    int? originalIndicatorPanelMinVal = mockObject.IndicatorPanelMinVal;
                    int? originalIndicatorPanelMaxVal = mockObject.IndicatorPanelMaxVal;
                    string originalIndicatorPanelUnit = mockObject.IndicatorPanelUnit;
                    int? originalNumOfActionsToDo = mockObject.NumOfActionsToDo;
                    bool originalObjectIsDeleted = mockObject.ObjectIsDeleted;
                    // Both date values go through DBTools.RoundToSqlServerDate, so the assertions
                    // expect UndoChanges to restore them at that rounded precision rather than the
                    // exact DateTime.Now ticks assigned before Save.
                    DateTime originalObjectCreatedDateTime = DBTools.RoundToSqlServerDate(mockObject.ObjectCreatedDateTime);
                    Guid originalObjectCreatedUserID = mockObject.ObjectCreatedUserID;
                    DateTime originalObjectChangedDateTime = DBTools.RoundToSqlServerDate(mockObject.ObjectChangedDateTime);
                    Guid originalObjectChangedUserID = mockObject.ObjectChangedUserID;

                    // Overwrites the properties with the alternative set; because of
                    // modifyMockObject, Name also changes to the next counter value.
                    FillMOCKObject(mockObject, true);
                    // The alternative set does not touch ActionID, so this assigns the same value
                    // and keeps the key explicit before undoing.
                    mockObject.ActionID = originalActionID; //set Prim-Key
                    // Expected to bring every property back to its value as of the last Save; the
                    // assertions below check each one.
                    mockObject.UndoChanges();

                    Assert.AreEqual(originalActionID,mockObject.ActionID);
                    Assert.AreEqual(originalJumpTypeID,mockObject.JumpTypeID);
                    Assert.AreEqual(originalExecutionTypeID,mockObject.ExecutionTypeID);
                    Assert.AreEqual(originalDefaultForControlParameterID,mockObject.DefaultForControlParameterID);
                    Assert.AreEqual(originalDefaultForPower1ParameterID,mockObject.DefaultForPower1ParameterID);
                    Assert.AreEqual(originalDefaultForPower2ParameterID,mockObject.DefaultForPower2ParameterID);
                    Assert.AreEqual(originalName,mockObject.Name);
                    Assert.AreEqual(originalName_en,mockObject.Name_en);
                    Assert.AreEqual(originalName_fr,mockObject.Name_fr);
                    Assert.AreEqual(originalName_it,mockObject.Name_it);
                    Assert.AreEqual(originalFormula,mockObject.Formula);
                    // NUnit compares arrays element by element here, so an equal copy of the
                    // original bytes also passes.
                    Assert.AreEqual(originalPicture,mockObject.Picture);
                    Assert.AreEqual(originalIndicatorPanelMinVal,mockObject.IndicatorPanelMinVal);
                    Assert.AreEqual(originalIndicatorPanelMaxVal,mockObject.IndicatorPanelMaxVal);
                    Assert.AreEqual(originalIndicatorPanelUnit,mockObject.IndicatorPanelUnit);
                    Assert.AreEqual(originalNumOfActionsToDo,mockObject.NumOfActionsToDo);
                    Assert.AreEqual(originalObjectIsDeleted,mockObject.ObjectIsDeleted);
                    Assert.AreEqual(originalObjectCreatedDateTime,mockObject.ObjectCreatedDateTime);
                    Assert.AreEqual(originalObjectCreatedUserID,mockObject.ObjectCreatedUserID);
                    Assert.AreEqual(originalObjectChangedDateTime,mockObject.ObjectChangedDateTime);
                    Assert.AreEqual(originalObjectChangedUserID,mockObject.ObjectChangedUserID);

					// Deletes the saved row before the transaction ends, mirroring SaveTest; the
					// rollback below would discard it in any case.
					mockObject.Delete();
					mockObject.Save();
				}
				finally
				{
					db.RollBackTransaction();
				}
			}
		}
		#endregion
	}
	#endregion
}
