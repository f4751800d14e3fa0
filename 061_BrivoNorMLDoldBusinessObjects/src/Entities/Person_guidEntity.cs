using System;
using System.Collections.Generic;
using System.Data.SqlClient;

using BrivoNor;
using BrivoNor.Datenbank;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Attributes;
using BrivoNor.Businessobjects.Exceptions;
using BrivoNor.Businessobjects.Resources;
using BrivoNor.Trainingstimer.BusinessObjects;

using BrivoNor.MLD_old.BusinessObjects;
using BrivoNor.MLD_old.BusinessObjects.DAC;
using BrivoNor.MLD_old.BusinessObjects.Entities.Base;

namespace BrivoNor.MLD_old.BusinessObjects.Entities
{
    /// <summary>
    /// BusinessObject for MLD's table "person_guid".
    /// </summary>
    [Serializable]
    public class Person_guidEntity
        : BrivoNor.MLD_old.BusinessObjects.Entities.Base.Person_guidEntityBase
    {
        #region Constructors
        public Person_guidEntity()
            : base()
        {
            // used when a new object is created.
        }

        public Person_guidEntity(Database database)
            : base(database)
        {
            // used when a new object is created.
        }

        public Person_guidEntity(bool loadingFromDatabase, Database database)
            : base(loadingFromDatabase, database)
        {
            // used when loading an object using a reader object.
        }

        public Person_guidEntity(
            Database database,
            Guid person_guid, Int32 person_id
            )
            : base(database, person_guid, person_id)
        {
        }

        public Person_guidEntity(bool loadingFromDatabase, 
            Database database,
            Guid person_guid, Int32 person_id
            )
            : base(loadingFromDatabase, database, person_guid, person_id)
        {
        }

        /// <summary>
        /// Copy Konstruktor.
        /// </summary>
        public Person_guidEntity(Person_guidEntityBase _person_guid)
            : base(_person_guid)
        {
            // copy Konstruktor
        }
		#endregion
    }
}

#region Nunit Teaf
#if(UnitTest)
namespace BrivoNor.MLD_old.BusinessObjects.UnitTests
{
    using System;
    using NUnit;
    using NUnit.Framework;
    using System.IO;
    using System.Runtime.Serialization.Formatters;
    using System.Runtime.Serialization.Formatters.Binary;
    using System.Runtime.Serialization.Formatters.Soap;

    using BrivoNor.Businessobjects;
    using BrivoNor.Datenbank;
    using BrivoNor.Datenbank.Util;
    using BrivoNor.MLD_old.BusinessObjects;
    using BrivoNor.MLD_old.BusinessObjects.DAC;
    using BrivoNor.MLD_old.BusinessObjects.Entities;
    using BrivoNor.MLD_old.BusinessObjects.Entities.Base;
    using BrivoNor.Trainingstimer.BusinessObjects;
    using BrivoNor.Trainingstimer.BusinessObjects.DAC;
    using BrivoNor.Trainingstimer.BusinessObjects.Entities;
    using BrivoNor.Businessobjects.TestCore;


    [TestFixture]
    public class TestTest : UnitTestBase<TestEntity>
    {
        #region SetUp
        /// <summary>
        /// In der Klasse erstellt man alle Objekte die das zu Testende Objekt zwingenderweise benötigt. 
        /// Zum Beispiel Personen. Da diese ausserhalb der Td-BusinessObjects liegen können wir Sie nicht 
        /// einfach erstellen sondern müssen überprüfen ob es Sie schon in der Datenbank gibt und wenn nicht
        /// müssen wir Sie erstellen bevor wir das Objekt das wir wirklich testen wollen erstellen
        /// </summary>
        [TestFixtureSetUp]
        protected void SetUp()
        {
        }
        #endregion
        
		#region privat methods
        #endregion
		#region FillMOCKObject
        /// <summary>
        /// Methode modyfiziert die eine Instanz eines TestOjects auf der
        /// Basis eines Boolean Wert unterschiedlich. True = an, False = aus.
        /// Es gibt eine ID bzw mehrere welche Manuell geupdatet werden müssen.
        /// Diese sind Timestamps und Autoincrement Felder. Sie müssen gegebenenfalls
        /// manuell interveiniert werden, damit keine Exception entsteht.
        /// 
        /// Kann die Methode nicht überschrieben werden die genau einen Parameter mehr 
        /// mitliefert und in der das Objekt bearbeten wird (da anscheinend kein Polymorphismus)
        /// bei Generics mit Frameworksoption etc. gibt muss man hier einfach die modifizierung direkt
        /// einbauen indem man die 'alternative' Objekte hinzu fügt. 
        /// </summary>  
        /// <param name="boc">Ein AbstractBusinessObject vom Entityframework welches modifiziert werden soll.</param>
        /// <param name="alternative">Bool nachdem bestimmt wird welche Art von Objekt übergeben wird. True = an, False = aus.</param>
        private void modifyMockObject(TestEntity boc, bool alternative)
        {
        }

