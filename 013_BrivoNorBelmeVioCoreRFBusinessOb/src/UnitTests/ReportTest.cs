using System;
using System.Collections.Generic;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.TestCore;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using NUnit.Framework;
using BrivoNor.BelmeVioCore.RF.Interfaces;
using BrivoNor.BelmeVioCore.BusinessObjects;
using BrivoNor.BelmeVioCore.RF.BusinessObjects.Entities;
using BrivoNor.BelmeVioCore.RF.BusinessObjects.DAC;

namespace BrivoNor.BelmeVioCore.RF.BusinessObjects.UnitTests
{
	/// <summary>
	/// IMPORTANT: Ein erfolgreicher Test, garantiert nicht die korrekte Funktion des jeweiligen
	/// Business Objects ! Dieser Test wurde automatisch erstellt. Schreiben sie eigene Tests 
	/// um bestimmte Abläufe oder Funktionen zu testen ! Wurde die korrekte Funktion der 
	/// Business Objects sichergestellt, können Testfälle auch entfallen.
	/// </summary>
	[TestFixture]
	public class ReportTest : UnitTestBase<ReportEntity>
	{
		/// <summary>
		/// Shared by every fill of every test in this fixture and never reset, so each call of
		/// modifyMockObject gives the next Name in sequence within one test run.
		/// </summary>
		private static int i;


		#region SetUp
		[TestFixtureSetUp]
		protected void SetUp()
		{
		}
		#endregion

		#region Internal Methods

		private void modifyMockObject(ReportEntity boc, bool alternative)
		{
			// Overwrites the Name set just before in FillMOCKObject, so filled objects get
			// distinct names such as "Report0", then "Report1", instead of all sharing
			// "TestString".
			boc.Name = "Report" + i;
			i++;
		}
		#endregion

