/*
 * NUnit fixture that tests AdviceParameterEntity persistence: a binary serialization round trip,
 * the row count after save and delete, use as a dictionary key, and UndoChanges. The database
 * tests loop over every configured DB environment and skip any environment whose database lacks
 * the Mld AdviceParameter table. Each of these tests works inside a transaction that is rolled
 * back in finally, so no rows remain afterwards. Test entities come from CreateMOCKObject filled
 * by FillMOCKObject, and FillAllReferencedObjects runs on them before they are saved.
 */
using System;

using NUnit.Framework;

using BrivoNor.Businessobjects.TestCore;

using BrivoNor.MLD.BusinessObjects.Entities;
using BrivoNor.MLD.BusinessObjects.DAC;

namespace BrivoNor.MLD.BusinessObjects.UnitTests
{
	/// <summary>
	/// Summary description for AdviceParameterTest.
	/// </summary>
	[TestFixture]
	public class AdviceParameterTest : UnitTestBase<AdviceParameterEntity>
	{
		#region SetUp
		
		/// <summary>
		/// Runs once before the fixture's tests; it has an empty body.
		/// </summary>
		[TestFixtureSetUp]
		protected void SetUp()
		{
         }

        #endregion

        #region FillMockObject

        /// <summary>
        /// Hook called at the end of FillMOCKObject; it has an empty body.
        /// </summary>
        private void modifyMockObject(AdviceParameterEntity boc, bool alternative)
        {
            //nothing to modify
        }

        /// <summary>
        /// With alternative true, the existing primary key is left in place and only the two
        /// reference IDs are filled. UndoTest relies on this to change a saved entity's fields. A
        /// new Guid is passed as the default value for each property.
        /// </summary>
        public override void FillMOCKObject(AdviceParameterEntity boc, bool alternative)
        {
            if (alternative)
            {
                boc.AdviceID = (Guid)getPropertyValueForMOCKObject(boc, "AdviceID", Guid.NewGuid());
                boc.ParameterID = (Guid)getPropertyValueForMOCKObject(boc, "ParameterID", Guid.NewGuid());
            }
            else
            {
                boc.AdviceParameterID = (Guid)getPropertyValueForMOCKObject(boc, "AdviceParameterID", Guid.NewGuid());
                boc.AdviceID = (Guid)getPropertyValueForMOCKObject(boc, "AdviceID", Guid.NewGuid());
                boc.ParameterID = (Guid)getPropertyValueForMOCKObject(boc, "ParameterID", Guid.NewGuid());
            }
            modifyMockObject(boc, alternative);
        }
        #endregion

