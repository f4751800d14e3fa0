/*
 * An NUnit fixture built on UnitTestBase<CfgGroupEntity> checks that CfgGroupEntity survives
 * saving, deleting, binary serialization, undo and being used as a dictionary key. The tests get
 * entities from CreateMOCKObject, and this class supplies their values through FillMOCKObject,
 * whose second, alternative branch gives a distinct set used to change a saved entity. Each
 * database test walks every environment in GlobalDBEnvironment that has the Core CfgGroup table,
 * works inside one transaction per environment, and rolls it back in a finally block, so no rows
 * stay behind even when an assertion fails. The static counter i is shared by all these calls.
 * CfgGroupEntityInfo adds constant property names, "full" names prefixed with the table name taken
 * from the DAC metadata, and an array of the scalar property names.
 */
using System;
using System.Collections.Generic;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using BrivoNor.Datenbank.Exceptions;
using BrivoNor.Businessobjects;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using NUnit.Framework;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;

namespace BrivoNor.BelmeVioCore.BusinessObjects.UnitTests {
	/// <summary>
	/// Test class for the businessobject CfgGroupEntity
	/// </summary>
	[TestFixture] 
	public class CfgGroupTest : BrivoNor.Businessobjects.TestCore.UnitTestBase<CfgGroupEntity> {

		/// <summary>
		/// Shared by every instance and every test and never reset, so each call to
		/// modifyMockObject gets the next number, whatever test or fixture run made the earlier
		/// calls.
		/// </summary>
		private static int i = 0;

		/// <summary>
		/// SetUp function which runs before all tests
		/// </summary>
		[TestFixtureSetUp] 
		protected void SetUp() { 
		}

		/// <summary>
		/// Runs last in FillMOCKObject, so its Name replaces the value chosen by either branch
		/// there. Example: the first fill in a process gets "Group0", the next "Group1", and so on.
		/// </summary>
		private void modifyMockObject(CfgGroupEntity boc, bool alternative) { 
			boc.Name          = "Group" + i;
			// The increment follows the assignment, so the number used is the value before the
			// increment.
			i++;
		}

		/// <summary>
		/// This functions sets the properties of the given instance to test specific values.
		/// </summary>
		public override void ModifyCompletelyFilledMockObject(AbstractBusinessObject abst) {
			// The base class modifies the object first; only then is the table-definition list
			// emptied, so this override always ends with that list holding no entries.
			base.ModifyCompletelyFilledMockObject(abst);
			// The as cast yields null when abst is not a CfgGroupEntity, and the next line would
			// then throw a NullReferenceException, so callers must pass a CfgGroupEntity.
			CfgGroupEntity boc = abst as CfgGroupEntity;

			// DeleteAll is called on the list's entries before Clear removes them from the list
			// itself; the order keeps the entries reachable while DeleteAll runs.
			boc.CfgGroupCfgTableDefinitionLstObj.DeleteAll();
			boc.CfgGroupCfgTableDefinitionLstObj.Clear();
		}

