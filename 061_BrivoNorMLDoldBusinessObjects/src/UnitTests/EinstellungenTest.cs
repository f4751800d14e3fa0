/*
 * Unit tests for EinstellungenEntity that run once for each database environment in
 * GlobalDBEnvironment which has the Einstellungen table. FillMOCKObject holds two distinct sets of
 * field values, and UndoTest applies the alternative set itself to change an entity that is
 * already saved. SerializationTest, SaveTest and UndoTest each open a transaction per environment.
 * They build a mock entity, call FillAllReferencedObjects on the same transactional database, save
 * the entity and then check its state flags, row counts, binary round trip or undo. The rollback
 * in each finally block removes every row written, even when an assertion fails. CacheTest works
 * without a transaction and only reads rows through EinstellungenDAC.
 */
using System;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.TestCore;
using BrivoNor.Datenbank;
using BrivoNor.MLD_old.BusinessObjects.DAC;
using BrivoNor.MLD_old.BusinessObjects.Entities;
using NUnit.Framework;
using System.Collections.Generic;

namespace BrivoNor.MLD_old.BusinessObjects.UnitTests
{
    /// <summary>
    /// Test fixture bound to EinstellungenEntity through UnitTestBase, which supplies
    /// CreateMOCKObject, FillAllReferencedObjects and the untyped mock helper used below.
    /// </summary>
    [TestFixture]
    public class EinstellungenTest : UnitTestBase<EinstellungenEntity>
    {
		// typed form of the mock helper of the TestCore base class, which these calls use
		private T getPropertyValueForMOCKObject<T>(EinstellungenEntity boc, string fieldName, object val) { return (T)getPropertyValueForMOCKObject(boc, fieldName, val); }

        /// <summary>
        /// Runs once before the fixture's tests, but its body is empty, so all database work
        /// happens inside each test's own transaction.
        /// </summary>
        [TestFixtureSetUp]
        protected void SetUp()
        {
        }

                
        /// <summary>
        /// Hook called at the end of FillMOCKObject for per-field adjustments after the generic
        /// fill; its body is empty, so boc stays exactly as the fill left it.
        /// </summary>
        private void modifyMockObject( EinstellungenEntity boc,  bool alternative)
        {
        }
        
