/*
 * NUnit tests for AdviceVariableEntity that run against every database environment holding the Mld
 * AdviceVariable table, skipping those without it. Each database test opens a transaction on that
 * environment, builds a mock entity, saves it through the transaction, checks one behaviour
 * (binary serialization, row counts, undo) and rolls back in a finally block, so no rows are left
 * behind even when an assertion fails. FillMOCKObject supplies the property values in two
 * variants, and UndoTest relies on the two variants differing. CacheTest runs once against the
 * DAC's FindAll, with no environment loop and no transaction.
 */
namespace BrivoNor.MLD.BusinessObjects.UnitTests
{
	#region AdviceVariableTest

	using System;
	using System.IO;
	using System.Collections.Generic;
	using System.Runtime.Serialization.Formatters.Binary;
	
	using NUnit.Framework;
	
	using BrivoNor;
	using BrivoNor.Trainingstimer.BusinessObjects;
	using BrivoNor.Businessobjects;
	using BrivoNor.Businessobjects.TestCore;
	using BrivoNor.Datenbank;
	using BrivoNor.Datenbank.Util;

	using BrivoNor.MLD.BusinessObjects;
	using BrivoNor.MLD.BusinessObjects.Info;
	using Entities = BrivoNor.MLD.BusinessObjects.Entities;
	using DAC = BrivoNor.MLD.BusinessObjects.DAC;


	/// <summary>
	/// Implementation of UnitTests for AdviceVariableTest
	/// </summary>
	[TestFixture]
	public class AdviceVariableTest: UnitTestBase<Entities.AdviceVariableEntity>
	{
		/// <summary>
		/// Initial methods for this unitTest
		/// </summary>
		[TestFixtureSetUp]
		protected void SetUp()
		{
		}
		
		/// <summary>
		/// Empty hook called at the end of FillMOCKObject; anything written here overrides the
		/// values set there, in both variants.
		/// </summary>
		void modifyMockObject(Entities.AdviceVariableEntity boc, bool alternative)
		{
		}