		#region Public Methods
		/// <summary>
		/// Gibt ein Beispiel von zu testenden Daten zurück.
		/// </summary>
		/// <param name="boc">Businessobject</param>
		/// <param name="alternative">Wenn alternative = true, dann muss Wert ein anderer als beim Standardtest zurück geliefert werden.</param>
		public override void FillMOCKObject(ReportEntity boc, bool alternative)
		{
			if (alternative)
			{
				boc.ParentReportID = (Guid?)getPropertyValueForMOCKObject(boc, "ParentReportID", null);
				boc.TypeID = (int)getPropertyValueForMOCKObject(boc, "TypeID", 1705525596);
				boc.CategoryID = (Guid?)getPropertyValueForMOCKObject(boc, "CategoryID", null);
				boc.CfgTableDefinitionID = (Guid?)getPropertyValueForMOCKObject(boc, "CfgTableDefinitionID", null);
				boc.Name = (String)getPropertyValueForMOCKObject(boc, "Name", "1705525596");
				boc.Title = (String)getPropertyValueForMOCKObject(boc, "Title", "1705525596");
				boc.Comment = (String)getPropertyValueForMOCKObject(boc, "Comment", "1705525596");
				boc.ReportData = (String)getPropertyValueForMOCKObject(boc, "ReportData", "1705525596");
				boc.ObjectIsDeleted = (bool)getPropertyValueForMOCKObject(boc, "ObjectIsDeleted", true);
				// Built from ticks, so this is a fixed instant close to the start of the calendar
				// rather than the current time, and it differs from the DateTime.Now used by the
				// standard fill.
				boc.ObjectCreatedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, "ObjectCreatedDateTime", new DateTime(1705525595L));
				boc.ObjectCreatedUserID = (Guid)getPropertyValueForMOCKObject(boc, "ObjectCreatedUserID", Guid.NewGuid());
				boc.ObjectChangedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, "ObjectChangedDateTime", new DateTime(1705525595L));
				boc.ObjectChangedUserID = (Guid)getPropertyValueForMOCKObject(boc, "ObjectChangedUserID", Guid.NewGuid());
			}
			else
			{
				// Only the standard fill sets ReportID; the alternative fill leaves the key
				// unchanged, so refilling a saved object keeps its identity.
				boc.ReportID = (Guid)getPropertyValueForMOCKObject(boc, "ReportID", Guid.NewGuid());
				boc.ParentReportID = (Guid?)getPropertyValueForMOCKObject(boc, "ParentReportID", null);
				boc.TypeID = (int)getPropertyValueForMOCKObject(boc, "TypeID", 16646);
				boc.CategoryID = (Guid?)getPropertyValueForMOCKObject(boc, "CategoryID", null);
				boc.CfgTableDefinitionID = (Guid?)getPropertyValueForMOCKObject(boc, "CfgTableDefinitionID", null);
				boc.Name = (String)getPropertyValueForMOCKObject(boc, "Name", "TestString");
				boc.Title = (String)getPropertyValueForMOCKObject(boc, "Title", "TestString");
				boc.Comment = (String)getPropertyValueForMOCKObject(boc, "Comment", "TestString");
				boc.ReportData = (String)getPropertyValueForMOCKObject(boc, "ReportData", "TestString");
				// The standard fill puts false here and the alternative fill true, so
				// ObjectIsDeleted differs between the standard and the alternative fill.
				boc.ObjectIsDeleted = (bool)getPropertyValueForMOCKObject(boc, "ObjectIsDeleted", false);
				boc.ObjectCreatedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, "ObjectCreatedDateTime", DateTime.Now);
				boc.ObjectCreatedUserID = (Guid)getPropertyValueForMOCKObject(boc, "ObjectCreatedUserID", Guid.NewGuid());
				boc.ObjectChangedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, "ObjectChangedDateTime", DateTime.Now);
				boc.ObjectChangedUserID = (Guid)getPropertyValueForMOCKObject(boc, "ObjectChangedUserID", Guid.NewGuid());
			}
			// Runs after both branches, so the Name from the branch is always replaced and the
			// alternative fill also differs in Name from the standard one.
			modifyMockObject(boc, alternative);
		}
		#endregion
	

        #region SerializationTests
        /// <summary>
        /// Test zum überprüfen, ob die Deserialisierung des Objektes funktioniert.
        /// </summary>
        [Test]
        public void SerializationTest()
        {
            foreach (DBEnvironment env in GlobalDBEnvironment.Instance.Dbenvironments)
            {
                if (env.ContainsTable(env.Database.GetDBSpecificName("Reports", "Report")))
                {
                    // Every write in the try block goes through this transaction, and the finally
                    // block always rolls it back, so the table is left as it was even when an
                    // assertion fails.
                    Database db = env.Database.BeginTransaction();
                    try
                    {
                        ReportEntity myObject = base.CreateMOCKObject();
                        myObject.Database = db;

                        // Referenced rows are filled in the same transaction before saving, so
                        // Save does not fail on references to objects that do not exist.
                        FillAllReferencedObjects(db, myObject, ReportDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
                        myObject.Save();
                        Assert.AreEqual(myObject.IsSaved, true);
                        Assert.AreEqual(myObject.IsNew, false);
                        Assert.AreEqual(myObject.IsDeleted, false);

                        BinaryFormatter bf = new BinaryFormatter();
                        MemoryStream serializationStream = new MemoryStream();
                        bf.Serialize(serializationStream, myObject);
                        //die Referenzen auf andere Objekte funktionieren nach der Serialisierung
                        //nicht mehr,wenn man nach der Serialisierung keine neue MemoryStream erstellt.
                        //Daher muss der MemoryStream noch mal mit den Daten des "Sendestreams" beschrieben werden.
                        serializationStream = new MemoryStream(serializationStream.ToArray());
                        // The result is read with "as", so a stream that yields no ReportEntity
                        // gives null and the following asserts throw rather than compare.
                        ReportEntity myObject2 = bf.Deserialize(serializationStream) as ReportEntity;
                        Assert.AreEqual(myObject.IsSaved, myObject2.IsSaved);
                        Assert.AreEqual(myObject.IsNew, myObject2.IsNew);
                        Assert.AreEqual(myObject.IsDeleted, myObject2.IsDeleted);
                    }
                    finally
                    {
                        //Rollbacktransaction, da Save-Operationen nur zum testen durchgeführt werden.
                        db.RollBackTransaction();
                    }
                }
            }
        }
        #endregion

        #region Save-Test
		/// <summary>
		/// Test zum überprüfen, ob das Objekt korrekt gespeichert und gelöscht wird.
        /// </summary>
        /// <remarks>
        ///		Unit-Tests sollen immer atomar sein, dh. einer unabhängig vom anderen gestestet werden können
        ///		Alle anderen States werden jetzt über Mocking realisiert. 
        /// 	Löschtest von der Savetest Funktion getrennt -> dies macht es Atomar 
        ///	</remarks>
		[Test]
		public void SaveTest()
		{
			foreach (DBEnvironment env in GlobalDBEnvironment.Instance.Dbenvironments)
			{
				// This test asks the database for its own spelling of the table name, while
				// SerializationTest and UndoTest check the literal "Reports.Report"; an
				// environment that spells it differently runs only this test.
				if (env.ContainsTable(env.Database.GetDBSpecificName("Reports","Report")))
				{
					Database db = env.Database.BeginTransaction();
					try
					{
						//Anzahl der Datensätze in der entsprechenden Tabelle feststellen.
						int vorAnzahl = db.GetSqlRes("Select Count(*) from " + db.GetDBSpecificName("Reports", "Report"));
						//bo erstellen
						ReportEntity myObject = base.CreateMOCKObject();
						myObject.Database = db;

						FillAllReferencedObjects(db, myObject, ReportDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);

						//Anzahl der Datensätze nach dem Speichern feststellen.
						myObject.Save();
						int nachAnzahl = db.GetSqlRes("Select Count(*) from " + db.GetDBSpecificName("Reports", "Report"));

						// One Save of a new object must add exactly one row; a save that wrote
						// several rows or none fails here.
						Assert.AreEqual(vorAnzahl + 1, nachAnzahl);
						//bo löschen	
						myObject.Delete();
						//Save löscht den Datensatz aus der Datenbank.
						myObject.Save();
						//Anzahl der Datensätze nachdem der einen Datensatz aus der DB gelöscht wurde.
						int loeschenAnzahl = db.GetSqlRes("Select Count(*) from " + db.GetDBSpecificName("Reports", "Report"));

						// Delete alone only marks the object; the row disappears only through the
						// following Save, which is why the count is taken after it.
						Assert.AreEqual(vorAnzahl, loeschenAnzahl);

					}
					finally
					{
						//Rollbacktransaction, da Save-Operationen nur zum testen durchgeführt werden.
						db.RollBackTransaction();
					}
				}
			}
		}
		#endregion

        #region CacheTest
        /// <summary>
        /// Test zum überprüfen, ob der Entity-Cache korrekt funktioniert.
        /// </summary>
        [Test]
        public void CacheTest()
        {   
            Dictionary<Object, ReportEntity> collection = new Dictionary<Object, ReportEntity>();
            // Reads at most 1000 entities from the default database, outside any transaction, and
            // needs no table check because it writes nothing.
            List<ReportEntity> col = ReportDAC.Instance.FindAll(1000u);
            foreach (ReportEntity myEntity in col)
            {
                // The entity itself is the key, so equal or duplicate entities collapse into one
                // entry and the count check then fails; the test thus demands distinct equality
                // and hash codes for every row read.
                collection[myEntity] = myEntity;
            }
            Assert.IsTrue(collection.Count == col.Count);
        }
        #endregion
		
        #region UndoTest
        /// <summary>
        /// Test zum überprüfen, ob das Undo korrekt funktioniert.
        /// </summary>
        [Test]
        public void UndoTest()
        {
            foreach (DBEnvironment env in GlobalDBEnvironment.Instance.Dbenvironments)
            {
                if (env.ContainsTable(env.Database.GetDBSpecificName("Reports", "Report")))
                {
                    Database db = env.Database.BeginTransaction();
                    try
                    {
                        ReportEntity myObject = base.CreateMOCKObject();
                        myObject.Database = db;

                        FillAllReferencedObjects(db, myObject, ReportDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
                        myObject.Save();

                        Guid savenReportID = myObject.ReportID;
                        Guid? savenParentReportID = myObject.ParentReportID;
                        Int32 savenTypeID = myObject.TypeID;
                        Guid? savenCategoryID = myObject.CategoryID;
                        Guid? savenCfgTableDefinitionID = myObject.CfgTableDefinitionID;
                        String savenName = myObject.Name;
                        String savenTitle = myObject.Title;
                        String savenComment = myObject.Comment;
                        String savenReportData = myObject.ReportData;
                        Boolean savenObjectIsDeleted = myObject.ObjectIsDeleted;
                        // Rounded to what SQL Server can store, since after Save the object may
                        // hold the value read back from the database, and an unrounded
                        // DateTime.Now would then fail the equality check.
                        DateTime savenObjectCreatedDateTime = DBTools.RoundToSqlServerDate(myObject.ObjectCreatedDateTime);
                        Guid savenObjectCreatedUserID = myObject.ObjectCreatedUserID;
                        DateTime savenObjectChangedDateTime = DBTools.RoundToSqlServerDate(myObject.ObjectChangedDateTime);
                        Guid savenObjectChangedUserID = myObject.ObjectChangedUserID;

                        FillMOCKObject(myObject, true);
                        //Die versionedID kann man bei Businessobjects ohne QueryMaskConfig
                        //nicht values, deshalb muss es im Test ersetzt werden, da sonst der Test
                        //mit einer Exception abbricht.
                        myObject.ReportID = savenReportID;
                        // UndoChanges must restore the values from the last Save; every field
                        // captured above is compared against it one by one below.
                        myObject.UndoChanges();
                        Assert.AreEqual(savenReportID, myObject.ReportID);
                        Assert.AreEqual(savenParentReportID, myObject.ParentReportID);
                        Assert.AreEqual(savenTypeID, myObject.TypeID);
                        Assert.AreEqual(savenCategoryID, myObject.CategoryID);
                        Assert.AreEqual(savenCfgTableDefinitionID, myObject.CfgTableDefinitionID);
                        Assert.AreEqual(savenName, myObject.Name);
                        Assert.AreEqual(savenTitle, myObject.Title);
                        Assert.AreEqual(savenComment, myObject.Comment);
                        Assert.AreEqual(savenReportData, myObject.ReportData);
                        Assert.AreEqual(savenObjectIsDeleted, myObject.ObjectIsDeleted);
                        Assert.AreEqual(savenObjectCreatedDateTime, myObject.ObjectCreatedDateTime);
                        Assert.AreEqual(savenObjectCreatedUserID, myObject.ObjectCreatedUserID);
                        Assert.AreEqual(savenObjectChangedDateTime, myObject.ObjectChangedDateTime);
                        Assert.AreEqual(savenObjectChangedUserID, myObject.ObjectChangedUserID);

                        myObject.Delete();
                        myObject.Save();
                    }
                    finally
                    {
                        //Rollbacktransaction, da Save-Operationen nur zum testen durchgeführt werden.
                        db.RollBackTransaction();
                    }
                }
            }
        }
        #endregion
	}
}