        /// <summary>
        /// Assigns every data field of boc from one of two fixed value sets, chosen by alternative,
        /// so a caller can switch a saved entity to values that differ from the default set.
        /// </summary>
        public override void FillMOCKObject(EinstellungenEntity boc, bool alternative)
        {				
            // The alternative set uses different numbers and strings from the default set so that
            // UndoTest can see a change; the two bool fields are true in both sets.
            if (alternative )
            {
				boc.MessAnsicht = getPropertyValueForMOCKObject<int? >(boc, "MessAnsicht",1671398195 )  ;
				boc.KontrollAnsicht = getPropertyValueForMOCKObject<int? >(boc, "KontrollAnsicht",1671398195 )  ;
				boc.K1 = getPropertyValueForMOCKObject<int? >(boc, "K1",1671398195 )  ;
				boc.WertK1 = getPropertyValueForMOCKObject<double? >(boc, "WertK1",0.778305435449959 )  ;
				boc.GrenzeK1a = getPropertyValueForMOCKObject<int? >(boc, "GrenzeK1a",1671398195 )  ;
				boc.GrenzeK1b = getPropertyValueForMOCKObject<int? >(boc, "GrenzeK1b",1671398195 )  ;
				boc.K2 = getPropertyValueForMOCKObject<int? >(boc, "K2",1671398195 )  ;
				boc.WertK2 = getPropertyValueForMOCKObject<double? >(boc, "WertK2",0.778305435449959 )  ;
				boc.GrenzeK2a = getPropertyValueForMOCKObject<int? >(boc, "GrenzeK2a",1671398195 )  ;
				boc.GrenzeK2b = getPropertyValueForMOCKObject<int? >(boc, "GrenzeK2b",1671398195 )  ;
				boc.D1 = getPropertyValueForMOCKObject<int? >(boc, "D1",1671398195 )  ;
				boc.WertD1Absolut = getPropertyValueForMOCKObject<double? >(boc, "WertD1Absolut",0.778305435449959 )  ;
				boc.GrenzeD1a = getPropertyValueForMOCKObject<int? >(boc, "GrenzeD1a",1671398195 )  ;
				boc.GrenzeD1b = getPropertyValueForMOCKObject<int? >(boc, "GrenzeD1b",1671398195 )  ;
				boc.WertD1Prozent = getPropertyValueForMOCKObject<int? >(boc, "WertD1Prozent",1671398195 )  ;
				boc.Rhythmus = getPropertyValueForMOCKObject<double? >(boc, "Rhythmus",0.778305435449959 )  ;
				boc.Testdauer_auto = getPropertyValueForMOCKObject<double? >(boc, "Testdauer_auto",0.778305435449959 )  ;
				boc.Testdauer_manuell = getPropertyValueForMOCKObject<bool >(boc, "Testdauer_manuell",true )  ;
				boc.Ausführungen = getPropertyValueForMOCKObject<string >(boc, "Ausführungen","1671398195" )  ;
				boc.Referenztest = getPropertyValueForMOCKObject<int? >(boc, "Referenztest",1671398195 )  ;
				boc.Referenzkurve = getPropertyValueForMOCKObject<int? >(boc, "Referenzkurve",1671398195 )  ;
				boc.GrenzeFMax = getPropertyValueForMOCKObject<int? >(boc, "GrenzeFMax",1671398195 )  ;
				boc.Bewegung = getPropertyValueForMOCKObject<int? >(boc, "Bewegung",1671398195 )  ;
				boc.Geschwindigkeit = getPropertyValueForMOCKObject<double? >(boc, "Geschwindigkeit",0.778305435449959 )  ;
				boc.Amplitude = getPropertyValueForMOCKObject<double? >(boc, "Amplitude",0.778305435449959 )  ;
				boc.RhythmusMax = getPropertyValueForMOCKObject<bool >(boc, "RhythmusMax",true )  ;
				boc.RuheposToleranz = getPropertyValueForMOCKObject<double? >(boc, "RuheposToleranz",0.778305435449959 )  ;
				boc.DML_Aktionsform = getPropertyValueForMOCKObject<int? >(boc, "DML_Aktionsform",1671398195 )  ;
				boc.DML_Last = getPropertyValueForMOCKObject<double? >(boc, "DML_Last",0.778305435449959 )  ;
				boc.Testanweisung_de = getPropertyValueForMOCKObject<string >(boc, "Testanweisung_de","1671398195" )  ;
				boc.Testanweisung_en = getPropertyValueForMOCKObject<string >(boc, "Testanweisung_en","1671398195" )  ;
				boc.Testanweisung_it = getPropertyValueForMOCKObject<string >(boc, "Testanweisung_it","1671398195" )  ;
				boc.Testanweisung_fr = getPropertyValueForMOCKObject<string >(boc, "Testanweisung_fr","1671398195" )  ;
            }
            else
            {
                // Only the default set assigns ID; the alternative branch leaves the key
                // untouched, so switching a saved entity to the alternative values keeps its
                // identity.
                boc.ID= getPropertyValueForMOCKObject<int >(boc, "ID",16646 );
				boc.MessAnsicht = getPropertyValueForMOCKObject<int? >(boc, "MessAnsicht",16646 )  ;
				boc.KontrollAnsicht = getPropertyValueForMOCKObject<int? >(boc, "KontrollAnsicht",16646 )  ;
				boc.K1 = getPropertyValueForMOCKObject<int? >(boc, "K1",16646 )  ;
				boc.WertK1 = getPropertyValueForMOCKObject<double? >(boc, "WertK1",2.555 )  ;
				boc.GrenzeK1a = getPropertyValueForMOCKObject<int? >(boc, "GrenzeK1a",16646 )  ;
				boc.GrenzeK1b = getPropertyValueForMOCKObject<int? >(boc, "GrenzeK1b",16646 )  ;
				boc.K2 = getPropertyValueForMOCKObject<int? >(boc, "K2",16646 )  ;
				boc.WertK2 = getPropertyValueForMOCKObject<double? >(boc, "WertK2",2.555 )  ;
				boc.GrenzeK2a = getPropertyValueForMOCKObject<int? >(boc, "GrenzeK2a",16646 )  ;
				boc.GrenzeK2b = getPropertyValueForMOCKObject<int? >(boc, "GrenzeK2b",16646 )  ;
				boc.D1 = getPropertyValueForMOCKObject<int? >(boc, "D1",16646 )  ;
				boc.WertD1Absolut = getPropertyValueForMOCKObject<double? >(boc, "WertD1Absolut",2.555 )  ;
				boc.GrenzeD1a = getPropertyValueForMOCKObject<int? >(boc, "GrenzeD1a",16646 )  ;
				boc.GrenzeD1b = getPropertyValueForMOCKObject<int? >(boc, "GrenzeD1b",16646 )  ;
				boc.WertD1Prozent = getPropertyValueForMOCKObject<int? >(boc, "WertD1Prozent",16646 )  ;
				boc.Rhythmus = getPropertyValueForMOCKObject<double? >(boc, "Rhythmus",2.555 )  ;
				boc.Testdauer_auto = getPropertyValueForMOCKObject<double? >(boc, "Testdauer_auto",2.555 )  ;
				boc.Testdauer_manuell = getPropertyValueForMOCKObject<bool >(boc, "Testdauer_manuell",true )  ;
				boc.Ausführungen = getPropertyValueForMOCKObject<string >(boc, "Ausführungen","TestString" )  ;
				boc.Referenztest = getPropertyValueForMOCKObject<int? >(boc, "Referenztest",16646 )  ;
				boc.Referenzkurve = getPropertyValueForMOCKObject<int? >(boc, "Referenzkurve",16646 )  ;
				boc.GrenzeFMax = getPropertyValueForMOCKObject<int? >(boc, "GrenzeFMax",16646 )  ;
				boc.Bewegung = getPropertyValueForMOCKObject<int? >(boc, "Bewegung",16646 )  ;
				boc.Geschwindigkeit = getPropertyValueForMOCKObject<double? >(boc, "Geschwindigkeit",2.555 )  ;
				boc.Amplitude = getPropertyValueForMOCKObject<double? >(boc, "Amplitude",2.555 )  ;
				boc.RhythmusMax = getPropertyValueForMOCKObject<bool >(boc, "RhythmusMax",true )  ;
				boc.RuheposToleranz = getPropertyValueForMOCKObject<double? >(boc, "RuheposToleranz",2.555 )  ;
				boc.DML_Aktionsform = getPropertyValueForMOCKObject<int? >(boc, "DML_Aktionsform",16646 )  ;
				boc.DML_Last = getPropertyValueForMOCKObject<double? >(boc, "DML_Last",2.555 )  ;
				boc.Testanweisung_de = getPropertyValueForMOCKObject<string >(boc, "Testanweisung_de","TestString" )  ;
				boc.Testanweisung_en = getPropertyValueForMOCKObject<string >(boc, "Testanweisung_en","TestString" )  ;
				boc.Testanweisung_it = getPropertyValueForMOCKObject<string >(boc, "Testanweisung_it","TestString" )  ;
				boc.Testanweisung_fr = getPropertyValueForMOCKObject<string >(boc, "Testanweisung_fr","TestString" )  ;
            }

            // Must run after both branches so that any override sees the fully filled object.
            modifyMockObject(boc, alternative);
        }
        
