/*
 * NUnit tests for PersonEntity that run against every configured database environment whose schema
 * has a person table. FillMOCKObject supplies two value sets, chosen by its alternative flag.
 * UndoTest overwrites a saved entity with the alternative set and expects UndoChanges to bring
 * back the saved values. The serialization, save and undo tests each save a mock inside a
 * per-environment transaction that is rolled back in finally, so no rows remain. CacheTest alone
 * runs outside a transaction and only reads through the PersonDAC singleton.
 */
using System;
using System.Collections.Generic;
using NUnit.Framework;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using BrivoNor.Businessobjects;
using System.IO;
using BrivoNor.MLD_old.BusinessObjects.DAC;
using BrivoNor.MLD_old.BusinessObjects.Entities;
using System.Runtime.Serialization.Formatters.Binary;
using BrivoNor.Businessobjects.TestCore;

namespace BrivoNor.MLD_old.BusinessObjects.UnitTests
{
	/// <summary>
	/// BusinessObject Unit-Test vom Typ PersonTest für die Tabelle person.
	/// </summary>
	[TestFixture]
	public class PersonTest : UnitTestBase<PersonEntity>
	{
		/// <summary>
		/// SetUp-Methode zum Erstellen eines Mock-Objektes
		/// mit den minimalen Anforderungen für den Unit-Test.
		/// </summary>
		[TestFixtureSetUp]
		protected void SetUp()
		{
		}


		/// <summary>
		/// Called as the last step of FillMOCKObject with the same arguments, so any assignment
		/// placed here overrides the values set by either branch.
		/// </summary>
		private void modifyMockObject(PersonEntity boc, bool alternative)
		{
		}


		/// <summary>
		/// Übergibt dem Mock-Objekt Werte.
		/// </summary>
		/// <param name="boc">Das zu modifizierende Mock-Objekt</param>
		/// <param name="alternative">Steuert, ob Stellvertreterwerte oder Quellwerte verwendet werden</param>
		public override void FillMOCKObject(PersonEntity boc, bool alternative)
		{
			// The alternative branch proposes a value different from the source branch for each
			// property except Subgruppe_id, and it proposes nothing for Id, so a saved entity
			// refilled with it keeps its key.
			if (alternative)
			{
				// Each call passes the property name and a proposed value to
				// getPropertyValueForMOCKObject and casts the returned object to the property's
				// type; null is proposed for Subgruppe_id here, as in the other branch.
				boc.Subgruppe_id = (Int32?)getPropertyValueForMOCKObject(boc, "Subgruppe_id", null);
				boc.Nachname = (String)getPropertyValueForMOCKObject(boc, "Nachname", "945839916");
				boc.Vorname = (String)getPropertyValueForMOCKObject(boc, "Vorname", "945839916");
				boc.Geschlecht = (String)getPropertyValueForMOCKObject(boc, "Geschlecht", "945839916");
				// The integer goes to the DateTime(long) constructor and is therefore read as a
				// tick count, unlike the DateTime.Now proposed by the source branch.
				boc.Geburtsdatum = (DateTime?)getPropertyValueForMOCKObject(boc, "Geburtsdatum", new DateTime(945839915));
				boc.Strasse = (String)getPropertyValueForMOCKObject(boc, "Strasse", "945839916");
				boc.Ort = (String)getPropertyValueForMOCKObject(boc, "Ort", "945839916");
				boc.Land = (String)getPropertyValueForMOCKObject(boc, "Land", "945839916");
				boc.Beschreibung = (String)getPropertyValueForMOCKObject(boc, "Beschreibung", "945839916");
				boc.Vergleichskader = (Int32?)getPropertyValueForMOCKObject(boc, "Vergleichskader", 945839916);
				boc.Dom_seite = (String)getPropertyValueForMOCKObject(boc, "Dom_seite", "945839916");
				boc.Groesse = (Double?)getPropertyValueForMOCKObject(boc, "Groesse", 0.4404410330767);
				// false here against true in the source branch, so Aktiv differs between the two
				// sets.
				boc.Aktiv = (Boolean)getPropertyValueForMOCKObject(boc, "Aktiv", false);
			}
			else
			{
				// Only the source branch proposes a key, 16646 for Id.
				boc.Id = (Int32)getPropertyValueForMOCKObject(boc, "Id", 16646);
				boc.Subgruppe_id = (Int32?)getPropertyValueForMOCKObject(boc, "Subgruppe_id", null);
				boc.Nachname = (String)getPropertyValueForMOCKObject(boc, "Nachname", "TestString");
				boc.Vorname = (String)getPropertyValueForMOCKObject(boc, "Vorname", "TestString");
				boc.Geschlecht = (String)getPropertyValueForMOCKObject(boc, "Geschlecht", "TestString");
				// UndoTest compares this field only after passing the saved value through
				// DBTools.RoundToSqlServerDate.
				boc.Geburtsdatum = (DateTime?)getPropertyValueForMOCKObject(boc, "Geburtsdatum", DateTime.Now);
				boc.Strasse = (String)getPropertyValueForMOCKObject(boc, "Strasse", "TestString");
				boc.Ort = (String)getPropertyValueForMOCKObject(boc, "Ort", "TestString");
				boc.Land = (String)getPropertyValueForMOCKObject(boc, "Land", "TestString");
				boc.Beschreibung = (String)getPropertyValueForMOCKObject(boc, "Beschreibung", "TestString");
				boc.Vergleichskader = (Int32?)getPropertyValueForMOCKObject(boc, "Vergleichskader", 16646);
				boc.Dom_seite = (String)getPropertyValueForMOCKObject(boc, "Dom_seite", "TestString");
				boc.Groesse = (Double?)getPropertyValueForMOCKObject(boc, "Groesse", 2.555);
				boc.Aktiv = (Boolean)getPropertyValueForMOCKObject(boc, "Aktiv", true);
			}

			modifyMockObject(boc, alternative);
		}


