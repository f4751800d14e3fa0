using BrivoNor.Businessobjects.TestCore;
using System;
using NUnit.Framework;
using System.IO;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using BrivoNor.Trainingstimer.BusinessObjects;
using BrivoNor.MLD.BusinessObjects.Entities;
using BrivoNor.MLD.BusinessObjects.DAC;
using BrivoNor.MLD.BusinessObjects;
namespace BrivoNor.MLD.BusinessObjects.UnitTests {
	/// <summary>
	/// Testklasse für Entity: Device
	/// </summary>
	[TestFixture]
	public class DeviceTest : UnitTestBase<DeviceEntity> {
		/// <summary>
		/// Platzhalter für einmalige Vorbereitung aller Unit-Tests für Device
		/// </summary>
		[TestFixtureSetUp]
		protected void SetUp() {
		}


		/// <summary>
		/// Methode, um die Anlage von MOCK-Objekten zu individualisieren
		/// </summary>
		/// <param name="boc">MOCK-Objekt</param>
		/// <param name="alternative">Flag, ob alternative Daten eingefügt werden sollen</param>
		private void modifyMockObject(DeviceEntity boc, bool alternative) {
		}

		/// <summary>
		/// Anlegen von Beispiel-Objekten für Tests
		/// </summary>
		/// <param name="boc">MOCK-Objekt</param>
		public override void FillMOCKObject(BrivoNor.MLD.BusinessObjects.Entities.DeviceEntity boc, bool alternative) {
			if (alternative) {
				// Alle Properties mit alternativen Daten belegen!
				boc.Name = (String)getPropertyValueForMOCKObject(boc, "Name", "284059183");
				boc.Name_en = (String)getPropertyValueForMOCKObject(boc, "Name_en", "284059183");
				boc.Name_fr = (String)getPropertyValueForMOCKObject(boc, "Name_fr", "284059183");
				boc.Name_it = (String)getPropertyValueForMOCKObject(boc, "Name_it", "284059183");
				boc.XMLConfigFile = (String)getPropertyValueForMOCKObject(boc, "XMLConfigFile", "284059183");
				boc.IsDemoDevice = (Boolean)getPropertyValueForMOCKObject(boc, "IsDemoDevice", false);
			} else {
				// Alle Properties mit Testdaten belegen!
				boc.DeviceID = (Guid)getPropertyValueForMOCKObject(boc, "DeviceID", Guid.NewGuid());
				boc.Name = (String)getPropertyValueForMOCKObject(boc, "Name", "TestString");
				boc.Name_en = (String)getPropertyValueForMOCKObject(boc, "Name_en", "TestString");
				boc.Name_fr = (String)getPropertyValueForMOCKObject(boc, "Name_fr", "TestString");
				boc.Name_it = (String)getPropertyValueForMOCKObject(boc, "Name_it", "TestString");
				boc.XMLConfigFile = (String)getPropertyValueForMOCKObject(boc, "XMLConfigFile", "TestString");
				boc.IsDemoDevice = (Boolean)getPropertyValueForMOCKObject(boc, "IsDemoDevice", true);
			}
			// The per-entity hook runs after the defaults so it can override any value set above.
			modifyMockObject(boc, alternative);
		}