        /// <summary>
        /// Saves a mock entity, round-trips it through BinaryFormatter and checks that the IsSaved,
        /// IsNew and IsDeleted flags survive; field values are not compared.
        /// </summary>
        [Test]
        public void SerializationTest()
        {
            foreach( DBEnvironment env in GlobalDBEnvironment.Instance.Dbenvironments )
            {
                // Environments whose schema lacks the table are skipped rather than failed, so the
                // test passes trivially when no environment has it.
                if( !env.ContainsTable("Einstellungen") )
                    continue;

                // BeginTransaction returns the Database handle used for every later call, and the
                // entity is bound to it so its Save runs inside this transaction.
                Database db = env.Database.BeginTransaction();
                try
                {
                    EinstellungenEntity EinstellungenEntity = CreateMOCKObject();
                    EinstellungenEntity.Database = db;

                    FillAllReferencedObjects( db, EinstellungenEntity, EinstellungenDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData );

                    EinstellungenEntity.Save();

                    // After a successful Save the entity must report saved, not new and not
                    // deleted; these are the values the deserialized copy is compared against.
                    Assert.AreEqual( EinstellungenEntity.IsSaved, true);
                    Assert.AreEqual( EinstellungenEntity.IsNew, false);
                    Assert.AreEqual( EinstellungenEntity.IsDeleted, false);

                    BinaryFormatter bf = new BinaryFormatter();
                    MemoryStream ms = new MemoryStream();
                    bf.Serialize(ms, EinstellungenEntity);
                    // Serialize leaves the stream positioned at its end, so the bytes are wrapped
                    // in a fresh MemoryStream starting at position 0 before reading them back.
                    ms = new MemoryStream(ms.ToArray());
                
                    // The as cast yields null if the stream holds another type, in which case the
                    // following flag comparisons throw instead of reporting a failed assertion.
                    EinstellungenEntity readObj = bf.Deserialize(ms) as EinstellungenEntity;

                    Assert.AreEqual( EinstellungenEntity.IsSaved, readObj.IsSaved);
                    Assert.AreEqual( EinstellungenEntity.IsNew, readObj.IsNew);
                    Assert.AreEqual( EinstellungenEntity.IsDeleted, readObj.IsDeleted);
                }
                finally
                {
                    // Rollback in finally undoes the insert for this environment whether or not
                    // the assertions passed.
                    db.RollBackTransaction();
                }
            }            
        }

