/*
 * NUnit fixture that tests the entity type business object in each configured database environment
 * whose schema contains the EntityType table and skips the others. Each database test opens a
 * transaction, builds a mock through FillMOCKObject, fills its referenced objects from the DAC
 * metadata and saves it. It then checks serialization, row counts or undo, and rolls back in
 * finally so no test rows remain. CacheTest instead reads existing rows and checks that no two
 * loaded objects compare equal.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Runtime.Serialization.Formatters;
using System.Runtime.Serialization.Formatters.Binary;
using NUnit.Framework;

using BrivoNor;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;

using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Finder;
using BrivoNor.Businessobjects.Exceptions;
using BrivoNor.Businessobjects.TestCore;

using BrivoNor.ThemiSync.BusinessObjects.Entities;
using BrivoNor.ThemiSync.BusinessObjects.Info;
using BrivoNor.ThemiSync.BusinessObjects.DAC;

namespace BrivoNor.ThemiSync.BusinessObjects.UnitTests
{
	[TestFixture]
	public class EntityTypeTest : UnitTestBase<EntityTypeEntity>
	{
		/// <summary>
		/// Test Setup method.
		/// </summary>
		[TestFixtureSetUp]  
		protected void SetUp()
		{
		}

		
        /// <summary>
        /// This method can be used for modifying the mock object.
        /// </summary>
        /// <param name="boc">Mock object to be modified</param>
        /// <param name="alternative">determines if the original valuee or the alternative value should be taken for the modification</param>
        private void modifyMockObject(EntityTypeEntity boc, bool alternative)
        {
		}

        /// <summary>
        /// This method should fill all properties with a value. The alternative parameter
        /// specifies if the stadard value or an alternative value should be used.
        /// </summary>
        /// <param name="boc">object to be filled with values</param>
        public override void FillMOCKObject(EntityTypeEntity boc,bool alternative)
        {
				// The standard branch sets the key and every other property, while the alternative
				// branch changes every property except EntityTypeID, so an object that is already
				// saved keeps its identity.
				if(alternative)
				{
					boc.EntityName = (System.String)getPropertyValueForMOCKObject(boc,"EntityName","1910227817");
					boc.EntityNameSpace = (System.String)getPropertyValueForMOCKObject(boc,"EntityNameSpace","1910227817");
					// Each alternative value differs from its standard counterpart, for example
					// -15511 against 123 and false against true, so UndoTest can see that every
					// field changed.
					boc.ResolutionSequenceNumber = (System.Int16)getPropertyValueForMOCKObject(boc,"ResolutionSequenceNumber",((System.Int16)(-15511)));
					boc.ObjectIsDeleted = (System.Boolean)getPropertyValueForMOCKObject(boc,"ObjectIsDeleted",false);
					boc.ObjectCreatedDateTime = (System.DateTime)getPropertyValueForMOCKObject(boc,"ObjectCreatedDateTime",new System.DateTime(1910227816L));
					// NewGuid gives a fresh value on each call, so the standard and alternative
					// user IDs never match.
					boc.ObjectCreatedUserID = (System.Guid)getPropertyValueForMOCKObject(boc,"ObjectCreatedUserID",System.Guid.NewGuid());
					boc.ObjectChangedDateTime = (System.DateTime)getPropertyValueForMOCKObject(boc,"ObjectChangedDateTime",new System.DateTime(1910227816L));
					boc.ObjectChangedUserID = (System.Guid)getPropertyValueForMOCKObject(boc,"ObjectChangedUserID",System.Guid.NewGuid());
				}
				else
				{
					// The default is cast to Int16 because the property is declared with that
					// type; the result of getPropertyValueForMOCKObject is cast back the same way.
					boc.EntityTypeID = (System.Int16)getPropertyValueForMOCKObject(boc,"EntityTypeID",((System.Int16)(123)));
					boc.EntityName = (System.String)getPropertyValueForMOCKObject(boc,"EntityName","TestString");
					boc.EntityNameSpace = (System.String)getPropertyValueForMOCKObject(boc,"EntityNameSpace","TestString");
					boc.ResolutionSequenceNumber = (System.Int16)getPropertyValueForMOCKObject(boc,"ResolutionSequenceNumber",((System.Int16)(123)));
					boc.ObjectIsDeleted = (System.Boolean)getPropertyValueForMOCKObject(boc,"ObjectIsDeleted",true);
					boc.ObjectCreatedDateTime = (System.DateTime)getPropertyValueForMOCKObject(boc,"ObjectCreatedDateTime",System.DateTime.Now);
					boc.ObjectCreatedUserID = (System.Guid)getPropertyValueForMOCKObject(boc,"ObjectCreatedUserID",System.Guid.NewGuid());
					boc.ObjectChangedDateTime = (System.DateTime)getPropertyValueForMOCKObject(boc,"ObjectChangedDateTime",System.DateTime.Now);
					boc.ObjectChangedUserID = (System.Guid)getPropertyValueForMOCKObject(boc,"ObjectChangedUserID",System.Guid.NewGuid());

				}
				// Runs after all defaults are set, so any change made in modifyMockObject
				// overrides them.
				modifyMockObject(boc,alternative);
			
        }

		/// <summary>
		/// this method tests the serialization
		/// </summary>
		[Test]
		public void SerializationTest()
		{
			foreach (DBEnvironment dbe in GlobalDBEnvironment.Instance.Dbenvironments)
			{
				// GetDBSpecificName maps the schema and table to the name used by this
				// environment, and environments without that table are skipped.
				if (dbe.ContainsTable(dbe.Database.GetDBSpecificName("ThemiSync", "EntityType")))
				{
					Database db = dbe.Database.BeginTransaction(); 
					try
					{
						EntityTypeEntity boc = CreateMOCKObject();
						boc.Database = db;
						
						// Referenced objects must exist before Save, or the insert could not
						// satisfy the entity's references.
						this.FillAllReferencedObjects(db,boc,EntityTypeDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
						boc.Save();
						Assert.AreEqual(boc.IsSaved, true);
						Assert.AreEqual(boc.IsNew, false);
						Assert.AreEqual(boc.IsDeleted, false);

						// The saved object makes a round trip through binary serialization, and
						// its state flags must survive it.
						BinaryFormatter bf = new BinaryFormatter();
						MemoryStream ms = new MemoryStream();
						bf.Serialize(ms, boc);        
						// The stream is rebuilt from its bytes so that reading starts at position
						// zero instead of at the end where writing stopped.
						ms = new MemoryStream(ms.ToArray());
						EntityTypeEntity deserialized = bf.Deserialize(ms) as EntityTypeEntity;

						Assert.AreEqual(boc.IsSaved, deserialized.IsSaved);
						Assert.AreEqual(boc.IsNew, deserialized.IsNew);
						Assert.AreEqual(boc.IsDeleted, deserialized.IsDeleted);
					} 
					finally
					{
						// The rollback runs even when an assertion fails, so the database is left
						// as it was.
						db.RollBackTransaction();                  
					}
				}
			}
		}        

		/// <summary>
		/// this method tests the save method
		/// </summary>
		[Test]
		public void SaveTest()
		{
			foreach (DBEnvironment dbe in GlobalDBEnvironment.Instance.Dbenvironments)
			{
				if (dbe.ContainsTable(dbe.Database.GetDBSpecificName("ThemiSync","EntityType")))
				{
					Database db = dbe.Database.BeginTransaction(); 
					try
					{
						// The row count is read before the insert so the later counts can be
						// compared with it.
						int count = dbe.Database.GetSqlRes("Select Count(*) from " + dbe.Database.GetDBSpecificName("ThemiSync","EntityType"));
						
						EntityTypeEntity boc = CreateMOCKObject();
						boc.Database = db;
						
						this.FillAllReferencedObjects(db,boc,EntityTypeDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
						boc.Save();

						int count2 = dbe.Database.GetSqlRes("Select Count(*) from " + dbe.Database.GetDBSpecificName("ThemiSync","EntityType"));
						// A successful Save of a new object should add exactly one row.
						Assert.AreEqual(count + 1, count2);

						// Delete only marks the object, and the following Save removes the row,
						// which brings the count back to its starting value.
						boc.Delete();
						boc.Save();

						int count3 = dbe.Database.GetSqlRes("Select Count(*) from " + dbe.Database.GetDBSpecificName("ThemiSync","EntityType"));
						Assert.AreEqual(count, count3);
					}
					finally
					{
						db.RollBackTransaction();                   
					}
				}
			}
		}

		/// <summary>
		/// This method tests the cachebehavior
		/// </summary>
		[Test]
		public void CacheTest()
		{
			// The loaded objects themselves are the dictionary keys, so lookups use the entity's
			// Equals and GetHashCode.
			Dictionary<Object,EntityTypeEntity> dic = new Dictionary<Object,EntityTypeEntity>();
			
			List<EntityTypeEntity> list = EntityTypeDAC.Instance.FindAll(1000);
			foreach(EntityTypeEntity boc in list)
			{
				dic[boc] = boc;
			}
			// The counts match only if no two objects returned by FindAll compare equal, because
			// an equal key overwrites an earlier entry instead of adding one.
			Assert.IsTrue(dic.Count == list.Count);
		}
        
		/// <summary>
		/// This method uses the specifically implemented UndoChanges variant
		/// for testing the undo functionality for this business object. The values
		/// of the primary necessary undo properties have to be set.
		/// </summary>
		[Test]
		public void UndoTest()
		{
			foreach (DBEnvironment dbe in GlobalDBEnvironment.Instance.Dbenvironments)
			{
				if (dbe.ContainsTable(dbe.Database.GetDBSpecificName("ThemiSync", "EntityType")))
				{
					Database db = dbe.Database.BeginTransaction(); 
					try
					{
						EntityTypeEntity boc = CreateMOCKObject();
						boc.Database = db;
						this.FillAllReferencedObjects(db,boc,EntityTypeDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
						boc.Save();
						// The saved values are kept so they can be compared after the undo.
						System.Int16 EntityTypeIDOrg = boc.EntityTypeID;
						System.String EntityNameOrg = boc.EntityName;
						System.String EntityNameSpaceOrg = boc.EntityNameSpace;
						System.Int16 ResolutionSequenceNumberOrg = boc.ResolutionSequenceNumber;
						System.Boolean ObjectIsDeletedOrg = boc.ObjectIsDeleted;
						System.DateTime ObjectCreatedDateTimeOrg = boc.ObjectCreatedDateTime;
						System.Guid ObjectCreatedUserIDOrg = boc.ObjectCreatedUserID;
						System.DateTime ObjectChangedDateTimeOrg = boc.ObjectChangedDateTime;
						System.Guid ObjectChangedUserIDOrg = boc.ObjectChangedUserID;
						// Filling with the alternative values changes every property, making each
						// one something UndoChanges has to restore.
						this.FillMOCKObject(boc,true);
						// The key is set back explicitly so that only the non-key properties stay
						// modified.
						boc.EntityTypeID = EntityTypeIDOrg; 

						// UndoChanges must return every property to the values it had after the
						// save, which the assertions below check one by one.
						boc.UndoChanges();
						Assert.AreEqual(EntityTypeIDOrg, boc.EntityTypeID);
						Assert.AreEqual(EntityNameOrg, boc.EntityName);
						Assert.AreEqual(EntityNameSpaceOrg, boc.EntityNameSpace);
						Assert.AreEqual(ResolutionSequenceNumberOrg, boc.ResolutionSequenceNumber);
						Assert.AreEqual(ObjectIsDeletedOrg, boc.ObjectIsDeleted);
						Assert.AreEqual(ObjectCreatedDateTimeOrg, boc.ObjectCreatedDateTime);
						Assert.AreEqual(ObjectCreatedUserIDOrg, boc.ObjectCreatedUserID);
						Assert.AreEqual(ObjectChangedDateTimeOrg, boc.ObjectChangedDateTime);
						Assert.AreEqual(ObjectChangedUserIDOrg, boc.ObjectChangedUserID);
						// The row is removed before the rollback in finally, so the delete path is
						// exercised as well.
						boc.Delete();
						boc.Save();
					}
					finally
					{
						db.RollBackTransaction();                   
					}
				}
			}
		}		
	}
}
