using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using NUnit.Framework;
using BrivoNor.Businessobjects.TestCore;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;

namespace BrivoNor.BelmeVioCore.BusinessObjects.UnitTests
{
	/// <summary>
	/// <para>Testklasse für die Entity-Klasse CfgGroupRight, diese basiert auf der abstrakten Klasse UnitTestBase.
	/// Alle normalen Methoden, welche auf allen Klassen verwendbar sind, sind in dieser enthalten.
	/// Hier können beispielsweise klassen spezifische Methoden eingefügt werden, welche die Testklasse
	/// weiter spezifizeren</para> 
	/// 
	/// <para>Diese Datei können Sie verändern, wird aber vom Code-Generator nur einmal generiert.</para> 
	/// </summary>
	[TestFixture]
	public class CfgGroupRightTest : UnitTestBase<CfgGroupRightEntity>
	{
		#region Methods *****************************************************************************
		/// <summary>
		/// Setzt alle benoetigten Komponenten auf und verwendet dabei die default Datenbank fuer den Test.
		/// </summary>
		[TestFixtureSetUp]
		protected void SetUp()
		{
		}


        /// <summary>
        /// Kann von abgeleiteten Klassen überschrieben werden, um die Klasse mit nicht alternativen bzw. validen Daten zu füllen.
        /// </summary>
        /// <param name="boc">Datenobjekt welches mit Werten gefüllt werden soll.</param>
        /// <param name="alternative">Definiert ob das Objekt valide oder invalide Werte erhalten soll.</param>
        private void modifyMockObject(CfgGroupRightEntity boc, Boolean alternative)
        {
        }