		/// <summary>
		/// Checks that Save inserts exactly one row and that Delete followed by Save removes it
		/// again, by counting table rows before and after each step.
		/// </summary>
		[Test]
        public void SaveTest()
        {
            foreach( DBEnvironment env in GlobalDBEnvironment.Instance.Dbenvironments )
            {
                // Unlike the other tests, this one checks for the table under its
                // database-specific name from GetDBSpecificName.
                if( !env.ContainsTable(env.Database.GetDBSpecificName("", "Einstellungen")) )
                    continue;

                Database db = env.Database.BeginTransaction();
                try
                {
                    // Baseline count taken inside the transaction, so rows from other tests or
                    // sessions outside it do not shift the comparison.
                    int result = db.GetSqlRes( "Select Count(*) from " + db.GetDBSpecificName("", "Einstellungen") );
                    EinstellungenEntity Einstellungen_table_object1 = CreateMOCKObject();
                    Einstellungen_table_object1.Database = db;

                    FillAllReferencedObjects( db, Einstellungen_table_object1, EinstellungenDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData );

                    Einstellungen_table_object1.Save();

                    int newResult = db.GetSqlRes( "Select Count(*) from " + db.GetDBSpecificName("", "Einstellungen") );
                    // The count must rise by exactly one; for example, a baseline of 5 must give 6
                    // after the save.
                    Assert.AreEqual(result + 1, newResult);

                    // Delete only marks the entity, and the second Save performs the removal in
                    // the database.
                    Einstellungen_table_object1.Delete();
                    Einstellungen_table_object1.Save();

                    int resultAfterDelete = db.GetSqlRes("Select Count(*) from " + db.GetDBSpecificName("", "Einstellungen"));
                    // After the delete the count must return to the baseline, 6 back to 5 in the
                    // example above.
                    Assert.AreEqual(result, resultAfterDelete);
                }
                finally
                {
                    db.RollBackTransaction();
                }
            }

        }

