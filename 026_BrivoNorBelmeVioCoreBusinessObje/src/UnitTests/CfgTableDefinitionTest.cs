/*
 * NUnit fixture for CfgTableDefinitionEntity, built on UnitTestBase. FillMOCKObject writes one of
 * two value sets into an entity through getPropertyValueForMOCKObject, then modifyMockObject
 * overwrites Name using a static counter. The save, serialization and undo tests repeat one
 * pattern: for each database environment containing the Core CfgTableDefinition table, open a
 * transaction, create a mock, fill its referenced objects, save it, check it and roll back in a
 * finally block. CacheTest reads up to 1000 stored entities and counts them as dictionary keys.
 */
using System;
using System.IO;
using System.Collections.Generic;

using NUnit.Framework;
using System.Runtime.Serialization.Formatters.Binary;

using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.TestCore;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Exceptions;
using BrivoNor.Datenbank.Util;
using BrivoNor.BelmeVioCore.BusinessObjects;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC;

namespace BrivoNor.BelmeVioCore.BusinessObjects.UnitTests
{
	[TestFixture]
	public class CfgTableDefinitionTest : UnitTestBase<CfgTableDefinitionEntity>
	{
		#region private static fields
		/// <summary>
		/// Static counter shared by every fixture instance; each fill appends its current value to
		/// Name and then increments it, so the first fill gives "TableDef0" and the next
		/// "TableDef1".
		/// </summary>
		static private int i;
		#endregion

		/// <summary>
		/// Empty fixture-level setup; all preparation happens inside each test.
		/// </summary>
		[TestFixtureSetUp] 
		protected void SetUp()
		{
		}
		
		/// <summary>
		/// Runs after the value sets in FillMOCKObject and ignores which set was used, so Name
		/// always ends up as the counter-based value.
		/// </summary>
		private void modifyMockObject(CfgTableDefinitionEntity boc, bool alternative)
		{
			// keine eindeutigen Felder, da keine Schlüsselfelder, sonst sollte der Primary Key geändert werden
			boc.Name = "TableDef" +i.ToString();

			i++;
		}

		/// <summary>
		/// The base version runs first; this override then removes every entry from
		/// CfgGroupCfgTableDefinitionLstObj, so the modified mock carries no group links.
		/// </summary>
		public override void ModifyCompletelyFilledMockObject(AbstractBusinessObject abst)
		{
			base.ModifyCompletelyFilledMockObject (abst);

			// The method expects abst to be a CfgTableDefinitionEntity.
			CfgTableDefinitionEntity boc = abst as CfgTableDefinitionEntity;
			// DeleteAll is called before Clear, so the entries are deleted first and the list is
			// then emptied.
			boc.CfgGroupCfgTableDefinitionLstObj.DeleteAll();
			boc.CfgGroupCfgTableDefinitionLstObj.Clear();
		}

		public override void FillMOCKObject(CfgTableDefinitionEntity boc, bool alternative)
		{
			// The alternative set leaves CfgTableDefinitionID untouched, so UndoTest keeps the
			// saved primary key while every other property changes.
			if (alternative == true)
			{
				// Each call passes the property name and a candidate value; the returned object is
				// cast to the property's type.
				boc.Name = (string)this.getPropertyValueForMOCKObject(boc,"Name","280025829");
				boc.EntityName = (string)this.getPropertyValueForMOCKObject(boc,"EntityName","280025829");
				boc.EntityNamespace = (string)this.getPropertyValueForMOCKObject(boc,"EntityNamespace","280025829");
				boc.Title = (string)this.getPropertyValueForMOCKObject(boc,"Title","280025829");
				boc.IsLoggingEnabled = (bool)this.getPropertyValueForMOCKObject(boc,"IsLoggingEnabled",false);
				boc.LastChangeDateTime = (System.DateTime?)this.getPropertyValueForMOCKObject(boc,"LastChangeDateTime",new DateTime(280025828));
				boc.IsVirtual = (bool)this.getPropertyValueForMOCKObject(boc,"IsVirtual",false);
				boc.IsSecurityCheckEnabled = (bool)this.getPropertyValueForMOCKObject(boc,"IsSecurityCheckEnabled",false);
				boc.ObjectIsDeleted = (bool)this.getPropertyValueForMOCKObject(boc,"ObjectIsDeleted",false);
				boc.ObjectCreatedDateTime = (System.DateTime)this.getPropertyValueForMOCKObject(boc,"ObjectCreatedDateTime",new DateTime(280025828));
				boc.ObjectCreatedUserID = (Guid)this.getPropertyValueForMOCKObject(boc,"ObjectCreatedUserID",Guid.NewGuid());
				boc.ObjectChangedDateTime = (System.DateTime)this.getPropertyValueForMOCKObject(boc,"ObjectChangedDateTime",new DateTime(280025828));
				boc.ObjectChangedUserID = (Guid)this.getPropertyValueForMOCKObject(boc,"ObjectChangedUserID",Guid.NewGuid());
			}
			else
			{
				// Only the non-alternative set assigns a fresh Guid as the primary key.
				boc.CfgTableDefinitionID = (Guid)this.getPropertyValueForMOCKObject(boc,"CfgTableDefinitionID",Guid.NewGuid());
				boc.Name = (string)this.getPropertyValueForMOCKObject(boc,"Name","TestString");
				boc.EntityName = (string)this.getPropertyValueForMOCKObject(boc,"EntityName","TestString");
				boc.EntityNamespace = (string)this.getPropertyValueForMOCKObject(boc,"EntityNamespace","TestString");
				boc.Title = (string)this.getPropertyValueForMOCKObject(boc,"Title","TestString");
				boc.IsLoggingEnabled = (bool)this.getPropertyValueForMOCKObject(boc,"IsLoggingEnabled",true);
				boc.LastChangeDateTime = (System.DateTime?)this.getPropertyValueForMOCKObject(boc,"LastChangeDateTime",DateTime.Now);
				boc.IsVirtual = (bool)this.getPropertyValueForMOCKObject(boc,"IsVirtual",true);
				boc.IsSecurityCheckEnabled = (bool)this.getPropertyValueForMOCKObject(boc,"IsSecurityCheckEnabled",true);
				boc.ObjectIsDeleted = (bool)this.getPropertyValueForMOCKObject(boc,"ObjectIsDeleted",true);
				boc.ObjectCreatedDateTime = (System.DateTime)this.getPropertyValueForMOCKObject(boc,"ObjectCreatedDateTime",DateTime.Now);
				boc.ObjectCreatedUserID = (Guid)this.getPropertyValueForMOCKObject(boc,"ObjectCreatedUserID",Guid.NewGuid());
				boc.ObjectChangedDateTime = (System.DateTime)this.getPropertyValueForMOCKObject(boc,"ObjectChangedDateTime",DateTime.Now);
				boc.ObjectChangedUserID = (Guid)this.getPropertyValueForMOCKObject(boc,"ObjectChangedUserID",Guid.NewGuid());
			}

			// This call comes last, so its Name replaces the value assigned above in either
			// branch.
			modifyMockObject(boc, alternative);
		}

