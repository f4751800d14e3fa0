/*
 * NUnit tests for MSmerge_conflicts_infoEntity. FillMOCKObject supplies mock property values in a
 * default and an alternative set. The database tests loop over the configured environments and
 * skip any that lack the dbo MSmerge_conflicts_info table. Each one works inside a transaction
 * that is rolled back in finally, so inserted rows do not remain. The tests cover a
 * BinaryFormatter round trip of state flags, the row count after save and delete, key uniqueness
 * of loaded entities and restoring saved values with UndoChanges.
 */
using System;
using System.Collections.Generic;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.TestCore;
using BrivoNor.BelmeVioCore.Replication.BusinessObjects.Entities;
using BrivoNor.BelmeVioCore.Replication.BusinessObjects.DAC;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using NUnit.Framework;

namespace BrivoNor.BelmeVioCore.Replication.BusinessObjects.UnitTests
{
	///<summary>
	///Testklasse für das BusinessObjekt <c>MSmerge_conflicts_infoEntity</c>
	///</summary>
	[TestFixture]
	public class MsMerge_conflicts_infoTest : UnitTestBase<MSmerge_conflicts_infoEntity>
	{
        ///<summary>
        ///Jeden Test genau einmal ausführen
        ///</summary>
        [TestFixtureSetUp]
        protected void SetUp()
        {
        }

        /// <summary>
        /// Hook called last by FillMOCKObject, so values set here override both mock sets.
        /// </summary>
        private void modifyMockObject(MSmerge_conflicts_infoEntity boc, bool alternative)
        {
            //Hier kann die Standartbelegung des Boc-Mock, der durch die beiden Methoden "FillMock..." initial gefüllt wurde weiter
            //beeinflusst werden
        }

        ///<summary>
        ///Belegt ein MOCK-Objekt (jede Eigenschaft muss belegt werden, auch Foreign-key-Objekte)
        ///</summary>
        public override void FillMOCKObject(MSmerge_conflicts_infoEntity boc, bool alternative)
        {
            // The alternative set leaves Tablenick untouched; Tablenick is the key that
            // FindByTablenick passes to FindBySinglePrimaryKey. Every other property gets a value
            // that differs from the default set, which UndoTest needs in order to see changes
            // being reverted.
            if (alternative)
            {
 				// Each value goes through getPropertyValueForMOCKObject with the last argument as
 				// the default; the casts convert its result to the property type.
 				boc.Rowguid = (Guid) getPropertyValueForMOCKObject(boc, "Rowguid", Guid.NewGuid());
				// Concatenating the number with an empty string yields the string "1552572401";
				// the ToString call changes nothing.
				boc.Origin_datasource = (String) getPropertyValueForMOCKObject(boc, "Origin_datasource", (1552572401+"").ToString());
				boc.Conflict_type = (Nullable<int>) getPropertyValueForMOCKObject(boc, "Conflict_type", (Nullable<int>) 1552572401);
				boc.Reason_code = (Nullable<int>) getPropertyValueForMOCKObject(boc, "Reason_code", (Nullable<int>) 1552572401);
				boc.Reason_text = (String) getPropertyValueForMOCKObject(boc, "Reason_text", (1008954329+"").ToString());
				boc.Pubid = (Nullable<Guid>) getPropertyValueForMOCKObject(boc, "Pubid", Guid.NewGuid());
				// A DateTime built from 1008954328 ticks of 100 ns lies 100.8954328 seconds after
				// 0001-01-01 00:00, far from the DateTime.Now of the default set.
				boc.MSrepl_create_time = (System.DateTime) getPropertyValueForMOCKObject(boc, "MSrepl_create_time", new System.DateTime(1008954328));
				boc.Origin_datasource_id = (Nullable<Guid>) getPropertyValueForMOCKObject(boc, "Origin_datasource_id", Guid.NewGuid());
            }
            else
            {
                // Every default mock uses Tablenick 16646.
                boc.Tablenick = (int) getPropertyValueForMOCKObject(boc, "Tablenick", (int) 16646);
				boc.Rowguid = (Guid) getPropertyValueForMOCKObject(boc, "Rowguid", Guid.NewGuid());
				boc.Origin_datasource = (String) getPropertyValueForMOCKObject(boc, "Origin_datasource", "TestString");
				boc.Conflict_type = (Nullable<int>) getPropertyValueForMOCKObject(boc, "Conflict_type", (Nullable<int>) 16646);
				boc.Reason_code = (Nullable<int>) getPropertyValueForMOCKObject(boc, "Reason_code", (Nullable<int>) 16646);
				boc.Reason_text = (String) getPropertyValueForMOCKObject(boc, "Reason_text", "TestString");
				boc.Pubid = (Nullable<Guid>) getPropertyValueForMOCKObject(boc, "Pubid", Guid.NewGuid());
				// DateTime.Now carries finer precision than the stored value, which is why
				// UndoTest rounds it with DBTools.RoundToSqlServerDate before comparing.
				boc.MSrepl_create_time = (System.DateTime) getPropertyValueForMOCKObject(boc, "MSrepl_create_time", System.DateTime.Now);
				boc.Origin_datasource_id = (Nullable<Guid>) getPropertyValueForMOCKObject(boc, "Origin_datasource_id", Guid.NewGuid());
            }
            // Runs after either set so that per-test adjustments take effect last.
            modifyMockObject(boc, alternative);
        }



