/*
 * NUnit tests for OperatorEntity that run against each configured database environment whose
 * schema contains the Dfs.Operator table. Each database test opens a transaction and builds a mock
 * with FillMOCKObject and FillAllReferencedObjects. It then saves the mock, checks the result and
 * rolls back in a finally block. CacheTest instead reads existing rows through the OperatorDAC
 * singleton without a transaction.
 */
namespace BrivoNor.DynamicFilterSearch.BL.UnitTests
{
   #region Using directives
   using System;
   using System.Collections.Generic;

   using System.Runtime.Serialization.Formatters.Binary;
   using System.IO;

   using BrivoNor.Datenbank;
   using BrivoNor.Businessobjects;
   using BrivoNor.Businessobjects.TestCore;

   using BrivoNor.DynamicFilterSearch.BL.DAC;
   using BrivoNor.DynamicFilterSearch.BL.Entities;
   using BrivoNor.DynamicFilterSearch.BL.Interfaces;

   using NUnit.Framework;
   #endregion

   [TestFixture]
   public class OperatorTest : UnitTestBase<OperatorEntity>
   {
      #region Methods

      [TestFixtureSetUp]
      protected void SetUp()
      {
      }


      private void modifyMockObject(OperatorEntity boc, bool alternative)
      {
      }

      /// <summary>
      /// The default set gives a new Guid key and "TestString" values. The alternative set changes
      /// only the three strings, to a second value, and leaves the key alone, which UndoTest relies
      /// on. Each value passes through getPropertyValueForMOCKObject before it is assigned.
      /// </summary>
      public override void FillMOCKObject(OperatorEntity boc, bool alternative)
      {
         if (alternative)
         {
            boc.Name     = (string)getPropertyValueForMOCKObject(boc, "Name",      "265362751");
            boc.Title    = (string)getPropertyValueForMOCKObject(boc, "Title",     "265362751");
            boc.Value    = (string)getPropertyValueForMOCKObject(boc, "Value",     "265362751");
         }
         else
         {
            boc.OperatorID = (System.Guid)getPropertyValueForMOCKObject(boc, "OperatorID", System.Guid.NewGuid());
            boc.Name     = (string)getPropertyValueForMOCKObject(boc, "Name",      "TestString");
            boc.Title    = (string)getPropertyValueForMOCKObject(boc, "Title",     "TestString");
            boc.Value    = (string)getPropertyValueForMOCKObject(boc, "Value",     "TestString");
         }

         modifyMockObject(boc, alternative);
      } 


      [Test]
      public void SerializationTest()
      {
         // Environments without the Dfs.Operator table are skipped, so if there are none the test
         // passes without checking anything.
         foreach (DBEnvironment dbEnv in GlobalDBEnvironment.Instance.Dbenvironments)
         {
            // This check uses GetDBSpecificName, as SaveTest does.
            if (dbEnv.ContainsTable(dbEnv.Database.GetDBSpecificName("Dfs", "Operator")))
            {
               Database db = dbEnv.Database.BeginTransaction();
               try
               {
                  OperatorEntity mock = (OperatorEntity)CreateMOCKObject();

                  //Set database for TransaktionHandling
                  mock.Database = db;

                  //Fill all referenced objects
                  FillAllReferencedObjects(db, mock, OperatorDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);

                  // After Save the mock must report saved, not new and not deleted.
                  mock.Save();

                  Assert.AreEqual(mock.IsSaved, true);
                  Assert.AreEqual(mock.IsNew, false);
                  Assert.AreEqual(mock.IsDeleted, false);

                  //Serialize
                  BinaryFormatter bf = new BinaryFormatter();
                  MemoryStream stream = new MemoryStream();
                  // Round-trips the saved entity through BinaryFormatter, so every field the
                  // entity holds must be serializable.
                  bf.Serialize(stream, mock);

                  //Deserialize
                  stream = new MemoryStream(stream.ToArray());
                  OperatorEntity newOR =  bf.Deserialize(stream) as OperatorEntity;

                  // Compares only the three state flags, not the property values.
                  Assert.AreEqual(mock.IsSaved, newOR.IsSaved);
                  Assert.AreEqual(mock.IsNew, newOR.IsNew);
                  Assert.AreEqual(mock.IsDeleted, newOR.IsDeleted);
               }
               finally
               {
                  // Rolling back in finally undoes the insert even when an assertion fails.
                  db.RollBackTransaction();
               }
            }
         }
      }