		[Test]
		public void SerializationTest()
		{
			foreach (DBEnvironment dbEnv in GlobalDBEnvironment.Instance.Dbenvironments)
			{
				// Environments that lack the table are skipped.
				if (dbEnv.ContainsTable(dbEnv.Database.GetDBSpecificName("Core", "CfgTableDefinition")))
				{
					// Every statement below uses the transaction-bound database returned here, and
					// the finally block rolls it back, so nothing persists even when an assertion
					// fails.
					Database database = dbEnv.Database.BeginTransaction();
					try
					{
						CfgTableDefinitionEntity businessObject = CreateMOCKObject();
						businessObject.Database = database;
						// Referenced objects are filled using the entity's type-specific metadata
						// before the save.
						FillAllReferencedObjects(database, businessObject, CfgTableDefinitionDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);

						businessObject.Save();

						Assert.AreEqual(businessObject.IsSaved, true);
						Assert.AreEqual(businessObject.IsNew, false);
						Assert.AreEqual(businessObject.IsDeleted, false);

						// Pruefung, ob Serialisierung funktioniert
						BinaryFormatter formatter = new BinaryFormatter();
						MemoryStream stream = new MemoryStream();
						formatter.Serialize(stream,businessObject);

						// A new stream over the written bytes starts reading at position 0; the
						// first stream's position sits at its end after Serialize.
						stream = new MemoryStream(stream.ToArray());

						CfgTableDefinitionEntity serializedBusinessObject = formatter.Deserialize(stream) as CfgTableDefinitionEntity;
						Assert.AreEqual(businessObject.IsSaved, serializedBusinessObject.IsSaved);
						Assert.AreEqual(businessObject.IsNew, serializedBusinessObject.IsNew);
						Assert.AreEqual(businessObject.IsDeleted, serializedBusinessObject.IsDeleted);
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
			foreach (DBEnvironment dbEnv in GlobalDBEnvironment.Instance.Dbenvironments)
			{
				if (dbEnv.ContainsTable(dbEnv.Database.GetDBSpecificName("Core", "CfgTableDefinition")))
				{
					Database database = dbEnv.Database.BeginTransaction();
					try
					{
						// Row count before the insert; for example 5 rows here must become 6 after
						// Save and drop back to 5 after Delete and Save.
						int recordCount = database.GetSqlRes("Select Count(*) from " + database.GetDBSpecificName("Core", "CfgTableDefinition"));

						CfgTableDefinitionEntity businessObject = CreateMOCKObject();
						businessObject.Database = database;
						FillAllReferencedObjects(database, businessObject, CfgTableDefinitionDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);

						businessObject.Save();
						int newrecordCount = database.GetSqlRes("Select Count(*) from " + database.GetDBSpecificName("Core", "CfgTableDefinition"));
						Assert.AreEqual(recordCount + 1, newrecordCount);

						// Delete alone does not remove the row; the following Save writes the
						// deletion.
						businessObject.Delete();
						businessObject.Save();
						int numberOfrecordCount = database.GetSqlRes("Select Count(*) from " + database.GetDBSpecificName("Core", "CfgTableDefinition"));
						Assert.AreEqual(recordCount, numberOfrecordCount);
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
			// alle aus DB holen
			Dictionary<object, CfgTableDefinitionEntity> resultList = new Dictionary<object, CfgTableDefinitionEntity>();
			// Reads at most 1000 entities, outside any transaction and without looping over
			// environments.
			List<CfgTableDefinitionEntity> list = CfgTableDefinitionDAC.Instance.FindAll(1000u);
			foreach (CfgTableDefinitionEntity item in list)
			{
				// The indexer overwrites existing keys, so two items that compare equal under the
				// entity's Equals and GetHashCode count once and make the assertion fail.
				resultList[item] = item;
			}

			Assert.IsTrue(resultList.Count == list.Count);
		}


		[Test]
		public void UndoTest()
		{
			foreach (DBEnvironment dbEnv in GlobalDBEnvironment.Instance.Dbenvironments)
			{
				if (dbEnv.ContainsTable(dbEnv.Database.GetDBSpecificName("Core", "CfgTableDefinition")))
				{
					Database database = dbEnv.Database.BeginTransaction();
					try
					{
						CfgTableDefinitionEntity cfgTableDefinition = CreateMOCKObject();
						cfgTableDefinition.Database = database;
						FillAllReferencedObjects(database, cfgTableDefinition,CfgTableDefinitionDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
						cfgTableDefinition.Save();

						//Wertkopie der MOck-Obj
						Guid	 m_cfgTableDefinitionID = cfgTableDefinition.CfgTableDefinitionID;
						String	 m_name = cfgTableDefinition.Name;
						String	 m_entityName = cfgTableDefinition.EntityName;
						String	 m_entityNamespace = cfgTableDefinition.EntityNamespace;
						String	 m_title = cfgTableDefinition.Title;
						Boolean	 m_isLoggingEnabled = cfgTableDefinition.IsLoggingEnabled;
						// The snapshot rounds date values with DBTools.RoundToSqlServerDate, while
						// the assertions compare these against the entity's properties as they
						// stand after UndoChanges.
						DateTime? m_lastChangeDateTime = DBTools.RoundToSqlServerDate(cfgTableDefinition.LastChangeDateTime);
						Boolean	 m_isVirtual = cfgTableDefinition.IsVirtual;
						Boolean	 m_isSecurityCheckEnabled = cfgTableDefinition.IsSecurityCheckEnabled;
						Boolean	 m_objectIsDeleted = cfgTableDefinition.ObjectIsDeleted;
						DateTime	 m_objectCreatedDateTime = DBTools.RoundToSqlServerDate(cfgTableDefinition.ObjectCreatedDateTime);
						Guid	 m_objectCreatedUserID = cfgTableDefinition.ObjectCreatedUserID;
						DateTime	 m_objectChangedDateTime = DBTools.RoundToSqlServerDate(cfgTableDefinition.ObjectChangedDateTime);
						Guid	 m_objectChangedUserID = cfgTableDefinition.ObjectChangedUserID;
					
						// Replaces the saved values with the alternative set; the primary key is
						// not part of that set.
						FillMOCKObject(cfgTableDefinition,true);

						cfgTableDefinition.CfgTableDefinitionID = m_cfgTableDefinitionID;

						// UndoChanges must bring back every property as it was after the Save,
						// which the asserts below check one by one.
						cfgTableDefinition.UndoChanges();
					
						Assert.AreEqual(m_cfgTableDefinitionID,cfgTableDefinition.CfgTableDefinitionID);
						Assert.AreEqual(m_name,cfgTableDefinition.Name);
						Assert.AreEqual(m_entityName,cfgTableDefinition.EntityName);
						Assert.AreEqual(m_entityNamespace,cfgTableDefinition.EntityNamespace);
						Assert.AreEqual(m_title,cfgTableDefinition.Title);
						Assert.AreEqual(m_isLoggingEnabled,cfgTableDefinition.IsLoggingEnabled);
						Assert.AreEqual(m_lastChangeDateTime,cfgTableDefinition.LastChangeDateTime);
						Assert.AreEqual(m_isVirtual,cfgTableDefinition.IsVirtual);
						Assert.AreEqual(m_isSecurityCheckEnabled,cfgTableDefinition.IsSecurityCheckEnabled);
						Assert.AreEqual(m_objectIsDeleted,cfgTableDefinition.ObjectIsDeleted);
						Assert.AreEqual(m_objectCreatedDateTime,cfgTableDefinition.ObjectCreatedDateTime);
						Assert.AreEqual(m_objectCreatedUserID,cfgTableDefinition.ObjectCreatedUserID);
						Assert.AreEqual(m_objectChangedDateTime,cfgTableDefinition.ObjectChangedDateTime);
						Assert.AreEqual(m_objectChangedUserID,cfgTableDefinition.ObjectChangedUserID);

						// The entity is deleted and saved again before the rollback.
						cfgTableDefinition.Delete();
						cfgTableDefinition.Save();
					}
					finally
					{
						database.RollBackTransaction();
					}
				}
			}
		}
	}
}
