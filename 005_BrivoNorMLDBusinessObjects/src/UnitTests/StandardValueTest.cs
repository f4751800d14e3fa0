/*
 * Tests StandardValueEntity in each configured database environment that has the Mld StandardValue
 * table. Every database-backed test saves a mock entity inside a transaction that the finally
 * block rolls back even when an assertion fails. FillMOCKObject defines the normal values saved
 * first and an alternative set that UndoTest applies before calling UndoChanges. The undo test
 * then checks all twelve captured fields. CacheTest alone reads through StandardValueDAC.Instance
 * without a transaction.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using BrivoNor.Datenbank.Util;

using BrivoNor.Datenbank;
using System.Windows.Forms;
using BrivoNor;

namespace BrivoNor.MLD.BusinessObjects.UnitTests {
	using NUnit.Framework;

	using BrivoNor.MLD.BusinessObjects.DAC;
	using BrivoNor.MLD.BusinessObjects.Entities;
	

	[TestFixture()]
	public class StandardValueTest : BrivoNor.Businessobjects.TestCore.UnitTestBase<StandardValueEntity> {
	
		
		[TestFixtureSetUp()]
		protected void SetUp() {
		}

		/// <summary>
		/// Invoked after either branch of FillMOCKObject; its empty body leaves the values
		/// unchanged.
		/// </summary>
		void modifyMockObject(StandardValueEntity boc, bool alternative) {
		}
		
		public override void FillMOCKObject(StandardValueEntity boc, bool alternative) {
			// The alternative branch changes every field except StandardValueID. Name, the three
			// language variants and StandardValueDefinition change from "TestString" to
			// "126556488". Both dates change from DateTime.Now to new DateTime(126556487), a fixed
			// tick count a few seconds past DateTime.MinValue. ActionID, GroupID and both user IDs
			// get new Guids. Since every value differs, a failed undo shows up in an assertion.
			if (alternative) {
			boc.Name = (String)(getPropertyValueForMOCKObject(boc, "Name", "126556488"));			boc.Name_en = (String)(getPropertyValueForMOCKObject(boc, "Name_en", "126556488"));			boc.Name_fr = (String)(getPropertyValueForMOCKObject(boc, "Name_fr", "126556488"));			boc.Name_it = (String)(getPropertyValueForMOCKObject(boc, "Name_it", "126556488"));			boc.StandardValueDefinition = (String)(getPropertyValueForMOCKObject(boc, "StandardValueDefinition", "126556488"));			boc.ActionID = (Guid)(getPropertyValueForMOCKObject(boc, "ActionID", Guid.NewGuid()));			boc.GroupID = (Guid)(getPropertyValueForMOCKObject(boc, "GroupID", Guid.NewGuid()));			boc.ObjectCreatedDateTime = (DateTime)(getPropertyValueForMOCKObject(boc, "ObjectCreatedDateTime", new DateTime(126556487)));			boc.ObjectCreatedUserID = (Guid)(getPropertyValueForMOCKObject(boc, "ObjectCreatedUserID", Guid.NewGuid()));			boc.ObjectChangedDateTime = (DateTime)(getPropertyValueForMOCKObject(boc, "ObjectChangedDateTime", new DateTime(126556487)));			boc.ObjectChangedUserID = (Guid)(getPropertyValueForMOCKObject(boc, "ObjectChangedUserID", Guid.NewGuid()));			} else {
			boc.StandardValueID = (Guid)(getPropertyValueForMOCKObject(boc, "StandardValueID", Guid.NewGuid()));			boc.Name = (String)(getPropertyValueForMOCKObject(boc, "Name", "TestString"));			boc.Name_en = (String)(getPropertyValueForMOCKObject(boc, "Name_en", "TestString"));			boc.Name_fr = (String)(getPropertyValueForMOCKObject(boc, "Name_fr", "TestString"));			boc.Name_it = (String)(getPropertyValueForMOCKObject(boc, "Name_it", "TestString"));			boc.StandardValueDefinition = (String)(getPropertyValueForMOCKObject(boc, "StandardValueDefinition", "TestString"));			boc.ActionID = (Guid)(getPropertyValueForMOCKObject(boc, "ActionID", Guid.NewGuid()));			boc.GroupID = (Guid)(getPropertyValueForMOCKObject(boc, "GroupID", Guid.NewGuid()));			boc.ObjectCreatedDateTime = (DateTime)(getPropertyValueForMOCKObject(boc, "ObjectCreatedDateTime", System.DateTime.Now));			boc.ObjectCreatedUserID = (Guid)(getPropertyValueForMOCKObject(boc, "ObjectCreatedUserID", Guid.NewGuid()));			boc.ObjectChangedDateTime = (DateTime)(getPropertyValueForMOCKObject(boc, "ObjectChangedDateTime", System.DateTime.Now));			boc.ObjectChangedUserID = (Guid)(getPropertyValueForMOCKObject(boc, "ObjectChangedUserID", Guid.NewGuid()));			}
			modifyMockObject(boc,alternative);
		}


		[Test()]
		public void SerializationTest() {
			// Environments without the table are skipped; each remaining one gets its own
			// transaction.
			foreach (DBEnvironment dbenv in GlobalDBEnvironment.Instance.Dbenvironments) {
				if (!dbenv.ContainsTable(dbenv.Database.GetDBSpecificName("Mld", "StandardValue"))) continue;
				Database database = dbenv.Database.BeginTransaction();
				try {
					StandardValueEntity newStandardValue = this.CreateMOCKObject() as StandardValueEntity;
					// The entity receives the transaction's Database before Save, the same object
					// the finally block rolls back.
					newStandardValue.Database = database;
					FillAllReferencedObjects(database, newStandardValue, StandardValueDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
					newStandardValue.Save();
					// Confirms the saved, not new, not deleted state that the serialized copy is
					// later compared with.
					Assert.AreEqual(newStandardValue.IsSaved, true);
					Assert.AreEqual(newStandardValue.IsNew, false);
					Assert.AreEqual(newStandardValue.IsDeleted, false);
					BinaryFormatter ser = new BinaryFormatter();
					MemoryStream fs = new MemoryStream();
					ser.Serialize(fs, newStandardValue);
					// Serialize leaves the stream positioned at its end. A new MemoryStream over
					// the written bytes lets Deserialize read from the start.
					fs = new MemoryStream(fs.ToArray());
					StandardValueEntity newStandardValueDeserialize = ser.Deserialize(fs) as StandardValueEntity;
					// Only the three state flags are compared after deserialization; names,
					// definition and IDs are not.
					Assert.AreEqual(newStandardValue.IsSaved, newStandardValueDeserialize.IsSaved);
					Assert.AreEqual(newStandardValue.IsNew, newStandardValueDeserialize.IsNew);
					Assert.AreEqual(newStandardValue.IsDeleted, newStandardValueDeserialize.IsDeleted);
				} finally {
					database.RollBackTransaction();
				}
			}
		}

		[Test()]
		public void SaveTest() {
			foreach (DBEnvironment dbenv in GlobalDBEnvironment.Instance.Dbenvironments) {
				if (!dbenv.ContainsTable(dbenv.Database.GetDBSpecificName("Mld","StandardValue"))) continue;
				Database database = dbenv.Database.BeginTransaction();
				try {
					// Row count taken before the insert. For 3 rows, the test expects 4 after Save
					// and 3 after Delete and the second Save.
					int anzahl = database.GetSqlRes("Select Count(*) from " + database.GetDBSpecificName("Mld","StandardValue"));
					StandardValueEntity newStandardValue = this.CreateMOCKObject() as StandardValueEntity;
					newStandardValue.Database = database;
					FillAllReferencedObjects(database, newStandardValue, StandardValueDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
					newStandardValue.Save();
					int anzahlNew = database.GetSqlRes("Select Count(*) from " + database.GetDBSpecificName("Mld","StandardValue"));
					Assert.AreEqual(anzahl + 1, anzahlNew);
					// The removal is verified only after the following Save.
					newStandardValue.Delete();
					newStandardValue.Save();
					int anzahlDeleted = database.GetSqlRes("Select Count(*) from " + database.GetDBSpecificName("Mld","StandardValue"));
					Assert.AreEqual(anzahl, anzahlDeleted);
				} finally {
					database.RollBackTransaction();
				}
			}
		}

		[Test()]
		public void CacheTest() {
			// The entities serve as keys. Two that are equal by Equals and GetHashCode share one
			// entry and make the counts differ; an empty result passes.
			Dictionary<Object, StandardValueEntity> registrierung = new Dictionary<Object, StandardValueEntity>();
			List<StandardValueEntity> koll = BrivoNor.MLD.BusinessObjects.DAC.StandardValueDAC.Instance.FindAll(1000);
			foreach (StandardValueEntity b in koll) {
				registrierung[b] = b;
			}
			Assert.IsTrue(registrierung.Count == koll.Count);
		}

		[Test()]
		public void UndoTest() {
			foreach (DBEnvironment dbenv in GlobalDBEnvironment.Instance.Dbenvironments) {
				if (!dbenv.ContainsTable(dbenv.Database.GetDBSpecificName("Mld", "StandardValue"))) continue;
				Database database = dbenv.Database.BeginTransaction();
				try {
					StandardValueEntity newStandardValue = this.CreateMOCKObject() as StandardValueEntity;
					newStandardValue.Database = database;
					FillAllReferencedObjects(database, newStandardValue, StandardValueDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
					newStandardValue.Save();
					// Records the values as saved, which UndoChanges must bring back after the
					// alternative set overwrites them.
					Guid ID_StandardValueID = newStandardValue.StandardValueID;
					String ID_Name = newStandardValue.Name;
					String ID_Name_en = newStandardValue.Name_en;
					String ID_Name_fr = newStandardValue.Name_fr;
					String ID_Name_it = newStandardValue.Name_it;
					String ID_StandardValueDefinition = newStandardValue.StandardValueDefinition;
					Guid ID_ActionID = newStandardValue.ActionID;
					Guid ID_GroupID = newStandardValue.GroupID;
					// The date fields are captured in the form DBTools.RoundToSqlServerDate
					// returns, and the assertions below compare against that form.
					DateTime ID_ObjectCreatedDateTime = DBTools.RoundToSqlServerDate(newStandardValue.ObjectCreatedDateTime);
					Guid ID_ObjectCreatedUserID = newStandardValue.ObjectCreatedUserID;
					DateTime ID_ObjectChangedDateTime = DBTools.RoundToSqlServerDate(newStandardValue.ObjectChangedDateTime);
					Guid ID_ObjectChangedUserID = newStandardValue.ObjectChangedUserID;
					// Applies the alternative values. StandardValueID is not set by that branch,
					// so the following line writes back the unchanged key.
					FillMOCKObject(newStandardValue, true);
					newStandardValue.StandardValueID = ID_StandardValueID;
					newStandardValue.UndoChanges();
					// UndoChanges must restore every captured field. For example, Name_fr must
					// return from "126556488" to the saved value, and GroupID must return to the
					// Guid held before the alternative set.
					Assert.AreEqual(ID_StandardValueID, newStandardValue.StandardValueID);
					Assert.AreEqual(ID_Name, newStandardValue.Name);
					Assert.AreEqual(ID_Name_en, newStandardValue.Name_en);
					Assert.AreEqual(ID_Name_fr, newStandardValue.Name_fr);
					Assert.AreEqual(ID_Name_it, newStandardValue.Name_it);
					Assert.AreEqual(ID_StandardValueDefinition, newStandardValue.StandardValueDefinition);
					Assert.AreEqual(ID_ActionID, newStandardValue.ActionID);
					Assert.AreEqual(ID_GroupID, newStandardValue.GroupID);
					Assert.AreEqual(ID_ObjectCreatedDateTime, newStandardValue.ObjectCreatedDateTime);
					Assert.AreEqual(ID_ObjectCreatedUserID, newStandardValue.ObjectCreatedUserID);
					Assert.AreEqual(ID_ObjectChangedDateTime, newStandardValue.ObjectChangedDateTime);
					Assert.AreEqual(ID_ObjectChangedUserID, newStandardValue.ObjectChangedUserID);
					// Delete and Save remove the inserted row; the rollback in finally still runs
					// afterwards.
					newStandardValue.Delete();
					newStandardValue.Save();
				} finally {
					database.RollBackTransaction();
				}
			}
		}
	}
}