        /// <summary>
		/// Eine Serialisierung unseres Objektes muss in einem lauffähigen Objekt resultieren.
        /// </summary>
        [Test]
        public void SerializationTest()
        {
            // Each configured environment runs the whole check on its own, in its own transaction.
            foreach (DBEnvironment dbEnvironment in GlobalDBEnvironment.Instance.Dbenvironments)
            {
                if (!dbEnvironment.ContainsTable("person"))
                {
                    /// Tabelle ist in dieser Datenbank nicht im Schema,
                    /// kann also nicht getestet werden.
                    continue;
                }

                // Every write below goes through this transaction handle, and the finally block
                // rolls it back, so the saved mock never persists, even when an assertion throws.
                Database database = dbEnvironment.Database.BeginTransaction();
                try
                {
                    PersonEntity boc = CreateMOCKObject();
                    boc.Database = database;

					// Called before Save, inside the same transaction, with the metadata taken
					// from the PersonDAC singleton.
					base.FillAllReferencedObjects(database, boc, PersonDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);

                    boc.Save();

                    // After the first Save the entity must report saved, not new and not deleted;
                    // the round trip below then compares exactly these three flags.
                    Assert.AreEqual(boc.IsSaved, true);
					Assert.AreEqual(boc.IsNew, false);
					Assert.AreEqual(boc.IsDeleted, false);

                    // BinaryFormatter writes the whole object graph of boc, so every object it
                    // references must be serializable for Serialize to succeed.
                    BinaryFormatter serializer = new BinaryFormatter();
                    MemoryStream stream = new MemoryStream();
					serializer.Serialize(stream, boc);

					// Serialize leaves the first stream positioned at its end, so a new stream
					// over its bytes is created to read from position zero.
					stream = new MemoryStream(stream.ToArray());
					PersonEntity deserialized = serializer.Deserialize(stream) as PersonEntity;
					// Only the state flags are compared after the round trip, not the field
					// values.
					Assert.AreEqual(boc.IsSaved, deserialized.IsSaved);
					Assert.AreEqual(boc.IsNew, deserialized.IsNew);
					Assert.AreEqual(boc.IsDeleted, deserialized.IsDeleted);
                }
                finally
                {
                    database.RollBackTransaction();
                }
            }
        }


        /// <summary>
		/// Testen, ob abhängig von Löschflag korrekt sein Datensätze gespeichert bzw. verworfen werden.
        /// </summary>
        [Test]
        public void SaveTest()
        {
            foreach (DBEnvironment dbEnvironment in GlobalDBEnvironment.Instance.Dbenvironments)
            {
                // Unlike the other tests, the table check here uses the database-specific name
                // from GetDBSpecificName, the same name the Count queries use.
                if (!dbEnvironment.ContainsTable(dbEnvironment.Database.GetDBSpecificName("", "person")))
                {
                    /// Tabelle ist in dieser Datenbank nicht im Schema,
                    /// kann also nicht getestet werden.
                    continue;
                }

                Database database = dbEnvironment.Database.BeginTransaction();
                try
                {
                    // Counts taken inside the transaction see its own uncommitted insert and
                    // delete: with 10 rows at the start the asserts expect 11 after Save and 10
                    // again after Delete plus Save.
                    int oldRowCountOnDataBase = database.GetSqlRes(
						"Select Count(*) from " + database.GetDBSpecificName("", "person"));

                    PersonEntity boc = CreateMOCKObject();
                    boc.Database = database;

					base.FillAllReferencedObjects(database, boc, PersonDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);

                    boc.Save();

                    int oldPlusOne = database.GetSqlRes(
						"Select Count(*) from " + database.GetDBSpecificName("", "person"));

                    Assert.AreEqual(oldRowCountOnDataBase + 1, oldPlusOne);

                    // The count is checked after Delete followed by Save, so the test expects Save
                    // on a deleted entity to remove its row.
                    boc.Delete();
                    boc.Save();

                    int old = database.GetSqlRes(
						"Select Count(*) from " + database.GetDBSpecificName("", "person"));

                    Assert.AreEqual(oldRowCountOnDataBase, old);
                }
                finally
                {
                    database.RollBackTransaction();
                }
            }
        }


