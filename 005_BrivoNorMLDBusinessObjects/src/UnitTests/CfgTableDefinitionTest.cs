/*
 * NUnit tests that check CfgTableDefinitionEntity against every database environment whose
 * database contains the Core CfgTableDefinition table. FillMOCKObject supplies two value sets: a
 * default one and an alternative one, which UndoTest applies as pending changes. SaveTest,
 * SerializationTest and UndoTest each open a transaction per environment, create a mock entity
 * bound to that transaction, fill its referenced objects, save it and then check it. A finally
 * block rolls the transaction back so no row outlives the test. CacheTest uses no transaction; it
 * loads entities through the DAC and checks that they work as distinct dictionary keys.
 */
using System;
using System.IO;
using NUnit.Framework;
using System.Data.SqlClient;
using System.Runtime.Serialization.Formatters.Binary;
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using NUnit.Framework.SyntaxHelpers;
using System.Collections.Generic;
using BrivoNor.MLD.BusinessObjects.Entities;
using BrivoNor.MLD.BusinessObjects.DAC;
using BrivoNor.Businessobjects.TestCore;
namespace BrivoNor.MLD.BusinessObjects.UnitTests
{
	/// <summary>
	/// Testklasse CfgTableDefinitionTest zu CfgTableDefinition.
	/// </summary>
	[TestFixture]
	public class CfgTableDefinitionTest : UnitTestBase<CfgTableDefinitionEntity>
	{
		/// <summary>
		/// Testmethode Init.
		/// </summary>
		[TestFixtureSetUp]
		protected void SetUp() 
		{
			
		}
		
		private void modifyMockObject(CfgTableDefinitionEntity boc, bool alternative)
		{
		}