		/// <summary>
		/// Loads up to 1000 existing entities, as passed to FindAll, and uses each one as its own
		/// dictionary key to check that no two loaded entities collide as keys.
		/// </summary>
		[Test]
		public void CacheTest()
		{

            Dictionary<Object,EinstellungenEntity> d = new Dictionary<Object,EinstellungenEntity >();
            // Reads through the DAC's default database rather than a per-environment transaction,
            // so the result depends on whatever rows already exist; an empty list gives 0 == 0 and
            // passes.
            List<EinstellungenEntity> lst = EinstellungenDAC.Instance.FindAll(1000);

            foreach( EinstellungenEntity o in lst )
            {
                // The indexer overwrites rather than throws, so two entities that compare equal
                // under their Equals and GetHashCode shrink the count instead of raising an error.
                d[o] = o;
            }

            // Equal counts mean every loaded entity produced a distinct key.
            Assert.IsTrue( d.Count == lst.Count );
		}

        /// <summary>
        /// Saves a mock entity, records every field, overwrites them with the alternative value set
        /// and checks that UndoChanges restores each recorded value.
        /// </summary>
        [Test]
        public void UndoTest()
        {
            foreach(DBEnvironment env in GlobalDBEnvironment.Instance.Dbenvironments)
            {
                if (!env.ContainsTable("Einstellungen"))
                    continue;

                Database db = env.Database.BeginTransaction();
                try
                {
                    EinstellungenEntity EinstellungenEntity = CreateMOCKObject();
                    EinstellungenEntity.Database = db;

                    FillAllReferencedObjects(db, EinstellungenEntity, EinstellungenDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);

                    EinstellungenEntity.Save();

					// Snapshot of all fields as they stand after the save; UndoChanges is expected
					// to return to exactly these values.
					int iDOld= EinstellungenEntity.ID;
					int? MessAnsichtOld= EinstellungenEntity.MessAnsicht;
					int? KontrollAnsichtOld= EinstellungenEntity.KontrollAnsicht;
					int? K1Old= EinstellungenEntity.K1;
					double? WertK1Old= EinstellungenEntity.WertK1;
					int? GrenzeK1aOld= EinstellungenEntity.GrenzeK1a;
					int? GrenzeK1bOld= EinstellungenEntity.GrenzeK1b;
					int? K2Old= EinstellungenEntity.K2;
					double? WertK2Old= EinstellungenEntity.WertK2;
					int? GrenzeK2aOld= EinstellungenEntity.GrenzeK2a;
					int? GrenzeK2bOld= EinstellungenEntity.GrenzeK2b;
					int? D1Old= EinstellungenEntity.D1;
					double? WertD1AbsolutOld= EinstellungenEntity.WertD1Absolut;
					int? GrenzeD1aOld= EinstellungenEntity.GrenzeD1a;
					int? GrenzeD1bOld= EinstellungenEntity.GrenzeD1b;
					int? WertD1ProzentOld= EinstellungenEntity.WertD1Prozent;
					double? RhythmusOld= EinstellungenEntity.Rhythmus;
					double? Testdauer_autoOld= EinstellungenEntity.Testdauer_auto;
					bool Testdauer_manuellOld= EinstellungenEntity.Testdauer_manuell;
					string AusführungenOld= EinstellungenEntity.Ausführungen;
					int? ReferenztestOld= EinstellungenEntity.Referenztest;
					int? ReferenzkurveOld= EinstellungenEntity.Referenzkurve;
					int? GrenzeFMaxOld= EinstellungenEntity.GrenzeFMax;
					int? BewegungOld= EinstellungenEntity.Bewegung;
					double? GeschwindigkeitOld= EinstellungenEntity.Geschwindigkeit;
					double? AmplitudeOld= EinstellungenEntity.Amplitude;
					bool RhythmusMaxOld= EinstellungenEntity.RhythmusMax;
					double? RuheposToleranzOld= EinstellungenEntity.RuheposToleranz;
					int? DML_AktionsformOld= EinstellungenEntity.DML_Aktionsform;
					double? DML_LastOld= EinstellungenEntity.DML_Last;
					string Testanweisung_deOld= EinstellungenEntity.Testanweisung_de;
					string Testanweisung_enOld= EinstellungenEntity.Testanweisung_en;
					string Testanweisung_itOld= EinstellungenEntity.Testanweisung_it;
					string Testanweisung_frOld= EinstellungenEntity.Testanweisung_fr;


                    // Changes every data field except ID to the alternative values, making the
                    // entity dirty.
                    FillMOCKObject(EinstellungenEntity, true);
                    // Writes the recorded key back so that ID holds its saved value when the undo
                    // runs.
                    EinstellungenEntity.ID = iDOld;
                    // Must come after the changes and before the assertions; if it left any field
                    // changed, that field's assertion fails.
                    EinstellungenEntity.UndoChanges();

                    // One assertion per field, in the same order as the snapshot above, so a
                    // missing field stands out when one is added to the entity.
                    Assert.AreEqual( iDOld, EinstellungenEntity.ID );
					Assert.AreEqual( MessAnsichtOld, EinstellungenEntity.MessAnsicht );
					Assert.AreEqual( KontrollAnsichtOld, EinstellungenEntity.KontrollAnsicht );
					Assert.AreEqual( K1Old, EinstellungenEntity.K1 );
					Assert.AreEqual( WertK1Old, EinstellungenEntity.WertK1 );
					Assert.AreEqual( GrenzeK1aOld, EinstellungenEntity.GrenzeK1a );
					Assert.AreEqual( GrenzeK1bOld, EinstellungenEntity.GrenzeK1b );
					Assert.AreEqual( K2Old, EinstellungenEntity.K2 );
					Assert.AreEqual( WertK2Old, EinstellungenEntity.WertK2 );
					Assert.AreEqual( GrenzeK2aOld, EinstellungenEntity.GrenzeK2a );
					Assert.AreEqual( GrenzeK2bOld, EinstellungenEntity.GrenzeK2b );
					Assert.AreEqual( D1Old, EinstellungenEntity.D1 );
					Assert.AreEqual( WertD1AbsolutOld, EinstellungenEntity.WertD1Absolut );
					Assert.AreEqual( GrenzeD1aOld, EinstellungenEntity.GrenzeD1a );
					Assert.AreEqual( GrenzeD1bOld, EinstellungenEntity.GrenzeD1b );
					Assert.AreEqual( WertD1ProzentOld, EinstellungenEntity.WertD1Prozent );
					Assert.AreEqual( RhythmusOld, EinstellungenEntity.Rhythmus );
					Assert.AreEqual( Testdauer_autoOld, EinstellungenEntity.Testdauer_auto );
					Assert.AreEqual( Testdauer_manuellOld, EinstellungenEntity.Testdauer_manuell );
					Assert.AreEqual( AusführungenOld, EinstellungenEntity.Ausführungen );
					Assert.AreEqual( ReferenztestOld, EinstellungenEntity.Referenztest );
					Assert.AreEqual( ReferenzkurveOld, EinstellungenEntity.Referenzkurve );
					Assert.AreEqual( GrenzeFMaxOld, EinstellungenEntity.GrenzeFMax );
					Assert.AreEqual( BewegungOld, EinstellungenEntity.Bewegung );
					Assert.AreEqual( GeschwindigkeitOld, EinstellungenEntity.Geschwindigkeit );
					Assert.AreEqual( AmplitudeOld, EinstellungenEntity.Amplitude );
					Assert.AreEqual( RhythmusMaxOld, EinstellungenEntity.RhythmusMax );
					Assert.AreEqual( RuheposToleranzOld, EinstellungenEntity.RuheposToleranz );
					Assert.AreEqual( DML_AktionsformOld, EinstellungenEntity.DML_Aktionsform );
					Assert.AreEqual( DML_LastOld, EinstellungenEntity.DML_Last );
					Assert.AreEqual( Testanweisung_deOld, EinstellungenEntity.Testanweisung_de );
					Assert.AreEqual( Testanweisung_enOld, EinstellungenEntity.Testanweisung_en );
					Assert.AreEqual( Testanweisung_itOld, EinstellungenEntity.Testanweisung_it );
					Assert.AreEqual( Testanweisung_frOld, EinstellungenEntity.Testanweisung_fr );

                    // Deletes the saved row through the entity before the rollback, which runs in
                    // finally and discards this work as well.
                    EinstellungenEntity.Delete();
                    EinstellungenEntity.Save();

                }
                finally
                {
                    db.RollBackTransaction();
                }
            }            
        }
    }
}