		/// <summary>
		/// Test für Serialisierung
		/// </summary>
		[Test]
		public void SerializationTest() {
			foreach (DBEnvironment dbe in GlobalDBEnvironment.Instance.Dbenvironments) {
				if (!dbe.ContainsTable(dbe.Database.GetDBSpecificName("Mld", "Device"))) continue;
				Database db = dbe.Database.BeginTransaction();
				try {
					DeviceEntity boc = CreateMOCKObject();
					boc.Database = db;
					// Tabellenreferenzen in MOCK-Objekt erzeugen
					FillAllReferencedObjects(db, boc, DeviceDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
					// und dann sichern
					boc.Save();
					Assert.AreEqual(boc.IsSaved, true);
					Assert.AreEqual(boc.IsNew, false);
					Assert.AreEqual(boc.IsDeleted, false);

					IFormatter formatter = new BinaryFormatter();
					MemoryStream stream = new MemoryStream();
					// Serialize object into memory stream
					formatter.Serialize(stream, boc);
					// Reset stream to beginning (deserialization will occur after serialization)
					stream = new MemoryStream(stream.ToArray());
					// Deserialize DeviceEntity from memory stream
					DeviceEntity boc2 = formatter.Deserialize(stream) as DeviceEntity;
					// Only the state flags are compared after the round trip, so a deserialized
					// copy must keep the saved, not-new, not-deleted state.
					Assert.AreEqual(boc.IsSaved, boc2.IsSaved);
					Assert.AreEqual(boc.IsNew, boc2.IsNew);
					Assert.AreEqual(boc.IsDeleted, boc2.IsDeleted);
				} finally {
					// Rolling back in finally discards the saved row even when an assertion fails,
					// so the table ends as it started.
					db.RollBackTransaction();
				}
			}
		}

		/// <summary>
		/// Test für Speichern
		/// </summary>
		[Test]
		public void SaveTest() {
			foreach (DBEnvironment dbe in GlobalDBEnvironment.Instance.Dbenvironments) {
				// This test resolves the table name per database, while the serialization and undo
				// tests check the literal "Mld.Device"; an environment where the two differ runs
				// this test only.
				if (!dbe.ContainsTable(dbe.Database.GetDBSpecificName("Mld", "Device"))) continue;
				Database db = dbe.Database.BeginTransaction();
				try {
					int cnt1 = db.GetSqlRes("Select Count(*) from " + db.GetDBSpecificName("Mld", "Device"));
					DeviceEntity boc = CreateMOCKObject();
					boc.Database = db;
					// Tabellenreferenzen in MOCK-Objekt erzeugen
					FillAllReferencedObjects(db, boc, DeviceDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
					// und dann sichern
					boc.Save();
					int cnt2 = db.GetSqlRes("Select Count(*) from " + db.GetDBSpecificName("Mld", "Device"));
					// Counts are read inside the same transaction, so the new row is visible: one
					// save adds exactly one row and saving after Delete removes it again.
					Assert.AreEqual(cnt1 + 1, cnt2);
					boc.Delete();
					boc.Save();
					int cnt3 = db.GetSqlRes("Select Count(*) from " + db.GetDBSpecificName("Mld", "Device"));
					Assert.AreEqual(cnt1, cnt3);
				} finally {
					db.RollBackTransaction();
				}
			}
		}

		/// <summary>
		/// Test für Cache-Benutzung
		/// </summary>
		[Test]
		public void CacheTest() {
			Dictionary<Object, DeviceEntity> hs = new Dictionary<object, DeviceEntity>();
			// This test reads through the DAC singleton with no transaction and no per-environment
			// loop, and loads at most 1000 records.
			List<DeviceEntity> lst = DeviceDAC.Instance.FindAll(1000);
			foreach (DeviceEntity boc in lst) {
				// The entity itself is the key, so the count matches only if no two loaded
				// entities are equal under the entity's own Equals and GetHashCode.
				hs[boc] = boc; 
			}
			Assert.IsTrue(hs.Count == lst.Count);
		}

		/// <summary>
		/// Test für Rückgängig Zurücknehmen
		/// </summary>
		[Test]
		public void UndoTest() {
			foreach (DBEnvironment dbe in GlobalDBEnvironment.Instance.Dbenvironments) {
				if (!dbe.ContainsTable(dbe.Database.GetDBSpecificName("Mld", "Device"))) continue;
				Database db = dbe.Database.BeginTransaction();
				try {
					DeviceEntity boc = CreateMOCKObject();
					boc.Database = db;
					// Tabellenreferenzen in MOCK-Objekt erzeugen
					FillAllReferencedObjects(db, boc, DeviceDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
					// und dann sichern
					boc.Save();
					Guid b1 = boc.DeviceID;
					String b2 = boc.Name;
					String b3 = boc.Name_en;
					String b4 = boc.Name_fr;
					String b5 = boc.Name_it;
					String b6 = boc.XMLConfigFile;
					Boolean b7 = boc.IsDemoDevice;
					// Overwrite every non-key property with the alternative values so UndoChanges
					// has something to revert; the alternative branch leaves DeviceID alone.
					FillMOCKObject(boc, true);
					// in DB-Tabelle vorhandene PK im MOCK-Objekt ändern funktioniert nicht!
					boc.DeviceID = b1;
					boc.UndoChanges();
					Assert.AreEqual(b1, boc.DeviceID);
					Assert.AreEqual(b2, boc.Name);
					Assert.AreEqual(b3, boc.Name_en);
					Assert.AreEqual(b4, boc.Name_fr);
					Assert.AreEqual(b5, boc.Name_it);
					Assert.AreEqual(b6, boc.XMLConfigFile);
					Assert.AreEqual(b7, boc.IsDemoDevice);
					// Deleting and saving again runs the delete path as well; the rollback removes
					// the row in any case.
					boc.Delete();
					boc.Save();
				} finally {
					db.RollBackTransaction();
				}
			}
		}
	}

}