        public override void FillMOCKObject(TestEntity boc, bool alternative)
        {
            if (alternative)
            {
				boc.Hardware_Config = getPropertyValueForMOCKObject(boc, "Hardware_Config", (Int32?)null);
				boc.Person = getPropertyValueForMOCKObject(boc, "Person", (Int32?)null);
				boc.Test_Config = getPropertyValueForMOCKObject(boc, "Test_Config", (Int32?)null);
				boc.Test_Einstellung = getPropertyValueForMOCKObject(boc, "Test_Einstellung", (Int32?)null);
				boc.Report_Config = getPropertyValueForMOCKObject(boc, "Report_Config", (Int32?)2002024479);
				boc.Report_Einstellung = getPropertyValueForMOCKObject(boc, "Report_Einstellung", (Int32?)2002024479);
				boc.Startzeit = getPropertyValueForMOCKObject(boc, "Startzeit", new DateTime(2002024478L));
				boc.Systemstartzeit = getPropertyValueForMOCKObject(boc, "Systemstartzeit", (Int32?)2002024479);
				boc.Bearbeiten = getPropertyValueForMOCKObject(boc, "Bearbeiten", true);
				boc.Bemerkung = getPropertyValueForMOCKObject(boc, "Bemerkung", "2002024479");
				boc.TestKommentar = getPropertyValueForMOCKObject(boc, "TestKommentar", "2002024479");
				boc.Gewicht = getPropertyValueForMOCKObject(boc, "Gewicht", (Double?)0.932265296546866);
				boc.Groesse = getPropertyValueForMOCKObject(boc, "Groesse", (Double?)0.932265296546866);
				boc.Aktiv = getPropertyValueForMOCKObject(boc, "Aktiv", true);
				boc.Testleiter = getPropertyValueForMOCKObject(boc, "Testleiter", "2002024479");
				boc.Leistungsfähigkeit = getPropertyValueForMOCKObject(boc, "Leistungsfähigkeit", (Int32?)null);
				boc.Testprotokol = getPropertyValueForMOCKObject(boc, "Testprotokol", "2002024479");
				boc.Testgerät = getPropertyValueForMOCKObject(boc, "Testgerät", (Int32?)2002024479);
				boc.Beurteilung = getPropertyValueForMOCKObject(boc, "Beurteilung", "2002024479");
				boc.Trainingsempfehlung = getPropertyValueForMOCKObject(boc, "Trainingsempfehlung", "2002024479");
				boc.Testqualitaet = getPropertyValueForMOCKObject(boc, "Testqualitaet", "2002024479");
				boc.VerletzungID = getPropertyValueForMOCKObject(boc, "VerletzungID", (Int32?)null);
				boc.VerletzungDatum = getPropertyValueForMOCKObject(boc, "VerletzungDatum", new DateTime(2002024478L));
				boc.OPDatum = getPropertyValueForMOCKObject(boc, "OPDatum", new DateTime(2002024478L));
				boc.GruppeID = getPropertyValueForMOCKObject(boc, "GruppeID", (Int32?)null);
				boc.SubGruppeID = getPropertyValueForMOCKObject(boc, "SubGruppeID", (Int32?)null);
			}
            else
            {
                boc.ID = getPropertyValueForMOCKObject(boc, "ID", 16646);
				boc.Hardware_Config = getPropertyValueForMOCKObject(boc, "Hardware_Config", (Int32?)null);
				boc.Person = getPropertyValueForMOCKObject(boc, "Person", (Int32?)null);
				boc.Test_Config = getPropertyValueForMOCKObject(boc, "Test_Config", (Int32?)null);
				boc.Test_Einstellung = getPropertyValueForMOCKObject(boc, "Test_Einstellung", (Int32?)null);
				boc.Report_Config = getPropertyValueForMOCKObject(boc, "Report_Config", (Int32?)16646);
				boc.Report_Einstellung = getPropertyValueForMOCKObject(boc, "Report_Einstellung", (Int32?)16646);
				boc.Startzeit = getPropertyValueForMOCKObject(boc, "Startzeit", DateTime.Now);
				boc.Systemstartzeit = getPropertyValueForMOCKObject(boc, "Systemstartzeit", (Int32?)16646);
				boc.Bearbeiten = getPropertyValueForMOCKObject(boc, "Bearbeiten", true);
				boc.Bemerkung = getPropertyValueForMOCKObject(boc, "Bemerkung", "TestString");
				boc.TestKommentar = getPropertyValueForMOCKObject(boc, "TestKommentar", "TestString");
				boc.Gewicht = getPropertyValueForMOCKObject(boc, "Gewicht", (Double?)2.555);
				boc.Groesse = getPropertyValueForMOCKObject(boc, "Groesse", (Double?)2.555);
				boc.Aktiv = getPropertyValueForMOCKObject(boc, "Aktiv", true);
				boc.Testleiter = getPropertyValueForMOCKObject(boc, "Testleiter", "TestString");
				boc.Leistungsfähigkeit = getPropertyValueForMOCKObject(boc, "Leistungsfähigkeit", (Int32?)null);
				boc.Testprotokol = getPropertyValueForMOCKObject(boc, "Testprotokol", "TestString");
				boc.Testgerät = getPropertyValueForMOCKObject(boc, "Testgerät", (Int32?)16646);
				boc.Beurteilung = getPropertyValueForMOCKObject(boc, "Beurteilung", "TestString");
				boc.Trainingsempfehlung = getPropertyValueForMOCKObject(boc, "Trainingsempfehlung", "TestString");
				boc.Testqualitaet = getPropertyValueForMOCKObject(boc, "Testqualitaet", "TestString");
				boc.VerletzungID = getPropertyValueForMOCKObject(boc, "VerletzungID", (Int32?)null);
				boc.VerletzungDatum = getPropertyValueForMOCKObject(boc, "VerletzungDatum", DateTime.Now);
				boc.OPDatum = getPropertyValueForMOCKObject(boc, "OPDatum", DateTime.Now);
				boc.GruppeID = getPropertyValueForMOCKObject(boc, "GruppeID", (Int32?)null);
				boc.SubGruppeID = getPropertyValueForMOCKObject(boc, "SubGruppeID", (Int32?)null);
			}
            modifyMockObject(boc, alternative);
        }
#endregion        