		/// <summary>
		/// Methode um die Instanz mit Standard-Werten zu füllen
		/// </summary>
		public override void FillMOCKObject(CfgTableDefinitionEntity boc, bool alternative)
		{
			// The alternative set leaves CfgTableDefinitionID alone and gives every other property
			// a value unlike the default set: the fixed string instead of "TestString", false
			// instead of true, and a fixed tick count instead of DateTime.Now. Each value passes
			// through getPropertyValueForMOCKObject with the property name and this fallback, and
			// is then cast to the property's type, so a returned object of another type throws
			// InvalidCastException.
			if (alternative)
			{
				boc.Name = (string)getPropertyValueForMOCKObject(boc, "Name", "172044893");
				boc.EntityName = (string)getPropertyValueForMOCKObject(boc, "EntityName", "172044893");
				boc.EntityNamespace = (string)getPropertyValueForMOCKObject(boc, "EntityNamespace", "172044893");
				boc.Title = (string)getPropertyValueForMOCKObject(boc, "Title", "172044893");
				boc.IsLoggingEnabled = (bool)getPropertyValueForMOCKObject(boc, "IsLoggingEnabled", false);
				boc.LastChangeDateTime = (DateTime?)getPropertyValueForMOCKObject(boc, "LastChangeDateTime", new DateTime(172044892));
				boc.IsVirtual = (bool)getPropertyValueForMOCKObject(boc, "IsVirtual", false);
				boc.IsSecurityCheckEnabled = (bool)getPropertyValueForMOCKObject(boc, "IsSecurityCheckEnabled", false);
				boc.ObjectIsDeleted = (bool)getPropertyValueForMOCKObject(boc, "ObjectIsDeleted", false);
				boc.ObjectCreatedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, "ObjectCreatedDateTime", new DateTime(172044892));
				boc.ObjectCreatedUserID = (Guid)getPropertyValueForMOCKObject(boc, "ObjectCreatedUserID", Guid.NewGuid());
				boc.ObjectChangedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, "ObjectChangedDateTime", new DateTime(172044892));
				boc.ObjectChangedUserID = (Guid)getPropertyValueForMOCKObject(boc, "ObjectChangedUserID", Guid.NewGuid());
			}
			else
			{
				// Only the default set assigns a fresh Guid key, so each default-filled mock has
				// its own CfgTableDefinitionID.
				boc.CfgTableDefinitionID = (Guid)getPropertyValueForMOCKObject(boc, "CfgTableDefinitionID", Guid.NewGuid());
				boc.Name = (string)getPropertyValueForMOCKObject(boc, "Name", "TestString");
				boc.EntityName = (string)getPropertyValueForMOCKObject(boc, "EntityName", "TestString");
				boc.EntityNamespace = (string)getPropertyValueForMOCKObject(boc, "EntityNamespace", "TestString");
				boc.Title = (string)getPropertyValueForMOCKObject(boc, "Title", "TestString");
				boc.IsLoggingEnabled = (bool)getPropertyValueForMOCKObject(boc, "IsLoggingEnabled", true);
				boc.LastChangeDateTime = (DateTime?)getPropertyValueForMOCKObject(boc, "LastChangeDateTime", DateTime.Now);
				boc.IsVirtual = (bool)getPropertyValueForMOCKObject(boc, "IsVirtual", true);
				boc.IsSecurityCheckEnabled = (bool)getPropertyValueForMOCKObject(boc, "IsSecurityCheckEnabled", true);
				boc.ObjectIsDeleted = (bool)getPropertyValueForMOCKObject(boc, "ObjectIsDeleted", true);
				boc.ObjectCreatedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, "ObjectCreatedDateTime", DateTime.Now);
				boc.ObjectCreatedUserID = (Guid)getPropertyValueForMOCKObject(boc, "ObjectCreatedUserID", Guid.NewGuid());
				boc.ObjectChangedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, "ObjectChangedDateTime", DateTime.Now);
				boc.ObjectChangedUserID = (Guid)getPropertyValueForMOCKObject(boc, "ObjectChangedUserID", Guid.NewGuid());
			}

			modifyMockObject(boc, alternative);
		}

		[Test]
		public void SerializationTest()
		{
			foreach (DBEnvironment dbenv in GlobalDBEnvironment.Instance.Dbenvironments)
			{
				// Environments without the table are skipped, so with no matching environment the
				// test passes without checking anything.
				if (!dbenv.ContainsTable(dbenv.Database.GetDBSpecificName("Core", "CfgTableDefinition"))) continue;
				Database db = dbenv.Database.BeginTransaction();
				try
				{
					// Die Instanz erzeugen
					CfgTableDefinitionEntity obj = CreateMOCKObject();
					// Die Datenbank setzen
					obj.Database = db;
					// This runs before Save and receives the type's last type-specific metadata,
					// so the entity's references are set when it is written.
					FillAllReferencedObjects(db, obj, CfgTableDefinitionDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
					obj.Save();
					Assert.AreEqual(obj.IsSaved, true);
					Assert.AreEqual(obj.IsNew, false);
					Assert.AreEqual(obj.IsDeleted, false);
					BinaryFormatter bf = new BinaryFormatter();
					MemoryStream str = new MemoryStream();
					bf.Serialize(str, obj);
					// Serialize leaves the stream positioned at its end, so a new stream over the
					// written bytes lets Deserialize read from position zero.
					str = new MemoryStream(str.ToArray());
					// With "as", a result of another type becomes null, and the next line then
					// throws NullReferenceException instead of failing an assertion.
					CfgTableDefinitionEntity result = bf.Deserialize(str) as CfgTableDefinitionEntity;
					Assert.AreEqual(obj.IsSaved, result.IsSaved);
					Assert.AreEqual(obj.IsNew, result.IsNew);
					Assert.AreEqual(obj.IsDeleted, result.IsDeleted);
				}
				finally
				{
					// Die Transaktion muss auf jeden Fall zurückgerollt werden
					db.RollBackTransaction();
				}
			}
		}

		[Test]
		public void SaveTest()
		{
			foreach (DBEnvironment dbenv in GlobalDBEnvironment.Instance.Dbenvironments)
			{
				if (!dbenv.ContainsTable(dbenv.Database.GetDBSpecificName("Core","CfgTableDefinition"))) continue;
				Database db = dbenv.Database.BeginTransaction();
				try
				{
					// The counts run on the same transactional Database as the save, so the
					// uncommitted row is counted; for example, 5 before, 6 after Save and 5 again
					// after Delete plus Save.
					int cntBefore = db.GetSqlRes("Select Count(*) from " + db.GetDBSpecificName("Core", "CfgTableDefinition"));					
					// Die Instanz erzeugen
					CfgTableDefinitionEntity obj = CreateMOCKObject();
					// Die Datenbank setzen
					obj.Database = db;
					FillAllReferencedObjects(db, obj, CfgTableDefinitionDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
					obj.Save();
					int cntAfter = db.GetSqlRes("Select Count(*) from " + db.GetDBSpecificName("Core", "CfgTableDefinition"));
					Assert.AreEqual(cntBefore + 1, cntAfter);
					// Den Datensatz wieder löschen und speichern
					obj.Delete();
					// Delete alone only marks the entity; this second Save writes the removal that
					// the next count checks.
					obj.Save();
					int cntAfter1 = db.GetSqlRes("Select Count(*) from " + db.GetDBSpecificName("Core", "CfgTableDefinition"));
					Assert.AreEqual(cntBefore, cntAfter1);					
				}
				finally
				{
					// Die Transaktion muss auf jeden Fall zurückgerollt werden
					db.RollBackTransaction();
				}
			}
		}

		[Test]
		public void CacheTest()
		{
			// The entity itself is the key, so two entities that are equal under their
			// Equals/GetHashCode would share one entry and make the count smaller than the list.
			Dictionary<object, CfgTableDefinitionEntity> dic = new Dictionary<object, CfgTableDefinitionEntity>();
			// This runs outside any transaction and calls FindAll with 1000; an empty result gives
			// 0 == 0 and passes.
			List<CfgTableDefinitionEntity> listOfobjects = CfgTableDefinitionDAC.Instance.FindAll(1000);
			foreach (CfgTableDefinitionEntity obj in listOfobjects)
			{
				dic[obj] = obj;
			}
			Assert.IsTrue(dic.Count == listOfobjects.Count);
		}

		[Test]
		public void UndoTest()
		{
			foreach (DBEnvironment dbenv in GlobalDBEnvironment.Instance.Dbenvironments)
			{
				if (!dbenv.ContainsTable(dbenv.Database.GetDBSpecificName("Core", "CfgTableDefinition"))) continue;
				Database db = dbenv.Database.BeginTransaction();
				try
				{
					// Die Instanz erzeugen
					CfgTableDefinitionEntity obj = CreateMOCKObject();
					// Die Datenbank setzen
					obj.Database = db;
					FillAllReferencedObjects(db, obj, CfgTableDefinitionDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
					obj.Save();

					// The snapshot is taken after Save, so it holds the state UndoChanges is
					// expected to restore.
					Guid oldCfgTableDefinitionID = obj.CfgTableDefinitionID;
					string oldName = obj.Name;
					string oldEntityName = obj.EntityName;
					string oldEntityNamespace = obj.EntityNamespace;
					string oldTitle = obj.Title;
					bool oldIsLoggingEnabled = obj.IsLoggingEnabled;
					// The expected date is the rounded value, so an original with sub-second parts
					// only matches if UndoChanges yields the database-rounded value.
					DateTime? oldLastChangeDateTime = DBTools.RoundToSqlServerDate(obj.LastChangeDateTime);	// Datenbank macht auf volle Sekunden runden
					bool oldIsVirtual = obj.IsVirtual;
					bool oldIsSecurityCheckEnabled = obj.IsSecurityCheckEnabled;
					bool oldObjectIsDeleted = obj.ObjectIsDeleted;
					DateTime oldObjectCreatedDateTime = DBTools.RoundToSqlServerDate(obj.ObjectCreatedDateTime);  	// Datenbank macht auf volle Sekunden runden
					Guid oldObjectCreatedUserID = obj.ObjectCreatedUserID;
					DateTime oldObjectChangedDateTime = DBTools.RoundToSqlServerDate(obj.ObjectChangedDateTime);  	// Datenbank macht auf volle Sekunden runden
					Guid oldObjectChangedUserID = obj.ObjectChangedUserID;

					// The alternative fill changes every snapshotted property except the ID, so
					// each assertion below checks a value that UndoChanges actually has to revert.
					FillMOCKObject(obj, true);
					obj.CfgTableDefinitionID = oldCfgTableDefinitionID; // CfgTableDefinitionID wird nie zurückgesetzt
					obj.UndoChanges();

					Assert.AreEqual(oldCfgTableDefinitionID, obj.CfgTableDefinitionID);
					Assert.AreEqual(oldName, obj.Name);
					Assert.AreEqual(oldEntityName, obj.EntityName);
					Assert.AreEqual(oldEntityNamespace, obj.EntityNamespace);
					Assert.AreEqual(oldTitle, obj.Title);
					Assert.AreEqual(oldIsLoggingEnabled, obj.IsLoggingEnabled);
					Assert.AreEqual(oldLastChangeDateTime, obj.LastChangeDateTime);
					Assert.AreEqual(oldIsVirtual, obj.IsVirtual);
					Assert.AreEqual(oldIsSecurityCheckEnabled, obj.IsSecurityCheckEnabled);
					Assert.AreEqual(oldObjectIsDeleted, obj.ObjectIsDeleted);
					Assert.AreEqual(oldObjectCreatedDateTime, obj.ObjectCreatedDateTime);
					Assert.AreEqual(oldObjectCreatedUserID, obj.ObjectCreatedUserID);
					Assert.AreEqual(oldObjectChangedDateTime, obj.ObjectChangedDateTime);
					Assert.AreEqual(oldObjectChangedUserID, obj.ObjectChangedUserID);
					// The row is deleted and saved before the finally rollback.
					obj.Delete();
					obj.Save();
				}
				finally
				{
					// Die Transaktion muss auf jeden Fall zurückgerollt werden
					db.RollBackTransaction();
				}
			}
		}

	}
}