		/// <summary>
		/// alternative true fills every field except the primary key with values different from the
		/// false branch, so UndoTest can change a saved object while keeping its identity.
		/// </summary>
		public override void FillMOCKObject(CfgGroupRightEntity boc, Boolean alternative)
		{
			#region Primary Key

			// Meist kann der PK gesetzt werden.
			// Jedoch kann er auch Zufällig vergeben werden (bei IsIdentity, oder bei Passwörtern)
			// Im Folgenden Beispiele für die verschiedenen Feldtypen

			// Für IsIdentity-Felder wird der Primary Key Zufällig gewählt, da sonst der aktuelle Datensatz überschrieben wird.

			if (alternative)
			{
				// The primary key is not set in this branch, so a caller that needs the object's
				// identity must set it again afterwards, as UndoTest does.
				boc.CfgGroupID = (Guid)getPropertyValueForMOCKObject(boc, "CfgGroupID", Guid.NewGuid());
				// CfgRightID differs from the false branch (16646) so that undo has a change to
				// revert.
				boc.CfgRightID = (Int32)getPropertyValueForMOCKObject(boc, "CfgRightID", 1413404997);
				boc.IsReadAllowed = (Boolean)getPropertyValueForMOCKObject(boc, "IsReadAllowed", false);
				boc.IsNewAllowed = (Boolean)getPropertyValueForMOCKObject(boc, "IsNewAllowed", false);
				boc.IsChangeAllowed = (Boolean)getPropertyValueForMOCKObject(boc, "IsChangeAllowed", false);
				boc.IsDeleteAllowed = (Boolean)getPropertyValueForMOCKObject(boc, "IsDeleteAllowed", false);
				boc.IsExecuteAllowed = (Boolean)getPropertyValueForMOCKObject(boc, "IsExecuteAllowed", false);
				boc.ObjectIsDeleted = (Boolean)getPropertyValueForMOCKObject(boc, "ObjectIsDeleted", false);
				// The DateTime is built from a raw tick count, a fixed value distinct from
				// DateTime.Now in the other branch.
				boc.ObjectCreatedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, "ObjectCreatedDateTime", new DateTime(1413404996));
				boc.ObjectCreatedUserID = (Guid)getPropertyValueForMOCKObject(boc, "ObjectCreatedUserID", Guid.NewGuid());
				boc.ObjectChangedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, "ObjectChangedDateTime", new DateTime(1413404996));
				boc.ObjectChangedUserID = (Guid)getPropertyValueForMOCKObject(boc, "ObjectChangedUserID", Guid.NewGuid());
			}
			else
			{
				// A new Guid per mock keeps inserts from colliding with existing rows.
				boc.CfgGroupRightID = (Guid)getPropertyValueForMOCKObject(boc, "CfgGroupRightID", Guid.NewGuid());
				boc.CfgGroupID = (Guid)getPropertyValueForMOCKObject(boc, "CfgGroupID", Guid.NewGuid());
				boc.CfgRightID = (Int32)getPropertyValueForMOCKObject(boc, "CfgRightID", 16646);
				boc.IsReadAllowed = (Boolean)getPropertyValueForMOCKObject(boc, "IsReadAllowed", true);
				boc.IsNewAllowed = (Boolean)getPropertyValueForMOCKObject(boc, "IsNewAllowed", true);
				boc.IsChangeAllowed = (Boolean)getPropertyValueForMOCKObject(boc, "IsChangeAllowed", true);
				boc.IsDeleteAllowed = (Boolean)getPropertyValueForMOCKObject(boc, "IsDeleteAllowed", true);
				boc.IsExecuteAllowed = (Boolean)getPropertyValueForMOCKObject(boc, "IsExecuteAllowed", true);
				boc.ObjectIsDeleted = (Boolean)getPropertyValueForMOCKObject(boc, "ObjectIsDeleted", true);
				boc.ObjectCreatedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, "ObjectCreatedDateTime", DateTime.Now);
				boc.ObjectCreatedUserID = (Guid)getPropertyValueForMOCKObject(boc, "ObjectCreatedUserID", Guid.NewGuid());
				boc.ObjectChangedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, "ObjectChangedDateTime", DateTime.Now);
				boc.ObjectChangedUserID = (Guid)getPropertyValueForMOCKObject(boc, "ObjectChangedUserID", Guid.NewGuid());
			}

			// modifyMockObject runs last, so its settings override the values set above.
			modifyMockObject(boc, alternative);

			#endregion
		}


        /// <summary>
        /// Testet die Serialisierung und Deserilisierung einer Entity-Klasse.
        /// </summary>
        [Test]
        public void SerializationTest()
        {
            // Alle möglichen Datenbanken laden.
            foreach (DBEnvironment dbEnvironment in GlobalDBEnvironment.Instance.Dbenvironments)
            {
                // Die Tabelle muss bei der über den GlobalDBEnvironment-Mechanismus ermittelten Datenbank
                // vorhanden sein, bzw. in der GlobalDBEnvironment-Klasse muss ein DBEnvironment-Objekt
                // mit dem DBEnvironment-Inhalt der gerade behandelten Datenbank vorhanden sein!!!
                // Andernfalls, kann der Test nicht für diese Datenbank durchgeführt werden.
                if(dbEnvironment.ContainsTable(dbEnvironment.Database.GetDBSpecificName("Core", "CfgGroupRight")))
                {
                    // Everything runs inside a transaction that the finally block rolls back, so
                    // the test leaves no rows behind.
                    Database database = dbEnvironment.Database.BeginTransaction();

                    try
                    {
                        CfgGroupRightEntity cfgGroupRight = CreateMOCKObject();
                        cfgGroupRight.Database = database;
                        // The referenced group and right must exist first, or saving would break
                        // the foreign keys.
                        FillAllReferencedObjects(database, cfgGroupRight, CfgGroupRightDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);

                        // Sonst gibt es Probleme, da indirekt referenzierte Objekte ggf. vor dem
                        // direkt referenzierten Objekt vorhanden sein muessen (Primaer und Foreign-Keys)!
                        cfgGroupRight.Save();

                        // Test ob Objekt gespeichert wurde.
                        Assert.AreEqual(cfgGroupRight.IsSaved, true);
                        // After Save the object must no longer count as new, otherwise a second
                        // Save would insert it again.
                        Assert.AreEqual(cfgGroupRight.IsNew, false);
                        Assert.AreEqual(cfgGroupRight.IsDeleted, false);

                        // Serialize the test-config.
                        BinaryFormatter binFormatter = new BinaryFormatter();
                        MemoryStream ms = new MemoryStream();
                        // Serializes a saved object, so the flags compared below are the saved
                        // state.
                        binFormatter.Serialize(ms, cfgGroupRight); // cfgGroupRight wurde gespeichert

                        // Deserialize the test-config.
                        ms = new MemoryStream(ms.ToArray());
                        // The as cast gives null if the stream holds another type, and the asserts
                        // below would then throw a NullReferenceException.
                        CfgGroupRightEntity cfgGroupRight2 = binFormatter.Deserialize(ms) as CfgGroupRightEntity;

                        // Vergleichen, ob CfgGroupRight (das Original) gleich cfgGroupRight2 (die serialisierte und deserialisierte Kopie) ist!
                        Assert.AreEqual(cfgGroupRight.IsSaved, cfgGroupRight2.IsSaved);
                        // Only the state flags are compared, not the field values.
                        Assert.AreEqual(cfgGroupRight.IsNew, cfgGroupRight2.IsNew);
                        Assert.AreEqual(cfgGroupRight.IsDeleted, cfgGroupRight2.IsDeleted);
                    }
                    finally
                    {
                        // Aufräumen, damit test.Save() nicht mehrfach ausgeführt wird.
                        database.RollBackTransaction();
                    }
                }
            }
        }


        /// <summary>
        /// Testet das Speichern des Objekts CfgGroupRight auf Einhaltung der Spezifikation
        /// und das Vorhandensein von Constraints (Primary Key, Unique Key, Foreign Key).
        /// </summary>
        [Test]
        public void SaveTest()
        {
            // Alle möglichen Datenbanken laden.
            foreach (DBEnvironment dbEnvironment in GlobalDBEnvironment.Instance.Dbenvironments)
            {
                // Die Tabelle muss bei der über den GlobalDBEnvironment-Mechanismus ermittelten Datenbank
                // vorhanden sein, bzw. in der GlobalDBEnvironment-Klasse muss ein DBEnvironment-Objekt
                // mit dem DBEnvironment-Inhalt der gerade behandelten Datenbank vorhanden sein!!!
                // Andernfalls, kann der Test nicht für diese Datenbank durchgeführt werden.
                if (dbEnvironment.ContainsTable(dbEnvironment.Database.GetDBSpecificName("Core", "CfgGroupRight")))
                {
                    // SaveTest checks for the DB-specific table name, while the other tests pass
                    // the literal "Core.CfgGroupRight".
                    Database database = dbEnvironment.Database.BeginTransaction();

                    try
                    {
                        // Datenbankrowcount ermitteln
                        Int32 entityCount = database.GetSqlRes("Select Count(*) from "+
                                            database.GetDBSpecificName("Core", "CfgGroupRight"));

                        // Entityobjekt erstellen
                        CfgGroupRightEntity cfgGroupRight = CreateMOCKObject();

                        cfgGroupRight.Database = database;
                        FillAllReferencedObjects(database, cfgGroupRight, CfgGroupRightDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);

                        // Speichern in die Datenbank
                        cfgGroupRight.Save();

                        //Pruefen ob 1 dazugekommen ist
                        Int32 entityCountafterSave = database.GetSqlRes("Select Count(*) from "+
                                             database.GetDBSpecificName("Core", "CfgGroupRight"));
                        // Example: 10 rows before the save must become 11; anything else means the
                        // insert failed or wrote twice.
                        Assert.AreEqual(entityCount + 1, entityCountafterSave);

                        // Delete only marks the object; the second Save performs the actual
                        // delete, and the count must then fall back to its starting value.
                        cfgGroupRight.Delete();
                        cfgGroupRight.Save();

                        //Pruefen ob 1 wieder weg ist
                        Int32 entityCountDeletSave = database.GetSqlRes("Select Count(*) from "+
                                             database.GetDBSpecificName("Core", "CfgGroupRight"));
                        Assert.AreEqual(entityCount, entityCountDeletSave);
                    }
                    finally
                    {
                        // Aufräumen, damit test.Save() nicht mehrfach ausgeführt wird.
                        database.RollBackTransaction();
                    }
                }
            }
        }



        /// <summary>
        /// Testet die Methode FindAll(Int32 cacheReloadInterval) auf die richtige Caching - Funktion.
        /// </summary>
        [Test]
        public void CacheTest()
        {
            // In diesem Dictionary werden alle gefundenen Objekte querysicher gespeichert.
            Dictionary<object, CfgGroupRightEntity> objectList = new Dictionary<object, CfgGroupRightEntity>();

            //Alle Objekte neu Laden und in objectList speichern, wird dabei ein alter Key ueberschrieben, ist wohl was im Cache schief gelaufen!
            List<CfgGroupRightEntity> list = CfgGroupRightDAC.Instance.FindAll(1000);

            foreach (CfgGroupRightEntity obj in list)
            {
                // The entity is the key, so two list entries that count as equal under the
                // entity's equality collapse into one entry, and the counts then differ.
                objectList[obj] = obj;
            }

            // Wenn die Anzahl der Objekte in der Liste und in dem Dictionary übereinstimmen, ist alles i.O.!
            // Ansonst wurde ggf. querysicher etwas einfach überschrieben.
            Assert.IsTrue(objectList.Count == list.Count);
        }



        /// <summary>
        /// Testet die Undo-Methoden auf ihre Funktion.
        /// </summary>
        [Test]
        public void UndoTest()
        {
            // Alle möglichen Datenbanken laden.
            foreach (DBEnvironment dbEnvironment in GlobalDBEnvironment.Instance.Dbenvironments)
            {
                // Die Tabelle muss bei der über den GlobalDBEnvironment-Mechanismus ermittelten Datenbank
                // vorhanden sein, bzw. in der GlobalDBEnvironment-Klasse muss ein DBEnvironment-Objekt
                // mit dem DBEnvironment-Inhalt der gerade behandelten Datenbank vorhanden sein!!!
                // Andernfalls, kann der Test nicht für diese Datenbank durchgeführt werden.
                if (dbEnvironment.ContainsTable(dbEnvironment.Database.GetDBSpecificName("Core", "CfgGroupRight")))
				{
                    Database database = dbEnvironment.Database.BeginTransaction();

                    try
                    {
                        CfgGroupRightEntity cfgGroupRight = CreateMOCKObject();
						cfgGroupRight.Database = database;
						FillAllReferencedObjects(database, cfgGroupRight, CfgGroupRightDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);

						// Datenbank vorbelegen
						cfgGroupRight.Save();

                        // The values are taken after Save, so they are the values as stored.
                        Guid valCfgGroupRightID = cfgGroupRight.CfgGroupRightID;
                        Guid valCfgGroupID = cfgGroupRight.CfgGroupID;
                        Int32 valCfgRightID = cfgGroupRight.CfgRightID;
                        Boolean valIsReadAllowed = cfgGroupRight.IsReadAllowed;
                        Boolean valIsNewAllowed = cfgGroupRight.IsNewAllowed;
                        Boolean valIsChangeAllowed = cfgGroupRight.IsChangeAllowed;
                        Boolean valIsDeleteAllowed = cfgGroupRight.IsDeleteAllowed;
                        Boolean valIsExecuteAllowed = cfgGroupRight.IsExecuteAllowed;
                        Boolean valObjectIsDeleted = cfgGroupRight.ObjectIsDeleted;
                        // The date is rounded to SQL Server precision because the value read back
                        // after saving is stored at that precision, so an unrounded value would
                        // not compare equal.
                        DateTime valObjectCreatedDateTime = DBTools.RoundToSqlServerDate(cfgGroupRight.ObjectCreatedDateTime);
                        Guid valObjectCreatedUserID = cfgGroupRight.ObjectCreatedUserID;
                        DateTime valObjectChangedDateTime = DBTools.RoundToSqlServerDate(cfgGroupRight.ObjectChangedDateTime);
                        Guid valObjectChangedUserID = cfgGroupRight.ObjectChangedUserID;

                        // Overwrites all non-key fields with the alternative values before the
                        // undo.
                        FillMOCKObject(cfgGroupRight, true);
                        // Einer der PrimaryKey Felder muss am Objekt verbleiben, damit die anderen sichtbar sind.
                        cfgGroupRight.CfgGroupRightID = valCfgGroupRightID;
                        // UndoChanges must restore every field to its state after the last save;
                        // the asserts below check each field.
                        cfgGroupRight.UndoChanges();

                        Assert.AreEqual(valCfgGroupRightID, cfgGroupRight.CfgGroupRightID);
                        Assert.AreEqual(valCfgGroupID, cfgGroupRight.CfgGroupID);
                        Assert.AreEqual(valCfgRightID, cfgGroupRight.CfgRightID);
                        Assert.AreEqual(valIsReadAllowed, cfgGroupRight.IsReadAllowed);
                        Assert.AreEqual(valIsNewAllowed, cfgGroupRight.IsNewAllowed);
                        Assert.AreEqual(valIsChangeAllowed, cfgGroupRight.IsChangeAllowed);
                        Assert.AreEqual(valIsDeleteAllowed, cfgGroupRight.IsDeleteAllowed);
                        Assert.AreEqual(valIsExecuteAllowed, cfgGroupRight.IsExecuteAllowed);
                        Assert.AreEqual(valObjectIsDeleted, cfgGroupRight.ObjectIsDeleted);
                        Assert.AreEqual(valObjectCreatedDateTime, cfgGroupRight.ObjectCreatedDateTime);
                        Assert.AreEqual(valObjectCreatedUserID, cfgGroupRight.ObjectCreatedUserID);
                        Assert.AreEqual(valObjectChangedDateTime, cfgGroupRight.ObjectChangedDateTime);
                        Assert.AreEqual(valObjectChangedUserID, cfgGroupRight.ObjectChangedUserID);

                        // The delete is also rolled back in the finally block; it checks that a
                        // deleted object can still be saved.
                        cfgGroupRight.Delete();
                        cfgGroupRight.Save();
                    }
                    finally
                    {
                        // Aufräumen, damit test.Save() nicht mehrfach ausgeführt wird.
                        database.RollBackTransaction();
                    }
                }
            }
        } 
        #endregion Methods
	}
}