		///<summary>
		///Serialisierungstest. 
		///</summary>
		[Test]
		public void SerializationTest()
		{
            foreach (DBEnvironment dbenv in GlobalDBEnvironment.Instance.Dbenvironments)
            {
                // GetDBSpecificName builds the provider-specific name from schema and table;
                // environments without the table are skipped, not failed.
                if (!dbenv.ContainsTable(dbenv.Database.GetDBSpecificName("dbo", "MSmerge_conflicts_info")))
                {
                    continue;
                }

                // All work uses the Database returned by BeginTransaction, and the finally block
                // rolls it back.
                Database database = dbenv.Database.BeginTransaction();
                try
                {
                    MSmerge_conflicts_infoEntity mSmerge_conflicts_info = CreateMOCKObject();                
                    mSmerge_conflicts_info.Database = database;
                    // Referenced objects are filled using the DAC's type metadata before Save is
                    // called.
                    FillAllReferencedObjects(database, mSmerge_conflicts_info, MSmerge_conflicts_infoDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
                    mSmerge_conflicts_info.Save();

                    Assert.AreEqual(mSmerge_conflicts_info.IsSaved, true);
                    Assert.AreEqual(mSmerge_conflicts_info.IsNew, false);
                    Assert.AreEqual(mSmerge_conflicts_info.IsDeleted, false);
                    
                    System.Runtime.Serialization.Formatters.Binary.BinaryFormatter bf = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                    System.IO.MemoryStream ms = new System.IO.MemoryStream();
                    bf.Serialize(ms, mSmerge_conflicts_info);

                    //Von nun an nur noch Streamdaten verwenden
                    ms = new System.IO.MemoryStream(ms.ToArray());

                    // Reads from a fresh stream holding only the serialized bytes, starting at
                    // position 0. Only IsSaved, IsNew and IsDeleted are compared, not property
                    // values.
                    MSmerge_conflicts_infoEntity deserializedmMSmerge_conflicts_info = bf.Deserialize(ms) as MSmerge_conflicts_infoEntity;
                    Assert.AreEqual(mSmerge_conflicts_info.IsSaved, deserializedmMSmerge_conflicts_info.IsSaved);
                    Assert.AreEqual(mSmerge_conflicts_info.IsNew, deserializedmMSmerge_conflicts_info.IsNew);
                    Assert.AreEqual(mSmerge_conflicts_info.IsDeleted, deserializedmMSmerge_conflicts_info.IsDeleted);
                }
                finally
                {
                    database.RollBackTransaction();
                }
            }
		}

		///<summary>
		///Belegt füllt ein neues MOCK-Objekt, speichert dieses ab und prüft ob es auch in der DB an der "richtigen" Stelle landet
		///</summary>
		[Test]
		public void SaveTest()
		{
            foreach (DBEnvironment dbenv in GlobalDBEnvironment.Instance.Dbenvironments)
            {
                if (!dbenv.ContainsTable(dbenv.Database.GetDBSpecificName("dbo", "MSmerge_conflicts_info")))
                {
                    continue;
                }

                Database database = dbenv.Database.BeginTransaction();
                try
                {
                    // The row count before the insert is the baseline for both assertions.
                    int anzahl = database.GetSqlRes("Select Count(*) from " + database.GetDBSpecificName("dbo", "MSmerge_conflicts_info"));
                    MSmerge_conflicts_infoEntity mSmerge_conflicts_info = CreateMOCKObject();                
                    mSmerge_conflicts_info.Database = database;
                    FillAllReferencedObjects(database, mSmerge_conflicts_info, MSmerge_conflicts_infoDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
                    mSmerge_conflicts_info.Save();

                    int anzahlNach = database.GetSqlRes("Select Count(*) from " + database.GetDBSpecificName("dbo", "MSmerge_conflicts_info"));
                    // Save on a new mock must add exactly one row.
                    Assert.AreEqual(anzahl + 1, anzahlNach);

                    //löschen:
                    mSmerge_conflicts_info.Delete();
                    // Delete only marks the entity; the following Save removes the row, and the
                    // count must return to the baseline.
                    mSmerge_conflicts_info.Save();

                    int anzahlNach2 = database.GetSqlRes("Select Count(*) from " + database.GetDBSpecificName("dbo", "MSmerge_conflicts_info"));
                    Assert.AreEqual(anzahl, anzahlNach2);
                }
                finally
                {
                    database.RollBackTransaction();
                }
            }
        }

		///<summary>
		///Der Cache muss unique arbeiten
		///</summary>
		[Test]
		public void CacheTest()
		{
            // The dictionary uses the entities themselves as keys. If two loaded entries count as
            // equal keys they collapse into one, and the final count falls below the list length.
            // This test opens no transaction and uses the DAC singleton's default FindAll with the
            // argument 1000.
            Dictionary<Object, MSmerge_conflicts_infoEntity> testDic = new Dictionary<object, MSmerge_conflicts_infoEntity>();
            List<MSmerge_conflicts_infoEntity> boclist = MSmerge_conflicts_infoDAC.Instance.FindAll(1000);
            foreach (MSmerge_conflicts_infoEntity boc in boclist)
            {
                // The indexer overwrites an existing key instead of throwing as Add would, so
                // duplicates show up only in the count comparison.
                testDic[boc] = boc;
            }
            Assert.IsTrue(testDic.Count == boclist.Count);
		}

		
		///<summary>
		///Bestimmte Änderungen an einem <c>MSmerge_conflicts_infoEntity</c> werden rückgängig gemacht
		///</summary>
		[Test]
		public void UndoTest()
		{
            foreach (DBEnvironment dbenv in GlobalDBEnvironment.Instance.Dbenvironments)
            {
                if (!dbenv.ContainsTable(dbenv.Database.GetDBSpecificName("dbo", "MSmerge_conflicts_info")))
                {
                    continue;
                }

                Database database = dbenv.Database.BeginTransaction();
                try
                {
                    MSmerge_conflicts_infoEntity mSmerge_conflicts_info = CreateMOCKObject();                
                    mSmerge_conflicts_info.Database = database;
                    FillAllReferencedObjects(database, mSmerge_conflicts_info, MSmerge_conflicts_infoDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
                    mSmerge_conflicts_info.Save();

                    // Snapshot of the values as saved, used as the expected result after
                    // UndoChanges.
                    int Tablenick = mSmerge_conflicts_info.Tablenick;
					Guid Rowguid = mSmerge_conflicts_info.Rowguid;
					String Origin_datasource = mSmerge_conflicts_info.Origin_datasource;
					Nullable<int> Conflict_type = mSmerge_conflicts_info.Conflict_type;
					Nullable<int> Reason_code = mSmerge_conflicts_info.Reason_code;
					String Reason_text = mSmerge_conflicts_info.Reason_text;
					Nullable<Guid> Pubid = mSmerge_conflicts_info.Pubid;
					// Rounded to SQL Server date precision because the value after UndoChanges is
					// expected to equal the rounded time.
					System.DateTime MSrepl_create_time = DBTools.RoundToSqlServerDate(mSmerge_conflicts_info.MSrepl_create_time);
					Nullable<Guid> Origin_datasource_id = mSmerge_conflicts_info.Origin_datasource_id;


                    // Overwrites every property except Tablenick with the alternative set.
                    FillMOCKObject(mSmerge_conflicts_info, true);
                    mSmerge_conflicts_info.Tablenick = Tablenick;
                    // UndoChanges must bring every property back to the snapshot taken after Save.
                    mSmerge_conflicts_info.UndoChanges();
                    Assert.AreEqual(Tablenick, mSmerge_conflicts_info.Tablenick);
					Assert.AreEqual(Rowguid, mSmerge_conflicts_info.Rowguid);
					Assert.AreEqual(Origin_datasource, mSmerge_conflicts_info.Origin_datasource);
					Assert.AreEqual(Conflict_type, mSmerge_conflicts_info.Conflict_type);
					Assert.AreEqual(Reason_code, mSmerge_conflicts_info.Reason_code);
					Assert.AreEqual(Reason_text, mSmerge_conflicts_info.Reason_text);
					Assert.AreEqual(Pubid, mSmerge_conflicts_info.Pubid);
					Assert.AreEqual(MSrepl_create_time, mSmerge_conflicts_info.MSrepl_create_time);
					Assert.AreEqual(Origin_datasource_id, mSmerge_conflicts_info.Origin_datasource_id);

                    // Deletes inside the transaction; the rollback below discards it anyway.
                    mSmerge_conflicts_info.Delete();
                    mSmerge_conflicts_info.Save();
                }
                finally
                {
                    database.RollBackTransaction();
                }
            }

		}

	}
}