		/// <summary>
		/// Method that fills the given BusinessObject with Data for Testing
		/// </summary>
		/// <param name="alternative">In Addition to the normal ObjectProperties for testing you can
		/// use the second alternative for better unit-testing</param>
		public override void FillMOCKObject(Entities.AdviceVariableEntity boc, bool alternative)
		{
			// The alternative variant gives every property except the key a value that differs
			// from the normal variant, so UndoTest can see that each one changed and was restored.
			if (alternative)
			{
				// Each value goes through getPropertyValueForMOCKObject with a fallback, and the
				// returned object is cast to the property's type, e.g. decimal? for DefaultValue,
				// so the fallback's type must match.
				boc.Name = (string)getPropertyValueForMOCKObject(boc, AdviceVariableEntityInfo.NAME, "817333844");
				boc.Name_en = (string)getPropertyValueForMOCKObject(boc, AdviceVariableEntityInfo.NAME_EN, "817333844");
				boc.DefaultValue = (decimal?)getPropertyValueForMOCKObject(boc, AdviceVariableEntityInfo.DEFAULTVALUE, 817333844m);
				boc.ObjectIsDeleted = (bool)getPropertyValueForMOCKObject(boc, AdviceVariableEntityInfo.OBJECTISDELETED, false);
				// A fixed tick count instead of DateTime.Now, so this value always differs from
				// the one set by the normal variant.
				boc.ObjectCreatedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, AdviceVariableEntityInfo.OBJECTCREATEDDATETIME, new DateTime(817333843L));
				boc.ObjectCreatedUserID = (Guid)getPropertyValueForMOCKObject(boc, AdviceVariableEntityInfo.OBJECTCREATEDUSERID, Guid.NewGuid());
				boc.ObjectChangedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, AdviceVariableEntityInfo.OBJECTCHANGEDDATETIME, new DateTime(817333843L));
				boc.ObjectChangedUserID = (Guid)getPropertyValueForMOCKObject(boc, AdviceVariableEntityInfo.OBJECTCHANGEDUSERID, Guid.NewGuid());
			}
			else
			{
				// Only the normal variant assigns a new Guid key, so every fresh mock gets its own
				// AdviceVariableID.
				boc.AdviceVariableID = (Guid)getPropertyValueForMOCKObject(boc, AdviceVariableEntityInfo.ADVICEVARIABLEID, Guid.NewGuid());
				boc.Name = (string)getPropertyValueForMOCKObject(boc, AdviceVariableEntityInfo.NAME, "TestString");
				boc.Name_en = (string)getPropertyValueForMOCKObject(boc, AdviceVariableEntityInfo.NAME_EN, "TestString");
				boc.DefaultValue = (decimal?)getPropertyValueForMOCKObject(boc, AdviceVariableEntityInfo.DEFAULTVALUE, 1.0m);
				boc.ObjectIsDeleted = (bool)getPropertyValueForMOCKObject(boc, AdviceVariableEntityInfo.OBJECTISDELETED, true);
				boc.ObjectCreatedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, AdviceVariableEntityInfo.OBJECTCREATEDDATETIME, DateTime.Now);
				boc.ObjectCreatedUserID = (Guid)getPropertyValueForMOCKObject(boc, AdviceVariableEntityInfo.OBJECTCREATEDUSERID, Guid.NewGuid());
				boc.ObjectChangedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, AdviceVariableEntityInfo.OBJECTCHANGEDDATETIME, DateTime.Now);
				boc.ObjectChangedUserID = (Guid)getPropertyValueForMOCKObject(boc, AdviceVariableEntityInfo.OBJECTCHANGEDUSERID, Guid.NewGuid());
			}
			
			modifyMockObject(boc, alternative);
		}


		/// <summary>
		/// Serialize/Deserialize test
		/// </summary>
		[Test]
		public void SerializationTest()
		{
			// An environment without the table is skipped, so the test passes without asserting
			// anything if no environment has it.
			foreach (DBEnvironment dbStub in GlobalDBEnvironment.Instance.Dbenvironments)
			{
				if (dbStub.ContainsTable(dbStub.Database.GetDBSpecificName("Mld", "AdviceVariable")))
				{
					// All work goes through dbStubT, the transactional handle, so the rollback in
					// finally also removes the saved row.
					Database dbStubT = dbStub.Database.BeginTransaction();
					try
					{
						// Erstellen eines Objektes
						Entities.AdviceVariableEntity boc = CreateMOCKObject();
						boc.Database = dbStubT;
						FillAllReferencedObjects(dbStubT, boc, DAC.AdviceVariableDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
                		boc.Save();
						// The entity's state flags after Save are the values the deserialized copy
						// must reproduce.
						Assert.AreEqual(boc.IsSaved, true);
						Assert.AreEqual(boc.IsNew, false);
						Assert.AreEqual(boc.IsDeleted, false);

        	            // Do Serialization
	                    BinaryFormatter formatter = new BinaryFormatter();
                        MemoryStream str = new MemoryStream();
                        // After Serialize the stream's position sits at its end, so it is wrapped
                        // again from its bytes to read from the start.
                        formatter.Serialize(str, boc);

						// Reset stream to deserialize
                        str = new MemoryStream(str.ToArray());

						// Do the deserialization and compare
						Entities.AdviceVariableEntity boc2 = formatter.Deserialize(str) as Entities.AdviceVariableEntity;

						// boc2 comes from an "as" cast, so a deserialized object of another type
						// would be null and these lines would throw instead of asserting.
						Assert.AreEqual(boc.IsSaved, boc2.IsSaved);
						Assert.AreEqual(boc.IsNew, boc2.IsNew);
						Assert.AreEqual(boc.IsDeleted, boc2.IsDeleted);

					} 
					finally 
					{
						dbStubT.RollBackTransaction();
					}
				}
			}
		}
		
		/// <summary>
		/// Save test
		/// </summary>
		[Test]
		public void SaveTest()
		{
			foreach (DBEnvironment dbStub in GlobalDBEnvironment.Instance.Dbenvironments)
			{
				if (dbStub.ContainsTable(dbStub.Database.GetDBSpecificName("Mld", "AdviceVariable")))
				{
					Database dbStubT = dbStub.Database.BeginTransaction();
					try
					{
						// Row count before the insert; with 5 rows here the test expects 6 after
						// Save and 5 again after Delete and Save.
						int iInitialCount = dbStubT.GetSqlRes("Select Count(*) from " + dbStubT.GetDBSpecificName("Mld", "AdviceVariable"));
						
						// Erstellen eines Objektes
						Entities.AdviceVariableEntity boc = CreateMOCKObject();
						boc.Database = dbStubT;
						FillAllReferencedObjects(dbStubT, boc, DAC.AdviceVariableDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
                		boc.Save();
						
						int iCount = dbStubT.GetSqlRes("Select Count(*) from " + dbStubT.GetDBSpecificName("Mld", "AdviceVariable"));
						Assert.AreEqual(iInitialCount + 1, iCount);
						
						// Delete alone is followed by Save, and the next count expects the row
						// gone only after that Save.
						boc.Delete();
                		boc.Save();

						int iLastCount = dbStubT.GetSqlRes("Select Count(*) from " + dbStubT.GetDBSpecificName("Mld", "AdviceVariable"));
						Assert.AreEqual(iInitialCount, iLastCount);
						
					} 
					finally 
					{
						dbStubT.RollBackTransaction();
					}
				}
			}
		}


		/// <summary>
		/// Cache handling test
		/// </summary>
		[Test]
		public void CacheTest()
		{
			// The entities themselves are the keys, so the count check holds only if no two loaded
			// entities are equal under their Equals and GetHashCode.
			Dictionary<Object, Entities.AdviceVariableEntity> colDic = new Dictionary<Object, Entities.AdviceVariableEntity>();

			List<Entities.AdviceVariableEntity> col = DAC.AdviceVariableDAC.Instance.FindAll(1000);
			foreach (Entities.AdviceVariableEntity boc in col)
			{
				// The indexer overwrites an existing key instead of throwing, so equal entities
				// show up as a smaller dictionary count.
				colDic[boc] = boc;
			}

			Assert.IsTrue(colDic.Count == col.Count);
		}


		/// <summary>
		/// Undo test
		/// </summary>
		[Test]
		public void UndoTest()
		{
			foreach (DBEnvironment dbStub in GlobalDBEnvironment.Instance.Dbenvironments)
			{
				if (dbStub.ContainsTable(dbStub.Database.GetDBSpecificName("Mld", "AdviceVariable")))
				{
					Database dbStubT = dbStub.Database.BeginTransaction();
					try
					{
						// Erstellen eines Objektes
						Entities.AdviceVariableEntity boc = CreateMOCKObject();
						boc.Database = dbStubT;
						FillAllReferencedObjects(dbStubT, boc, DAC.AdviceVariableDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
                		boc.Save();

						// Snapshot of the saved values; the two dates are rounded with
						// DBTools.RoundToSqlServerDate, so the assertions expect UndoChanges to
						// restore them in that rounded form.
						Guid adviceVariableID = boc.AdviceVariableID;
						string name = boc.Name;
						string name_en = boc.Name_en;
						decimal? defaultValue = boc.DefaultValue;
						bool objectIsDeleted = boc.ObjectIsDeleted;
						DateTime objectCreatedDateTime = DBTools.RoundToSqlServerDate(boc.ObjectCreatedDateTime);
						Guid objectCreatedUserID = boc.ObjectCreatedUserID;
						DateTime objectChangedDateTime = DBTools.RoundToSqlServerDate(boc.ObjectChangedDateTime);
						Guid objectChangedUserID = boc.ObjectChangedUserID;

						// Overwrites the properties with the alternative values; the key is then
						// set back to its saved value so it stays the same.
						FillMOCKObject(boc, true);
						boc.AdviceVariableID = adviceVariableID;
						
						// Every property is expected back at its value from the last Save, which
						// the assertions below check one by one.
						boc.UndoChanges();
						Assert.AreEqual(adviceVariableID, boc.AdviceVariableID);
						Assert.AreEqual(name, boc.Name);
						Assert.AreEqual(name_en, boc.Name_en);
						Assert.AreEqual(defaultValue, boc.DefaultValue);
						Assert.AreEqual(objectIsDeleted, boc.ObjectIsDeleted);
						Assert.AreEqual(objectCreatedDateTime, boc.ObjectCreatedDateTime);
						Assert.AreEqual(objectCreatedUserID, boc.ObjectCreatedUserID);
						Assert.AreEqual(objectChangedDateTime, boc.ObjectChangedDateTime);
						Assert.AreEqual(objectChangedUserID, boc.ObjectChangedUserID);
						
						// The entity is deleted and saved before the rollback, which undoes both
						// the insert and the delete.
						boc.Delete();
                		boc.Save();
					} 
					finally 
					{
						dbStubT.RollBackTransaction();
					}
				}
			}
		}
	}
	#endregion
}