		/// <summary>
		/// This functions sets the properties of the given instance to test specific values.
		/// </summary>
		public override void FillMOCKObject(CfgGroupEntity boc, bool alternative) {

			// The alternative branch proposes values that differ from the normal branch in every
			// property it sets: false instead of true and fixed dates instead of the current time.
			// It does not assign CfgGroupID or GFLayoutStorageID, so UndoTest can change
			// everything else while keeping the key.
			if (alternative) {
				// Each value goes through getPropertyValueForMOCKObject with the property name and
				// the value this branch proposes, and the result is cast to the property's type.
				// The cast throws if the returned object has a different type.
				boc.Name = (string) getPropertyValueForMOCKObject(boc, "Name", "1490669422");
				boc.IsSystem = (bool) getPropertyValueForMOCKObject(boc, "IsSystem", false);
				boc.IsActive = (bool) getPropertyValueForMOCKObject(boc, "IsActive", false);
				boc.IsChangingLayoutAllowed = (bool) getPropertyValueForMOCKObject(boc, "IsChangingLayoutAllowed", false);
				boc.IsAddingColumnsAllowed = (bool) getPropertyValueForMOCKObject(boc, "IsAddingColumnsAllowed", false);
				boc.IsSavingLayoutForGroupAllowed = (bool) getPropertyValueForMOCKObject(boc, "IsSavingLayoutForGroupAllowed", false);
				boc.IsSavingLayoutForMeAllowed = (bool) getPropertyValueForMOCKObject(boc, "IsSavingLayoutForMeAllowed", false);
				boc.IsSavingLayoutForDefaultAllowed = (bool) getPropertyValueForMOCKObject(boc, "IsSavingLayoutForDefaultAllowed", false);
				boc.IsChangingMenuAllowed = (bool) getPropertyValueForMOCKObject(boc, "IsChangingMenuAllowed", false);
				boc.IsAddingMenuActionAllowed = (bool) getPropertyValueForMOCKObject(boc, "IsAddingMenuActionAllowed", false);
				boc.IsDmsSupervisor = (bool) getPropertyValueForMOCKObject(boc, "IsDmsSupervisor", false);
				boc.ObjectIsDeleted = (bool) getPropertyValueForMOCKObject(boc, "ObjectIsDeleted", false);
				// The single long argument selects the DateTime ticks constructor, so this is a
				// fixed moment early in year 1. It differs from the DateTime.Now used by the
				// normal branch.
				boc.ObjectCreatedDateTime = (DateTime) getPropertyValueForMOCKObject(boc, "ObjectCreatedDateTime", new DateTime(1490669421));
				boc.ObjectCreatedUserID = (Guid) getPropertyValueForMOCKObject(boc, "ObjectCreatedUserID", Guid.NewGuid());
				boc.ObjectChangedDateTime = (DateTime) getPropertyValueForMOCKObject(boc, "ObjectChangedDateTime", new DateTime(1490669421));
				boc.ObjectChangedUserID = (Guid) getPropertyValueForMOCKObject(boc, "ObjectChangedUserID", Guid.NewGuid());
				boc.EntityType = (string) getPropertyValueForMOCKObject(boc, "EntityType", "1490669422");
			} else {
				// Only this branch assigns the primary key, and it assigns a new Guid, so a
				// freshly created mock does not collide with existing rows.
				boc.CfgGroupID = (Guid) getPropertyValueForMOCKObject(boc, "CfgGroupID", Guid.NewGuid());
				boc.Name = (string) getPropertyValueForMOCKObject(boc, "Name", "TestString");
				boc.IsSystem = (bool) getPropertyValueForMOCKObject(boc, "IsSystem", true);
				boc.IsActive = (bool) getPropertyValueForMOCKObject(boc, "IsActive", true);
				boc.IsChangingLayoutAllowed = (bool) getPropertyValueForMOCKObject(boc, "IsChangingLayoutAllowed", true);
				boc.IsAddingColumnsAllowed = (bool) getPropertyValueForMOCKObject(boc, "IsAddingColumnsAllowed", true);
				boc.IsSavingLayoutForGroupAllowed = (bool) getPropertyValueForMOCKObject(boc, "IsSavingLayoutForGroupAllowed", true);
				boc.IsSavingLayoutForMeAllowed = (bool) getPropertyValueForMOCKObject(boc, "IsSavingLayoutForMeAllowed", true);
				boc.IsSavingLayoutForDefaultAllowed = (bool) getPropertyValueForMOCKObject(boc, "IsSavingLayoutForDefaultAllowed", true);
				boc.IsChangingMenuAllowed = (bool) getPropertyValueForMOCKObject(boc, "IsChangingMenuAllowed", true);
				boc.IsAddingMenuActionAllowed = (bool) getPropertyValueForMOCKObject(boc, "IsAddingMenuActionAllowed", true);
				boc.IsDmsSupervisor = (bool) getPropertyValueForMOCKObject(boc, "IsDmsSupervisor", true);
				boc.ObjectIsDeleted = (bool) getPropertyValueForMOCKObject(boc, "ObjectIsDeleted", true);
				// DateTime.Now carries more precision than the values UndoTest compares against;
				// that test therefore rounds its kept copies with DBTools.RoundToSqlServerDate.
				boc.ObjectCreatedDateTime = (DateTime) getPropertyValueForMOCKObject(boc, "ObjectCreatedDateTime", DateTime.Now);
				boc.ObjectCreatedUserID = (Guid) getPropertyValueForMOCKObject(boc, "ObjectCreatedUserID", Guid.NewGuid());
				boc.ObjectChangedDateTime = (DateTime) getPropertyValueForMOCKObject(boc, "ObjectChangedDateTime", DateTime.Now);
				boc.ObjectChangedUserID = (Guid) getPropertyValueForMOCKObject(boc, "ObjectChangedUserID", Guid.NewGuid());
				// GFLayoutStorageID gets a new Guid here only. The alternative branch leaves it
				// unchanged.
				boc.GFLayoutStorageID = (Guid) getPropertyValueForMOCKObject(boc, "GFLayoutStorageID", Guid.NewGuid());
				boc.EntityType = (string) getPropertyValueForMOCKObject(boc, "EntityType", "TestString");
			}
			// Called after either branch, so the final Name always has the form "Group" plus the
			// counter, never "TestString" or the alternative string.
			modifyMockObject(boc, alternative);
		}

