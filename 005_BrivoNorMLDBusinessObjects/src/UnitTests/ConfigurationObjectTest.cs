/*
 * Tests ConfigurationObjectEntity against each configured database environment. Each
 * database-backed test skips environments without the Mld ConfigurationObject table, opens a
 * transaction and saves a mock entity. It checks one behaviour, then rolls back in a finally
 * block, so the table is left as found even when an assertion throws. FillMOCKObject supplies a
 * normal value set for the first save and an alternative set that UndoTest writes over the saved
 * state. CacheTest reads through ConfigurationObjectDAC.Instance with no environment loop and no
 * transaction.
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
	public class ConfigurationObjectTest : BrivoNor.Businessobjects.TestCore.UnitTestBase<ConfigurationObjectEntity> {
	
		
		[TestFixtureSetUp()]
		protected void SetUp() {
		}

		/// <summary>
		/// Called at the end of FillMOCKObject for both branches; its body is empty, so the values
		/// assigned there are the final ones.
		/// </summary>
		void modifyMockObject(ConfigurationObjectEntity boc, bool alternative) {
		}
		
		public override void FillMOCKObject(ConfigurationObjectEntity boc, bool alternative) {
			// The alternative branch leaves ConfigurationObjectID alone and changes only
			// SerializedObject, from "TestString" to "677955123". UndoTest can then alter the text
			// while keeping the key of the saved row. Each assignment passes the property name and
			// a default to getPropertyValueForMOCKObject and casts the result to the property
			// type.
			if (alternative) {
			boc.SerializedObject = (String)(getPropertyValueForMOCKObject(boc, "SerializedObject", "677955123"));			} else {
			boc.ConfigurationObjectID = (Guid)(getPropertyValueForMOCKObject(boc, "ConfigurationObjectID", Guid.NewGuid()));			boc.SerializedObject = (String)(getPropertyValueForMOCKObject(boc, "SerializedObject", "TestString"));			}
			modifyMockObject(boc,alternative);
		}


		[Test()]
		public void SerializationTest() {
			foreach (DBEnvironment dbenv in GlobalDBEnvironment.Instance.Dbenvironments) {
				if (!dbenv.ContainsTable(dbenv.Database.GetDBSpecificName("Mld", "ConfigurationObject"))) continue;
				Database database = dbenv.Database.BeginTransaction();
				try {
					ConfigurationObjectEntity newConfigurationObject = this.CreateMOCKObject() as ConfigurationObjectEntity;
					newConfigurationObject.Database = database;
					FillAllReferencedObjects(database, newConfigurationObject, ConfigurationObjectDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
					newConfigurationObject.Save();
					// The flags are checked right after Save, so the round trip below starts from
					// a saved, not new, not deleted entity.
					Assert.AreEqual(newConfigurationObject.IsSaved, true);
					Assert.AreEqual(newConfigurationObject.IsNew, false);
					Assert.AreEqual(newConfigurationObject.IsDeleted, false);
					BinaryFormatter ser = new BinaryFormatter();
					MemoryStream fs = new MemoryStream();
					ser.Serialize(fs, newConfigurationObject);
					// After Serialize the stream position sits at its end. Wrapping the written
					// bytes in a fresh MemoryStream lets Deserialize read from position zero.
					fs = new MemoryStream(fs.ToArray());
					ConfigurationObjectEntity newConfigurationObjectDeserialize = ser.Deserialize(fs) as ConfigurationObjectEntity;
					// Only the IsSaved, IsNew and IsDeleted flags are compared after the round
					// trip; field values are not checked.
					Assert.AreEqual(newConfigurationObject.IsSaved, newConfigurationObjectDeserialize.IsSaved);
					Assert.AreEqual(newConfigurationObject.IsNew, newConfigurationObjectDeserialize.IsNew);
					Assert.AreEqual(newConfigurationObject.IsDeleted, newConfigurationObjectDeserialize.IsDeleted);
				} finally {
					database.RollBackTransaction();
				}
			}
		}

		[Test()]
		public void SaveTest() {
			foreach (DBEnvironment dbenv in GlobalDBEnvironment.Instance.Dbenvironments) {
				if (!dbenv.ContainsTable(dbenv.Database.GetDBSpecificName("Mld","ConfigurationObject"))) continue;
				Database database = dbenv.Database.BeginTransaction();
				try {
					// The count is taken inside the transaction before the insert. With 5 rows,
					// the test expects 6 after Save and 5 again after Delete and the second Save.
					int anzahl = database.GetSqlRes("Select Count(*) from " + database.GetDBSpecificName("Mld","ConfigurationObject"));
					ConfigurationObjectEntity newConfigurationObject = this.CreateMOCKObject() as ConfigurationObjectEntity;
					newConfigurationObject.Database = database;
					FillAllReferencedObjects(database, newConfigurationObject, ConfigurationObjectDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
					newConfigurationObject.Save();
					int anzahlNew = database.GetSqlRes("Select Count(*) from " + database.GetDBSpecificName("Mld","ConfigurationObject"));
					Assert.AreEqual(anzahl + 1, anzahlNew);
					newConfigurationObject.Delete();
					newConfigurationObject.Save();
					int anzahlDeleted = database.GetSqlRes("Select Count(*) from " + database.GetDBSpecificName("Mld","ConfigurationObject"));
					Assert.AreEqual(anzahl, anzahlDeleted);
				} finally {
					database.RollBackTransaction();
				}
			}
		}

		[Test()]
		public void CacheTest() {
			// The entities themselves are the dictionary keys, so an entity equal to an earlier
			// one by Equals and GetHashCode replaces that entry. The counts match only when no two
			// loaded entities are equal; an empty list passes.
			Dictionary<Object, ConfigurationObjectEntity> registrierung = new Dictionary<Object, ConfigurationObjectEntity>();
			List<ConfigurationObjectEntity> koll = BrivoNor.MLD.BusinessObjects.DAC.ConfigurationObjectDAC.Instance.FindAll(1000);
			foreach (ConfigurationObjectEntity b in koll) {
				registrierung[b] = b;
			}
			Assert.IsTrue(registrierung.Count == koll.Count);
		}

		[Test()]
		public void UndoTest() {
			foreach (DBEnvironment dbenv in GlobalDBEnvironment.Instance.Dbenvironments) {
				if (!dbenv.ContainsTable(dbenv.Database.GetDBSpecificName("Mld", "ConfigurationObject"))) continue;
				Database database = dbenv.Database.BeginTransaction();
				try {
					ConfigurationObjectEntity newConfigurationObject = this.CreateMOCKObject() as ConfigurationObjectEntity;
					newConfigurationObject.Database = database;
					FillAllReferencedObjects(database, newConfigurationObject, ConfigurationObjectDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
					newConfigurationObject.Save();
					Guid ID_ConfigurationObjectID = newConfigurationObject.ConfigurationObjectID;
					String ID_SerializedObject = newConfigurationObject.SerializedObject;
					// Writes the alternative value set over the saved one. That branch never sets
					// ConfigurationObjectID, so the next line writes back the same key.
					FillMOCKObject(newConfigurationObject, true);
					newConfigurationObject.ConfigurationObjectID = ID_ConfigurationObjectID;
					newConfigurationObject.UndoChanges();
					// UndoChanges must restore the state captured after Save, for example
					// SerializedObject back from "677955123" to the saved value.
					Assert.AreEqual(ID_ConfigurationObjectID, newConfigurationObject.ConfigurationObjectID);
					Assert.AreEqual(ID_SerializedObject, newConfigurationObject.SerializedObject);
					newConfigurationObject.Delete();
					newConfigurationObject.Save();
				} finally {
					database.RollBackTransaction();
				}
			}
		}
	}
}
