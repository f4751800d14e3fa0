/*
 * Tests PerformanceParameterEntity against each configured database environment that has the Mld
 * PerformanceParameter table. Serialization, save/delete and undo each run inside a transaction
 * that is always rolled back in finally. FillMOCKObject provides two value sets: the normal set is
 * saved first, and UndoTest writes the alternative set over it before calling UndoChanges.
 * CacheTest loads up to the FindAll(1000) result through PerformanceParameterDAC.Instance, outside
 * any environment loop or transaction.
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
	public class PerformanceParameterTest : BrivoNor.Businessobjects.TestCore.UnitTestBase<PerformanceParameterEntity> {
	
		
		[TestFixtureSetUp()]
		protected void SetUp() {
		}

		/// <summary>
		/// Runs after both branches of FillMOCKObject; the empty body leaves the assigned values as
		/// they are.
		/// </summary>
		void modifyMockObject(PerformanceParameterEntity boc, bool alternative) {
		}
		
		public override void FillMOCKObject(PerformanceParameterEntity boc, bool alternative) {
			// The alternative branch sets every field except PerformanceParameterID, so the row
			// key survives while all other values differ from the normal set. For example,
			// SequenceNumber and ColumnWidth go from 16646 to 554370219. The dates go from
			// DateTime.Now to new DateTime(554370218), a fixed tick count a little under a minute
			// past DateTime.MinValue. Every Guid field gets a fresh Guid.NewGuid().
			if (alternative) {
			boc.TestSuiteID = (Guid)(getPropertyValueForMOCKObject(boc, "TestSuiteID", Guid.NewGuid()));			boc.ParameterID = (Guid)(getPropertyValueForMOCKObject(boc, "ParameterID", Guid.NewGuid()));			boc.SequenceNumber = (int)(getPropertyValueForMOCKObject(boc, "SequenceNumber", 554370219));			boc.ColumnWidth = (int)(getPropertyValueForMOCKObject(boc, "ColumnWidth", 554370219));			boc.ObjectCreatedDateTime = (DateTime)(getPropertyValueForMOCKObject(boc, "ObjectCreatedDateTime", new DateTime(554370218)));			boc.ObjectCreatedUserID = (Guid)(getPropertyValueForMOCKObject(boc, "ObjectCreatedUserID", Guid.NewGuid()));			boc.ObjectChangedDateTime = (DateTime)(getPropertyValueForMOCKObject(boc, "ObjectChangedDateTime", new DateTime(554370218)));			boc.ObjectChangedUserID = (Guid)(getPropertyValueForMOCKObject(boc, "ObjectChangedUserID", Guid.NewGuid()));			} else {
			boc.PerformanceParameterID = (Guid)(getPropertyValueForMOCKObject(boc, "PerformanceParameterID", Guid.NewGuid()));			boc.TestSuiteID = (Guid)(getPropertyValueForMOCKObject(boc, "TestSuiteID", Guid.NewGuid()));			boc.ParameterID = (Guid)(getPropertyValueForMOCKObject(boc, "ParameterID", Guid.NewGuid()));			boc.SequenceNumber = (int)(getPropertyValueForMOCKObject(boc, "SequenceNumber", 16646));			boc.ColumnWidth = (int)(getPropertyValueForMOCKObject(boc, "ColumnWidth", 16646));			boc.ObjectCreatedDateTime = (DateTime)(getPropertyValueForMOCKObject(boc, "ObjectCreatedDateTime", System.DateTime.Now));			boc.ObjectCreatedUserID = (Guid)(getPropertyValueForMOCKObject(boc, "ObjectCreatedUserID", Guid.NewGuid()));			boc.ObjectChangedDateTime = (DateTime)(getPropertyValueForMOCKObject(boc, "ObjectChangedDateTime", System.DateTime.Now));			boc.ObjectChangedUserID = (Guid)(getPropertyValueForMOCKObject(boc, "ObjectChangedUserID", Guid.NewGuid()));			}
			modifyMockObject(boc,alternative);
		}


		[Test()]
		public void SerializationTest() {
			// Each environment is handled independently; one without the table is skipped, not
			// failed.
			foreach (DBEnvironment dbenv in GlobalDBEnvironment.Instance.Dbenvironments) {
				if (!dbenv.ContainsTable(dbenv.Database.GetDBSpecificName("Mld", "PerformanceParameter"))) continue;
				// The transaction's Database is assigned to the entity before Save, and the same
				// object is rolled back in finally, so the inserted row does not persist.
				Database database = dbenv.Database.BeginTransaction();
				try {
					PerformanceParameterEntity newPerformanceParameter = this.CreateMOCKObject() as PerformanceParameterEntity;
					newPerformanceParameter.Database = database;
					FillAllReferencedObjects(database, newPerformanceParameter, PerformanceParameterDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
					newPerformanceParameter.Save();
					// The state flags are pinned down after Save so that the comparison after
					// deserialization is against a known saved state.
					Assert.AreEqual(newPerformanceParameter.IsSaved, true);
					Assert.AreEqual(newPerformanceParameter.IsNew, false);
					Assert.AreEqual(newPerformanceParameter.IsDeleted, false);
					BinaryFormatter ser = new BinaryFormatter();
					MemoryStream fs = new MemoryStream();
					ser.Serialize(fs, newPerformanceParameter);
					// Serialize leaves the stream at its end. A new MemoryStream over ToArray()
					// starts at position zero for Deserialize.
					fs = new MemoryStream(fs.ToArray());
					PerformanceParameterEntity newPerformanceParameterDeserialize = ser.Deserialize(fs) as PerformanceParameterEntity;
					// The comparison covers only the three state flags, not the nine data fields.
					Assert.AreEqual(newPerformanceParameter.IsSaved, newPerformanceParameterDeserialize.IsSaved);
					Assert.AreEqual(newPerformanceParameter.IsNew, newPerformanceParameterDeserialize.IsNew);
					Assert.AreEqual(newPerformanceParameter.IsDeleted, newPerformanceParameterDeserialize.IsDeleted);
				} finally {
					database.RollBackTransaction();
				}
			}
		}

		[Test()]
		public void SaveTest() {
			foreach (DBEnvironment dbenv in GlobalDBEnvironment.Instance.Dbenvironments) {
				if (!dbenv.ContainsTable(dbenv.Database.GetDBSpecificName("Mld","PerformanceParameter"))) continue;
				Database database = dbenv.Database.BeginTransaction();
				try {
					// Counts rows before the insert. The test expects count + 1 after Save, and
					// the original count after Delete followed by Save. For example, 12 rows
					// become 13 and then 12 again.
					int anzahl = database.GetSqlRes("Select Count(*) from " + database.GetDBSpecificName("Mld","PerformanceParameter"));
					PerformanceParameterEntity newPerformanceParameter = this.CreateMOCKObject() as PerformanceParameterEntity;
					newPerformanceParameter.Database = database;
					FillAllReferencedObjects(database, newPerformanceParameter, PerformanceParameterDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
					newPerformanceParameter.Save();
					int anzahlNew = database.GetSqlRes("Select Count(*) from " + database.GetDBSpecificName("Mld","PerformanceParameter"));
					Assert.AreEqual(anzahl + 1, anzahlNew);
					// The count is checked only after the second Save, so the deletion must have
					// reached the table by then.
					newPerformanceParameter.Delete();
					newPerformanceParameter.Save();
					int anzahlDeleted = database.GetSqlRes("Select Count(*) from " + database.GetDBSpecificName("Mld","PerformanceParameter"));
					Assert.AreEqual(anzahl, anzahlDeleted);
				} finally {
					database.RollBackTransaction();
				}
			}
		}

		[Test()]
		public void CacheTest() {
			// Each loaded entity is its own key. Entities equal by Equals and GetHashCode collapse
			// into one entry and make the counts differ, while an empty list passes.
			Dictionary<Object, PerformanceParameterEntity> registrierung = new Dictionary<Object, PerformanceParameterEntity>();
			List<PerformanceParameterEntity> koll = BrivoNor.MLD.BusinessObjects.DAC.PerformanceParameterDAC.Instance.FindAll(1000);
			foreach (PerformanceParameterEntity b in koll) {
				registrierung[b] = b;
			}
			Assert.IsTrue(registrierung.Count == koll.Count);
		}

		[Test()]
		public void UndoTest() {
			foreach (DBEnvironment dbenv in GlobalDBEnvironment.Instance.Dbenvironments) {
				if (!dbenv.ContainsTable(dbenv.Database.GetDBSpecificName("Mld", "PerformanceParameter"))) continue;
				Database database = dbenv.Database.BeginTransaction();
				try {
					PerformanceParameterEntity newPerformanceParameter = this.CreateMOCKObject() as PerformanceParameterEntity;
					newPerformanceParameter.Database = database;
					FillAllReferencedObjects(database, newPerformanceParameter, PerformanceParameterDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
					newPerformanceParameter.Save();
					// Captures every field after Save, as the state UndoChanges must restore.
					Guid ID_PerformanceParameterID = newPerformanceParameter.PerformanceParameterID;
					Guid ID_TestSuiteID = newPerformanceParameter.TestSuiteID;
					Guid ID_ParameterID = newPerformanceParameter.ParameterID;
					Int32 ID_SequenceNumber = newPerformanceParameter.SequenceNumber;
					Int32 ID_ColumnWidth = newPerformanceParameter.ColumnWidth;
					// Both date fields are captured in the form DBTools.RoundToSqlServerDate
					// returns, so the assertions expect UndoChanges to restore that rounded value.
					DateTime ID_ObjectCreatedDateTime = DBTools.RoundToSqlServerDate(newPerformanceParameter.ObjectCreatedDateTime);
					Guid ID_ObjectCreatedUserID = newPerformanceParameter.ObjectCreatedUserID;
					DateTime ID_ObjectChangedDateTime = DBTools.RoundToSqlServerDate(newPerformanceParameter.ObjectChangedDateTime);
					Guid ID_ObjectChangedUserID = newPerformanceParameter.ObjectChangedUserID;
					// Overwrites the saved values with the alternative set. PerformanceParameterID
					// is not part of that set, so the next line assigns the same key again.
					FillMOCKObject(newPerformanceParameter, true);
					newPerformanceParameter.PerformanceParameterID = ID_PerformanceParameterID;
					newPerformanceParameter.UndoChanges();
					// Each assertion pairs one captured value with its property. For example,
					// SequenceNumber must be back at the saved value, not at 554370219 from the
					// alternative set.
					Assert.AreEqual(ID_PerformanceParameterID, newPerformanceParameter.PerformanceParameterID);
					Assert.AreEqual(ID_TestSuiteID, newPerformanceParameter.TestSuiteID);
					Assert.AreEqual(ID_ParameterID, newPerformanceParameter.ParameterID);
					Assert.AreEqual(ID_SequenceNumber, newPerformanceParameter.SequenceNumber);
					Assert.AreEqual(ID_ColumnWidth, newPerformanceParameter.ColumnWidth);
					Assert.AreEqual(ID_ObjectCreatedDateTime, newPerformanceParameter.ObjectCreatedDateTime);
					Assert.AreEqual(ID_ObjectCreatedUserID, newPerformanceParameter.ObjectCreatedUserID);
					Assert.AreEqual(ID_ObjectChangedDateTime, newPerformanceParameter.ObjectChangedDateTime);
					Assert.AreEqual(ID_ObjectChangedUserID, newPerformanceParameter.ObjectChangedUserID);
					// Delete and Save remove the inserted row before the rollback runs.
					newPerformanceParameter.Delete();
					newPerformanceParameter.Save();
				} finally {
					database.RollBackTransaction();
				}
			}
		}
	}
}
