/*
 * NUnit tests for Report_TexteEntity that run against each configured database environment holding
 * a Report_Texte table. The serialization, save and undo checks each save a mock inside a
 * per-environment transaction that is rolled back in finally, so the table is left as it was.
 * FillMOCKObject yields a source and an alternative value set; UndoTest overwrites a saved entity
 * with the alternative set and expects UndoChanges to restore the saved values. CacheTest reads
 * through the Report_TexteDAC singleton without a transaction.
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
	/// BusinessObject Unit-Test vom Typ Report_TexteTest für die Tabelle Report_Texte.
	/// </summary>
	[TestFixture]
	public class Report_TexteTest : UnitTestBase<Report_TexteEntity>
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
		/// Runs last in FillMOCKObject, so assignments added here take precedence over those made
		/// by either branch.
		/// </summary>
		private void modifyMockObject(Report_TexteEntity boc, bool alternative)
		{
		}


		/// <summary>
		/// Übergibt dem Mock-Objekt Werte.
		/// </summary>
		/// <param name="boc">Das zu modifizierende Mock-Objekt</param>
		/// <param name="alternative">Steuert, ob Stellvertreterwerte oder Quellwerte verwendet werden</param>
		public override void FillMOCKObject(Report_TexteEntity boc, bool alternative)
		{
			// The alternative set proposes new values for all four name columns and Beschreibung
			// but none for ID, so an already saved entity keeps its key.
			if (alternative)
			{
				boc.Name_de = (String)getPropertyValueForMOCKObject(boc, "Name_de", "755671716");
				boc.Name_en = (String)getPropertyValueForMOCKObject(boc, "Name_en", "755671716");
				boc.Name_fr = (String)getPropertyValueForMOCKObject(boc, "Name_fr", "755671716");
				boc.Name_it = (String)getPropertyValueForMOCKObject(boc, "Name_it", "755671716");
				boc.Beschreibung = (String)getPropertyValueForMOCKObject(boc, "Beschreibung", "755671716");
			}
			else
			{
				// Only the source set proposes a key; 16646 is passed as the proposed ID, and the
				// helper's result is cast to Int32.
				boc.ID = (Int32)getPropertyValueForMOCKObject(boc, "ID", 16646);
				boc.Name_de = (String)getPropertyValueForMOCKObject(boc, "Name_de", "TestString");
				boc.Name_en = (String)getPropertyValueForMOCKObject(boc, "Name_en", "TestString");
				boc.Name_fr = (String)getPropertyValueForMOCKObject(boc, "Name_fr", "TestString");
				boc.Name_it = (String)getPropertyValueForMOCKObject(boc, "Name_it", "TestString");
				boc.Beschreibung = (String)getPropertyValueForMOCKObject(boc, "Beschreibung", "TestString");
			}

			modifyMockObject(boc, alternative);
		}


        /// <summary>
		/// Eine Serialisierung unseres Objektes muss in einem lauffähigen Objekt resultieren.
        /// </summary>
        [Test]
        public void SerializationTest()
        {
            foreach (DBEnvironment dbEnvironment in GlobalDBEnvironment.Instance.Dbenvironments)
            {
                if (!dbEnvironment.ContainsTable("Report_Texte"))
                {
                    /// Tabelle ist in dieser Datenbank nicht im Schema,
                    /// kann also nicht getestet werden.
                    continue;
                }

                // The transaction is opened per environment, and every call below uses this
                // handle, so the rollback in finally can undo the insert even if an assertion
                // fails.
                Database database = dbEnvironment.Database.BeginTransaction();
                try
                {
                    Report_TexteEntity boc = CreateMOCKObject();
                    boc.Database = database;

					// Invoked before Save in the same transaction, given the metadata of the
					// Report_TexteDAC singleton.
					base.FillAllReferencedObjects(database, boc, Report_TexteDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);

                    boc.Save();

                    // Save must leave the entity saved, not new and not deleted before it is
                    // serialized and compared.
                    Assert.AreEqual(boc.IsSaved, true);
					Assert.AreEqual(boc.IsNew, false);
					Assert.AreEqual(boc.IsDeleted, false);

                    BinaryFormatter serializer = new BinaryFormatter();
                    MemoryStream stream = new MemoryStream();
					serializer.Serialize(stream, boc);

					// Reads from a fresh stream over the written bytes, because the writing stream
					// is left positioned at its end.
					stream = new MemoryStream(stream.ToArray());
					Report_TexteEntity deserialized = serializer.Deserialize(stream) as Report_TexteEntity;
					// The round trip is judged only by these three state flags.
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
                // This test checks the database-specific name from GetDBSpecificName, matching the
                // table name in its Count queries.
                if (!dbEnvironment.ContainsTable(dbEnvironment.Database.GetDBSpecificName("", "Report_Texte")))
                {
                    /// Tabelle ist in dieser Datenbank nicht im Schema,
                    /// kann also nicht getestet werden.
                    continue;
                }

                Database database = dbEnvironment.Database.BeginTransaction();
                try
                {
                    // Counting within the transaction includes its own uncommitted changes: with 4
                    // rows at the start the asserts expect 5 after Save and 4 after Delete and
                    // Save.
                    int oldRowCountOnDataBase = database.GetSqlRes(
						"Select Count(*) from " + database.GetDBSpecificName("", "Report_Texte"));

                    Report_TexteEntity boc = CreateMOCKObject();
                    boc.Database = database;

					base.FillAllReferencedObjects(database, boc, Report_TexteDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);

                    boc.Save();

                    int oldPlusOne = database.GetSqlRes(
						"Select Count(*) from " + database.GetDBSpecificName("", "Report_Texte"));

                    Assert.AreEqual(oldRowCountOnDataBase + 1, oldPlusOne);

                    // Save after Delete is expected to remove the row again, which the final count
                    // verifies.
                    boc.Delete();
                    boc.Save();

                    int old = database.GetSqlRes(
						"Select Count(*) from " + database.GetDBSpecificName("", "Report_Texte"));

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
			// The entity is its own key, so the count equals the list length only when no two
			// loaded entities are equal under Equals and GetHashCode.
			Dictionary<object, Report_TexteEntity> dict = new Dictionary<object, Report_TexteEntity>();
			// Reads through the singleton's database outside any transaction, passing 1000 to
			// FindAll.
			List<Report_TexteEntity> list = Report_TexteDAC.Instance.FindAll(1000);

			foreach (Report_TexteEntity entity in list)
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
                if (!dbEnvironment.ContainsTable("Report_Texte"))
                {
                    /// Tabelle ist in dieser Datenbank nicht im Schema,
                    /// kann also nicht getestet werden.
                    continue;
                }

                Database database = dbEnvironment.Database.BeginTransaction();
                try
                {
                    Report_TexteEntity boc = CreateMOCKObject();
                    boc.Database = database;

					base.FillAllReferencedObjects(database, boc, Report_TexteDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);

                    boc.Save();

					// Values are captured after Save, as the state UndoChanges should restore.
					int old_ID = boc.ID;
					String old_Name_de = boc.Name_de;
					String old_Name_en = boc.Name_en;
					String old_Name_fr = boc.Name_fr;
					String old_Name_it = boc.Name_it;
					String old_Beschreibung = boc.Beschreibung;

					// After the alternative set is applied, the saved ID is assigned back, so the
					// ID going into UndoChanges is the saved one.
					FillMOCKObject(boc, true);
					boc.ID = old_ID;
					boc.UndoChanges();

					Assert.AreEqual(old_ID, boc.ID);
					Assert.AreEqual(old_Name_de, boc.Name_de);
					Assert.AreEqual(old_Name_en, boc.Name_en);
					Assert.AreEqual(old_Name_fr, boc.Name_fr);
					Assert.AreEqual(old_Name_it, boc.Name_it);
					Assert.AreEqual(old_Beschreibung, boc.Beschreibung);

                    // Deletes the row inside the transaction; the rollback below discards the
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
