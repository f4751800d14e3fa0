using System;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

using NUnit.Framework;

using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using BrivoNor.BelmeVioCore.BusinessObjects;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.TestCore;
using BrivoNor.MLD.BusinessObjects.Entities;
using BrivoNor.MLD.BusinessObjects.DAC;

namespace BrivoNor.MLD.BusinessObjects.UnitTests
{
	/// <summary>
	/// TEST-Einheit für die Entitiy: [AdviceJumpConfigurationSettings].
	/// </summary>
	[TestFixture]                        
	public class AdviceJumpConfigurationSettingsTest : UnitTestBase<AdviceJumpConfigurationSettingsEntity>
	{
		#region Setup/Teardown

		/// <summary> 
		/// Der Aufbau von bestimmten Strukture für den Test
		/// </summary>
		[TestFixtureSetUp()]
		protected void SetUp()
		{
		}

		#endregion

		#region helpers
		/// <summary>
		/// Hilfsmethode - Nachpatzieren von Werten in der MOCK-Methode
		/// </summary>
		/// <param name="boc">Business-Object-Core</param>
		/// <param name="alternative">Wahr, wenn alternatives Beschicken</param>
		private void modifyMockObject(AdviceJumpConfigurationSettingsEntity boc, bool alternative)
		{
		}
		#endregion