        /// <summary>
		/// Testet Cache!
        /// </summary>
        [Test]
        public void CacheTest()
        {
			// Keys are the entities themselves, so the dictionary relies on their Equals and
			// GetHashCode; three loaded entities of which two compare equal would leave a count of
			// 2 and fail the assertion.
			Dictionary<object, PersonEntity> dict = new Dictionary<object, PersonEntity>();
			// Runs without a transaction on whatever database the PersonDAC singleton uses and
			// only reads; 1000 is passed through to FindAll.
			List<PersonEntity> list = PersonDAC.Instance.FindAll(1000);

			foreach (PersonEntity entity in list)
			{
				dict[entity] = entity;
			}

			Assert.IsTrue(dict.Count == list.Count);
        }


        /// <summary>
        /// Prüfen, ob alle veränderten Werte korrekt zurückgesetzt werden.
        /// </summary>
        [Test]
        public void UndoTest()
        {
            foreach (DBEnvironment dbEnvironment in GlobalDBEnvironment.Instance.Dbenvironments)
            {
                if (!dbEnvironment.ContainsTable("person"))
                {
                    /// Tabelle ist in dieser Datenbank nicht im Schema,
                    /// kann also nicht getestet werden.
                    continue;
                }

                Database database = dbEnvironment.Database.BeginTransaction();
                try
                {
                    PersonEntity boc = CreateMOCKObject();
                    boc.Database = database;

					base.FillAllReferencedObjects(database, boc, PersonDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);

                    boc.Save();

					// The snapshot is taken after Save, so these are the values UndoChanges is
					// expected to restore.
					int old_Id = boc.Id;
					Int32? old_Subgruppe_id = boc.Subgruppe_id;
					String old_Nachname = boc.Nachname;
					String old_Vorname = boc.Vorname;
					String old_Geschlecht = boc.Geschlecht;
					// The birth date is rounded with DBTools.RoundToSqlServerDate before
					// comparison, so the assertion expects the undone value to equal the rounded
					// value, not the raw DateTime.Now.
					DateTime? old_Geburtsdatum = DBTools.RoundToSqlServerDate(boc.Geburtsdatum);
					String old_Strasse = boc.Strasse;
					String old_Ort = boc.Ort;
					String old_Land = boc.Land;
					String old_Beschreibung = boc.Beschreibung;
					Int32? old_Vergleichskader = boc.Vergleichskader;
					String old_Dom_seite = boc.Dom_seite;
					Double? old_Groesse = boc.Groesse;
					Boolean old_Aktiv = boc.Aktiv;

					// Overwrites the fields with the alternative set; the saved Id is then
					// assigned back, so the key going into UndoChanges is the saved one.
					FillMOCKObject(boc, true);
					boc.Id = old_Id;
					boc.UndoChanges();

					Assert.AreEqual(old_Id, boc.Id);
					Assert.AreEqual(old_Subgruppe_id, boc.Subgruppe_id);
					Assert.AreEqual(old_Nachname, boc.Nachname);
					Assert.AreEqual(old_Vorname, boc.Vorname);
					Assert.AreEqual(old_Geschlecht, boc.Geschlecht);
					Assert.AreEqual(old_Geburtsdatum, boc.Geburtsdatum);
					Assert.AreEqual(old_Strasse, boc.Strasse);
					Assert.AreEqual(old_Ort, boc.Ort);
					Assert.AreEqual(old_Land, boc.Land);
					Assert.AreEqual(old_Beschreibung, boc.Beschreibung);
					Assert.AreEqual(old_Vergleichskader, boc.Vergleichskader);
					Assert.AreEqual(old_Dom_seite, boc.Dom_seite);
					Assert.AreEqual(old_Groesse, boc.Groesse);
					Assert.AreEqual(old_Aktiv, boc.Aktiv);

                    // Deletes and saves inside the transaction; the rollback below discards the
                    // insert and the delete alike.
                    boc.Delete();
                    boc.Save();
                }
                finally
                {
                    database.RollBackTransaction();
                }
            }
        }
    }
}
