using System;
using System.Collections.Generic;
using BrivoNor.Datenbank.Util;
using BrivoNor.Datenbank;
using BrivoNor.Businessobjects;
using BrivoNor.ThemiSys.BusinessObjects.DAC;
using NUnit.Framework;
using BrivoNor.ThemiSys.BusinessObjects.Entities;
using BrivoNor.Businessobjects.TestCore;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC;

namespace BrivoNor.ThemiSys.BusinessObjects.UnitTests
{
	/// <summary>
	/// NUnit-TestFixture for the class FileSystemObject.
	/// </summary>
	[TestFixture()]
	public class FileSystemObjectTest: UnitTestBase<FileSystemObjectEntity>
	{
				#region Implementation of UnitTestBase<FileSystemObjectEntity>
		/// <summary>
		/// Setup-method.
		/// </summary>
		[TestFixtureSetUp()]
		protected void SetUp()
		{ 
		}

		/// <summary>
		/// Modify the mock-object in a specific way.
		/// </summary>
		private void modifyMockObject(FileSystemObjectEntity boc, bool alternative)
		{
			// Clearing this list keeps the mock from carrying referenced user or group entries
			// that would also need saving.
			boc.CfgGroupCfgUserFileSystemObjectLstObj.Clear();
			// Forced to false after each fill, overriding the true set in the default branch of
			// FillMOCKObject.
			boc.IsInherited = false;
		}

        /// <summary>
        /// Modifies referenced objects, that are of type CfgTableDefinition to be existent/ saved.
        /// </summary>
        /// <param name="abstEvt">The event argument of type AbstractBusinessObjectsEventArgs</param>
        protected override void modifyReferencedObject(AbstractBusinessObjectsEventArgs abstEvt)
		{
			// Swaps a mock CfgTableDefinition for an existing stored one so the foreign key is
			// valid on save; FindFirst must find at least one row.
			if (abstEvt.AbstractBusinessObject is CfgTableDefinitionEntity)
			{
				abstEvt.AbstractBusinessObject = CfgTableDefinitionDAC.Instance.FindFirst(); 
			}
		}
			
		/// <summary>
		/// This method is called after the default filling and enables a class developer to fill the specified MOCK-object with additional field values.
		/// </summary>
		public override void ModifyCompletelyFilledMockObject(AbstractBusinessObject abst)
		{
			base.ModifyCompletelyFilledMockObject(abst);
			
			FileSystemObjectEntity boc = abst as FileSystemObjectEntity;
			if (boc != null)
			{
				// Keeps IsInherited false even after the base class has filled the object
				// completely.
				boc.IsInherited = false;
			}
		}