		/// <summary>
		/// This function tests the serialization and deserialization of the given Businessobject CfgGroupEntity
		/// </summary>
		[Test]
		public void SerializationTest() {
			// Environments without the Core CfgGroup table are skipped silently, so the test
			// passes without checking anything if no environment has the table.
			foreach(DBEnvironment dbenvironments in GlobalDBEnvironment.Instance.Dbenvironments) {
				// GetDBSpecificName turns the schema "Core" and table "CfgGroup" into the name
				// this environment's database uses.
				if(dbenvironments.ContainsTable(dbenvironments.Database.GetDBSpecificName("Core", "CfgGroup"))) {
					// The returned Database carries the transaction, and every later call in this
					// environment goes through it so the rollback in finally undoes all of them.
					Database db = dbenvironments.Database.BeginTransaction();
					try {
						CfgGroupEntity edc = CreateMOCKObject();
						edc.Database = db;

						// Referenced objects are filled through the same transactional db before
						// Save. They are built from the last type-specific metadata of the
						// CfgGroup DAC.
						FillAllReferencedObjects(db, edc, CfgGroupDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
						edc.Save();
						// After a successful Save the entity must report saved, not new and not
						// deleted. The same three flags are compared after deserialization below.
						Assert.AreEqual(edc.IsSaved, true);
						Assert.AreEqual(edc.IsNew, false);
						Assert.AreEqual(edc.IsDeleted, false);

						BinaryFormatter bf1 = new BinaryFormatter();
						MemoryStream ms1 = new MemoryStream();
						// The whole entity is written with BinaryFormatter into an in-memory
						// stream.
						bf1.Serialize(ms1, edc);

						// necessary because bf1 caches types, reference serialization is otherwise not possible.
						ms1 = new MemoryStream(ms1.ToArray());

						// The as cast returns null if the stream holds another type, and the
						// following asserts would then throw a NullReferenceException instead of
						// failing an assertion.
						CfgGroupEntity edc2 = bf1.Deserialize(ms1) as CfgGroupEntity;
						// Only the saved, new and deleted flags are compared between the original
						// and the copy, not the property values.
						Assert.AreEqual(edc.IsSaved, edc2.IsSaved);
						Assert.AreEqual(edc.IsNew, edc2.IsNew);
						Assert.AreEqual(edc.IsDeleted, edc2.IsDeleted);
					} finally {
						// Runs even when an assertion above throws, so the saved row and its
						// referenced objects never outlive the test.
						db.RollBackTransaction();
					}
				}
			}
		}

		/// <summary>
		/// This function tests the save function of the given Businessobject CfgGroupEntity
		/// </summary>
		[Test]
		public void SaveTest() {
			foreach(DBEnvironment dbenvironments in GlobalDBEnvironment.Instance.Dbenvironments) {
				if(dbenvironments.ContainsTable(dbenvironments.Database.GetDBSpecificName("Core", "CfgGroup"))) {
					Database db = dbenvironments.Database.BeginTransaction();
					try { 
						// Row count before insertion; it is compared against counts taken later
						// inside the same transaction.
						int count = db.GetSqlRes("Select Count(*) from " + db.GetDBSpecificName("Core", "CfgGroup"));
						
						CfgGroupEntity edc = CreateMOCKObject();
						edc.Database = db;
						FillAllReferencedObjects(db, edc, CfgGroupDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
						edc.Save();
						int count2 = db.GetSqlRes("Select Count(*) from " + db.GetDBSpecificName("Core", "CfgGroup"));
						// A save of a new entity must add exactly one row. Example: 5 rows before
						// gives 6 after.
						Assert.AreEqual(count+1,count2);				
						// Delete only marks the entity; the following Save writes the removal,
						// after which the count must be back to the first value (6 back to 5 in
						// the example).
						edc.Delete();
						edc.Save();
						int count3 = db.GetSqlRes("Select Count(*) from " + db.GetDBSpecificName("Core", "CfgGroup"));
						Assert.AreEqual(count,count3);				
					} finally {
						db.RollBackTransaction();
					}
				}
			}
		}

		/// <summary>
		/// Test the cache of the given businessobject
		/// </summary>
		[Test]
		public void CacheTest() {
			// The entity itself is the key, so two loaded entities that compare equal through
			// Equals and GetHashCode would share one entry and make the counts differ.
			Dictionary<object, CfgGroupEntity> dic = new Dictionary<object, CfgGroupEntity>();
			// Loads through the DAC singleton directly, without the per-environment loop or a
			// transaction used by the other tests. Nothing is written, so nothing needs rolling
			// back.
			List<CfgGroupEntity> li = CfgGroupDAC.Instance.FindAll(1000u);
			foreach(CfgGroupEntity ent in li) {
				dic[ent] = ent;
			}
			// Holds trivially when FindAll returns an empty list, since both counts are then 0.
			Assert.IsTrue(dic.Count == li.Count);
		}

		/// <summary>
		/// This function tests the UndoChanges function of the given Businessobject CfgGroupEntity
		/// </summary>
		[Test]
		public void UndoTest() { 
			foreach(DBEnvironment dbenvironments in GlobalDBEnvironment.Instance.Dbenvironments) {
				if(dbenvironments.ContainsTable(dbenvironments.Database.GetDBSpecificName("Core", "CfgGroup"))) {
					Database db = dbenvironments.Database.BeginTransaction();
					try {
						CfgGroupEntity edc = CreateMOCKObject();
						edc.Database = db;
						FillAllReferencedObjects(db, edc, CfgGroupDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
						// Save runs before the Keep_ copies are taken, so the copies record the
						// state as saved, which UndoChanges is expected to restore.
						edc.Save();
						Guid Keep_CfgGroupID = edc.CfgGroupID;
						string Keep_Name = edc.Name;
						bool Keep_IsSystem = edc.IsSystem;
						bool Keep_IsActive = edc.IsActive;
						bool Keep_IsChangingLayoutAllowed = edc.IsChangingLayoutAllowed;
						bool Keep_IsAddingColumnsAllowed = edc.IsAddingColumnsAllowed;
						bool Keep_IsSavingLayoutForGroupAllowed = edc.IsSavingLayoutForGroupAllowed;
						bool Keep_IsSavingLayoutForMeAllowed = edc.IsSavingLayoutForMeAllowed;
						bool Keep_IsSavingLayoutForDefaultAllowed = edc.IsSavingLayoutForDefaultAllowed;
						bool Keep_IsChangingMenuAllowed = edc.IsChangingMenuAllowed;
						bool Keep_IsAddingMenuActionAllowed = edc.IsAddingMenuActionAllowed;
						bool Keep_IsDmsSupervisor = edc.IsDmsSupervisor;
						bool Keep_ObjectIsDeleted = edc.ObjectIsDeleted;
						// Both date copies are rounded with DBTools.RoundToSqlServerDate, so the
						// asserts below expect UndoChanges to restore the rounded value, not the
						// full-precision DateTime.Now set by FillMOCKObject.
						DateTime Keep_ObjectCreatedDateTime = DBTools.RoundToSqlServerDate(edc.ObjectCreatedDateTime);
						Guid Keep_ObjectCreatedUserID = edc.ObjectCreatedUserID;
						DateTime Keep_ObjectChangedDateTime = DBTools.RoundToSqlServerDate(edc.ObjectChangedDateTime);
						Guid Keep_ObjectChangedUserID = edc.ObjectChangedUserID;
						Guid Keep_GFLayoutStorageID = edc.GFLayoutStorageID;
						string Keep_EntityType = edc.EntityType;
						//First change the object then Undo.
						FillMOCKObject(edc, true);
						edc.CfgGroupID = Keep_CfgGroupID;//Keep primary key for checking.
						// UndoChanges must bring every property back to its state after the Save
						// above. The asserts check each one against its Keep_ copy.
						edc.UndoChanges();
						Assert.AreEqual(Keep_CfgGroupID, edc.CfgGroupID);
						Assert.AreEqual(Keep_Name, edc.Name);
						Assert.AreEqual(Keep_IsSystem, edc.IsSystem);
						Assert.AreEqual(Keep_IsActive, edc.IsActive);
						Assert.AreEqual(Keep_IsChangingLayoutAllowed, edc.IsChangingLayoutAllowed);
						Assert.AreEqual(Keep_IsAddingColumnsAllowed, edc.IsAddingColumnsAllowed);
						Assert.AreEqual(Keep_IsSavingLayoutForGroupAllowed, edc.IsSavingLayoutForGroupAllowed);
						Assert.AreEqual(Keep_IsSavingLayoutForMeAllowed, edc.IsSavingLayoutForMeAllowed);
						Assert.AreEqual(Keep_IsSavingLayoutForDefaultAllowed, edc.IsSavingLayoutForDefaultAllowed);
						Assert.AreEqual(Keep_IsChangingMenuAllowed, edc.IsChangingMenuAllowed);
						Assert.AreEqual(Keep_IsAddingMenuActionAllowed, edc.IsAddingMenuActionAllowed);
						Assert.AreEqual(Keep_IsDmsSupervisor, edc.IsDmsSupervisor);
						Assert.AreEqual(Keep_ObjectIsDeleted, edc.ObjectIsDeleted);
						// Passes only if UndoChanges returns the same rounded date that was copied
						// at the Keep_ step.
						Assert.AreEqual(Keep_ObjectCreatedDateTime, edc.ObjectCreatedDateTime);
						Assert.AreEqual(Keep_ObjectCreatedUserID, edc.ObjectCreatedUserID);
						Assert.AreEqual(Keep_ObjectChangedDateTime, edc.ObjectChangedDateTime);
						Assert.AreEqual(Keep_ObjectChangedUserID, edc.ObjectChangedUserID);
						Assert.AreEqual(Keep_GFLayoutStorageID, edc.GFLayoutStorageID);
						Assert.AreEqual(Keep_EntityType, edc.EntityType);

						// The restored entity is marked deleted and saved inside the transaction;
						// the rollback below then discards both the insert and the delete.
						edc.Delete();
						edc.Save();
					} finally {
						// Rolls back in finally, so a failing assert in the undo checks still
						// leaves the database unchanged.
						db.RollBackTransaction();
					}
				}
			}
		}
	} // END class CfgGroupTest
} // end of namespace BrivoNor.BelmeVioCore.BusinessObjects.UnitTests

namespace BrivoNor.BelmeVioCore.BusinessObjects.Info {

	/// <summary>
	/// Defines standard property names of the BusinessObject CfgGroup
	/// </summary>
	public static class CfgGroupEntityInfo {

		/// <summary>
		/// CfgGroupEntity.CfgGroupID 
		/// </summary>
		public const string CFGGROUPID = "CfgGroupID";
		/// <summary>
		/// CfgGroupEntity.Name 
		/// </summary>
		public const string NAME = "Name";
		/// <summary>
		/// CfgGroupEntity.IsSystem 
		/// </summary>
		public const string ISSYSTEM = "IsSystem";
		/// <summary>
		/// CfgGroupEntity.IsActive 
		/// </summary>
		public const string ISACTIVE = "IsActive";
		/// <summary>
		/// CfgGroupEntity.IsChangingLayoutAllowed 
		/// </summary>
		public const string ISCHANGINGLAYOUTALLOWED = "IsChangingLayoutAllowed";
		/// <summary>
		/// CfgGroupEntity.IsAddingColumnsAllowed 
		/// </summary>
		public const string ISADDINGCOLUMNSALLOWED = "IsAddingColumnsAllowed";
		/// <summary>
		/// CfgGroupEntity.IsSavingLayoutForGroupAllowed 
		/// </summary>
		public const string ISSAVINGLAYOUTFORGROUPALLOWED = "IsSavingLayoutForGroupAllowed";
		/// <summary>
		/// CfgGroupEntity.IsSavingLayoutForMeAllowed 
		/// </summary>
		public const string ISSAVINGLAYOUTFORMEALLOWED = "IsSavingLayoutForMeAllowed";
		/// <summary>
		/// CfgGroupEntity.IsSavingLayoutForDefaultAllowed 
		/// </summary>
		public const string ISSAVINGLAYOUTFORDEFAULTALLOWED = "IsSavingLayoutForDefaultAllowed";
		/// <summary>
		/// CfgGroupEntity.IsChangingMenuAllowed 
		/// </summary>
		public const string ISCHANGINGMENUALLOWED = "IsChangingMenuAllowed";
		/// <summary>
		/// CfgGroupEntity.IsAddingMenuActionAllowed 
		/// </summary>
		public const string ISADDINGMENUACTIONALLOWED = "IsAddingMenuActionAllowed";
		/// <summary>
		/// CfgGroupEntity.IsDmsSupervisor 
		/// </summary>
		public const string ISDMSSUPERVISOR = "IsDmsSupervisor";
		/// <summary>
		/// CfgGroupEntity.ObjectIsDeleted 
		/// </summary>
		public const string OBJECTISDELETED = "ObjectIsDeleted";
		/// <summary>
		/// CfgGroupEntity.ObjectCreatedDateTime 
		/// </summary>
		public const string OBJECTCREATEDDATETIME = "ObjectCreatedDateTime";
		/// <summary>
		/// CfgGroupEntity.ObjectCreatedUserID 
		/// </summary>
		public const string OBJECTCREATEDUSERID = "ObjectCreatedUserID";
		/// <summary>
		/// CfgGroupEntity.ObjectChangedDateTime 
		/// </summary>
		public const string OBJECTCHANGEDDATETIME = "ObjectChangedDateTime";
		/// <summary>
		/// CfgGroupEntity.ObjectChangedUserID 
		/// </summary>
		public const string OBJECTCHANGEDUSERID = "ObjectChangedUserID";
		/// <summary>
		/// CfgGroupEntity.GFLayoutStorageID 
		/// </summary>
		public const string GFLAYOUTSTORAGEID = "GFLayoutStorageID";
		/// <summary>
		/// CfgGroupEntity.EntityType 
		/// </summary>
		public const string ENTITYTYPE = "EntityType";
		/// <summary>
		/// CfgGroupEntity.CfgGroupCfgMenuActionLstObj 
		/// </summary>
		public const string CFGGROUPCFGMENUACTIONLSTOBJ = "CfgGroupCfgMenuActionLstObj";
		/// <summary>
		/// CfgGroupEntity.CfgGroupCfgTableDefinitionLstObj 
		/// </summary>
		public const string CFGGROUPCFGTABLEDEFINITIONLSTOBJ = "CfgGroupCfgTableDefinitionLstObj";
		/// <summary>
		/// CfgGroupEntity.CfgUserLstObj 
		/// </summary>
		public const string CFGUSERLSTOBJ = "CfgUserLstObj";
		/// <summary>
		/// CfgGroupEntity.CfgUserGroupLstObj 
		/// </summary>
		public const string CFGUSERGROUPLSTOBJ = "CfgUserGroupLstObj";
		/// <summary>
		/// CfgGroupEntity.CfgGroupRightLstObj 
		/// </summary>
		public const string CFGGROUPRIGHTLSTOBJ = "CfgGroupRightLstObj";

		/// <summary>
		/// Classname in the database
		/// </summary>
		public static string CLASSNAME { get { return DatabaseManager.Instance.GetDAC<CfgGroupEntity>().BusinessObjectMetaData.LastTypeSpecificMetaData.DbSpecificTableName; } }

		/// <summary>
		/// CfgGroupEntity.CfgGroupID with full classname 
		/// </summary>
		public static readonly string CFGGROUPIDFULL = CLASSNAME + ".CfgGroupID";
		/// <summary>
		/// CfgGroupEntity.Name with full classname 
		/// </summary>
		public static readonly string NAMEFULL = CLASSNAME + ".Name";
		/// <summary>
		/// CfgGroupEntity.IsSystem with full classname 
		/// </summary>
		public static readonly string ISSYSTEMFULL = CLASSNAME + ".IsSystem";
		/// <summary>
		/// CfgGroupEntity.IsActive with full classname 
		/// </summary>
		public static readonly string ISACTIVEFULL = CLASSNAME + ".IsActive";
		/// <summary>
		/// CfgGroupEntity.IsChangingLayoutAllowed with full classname 
		/// </summary>
		public static readonly string ISCHANGINGLAYOUTALLOWEDFULL = CLASSNAME + ".IsChangingLayoutAllowed";
		/// <summary>
		/// CfgGroupEntity.IsAddingColumnsAllowed with full classname 
		/// </summary>
		public static readonly string ISADDINGCOLUMNSALLOWEDFULL = CLASSNAME + ".IsAddingColumnsAllowed";
		/// <summary>
		/// CfgGroupEntity.IsSavingLayoutForGroupAllowed with full classname 
		/// </summary>
		public static readonly string ISSAVINGLAYOUTFORGROUPALLOWEDFULL = CLASSNAME + ".IsSavingLayoutForGroupAllowed";
		/// <summary>
		/// CfgGroupEntity.IsSavingLayoutForMeAllowed with full classname 
		/// </summary>
		public static readonly string ISSAVINGLAYOUTFORMEALLOWEDFULL = CLASSNAME + ".IsSavingLayoutForMeAllowed";
		/// <summary>
		/// CfgGroupEntity.IsSavingLayoutForDefaultAllowed with full classname 
		/// </summary>
		public static readonly string ISSAVINGLAYOUTFORDEFAULTALLOWEDFULL = CLASSNAME + ".IsSavingLayoutForDefaultAllowed";
		/// <summary>
		/// CfgGroupEntity.IsChangingMenuAllowed with full classname 
		/// </summary>
		public static readonly string ISCHANGINGMENUALLOWEDFULL = CLASSNAME + ".IsChangingMenuAllowed";
		/// <summary>
		/// CfgGroupEntity.IsAddingMenuActionAllowed with full classname 
		/// </summary>
		public static readonly string ISADDINGMENUACTIONALLOWEDFULL = CLASSNAME + ".IsAddingMenuActionAllowed";
		/// <summary>
		/// CfgGroupEntity.IsDmsSupervisor with full classname 
		/// </summary>
		public static readonly string ISDMSSUPERVISORFULL = CLASSNAME + ".IsDmsSupervisor";
		/// <summary>
		/// CfgGroupEntity.ObjectIsDeleted with full classname 
		/// </summary>
		public static readonly string OBJECTISDELETEDFULL = CLASSNAME + ".ObjectIsDeleted";
		/// <summary>
		/// CfgGroupEntity.ObjectCreatedDateTime with full classname 
		/// </summary>
		public static readonly string OBJECTCREATEDDATETIMEFULL = CLASSNAME + ".ObjectCreatedDateTime";
		/// <summary>
		/// CfgGroupEntity.ObjectCreatedUserID with full classname 
		/// </summary>
		public static readonly string OBJECTCREATEDUSERIDFULL = CLASSNAME + ".ObjectCreatedUserID";
		/// <summary>
		/// CfgGroupEntity.ObjectChangedDateTime with full classname 
		/// </summary>
		public static readonly string OBJECTCHANGEDDATETIMEFULL = CLASSNAME + ".ObjectChangedDateTime";
		/// <summary>
		/// CfgGroupEntity.ObjectChangedUserID with full classname 
		/// </summary>
		public static readonly string OBJECTCHANGEDUSERIDFULL = CLASSNAME + ".ObjectChangedUserID";
		/// <summary>
		/// CfgGroupEntity.GFLayoutStorageID with full classname 
		/// </summary>
		public static readonly string GFLAYOUTSTORAGEIDFULL = CLASSNAME + ".GFLayoutStorageID";
		/// <summary>
		/// CfgGroupEntity.EntityType with full classname 
		/// </summary>
		public static readonly string ENTITYTYPEFULL = CLASSNAME + ".EntityType";

		/// <summary>
		/// All properties of the businessobject as an array
		/// </summary>
		public static readonly string[] PropertiesList = new string[] {"CfgGroupID" , "Name" , "IsSystem" , "IsActive" , "IsChangingLayoutAllowed" , "IsAddingColumnsAllowed" , "IsSavingLayoutForGroupAllowed" , "IsSavingLayoutForMeAllowed" , "IsSavingLayoutForDefaultAllowed" , "IsChangingMenuAllowed" , "IsAddingMenuActionAllowed" , "IsDmsSupervisor" , "ObjectIsDeleted" , "ObjectCreatedDateTime" , "ObjectCreatedUserID" , "ObjectChangedDateTime" , "ObjectChangedUserID" , "GFLayoutStorageID" , "EntityType"};
	}
} // end of namespace BrivoNor.BelmeVioCore.BusinessObjects.Info