      [Test]
      public void SaveTest()
      {
         foreach (DBEnvironment dbEnv in GlobalDBEnvironment.Instance.Dbenvironments)
         {
            if (dbEnv.ContainsTable(dbEnv.Database.GetDBSpecificName("Dfs", "Operator")))
            {
               Database db = dbEnv.Database.BeginTransaction();
               try
               {
                  //Test count before
                  int cntBefore = db.GetSqlRes("Select Count(*) from " + db.GetDBSpecificName("Dfs", "Operator"));

                  OperatorEntity mock = (OperatorEntity)CreateMOCKObject();

                  //Set database for TransaktionHandling
                  mock.Database = db;

                  //Fill all referenced objects
                  FillAllReferencedObjects(db, mock, OperatorDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);

                  mock.Save();

                  //Test count after insert
                  int cntAfter = db.GetSqlRes("Select Count(*) from " + db.GetDBSpecificName("Dfs", "Operator"));
                  // Exactly one more row shows Save inserted a single operator; for example, 5
                  // rows before means 6 after.
                  Assert.AreEqual(cntBefore + 1, cntAfter);

                  // Delete marks the object, and the row is removed by the following Save.
                  mock.Delete();
                  mock.Save();

                  //Test count after delete
                  int cntAfterDelete = db.GetSqlRes("Select Count(*) from " + db.GetDBSpecificName("Dfs", "Operator"));
                  Assert.AreEqual(cntBefore, cntAfterDelete);
               }
               finally
               {
                  db.RollBackTransaction();
               }
            }
         }
      }

      [Test]
      public void CacheTest()
      {
         Dictionary<object, OperatorEntity> dic = new Dictionary<object, OperatorEntity>();

         // Loads operators through the singleton, passing 1000 to FindAll.
         List<OperatorEntity> lst = OperatorDAC.Instance.FindAll(1000);
         foreach (OperatorEntity obj in lst)
         {
            // Each entity is its own dictionary key, so entities that compare equal would
            // overwrite one another.
            dic[obj] = obj;
         }

         // Equal counts show that no two loaded operators compare equal under the entity's Equals
         // and GetHashCode.
         Assert.IsTrue((dic.Count == lst.Count));
      }

      [Test]
      public void UndoTest()
      {         
         foreach (DBEnvironment dbEnv in GlobalDBEnvironment.Instance.Dbenvironments)
         {
            if (dbEnv.ContainsTable(dbEnv.Database.GetDBSpecificName("Dfs", "Operator")))
            {
               Database db = dbEnv.Database.BeginTransaction();
               try
               {
                  OperatorEntity mock = (OperatorEntity)CreateMOCKObject();

                  //Set database for TransaktionHandling
                  mock.Database = db;

                  //Fill all referenced objects
                  FillAllReferencedObjects(db, mock, OperatorDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);

                  mock.Save();

                  System.Guid old_OperatorID = mock.OperatorID;
                  string old_Name = mock.Name;
                  string old_Title = mock.Title;
                  string old_Value = mock.Value;

                  // Changes the three strings to the alternative values without touching the key.
                  FillMOCKObject(mock, true);

                  // Assigns the saved key again; because it equals the current value, the setter
                  // reports no change.
                  mock.OperatorID = old_OperatorID;

                  // Must restore Name, Title and Value to the values recorded above, which the
                  // asserts below check.
                  mock.UndoChanges();
						
                  Assert.AreEqual(old_OperatorID, mock.OperatorID);
                  Assert.AreEqual(old_Name, mock.Name);
                  Assert.AreEqual(old_Title, mock.Title);
                  Assert.AreEqual(old_Value, mock.Value);

                  //Remove now
                  mock.Delete();
                  // The final Delete and Save remove the row before the rollback.
                  mock.Save();
               }
               finally
               {
                  db.RollBackTransaction();
               }
            }
         }
      }
      #endregion
   }
}