        #region Tests
        /// <summary>
        /// Prüft die Serialisierbarkeit des Test-Objekts.
        /// </summary>
        [Test]
        public void SerializationTest()
        {
            foreach (DBEnvironment dBEnvironment in GlobalDBEnvironment.Instance.Dbenvironments)
            {
                if (!dBEnvironment.ContainsTable("Test"))
                    continue;

                Database database = dBEnvironment.Database.BeginTransaction();

			    try
			    {
				    TestEntity test = CreateMOCKObject();
                    test.Database = database;
                    
                    FillAllReferencedObjects(database, test, TestDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
                    test.Save();
                    
                    Assert.AreEqual(test.IsSaved, true);
                    Assert.AreEqual(test.IsNew, false);
                    Assert.AreEqual(test.IsDeleted, false);
                    
                    BinaryFormatter formatter = new BinaryFormatter();
                    MemoryStream ms = new MemoryStream();
                    formatter.Serialize(ms, test);

                    ms = new MemoryStream(ms.ToArray());
                    TestEntity deserializedTest = formatter.Deserialize(ms) as TestEntity;

                    Assert.AreEqual(test.IsSaved, deserializedTest.IsSaved);
                    Assert.AreEqual(test.IsNew, deserializedTest.IsNew);
                    Assert.AreEqual(test.IsDeleted, deserializedTest.IsDeleted);
			    }
                finally
			    {
				    database.RollBackTransaction();
			    }
            }
        }

        [Test]
        public void SaveTest()
        {
            foreach (DBEnvironment dBEnvironment in GlobalDBEnvironment.Instance.Dbenvironments)
            {
                if (!dBEnvironment.ContainsTable(dBEnvironment.Database.GetDBSpecificName("", "Test")))
                    continue;
                
                Database database = dBEnvironment.Database.BeginTransaction();

			    try
			    {
                    int count1 = database.GetSqlRes("Select Count(*) from " + database.GetDBSpecificName("","Test"));
                    
				    TestEntity test = CreateMOCKObject();
                    test.Database = database;
                    
                    FillAllReferencedObjects(database, test, TestDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
                    test.Save();
                    
                    int count2 = database.GetSqlRes("Select Count(*) from " + database.GetDBSpecificName("","Test"));
                    Assert.AreEqual(count1 + 1, count2);

                    test.Delete();
                    test.Save();

                    int count3 = database.GetSqlRes("Select Count(*) from " + database.GetDBSpecificName("","Test"));
                    Assert.AreEqual(count1, count3);
			    }
                finally
			    {
				    database.RollBackTransaction();
			    }
            }
        }

        [Test]
        public void CacheTest()
        {
            Dictionary<object, TestEntity> alleObjekte = new Dictionary<object,TestEntity>();
            List<TestEntity> test = TestDAC.Instance.FindAll(1000);
            foreach (TestEntity testMO in test)
            {
                alleObjekte[testMO] = testMO;
            }

            Assert.IsTrue(alleObjekte.Count == test.Count);
        }

        [Test]
        public void UndoTest()
        {
            foreach (DBEnvironment dBEnvironment in GlobalDBEnvironment.Instance.Dbenvironments)
            {
                if (!dBEnvironment.ContainsTable("Test"))
                    continue;
            
                Database database = dBEnvironment.Database.BeginTransaction();

			    try
			    {
				    TestEntity test = CreateMOCKObject();
                    test.Database = database;
                    
                    FillAllReferencedObjects(database, test, TestDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
                    test.Save();
                    
                    // Objekt modifizieren
                    int ID = test.ID;
			int? Hardware_Config = test.Hardware_Config;
			int? Person = test.Person;
			int? Test_Config = test.Test_Config;
			int? Test_Einstellung = test.Test_Einstellung;
			int? Report_Config = test.Report_Config;
			int? Report_Einstellung = test.Report_Einstellung;
			DateTime? Startzeit = DBTools.RoundToSqlServerDate(test.Startzeit);
			int? Systemstartzeit = test.Systemstartzeit;
			bool Bearbeiten = test.Bearbeiten;
			string Bemerkung = test.Bemerkung;
			string TestKommentar = test.TestKommentar;
			Double? Gewicht = test.Gewicht;
			Double? Groesse = test.Groesse;
			bool Aktiv = test.Aktiv;
			string Testleiter = test.Testleiter;
			int? Leistungsfähigkeit = test.Leistungsfähigkeit;
			string Testprotokol = test.Testprotokol;
			int? Testgerät = test.Testgerät;
			string Beurteilung = test.Beurteilung;
			string Trainingsempfehlung = test.Trainingsempfehlung;
			string Testqualitaet = test.Testqualitaet;
			int? VerletzungID = test.VerletzungID;
			DateTime? VerletzungDatum = DBTools.RoundToSqlServerDate(test.VerletzungDatum);
			DateTime? OPDatum = DBTools.RoundToSqlServerDate(test.OPDatum);
			int? GruppeID = test.GruppeID;
			int? SubGruppeID = test.SubGruppeID;

                    FillMOCKObject(test, true);
                    test.ID = ID;
                    test.UndoChanges();
                    Assert.AreEqual(ID, test.ID);
			Assert.AreEqual(Hardware_Config, test.Hardware_Config);
			Assert.AreEqual(Person, test.Person);
			Assert.AreEqual(Test_Config, test.Test_Config);
			Assert.AreEqual(Test_Einstellung, test.Test_Einstellung);
			Assert.AreEqual(Report_Config, test.Report_Config);
			Assert.AreEqual(Report_Einstellung, test.Report_Einstellung);
			Assert.AreEqual(Startzeit, test.Startzeit);
			Assert.AreEqual(Systemstartzeit, test.Systemstartzeit);
			Assert.AreEqual(Bearbeiten, test.Bearbeiten);
			Assert.AreEqual(Bemerkung, test.Bemerkung);
			Assert.AreEqual(TestKommentar, test.TestKommentar);
			Assert.AreEqual(Gewicht, test.Gewicht);
			Assert.AreEqual(Groesse, test.Groesse);
			Assert.AreEqual(Aktiv, test.Aktiv);
			Assert.AreEqual(Testleiter, test.Testleiter);
			Assert.AreEqual(Leistungsfähigkeit, test.Leistungsfähigkeit);
			Assert.AreEqual(Testprotokol, test.Testprotokol);
			Assert.AreEqual(Testgerät, test.Testgerät);
			Assert.AreEqual(Beurteilung, test.Beurteilung);
			Assert.AreEqual(Trainingsempfehlung, test.Trainingsempfehlung);
			Assert.AreEqual(Testqualitaet, test.Testqualitaet);
			Assert.AreEqual(VerletzungID, test.VerletzungID);
			Assert.AreEqual(VerletzungDatum, test.VerletzungDatum);
			Assert.AreEqual(OPDatum, test.OPDatum);
			Assert.AreEqual(GruppeID, test.GruppeID);
			Assert.AreEqual(SubGruppeID, test.SubGruppeID);
                    test.Delete();
                    test.Save();
                }
                finally
                {
                    database.RollBackTransaction();
                }
            }
        }
       #endregion
    }
}
#endif
#endregion