		#region Properties
		/// <summary>
		/// MOCK -  Bereitstellung exemplarischer Entitydaten (Test-Repraesentanten)
		/// </summary>	
		public override void FillMOCKObject(AdviceJumpConfigurationSettingsEntity boc, bool alternative)
		{
			// The alternative set leaves the primary key alone so that an existing entity can be
			// given new values while keeping its identity.
			if (alternative)
			{
				boc.AdviceID = (Guid)getPropertyValueForMOCKObject(boc, "AdviceID", Guid.NewGuid());
				boc.JumpConfigurationSettingsID = (Guid)getPropertyValueForMOCKObject(boc, "JumpConfigurationSettingsID", Guid.NewGuid());
				boc.ObjectIsDeleted = (bool)getPropertyValueForMOCKObject(boc, "ObjectIsDeleted", false);
				// A fixed tick count stays the same on every run, unlike DateTime.Now in the
				// default set.
				boc.ObjectCreatedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, "ObjectCreatedDateTime", new DateTime(408082962L));
				boc.ObjectCreatedUserID = (Guid)getPropertyValueForMOCKObject(boc, "ObjectCreatedUserID", Guid.NewGuid());
				boc.ObjectChangedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, "ObjectChangedDateTime", new DateTime(408082962L));
				boc.ObjectChangedUserID = (Guid)getPropertyValueForMOCKObject(boc, "ObjectChangedUserID", Guid.NewGuid());
			}
			else
			{
				// getPropertyValueForMOCKObject receives the fallback value; the cast assumes it
				// hands back the property's own type.
				boc.AdviceJumpConfigurationSettingsID = (Guid)getPropertyValueForMOCKObject(boc, "AdviceJumpConfigurationSettingsID", Guid.NewGuid());
				boc.AdviceID = (Guid)getPropertyValueForMOCKObject(boc, "AdviceID", Guid.NewGuid());
				boc.JumpConfigurationSettingsID = (Guid)getPropertyValueForMOCKObject(boc, "JumpConfigurationSettingsID", Guid.NewGuid());
				boc.ObjectIsDeleted = (bool)getPropertyValueForMOCKObject(boc, "ObjectIsDeleted", true);
				boc.ObjectCreatedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, "ObjectCreatedDateTime", DateTime.Now);
				boc.ObjectCreatedUserID = (Guid)getPropertyValueForMOCKObject(boc, "ObjectCreatedUserID", Guid.NewGuid());
				boc.ObjectChangedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, "ObjectChangedDateTime", DateTime.Now);
				boc.ObjectChangedUserID = (Guid)getPropertyValueForMOCKObject(boc, "ObjectChangedUserID", Guid.NewGuid());
			}

			// Nachpatzieren von speziellen Werten; um z.B. fehlgeschlagene Unittests nachzustellen
			modifyMockObject(boc, alternative);
		}
		#endregion

		#region Serialization Test

		/// <summary>
		/// Serialisieren und Deserializieren einer Entity.
		/// </summary>
		[Test()]
		public void SerializationTest()
		{
			foreach (DBEnvironment dbe in GlobalDBEnvironment.Instance.Dbenvironments)
			{
				if (dbe.ContainsTable(dbe.Database.GetDBSpecificName("Mld", "AdviceJumpConfigurationSettings")))
				{
					// All writes use this transaction's Database, and the finally block rolls it
					// back, so no test data stays in the table.
					Database database = dbe.Database.BeginTransaction();
					try
					{
						AdviceJumpConfigurationSettingsEntity boc = CreateMOCKObject();
						boc.Database = database;
						// Zusaetzlich zum MOCK-Object alle referenzierten Objekte fuellen
						FillAllReferencedObjects(database, boc,
							AdviceJumpConfigurationSettingsDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
						// Saved before serialising, so the IsSaved, IsNew and IsDeleted flags
						// describe a persisted entity.
						boc.Save();
						Assert.AreEqual(boc.IsSaved, true);
						Assert.AreEqual(boc.IsNew, false);
						Assert.AreEqual(boc.IsDeleted, false);

						// Serializieren
						BinaryFormatter binformatter = new BinaryFormatter();

						MemoryStream serializedObjectStream = new MemoryStream();
						binformatter.Serialize(serializedObjectStream, boc);

						// ins Binary-Array
						serializedObjectStream = new MemoryStream(serializedObjectStream.ToArray());
						// Deserializieren
						AdviceJumpConfigurationSettingsEntity bocRestituted = binformatter.Deserialize(serializedObjectStream) as AdviceJumpConfigurationSettingsEntity;

						// If the cast returns null, these asserts fail with a
						// NullReferenceException rather than an assertion message.
						Assert.AreEqual(boc.IsSaved, bocRestituted.IsSaved);
						Assert.AreEqual(boc.IsNew, bocRestituted.IsNew);
						Assert.AreEqual(boc.IsDeleted, bocRestituted.IsDeleted);
					}
					finally
					{
						database.RollBackTransaction();
					}
				}
			}
		}
		#endregion

		#region Save Test

		/// <summary>
		/// Eine Entity in der Datenbank anlegen, aendern, wieder loeschen.
		/// Besonderheit bei diesem Test: es wird wirklich <b>nur</b> die Methode für <b>Save</b> verwendet !!!
		/// </summary>
		[Test()]
		public void SaveTest()
		{
			foreach (DBEnvironment dbe in GlobalDBEnvironment.Instance.Dbenvironments)
			{
				// The table name comes from GetDBSpecificName here, while the other tests pass the
				// literal "Mld.AdviceJumpConfigurationSettings".
				if (dbe.ContainsTable(dbe.Database.GetDBSpecificName("Mld", "AdviceJumpConfigurationSettings")))
				{
					Database database = dbe.Database.BeginTransaction();
					try
					{
						// The count runs on the transaction's Database, so it includes rows
						// written inside the transaction that are not yet committed.
						int countBeforeAdd = database.GetSqlRes("Select Count(*) from " + database.GetDBSpecificName("Mld", "AdviceJumpConfigurationSettings"));
						AdviceJumpConfigurationSettingsEntity boc = CreateMOCKObject();
						boc.Database = database;

						// Zusaetzlich zum MOCK-Object alle referenzierten Objekte fuellen
						FillAllReferencedObjects(database, boc,
							AdviceJumpConfigurationSettingsDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);

						boc.Save();

						// nach dem Save sollte ein weiterer Eintrag in der Tabelle sein
						int countAfterAdd = database.GetSqlRes("Select Count(*) from " + database.GetDBSpecificName("Mld", "AdviceJumpConfigurationSettings"));
						// Exactly one row must be added; if referenced rows were written into this
						// same table the count would differ.
						Assert.AreEqual(countBeforeAdd + 1, countAfterAdd);

						// Testobjekt wieder loeschen und in der DB speichern
						boc.Delete();
						// Delete only marks the entity; the row is removed from the table once
						// Save runs.
						boc.Save();

						// es sollte wieder die ursprüngliche Anzahl an verfügbaren Entitys geben
						int countAfterRemove = database.GetSqlRes("Select Count(*) from " + database.GetDBSpecificName("Mld", "AdviceJumpConfigurationSettings"));
						Assert.AreEqual(countBeforeAdd, countAfterRemove);
					}
					finally
					{
						database.RollBackTransaction();
					}
				}
			}
		}
		#endregion

		#region Cache Test

		/// <summary>
		/// Findet ueber die Methode FindAll() alle Entitys in der Datenbank.
		/// Testet daraufhin auf Vollstaendigkeit im Cache.
		/// </summary>
		[Test()]
		public void CacheTest()
		{
			Dictionary<object, AdviceJumpConfigurationSettingsEntity> dic = new Dictionary<object, AdviceJumpConfigurationSettingsEntity>();

			// Reads at most 1000 rows through the default database, outside any transaction, so it
			// depends on the data already present.
			List<AdviceJumpConfigurationSettingsEntity> bocs = AdviceJumpConfigurationSettingsDAC.Instance.FindAll(1000);

			// alle Einträge in ein Dictionary schmeißen, damit wir Doppelte zählen können
			foreach (AdviceJumpConfigurationSettingsEntity boc in bocs)
			{
				// The entity is the dictionary key, so duplicates are detected through the
				// entity's own equality, which the test assumes compares primary keys.
				dic[boc] = boc;
			}

			// der Test liegt darin, dass in der zurückgelieferten Collection alle Primärschlüssel-eindeutig sind
			Assert.IsTrue(dic.Count == bocs.Count);
		}
		#endregion

		#region Undo Test

		/// <summary>
		/// Daten verändern und dann per Undo wieder in den Ursprungszustand zurueckzusetzen.
		/// </summary>
		[Test()]
		public void UndoTest()
		{
			foreach (DBEnvironment dbe in GlobalDBEnvironment.Instance.Dbenvironments)
			{
				if (dbe.ContainsTable(dbe.Database.GetDBSpecificName("Mld", "AdviceJumpConfigurationSettings")))
				{
					Database database = dbe.Database.BeginTransaction();
					try
					{
						AdviceJumpConfigurationSettingsEntity boc = CreateMOCKObject();
						boc.Database = database;
						// Zusaetzlich zum MOCK-Object alle referenzierten Objekte fuellen
						FillAllReferencedObjects(database, boc,
							AdviceJumpConfigurationSettingsDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
						boc.Save();

						// Werte zum Vergleich nach dem Speichern zwischenspeichern
						Guid tempAdviceJumpConfigurationSettingsID = boc.AdviceJumpConfigurationSettingsID;
						Guid tempAdviceID = boc.AdviceID;
						Guid tempJumpConfigurationSettingsID = boc.JumpConfigurationSettingsID;
						bool tempObjectIsDeleted = boc.ObjectIsDeleted;
						// Rounded to the precision SQL Server stores, because Save may round the
						// in-memory value and an exact compare would then fail.
						DateTime tempObjectCreatedDateTime = DBTools.RoundToSqlServerDate(boc.ObjectCreatedDateTime);
						Guid tempObjectCreatedUserID = boc.ObjectCreatedUserID;
						DateTime tempObjectChangedDateTime = DBTools.RoundToSqlServerDate(boc.ObjectChangedDateTime);
						Guid tempObjectChangedUserID = boc.ObjectChangedUserID;


						// Werte mit MOCK veraendern - nur nicht den Primaerschluesselwert
						FillMOCKObject(boc, true);
						// The key is restored explicitly so that UndoChanges is checked on the
						// other fields against the same identity.
						boc.AdviceJumpConfigurationSettingsID = tempAdviceJumpConfigurationSettingsID;

						boc.UndoChanges();

						// Vergleichen des Wert mit den Zwischengespeicherten
						Assert.AreEqual(tempAdviceJumpConfigurationSettingsID, boc.AdviceJumpConfigurationSettingsID);
						Assert.AreEqual(tempAdviceID, boc.AdviceID);
						Assert.AreEqual(tempJumpConfigurationSettingsID, boc.JumpConfigurationSettingsID);
						Assert.AreEqual(tempObjectIsDeleted, boc.ObjectIsDeleted);
						Assert.AreEqual(tempObjectCreatedDateTime, boc.ObjectCreatedDateTime);
						Assert.AreEqual(tempObjectCreatedUserID, boc.ObjectCreatedUserID);
						Assert.AreEqual(tempObjectChangedDateTime, boc.ObjectChangedDateTime);
						Assert.AreEqual(tempObjectChangedUserID, boc.ObjectChangedUserID);

						// Removes the test row inside the transaction before the rollback.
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
		#endregion
	}
}