		/// <summary>
		/// Fill the mock-object with some data.
		/// </summary>
		public override void FillMOCKObject(FileSystemObjectEntity boc, bool alternative)
		{
			if (alternative)
			{
				// Alternative für Falsch maskierte Felder wählen, der Rest bleibt bestehen
				
				boc.CfgTableDefinitionID = (Guid)getPropertyValueForMOCKObject(boc, "CfgTableDefinitionID", Guid.NewGuid());
				// The alternative branch leaves FileSystemObjectID untouched, so UndoTest can
				// change every other field while keeping the key.
				boc.Name = (string)getPropertyValueForMOCKObject(boc, "Name", "1056691320");
				boc.IsExpanded = (bool)getPropertyValueForMOCKObject(boc, "IsExpanded", false);
				boc.IsInherited = (bool)getPropertyValueForMOCKObject(boc, "IsInherited", false);
				boc.ObjectIsDeleted = (bool)getPropertyValueForMOCKObject(boc, "ObjectIsDeleted", false);
				// DateTime(long) takes ticks, so this is a moment early on the first day of year
				// 1, unlike the DateTime.Now default.
				boc.ObjectCreatedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, "ObjectCreatedDateTime", new DateTime(1056691319));
				boc.ObjectCreatedUserID = (Guid)getPropertyValueForMOCKObject(boc, "ObjectCreatedUserID", Guid.NewGuid());
				boc.ObjectChangedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, "ObjectChangedDateTime", new DateTime(1056691319));
				boc.ObjectChangedUserID = (Guid)getPropertyValueForMOCKObject(boc, "ObjectChangedUserID", Guid.NewGuid());
				
			}
			else
			{
				boc.FileSystemObjectID = (Guid)getPropertyValueForMOCKObject(boc, "FileSystemObjectID", Guid.NewGuid());
				boc.CfgTableDefinitionID = (Guid)getPropertyValueForMOCKObject(boc, "CfgTableDefinitionID", Guid.NewGuid());
				boc.Name = (string)getPropertyValueForMOCKObject(boc, "Name", "TestString");
				boc.IsExpanded = (bool)getPropertyValueForMOCKObject(boc, "IsExpanded", true);
				boc.IsInherited = (bool)getPropertyValueForMOCKObject(boc, "IsInherited", true);
				boc.ObjectIsDeleted = (bool)getPropertyValueForMOCKObject(boc, "ObjectIsDeleted", true);
				boc.ObjectCreatedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, "ObjectCreatedDateTime", DateTime.Now);
				boc.ObjectCreatedUserID = (Guid)getPropertyValueForMOCKObject(boc, "ObjectCreatedUserID", Guid.NewGuid());
				boc.ObjectChangedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, "ObjectChangedDateTime", DateTime.Now);
				boc.ObjectChangedUserID = (Guid)getPropertyValueForMOCKObject(boc, "ObjectChangedUserID", Guid.NewGuid());
				
			}
			modifyMockObject(boc, alternative);
		}
		#endregion
		
		#region Implementation

		[Test()]
		public void SerializationTest()
		{
			// Alle DBEnvironments durchgehen und den Serialize und Deserialize test machen:
			foreach (DBEnvironment dben in GlobalDBEnvironment.Instance.Dbenvironments)
			{
				// This check uses the literal table name, while SaveTest asks the database for its
				// specific name; the two can differ per environment.
				if (dben.ContainsTable(dben.Database.GetDBSpecificName("Dms", "FileSystemObject")))
				{
					// All work runs in a transaction that is always rolled back, so the test
					// leaves no rows behind.
					Database database = dben.Database.BeginTransaction();
					try
					{
						FileSystemObjectEntity boc = CreateMOCKObject();
						boc.Database = database;
						// Alle References-ObjektField mit nich speicherbaren Objekten vollfüllen, d.h. referenzierte 
						// Objekt vollständig, um korrektes Speichern garantieren zu können
						FillAllReferencedObjects(database, boc, FileSystemObjectDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
						
						boc.Save();
						
						Assert.AreEqual(boc.IsSaved, true);
						Assert.AreEqual(boc.IsNew, false);
						Assert.AreEqual(boc.IsDeleted, false);

						// Hier wird das Serialisieren ausgeführt, dabei sollten keine Exceptions fliegen
						System.Runtime.Serialization.Formatters.Binary.BinaryFormatter bf = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
						System.IO.MemoryStream st = new System.IO.MemoryStream();
						bf.Serialize(st, boc);
						
						// Deserialisieren
						st = new System.IO.MemoryStream(st.ToArray());
						// A fresh MemoryStream over the bytes restarts reading at position zero;
						// reusing the written stream would start at its end.
						FileSystemObjectEntity boc1 = bf.Deserialize(st) as FileSystemObjectEntity;
						
						// Hier wird geprüft ob die Transaktion serialisiert wurde und dementsprechende Werte
						// am deserialisierten Objekt gesetzt wurden.
						Assert.AreEqual(boc.IsSaved, boc1.IsSaved);
						Assert.AreEqual(boc.IsNew, boc1.IsNew);
						Assert.AreEqual(boc.IsDeleted, boc1.IsDeleted);
					}
					finally
					{
						database.RollBackTransaction();
					}
				}
			}
		}

		[Test]
		public void SaveTest()
		{
			// Alle DBEnvironments durchgehen und den Einfügetest machen:
			foreach (DBEnvironment dben in GlobalDBEnvironment.Instance.Dbenvironments)
			{
				// Environments without this table are skipped, so the test passes trivially where
				// it is absent.
				if (dben.ContainsTable(dben.Database.GetDBSpecificName("Dms", "FileSystemObject")))
                {
                    Database database = dben.Database.BeginTransaction();
					try
					{
						// Counts rows before and after inside the same transaction, so uncommitted
						// inserts are visible to the count.
						int anzahl = (int)database.GetSqlRes("Select Count(*) from " + database.GetDBSpecificName("Dms", "FileSystemObject"));
						FileSystemObjectEntity boc = CreateMOCKObject();
						boc.Database = database;
						// Alle References-ObjektField mit nich speicherbaren Objekten vollfüllen, d.h. referenzierte 
						// Objekt vollständig, um korrektes Speichern garantieren zu können
						FillAllReferencedObjects(database, boc, FileSystemObjectDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
						
						boc.Save();
						
						int anzahl2 = (int)database.GetSqlRes("Select Count(*) from " + database.GetDBSpecificName("Dms", "FileSystemObject"));
						Assert.AreEqual(anzahl+1,anzahl2);

						boc.Delete();
						// Delete only marks the entity; the following Save writes the deletion,
						// which is what restores the row count.
						boc.Save();
					
						int anzahl3 = (int)database.GetSqlRes("Select Count(*) from " + database.GetDBSpecificName("Dms", "FileSystemObject"));
						Assert.AreEqual(anzahl,anzahl3);
					}
					finally
					{
						database.RollBackTransaction();
					}
				}
			}
		}
		
		[Test]
		public void CacheTest()
		{
			// Keys are the entities themselves, so duplicates collapse only if equality and
			// hashing treat two rows as equal.
			Dictionary<object,FileSystemObjectEntity> dictionary = new Dictionary<object,FileSystemObjectEntity>();
			// Checks at most 1000 rows from the default database, outside any transaction.
			List<FileSystemObjectEntity> liste = FileSystemObjectDAC.Instance.FindAll(1000);
						
			foreach(FileSystemObjectEntity bo in liste)
			{
				dictionary[bo] = bo;
			}
						
			// Rückprüfen ob im Objektcash keine 2 seperate Instanzen des gleichen Objektes sind
			Assert.IsTrue(dictionary.Count == liste.Count);
		}

		[Test]
		public void UndoTest()
		{
			// Alle DBEnvironments durchgehen und den Undo-Test machen:
			foreach (DBEnvironment dben in GlobalDBEnvironment.Instance.Dbenvironments)
			{
				if (dben.ContainsTable(dben.Database.GetDBSpecificName("Dms", "FileSystemObject")))
				{
					Database database = dben.Database.BeginTransaction();
					try
					{
						// Undo bedeutet hier immer ein Vergleich der drei Datenmengen:
						// (a) Alter Wert 
						// (b) Werte, die zwischenzeitlich verändert wurden 
						// (c) Werte nach Undo-Ausführung
						// => Es werden (a) und (c) verglichen
						FileSystemObjectEntity boc = CreateMOCKObject();
						boc.Database = database;
						// Alle References-ObjektField mit nich speicherbaren Objekten vollfüllen, d.h. referenzierte 
						// Objekt vollständig, um korrektes Speichern garantieren zu können
						FillAllReferencedObjects(database, boc, FileSystemObjectDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
						
						boc.Save();
							
						Guid tmp_FileSystemObjectID = boc.FileSystemObjectID;
						Guid tmp_CfgTableDefinitionID = boc.CfgTableDefinitionID;
						String tmp_Name = boc.Name;
						Boolean tmp_IsExpanded = boc.IsExpanded;
                        Boolean tmp_IsInherited = boc.IsInherited;
                        Boolean tmp_ObjectIsDeleted = boc.ObjectIsDeleted;
						// Rounding matches the precision the database stores, so the comparison
						// after undo does not fail on lost sub-millisecond ticks.
						DateTime tmp_ObjectCreatedDateTime = DBTools.RoundToSqlServerDate(boc.ObjectCreatedDateTime);
						Guid tmp_ObjectCreatedUserID = boc.ObjectCreatedUserID;
						DateTime tmp_ObjectChangedDateTime = DBTools.RoundToSqlServerDate(boc.ObjectChangedDateTime);
						Guid tmp_ObjectChangedUserID = boc.ObjectChangedUserID;
					
						// Overwrites the non-key fields with alternative values, after which
						// UndoChanges is expected to restore the saved state.
						FillMOCKObject(boc, true);
						
						// Primary-Keys wieder auf den alten Wert setzen, da ansonten das undo nicht funktioniert!
						boc.FileSystemObjectID = tmp_FileSystemObjectID;
							
						// Must come after the key is restored; the saved values are compared
						// against the values captured just after Save.
						boc.UndoChanges();
					
						Assert.AreEqual(tmp_FileSystemObjectID, boc.FileSystemObjectID);
						Assert.AreEqual(tmp_CfgTableDefinitionID, boc.CfgTableDefinitionID);
						Assert.AreEqual(tmp_Name, boc.Name);
						Assert.AreEqual(tmp_IsExpanded, boc.IsExpanded);
						Assert.AreEqual(tmp_IsInherited, boc.IsInherited);
						Assert.AreEqual(tmp_ObjectIsDeleted, boc.ObjectIsDeleted);
						Assert.AreEqual(tmp_ObjectCreatedDateTime, boc.ObjectCreatedDateTime);
						Assert.AreEqual(tmp_ObjectCreatedUserID, boc.ObjectCreatedUserID);
						Assert.AreEqual(tmp_ObjectChangedDateTime, boc.ObjectChangedDateTime);
						Assert.AreEqual(tmp_ObjectChangedUserID, boc.ObjectChangedUserID);
						// Removes the saved row before the rollback, which would also discard it.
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