        #region Serialize
        [Test]
        public void SerializationTest()
        {
            foreach (BrivoNor.Datenbank.DBEnvironment dbEnv in BrivoNor.Datenbank.GlobalDBEnvironment.Instance.Dbenvironments)
            {
                if (!dbEnv.ContainsTable(dbEnv.Database.GetDBSpecificName("Mld", "AdviceParameter")))
                {
                    continue;
                }
                // The Database returned here carries the transaction; everything in the try block
                // uses it, and the finally block rolls it back.
                Datenbank.Database database = dbEnv.Database.BeginTransaction();
                try
                {
                    AdviceParameterEntity entity = CreateMOCKObject();
                    entity.Database = database;
                    // Referenced objects are filled through the same transactional Database, so
                    // the following Save runs against the same transaction.
                    FillAllReferencedObjects(database, entity, AdviceParameterDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
                    entity.Save();
                    Assert.AreEqual(entity.IsSaved, true);
                    Assert.AreEqual(entity.IsNew, false);
                    Assert.AreEqual(entity.IsDeleted, false);

                    //serialize, deserialize and compare contents
                    System.Runtime.Serialization.Formatters.Binary.BinaryFormatter serialObj = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                    System.IO.MemoryStream serializationStream = new System.IO.MemoryStream();
                    serialObj.Serialize(serializationStream, entity);

                    // A new stream is built from the bytes because Serialize leaves the first
                    // stream positioned at its end; the new stream starts reading at the
                    // beginning.
                    serializationStream = new System.IO.MemoryStream(serializationStream.ToArray());
                    BrivoNor.MLD.BusinessObjects.Entities.AdviceParameterEntity entityDeserialized =
                        serialObj.Deserialize(serializationStream) as BrivoNor.MLD.BusinessObjects.Entities.AdviceParameterEntity;
                    // Only the state flags are compared after the round trip, not the Guid values.
                    Assert.AreEqual(entity.IsSaved, entityDeserialized.IsSaved);
                    Assert.AreEqual(entity.IsNew, entityDeserialized.IsNew);
                    Assert.AreEqual(entity.IsDeleted, entityDeserialized.IsDeleted);
                }
                finally
                {
                    database.RollBackTransaction();
                }
            }
        }

        #endregion

        #region Save
        [Test]
        public void SaveTest()
        {
            foreach (Datenbank.DBEnvironment dbEnv in Datenbank.GlobalDBEnvironment.Instance.Dbenvironments)
            {
                if (!dbEnv.ContainsTable(dbEnv.Database.GetDBSpecificName("Mld", "AdviceParameter")))
                {
                    continue;
                }
                Datenbank.Database database = dbEnv.Database.BeginTransaction();
                try
                {
                    // Example: a count of 5 here should become 6 after Save and return to 5 after
                    // Delete followed by Save.
                    int entityCount = database.GetSqlRes("Select Count(*) from " + database.GetDBSpecificName("Mld", "AdviceParameter"));

                    AdviceParameterEntity entity = CreateMOCKObject();
                    entity.Database = database;
                    FillAllReferencedObjects(database, entity, AdviceParameterDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
                    entity.Save();

                    int entityNewCount = database.GetSqlRes("Select Count(*) from " + database.GetDBSpecificName("Mld", "AdviceParameter"));

                    Assert.AreEqual(entityCount + 1, entityNewCount);

                    // Delete alone is followed by Save before the count is taken; the check below
                    // expects the row to be gone only after that Save.
                    entity.Delete();
                    entity.Save();

                    int entityNewCount2 = database.GetSqlRes("Select Count(*) from " + database.GetDBSpecificName("Mld", "AdviceParameter"));

                    Assert.AreEqual(entityCount, entityNewCount2);
                }
                finally
                {
                    database.RollBackTransaction();
                }
            }
        }
        #endregion

        #region Cache
        [Test]
        public void CacheTest()
        {
            // Each loaded entity is used as a key. If two distinct entities compared equal, they
            // would share one entry and dic.Count would fall below list.Count. This test opens no
            // transaction and uses the DAC's default database.
            System.Collections.Generic.Dictionary<object, AdviceParameterEntity> dic =
                new System.Collections.Generic.Dictionary<object, AdviceParameterEntity>();

            System.Collections.Generic.List<AdviceParameterEntity> list = 
                AdviceParameterDAC.Instance.FindAll(1000);

            foreach (AdviceParameterEntity entity in list)
            {
                dic[entity] = entity;
            }

            Assert.IsTrue(dic.Count == list.Count);
        }
        #endregion

        #region Undo
        [Test]
        public void UndoTest()
        {
            foreach (BrivoNor.Datenbank.DBEnvironment dbEnv in BrivoNor.Datenbank.GlobalDBEnvironment.Instance.Dbenvironments)
            {
                if (!dbEnv.ContainsTable(dbEnv.Database.GetDBSpecificName("Mld", "AdviceParameter")))
                {
                    continue;
                }
                Datenbank.Database database = dbEnv.Database.BeginTransaction();
                try
                {
                    AdviceParameterEntity entity = CreateMOCKObject();
                    entity.Database = database;
                    FillAllReferencedObjects(database, entity, AdviceParameterDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
                    entity.Save();

                    // These values are captured after Save, so they are the state that UndoChanges
                    // is expected to restore.
                    Guid adviceParameterID = entity.AdviceParameterID;
                    Guid adviceID = entity.AdviceID;
                    Guid parameterID = entity.ParameterID;

                    // Replaces AdviceID and ParameterID with new Guids. The captured key is
                    // written back so that only the two reference IDs differ before UndoChanges.
                    FillMOCKObject(entity, true);
                    entity.AdviceParameterID = adviceParameterID;
                    entity.UndoChanges();

                    Assert.AreEqual(adviceParameterID, entity.AdviceParameterID);
                    Assert.AreEqual(adviceID, entity.AdviceID);
                    Assert.AreEqual(parameterID, entity.ParameterID);

                    // The row is deleted and saved inside the transaction, which the finally block
                    // then rolls back.
                    entity.Delete();
                    entity.Save();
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
