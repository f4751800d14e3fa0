/*
 * NUnit fixture that tests HardwareconfigEntity's persistence against each configured database
 * environment that has the Hardwareconfig table. FillMOCKObject gives the entity one of two value
 * sets, and the base class's mock helpers use it. The serialization, save and undo tests each open
 * a transaction on the environment's Database, fill referenced objects, save the entity and check
 * its state. Each of them rolls back in a finally block. CacheTest instead reads through
 * HardwareconfigDAC.Instance, with no environment loop and no transaction.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NUnit.Framework;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;
using BrivoNor.Businessobjects.TestCore;
using BrivoNor.Datenbank;

using BrivoNor.MLD_old.BusinessObjects.Entities;
using BrivoNor.MLD_old.BusinessObjects.DAC;

namespace BrivoNor.MLD_old.BusinessObjects.UnitTests
{
    /// <summary>
    /// Auto generated 
    /// </summary>
    [TestFixture]
    public class HardwareconfigTest : UnitTestBase<HardwareconfigEntity>
    {
        /// <summary>
        /// Runs once before the fixture's tests; its body is empty, so the fixture sets no state of
        /// its own.
        /// </summary>
        [TestFixtureSetUp]
        protected void SetUp()
        { }

		/// <summary>
		/// FillMOCKObject calls this last, with the same arguments, after every property is set;
		/// its body is empty, so it changes nothing.
		/// </summary>
		private void modifyMockObject(HardwareconfigEntity boc, bool alternative )
		{
		}
		
		/// <summary>
		/// Fills a MOCK object with values
		/// </summary>
		/// <param name="boc"></param>
		/// <param name="alternative">if set to <c>true</c> alternative values are used which allows for modification checks</param>
        public override void FillMOCKObject(BrivoNor.MLD_old.BusinessObjects.Entities.HardwareconfigEntity boc, bool alternative)
        {
			// The two branches pass different defaults for each property, 0.0930217612036605
			// instead of 2.555, 199762711 instead of 16646 and "199762711" instead of
			// "TestString". This lets UndoTest change every property it later compares.
			if( alternative )
			{				
				// Each line passes the entity, the property name and a default to the base class
				// helper, then casts the returned object to the property's type.
				boc.Plattform1_X = (System.Nullable<Double>)getPropertyValueForMOCKObject( boc, "Plattform1_X", 0.0930217612036605 );
				boc.Plattform1_Y = (System.Nullable<Double>)getPropertyValueForMOCKObject( boc, "Plattform1_Y", 0.0930217612036605 );
				boc.Plattform2_X = (System.Nullable<Double>)getPropertyValueForMOCKObject( boc, "Plattform2_X", 0.0930217612036605 );
				boc.Plattform2_Y = (System.Nullable<Double>)getPropertyValueForMOCKObject( boc, "Plattform2_Y", 0.0930217612036605 );
				boc.Pf1_Sens_AbstX = (System.Nullable<Double>)getPropertyValueForMOCKObject( boc, "Pf1_Sens_AbstX", 0.0930217612036605 );
				boc.Pf1_Sens_AbstY = (System.Nullable<Double>)getPropertyValueForMOCKObject( boc, "Pf1_Sens_AbstY", 0.0930217612036605 );
				boc.Pf2_Sens_AbstX = (System.Nullable<Double>)getPropertyValueForMOCKObject( boc, "Pf2_Sens_AbstX", 0.0930217612036605 );
				boc.Pf2_Sens_AbstY = (System.Nullable<Double>)getPropertyValueForMOCKObject( boc, "Pf2_Sens_AbstY", 0.0930217612036605 );
				boc.Pf1_Verst1 = (System.Nullable<Double>)getPropertyValueForMOCKObject( boc, "Pf1_Verst1", 0.0930217612036605 );
				boc.Pf1_Verst2 = (System.Nullable<Double>)getPropertyValueForMOCKObject( boc, "Pf1_Verst2", 0.0930217612036605 );
				boc.Pf1_Verst3 = (System.Nullable<Double>)getPropertyValueForMOCKObject( boc, "Pf1_Verst3", 0.0930217612036605 );
				boc.Pf1_Verst4 = (System.Nullable<Double>)getPropertyValueForMOCKObject( boc, "Pf1_Verst4", 0.0930217612036605 );
				boc.Pf2_Verst1 = (System.Nullable<Double>)getPropertyValueForMOCKObject( boc, "Pf2_Verst1", 0.0930217612036605 );
				boc.Pf2_Verst2 = (System.Nullable<Double>)getPropertyValueForMOCKObject( boc, "Pf2_Verst2", 0.0930217612036605 );
				boc.Pf2_Verst3 = (System.Nullable<Double>)getPropertyValueForMOCKObject( boc, "Pf2_Verst3", 0.0930217612036605 );
				boc.Pf2_Verst4 = (System.Nullable<Double>)getPropertyValueForMOCKObject( boc, "Pf2_Verst4", 0.0930217612036605 );
				boc.Devicedriver = (System.Nullable<Int32>)getPropertyValueForMOCKObject( boc, "Devicedriver", 199762711 );
				boc.DeviceConfig = (System.Nullable<Int32>)getPropertyValueForMOCKObject( boc, "DeviceConfig", 199762711 );
				boc.Name = (String)getPropertyValueForMOCKObject( boc, "Name", "199762711" );
				boc.Fmin = (System.Nullable<Double>)getPropertyValueForMOCKObject( boc, "Fmin", 0.0930217612036605 );
				boc.Nullmesstoleranz = (System.Nullable<Double>)getPropertyValueForMOCKObject( boc, "Nullmesstoleranz", 0.0930217612036605 );
			}
			else
			{				
				// Only the default branch sets ID, so refilling with alternative values leaves the
				// ID of a saved entity as it was.
				boc.ID = (System.Nullable<Int32>)getPropertyValueForMOCKObject( boc, "ID", 16646 );
				boc.Plattform1_X = (System.Nullable<Double>)getPropertyValueForMOCKObject( boc, "Plattform1_X", 2.555 );
				boc.Plattform1_Y = (System.Nullable<Double>)getPropertyValueForMOCKObject( boc, "Plattform1_Y", 2.555 );
				boc.Plattform2_X = (System.Nullable<Double>)getPropertyValueForMOCKObject( boc, "Plattform2_X", 2.555 );
				boc.Plattform2_Y = (System.Nullable<Double>)getPropertyValueForMOCKObject( boc, "Plattform2_Y", 2.555 );
				boc.Pf1_Sens_AbstX = (System.Nullable<Double>)getPropertyValueForMOCKObject( boc, "Pf1_Sens_AbstX", 2.555 );
				boc.Pf1_Sens_AbstY = (System.Nullable<Double>)getPropertyValueForMOCKObject( boc, "Pf1_Sens_AbstY", 2.555 );
				boc.Pf2_Sens_AbstX = (System.Nullable<Double>)getPropertyValueForMOCKObject( boc, "Pf2_Sens_AbstX", 2.555 );
				boc.Pf2_Sens_AbstY = (System.Nullable<Double>)getPropertyValueForMOCKObject( boc, "Pf2_Sens_AbstY", 2.555 );
				boc.Pf1_Verst1 = (System.Nullable<Double>)getPropertyValueForMOCKObject( boc, "Pf1_Verst1", 2.555 );
				boc.Pf1_Verst2 = (System.Nullable<Double>)getPropertyValueForMOCKObject( boc, "Pf1_Verst2", 2.555 );
				boc.Pf1_Verst3 = (System.Nullable<Double>)getPropertyValueForMOCKObject( boc, "Pf1_Verst3", 2.555 );
				boc.Pf1_Verst4 = (System.Nullable<Double>)getPropertyValueForMOCKObject( boc, "Pf1_Verst4", 2.555 );
				boc.Pf2_Verst1 = (System.Nullable<Double>)getPropertyValueForMOCKObject( boc, "Pf2_Verst1", 2.555 );
				boc.Pf2_Verst2 = (System.Nullable<Double>)getPropertyValueForMOCKObject( boc, "Pf2_Verst2", 2.555 );
				boc.Pf2_Verst3 = (System.Nullable<Double>)getPropertyValueForMOCKObject( boc, "Pf2_Verst3", 2.555 );
				boc.Pf2_Verst4 = (System.Nullable<Double>)getPropertyValueForMOCKObject( boc, "Pf2_Verst4", 2.555 );
				boc.Devicedriver = (System.Nullable<Int32>)getPropertyValueForMOCKObject( boc, "Devicedriver", 16646 );
				boc.DeviceConfig = (System.Nullable<Int32>)getPropertyValueForMOCKObject( boc, "DeviceConfig", 16646 );
				boc.Name = (String)getPropertyValueForMOCKObject( boc, "Name", "TestString" );
				boc.Fmin = (System.Nullable<Double>)getPropertyValueForMOCKObject( boc, "Fmin", 2.555 );
				boc.Nullmesstoleranz = (System.Nullable<Double>)getPropertyValueForMOCKObject( boc, "Nullmesstoleranz", 2.555 );
			}
			
			// Runs after either branch, so anything it did would override the values set above.
			modifyMockObject ( boc, alternative );
        }

        /// <summary>
        /// Tests whether autgenerated serialization works as expected
        /// </summary>        
        [Test]
		public void SerializationTest()
        {
            // The test repeats independently for every database environment known to the global
            // environment list.
            foreach (DBEnvironment env in GlobalDBEnvironment.Instance.Dbenvironments)
            {
                // This checks the plain table name, while SaveTest checks the name returned by
                // GetDBSpecificName.
                if (!env.ContainsTable("Hardwareconfig"))                
                    continue;

                // Everything below runs on the Database returned here, so the finally block can
                // undo all of it with one rollback.
                Database db = env.Database.BeginTransaction();
                try 
                {
                    HardwareconfigEntity boc = CreateMOCKObject();
                    boc.Database = db;

                    // Referenced objects are filled through the same transaction before Save,
                    // using the DAC's last type-specific metadata.
                    FillAllReferencedObjects(db, boc, HardwareconfigDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);

                    boc.Save();

                    // After a successful Save the entity must report saved, not new and not
                    // deleted.
                    Assert.AreEqual(boc.IsSaved, true); Assert.AreEqual(boc.IsNew, false); Assert.AreEqual(boc.IsDeleted, false);

                    BinaryFormatter bf = new BinaryFormatter();
                    MemoryStream ms = new MemoryStream();

                    // Serialize leaves the stream positioned at its end.
                    bf.Serialize(ms, boc);
                    // A fresh stream over the written bytes starts at position 0; deserializing
                    // from the old stream would begin reading at its end.
                    ms = new MemoryStream(ms.ToArray());
                    // If the result is not a HardwareconfigEntity, the as cast yields null and the
                    // next line throws NullReferenceException.
                    HardwareconfigEntity bocDeserialized = bf.Deserialize(ms) as HardwareconfigEntity;

                    // Only the three state flags are compared across the round trip, not the
                    // property values.
                    Assert.AreEqual(boc.IsSaved, bocDeserialized.IsSaved); Assert.AreEqual(boc.IsNew, bocDeserialized.IsNew); Assert.AreEqual(boc.IsDeleted, bocDeserialized.IsDeleted);
                }
                finally
                {
                    // Runs even when an assertion throws, discarding the saved row and its
                    // referenced objects.
                    db.RollBackTransaction();
                }
            }
        }

		
        /// <summary>
        /// Tests whether the number of objects in the DB increases after saving and whether the entity's save and delete methods work
        /// </summary>        
        [Test]
        public void SaveTest()
        {
            foreach (DBEnvironment env in GlobalDBEnvironment.Instance.Dbenvironments)
            {
                if (!env.ContainsTable(env.Database.GetDBSpecificName("", "Hardwareconfig")))                
                    continue;

                Database db = env.Database.BeginTransaction();
                try
                {
                    // Row count before saving. For example, 5 rows here means 6 are expected after
                    // the save and 5 again after the delete.
                    int iCount = db.GetSqlRes("Select Count(*) from " + db.GetDBSpecificName("", "Hardwareconfig"));

                    HardwareconfigEntity boc = CreateMOCKObject();
                    boc.Database = db;

                    FillAllReferencedObjects(db, boc, HardwareconfigDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);

                    boc.Save();

                    // The count is read through the same transaction, so it includes the
                    // uncommitted insert.
                    int iCount2 = db.GetSqlRes("Select Count(*) from " + db.GetDBSpecificName("", "Hardwareconfig"));

                    Assert.AreEqual(iCount + 1, iCount2);

                    // The test calls Save after Delete and then expects the count to be back at
                    // iCount.
                    boc.Delete();
                    boc.Save();

                    int iCount3 = db.GetSqlRes("Select Count(*) from " + db.GetDBSpecificName("", "Hardwareconfig"));
                    Assert.AreEqual(iCount, iCount3);
                }
                finally
                {
                    db.RollBackTransaction();
                }
            }
        }

        /// <summary>
        /// Tests whether caching of several objects which are retrieved at hte same time work (found objects)
        /// </summary>
        [Test]
        public void CacheTest()
        {
			// The entities themselves are used as keys, so equality and hashing come from
			// HardwareconfigEntity.
			Dictionary<object, HardwareconfigEntity> dict = new Dictionary<object, HardwareconfigEntity>();
            // Reads through the DAC singleton rather than an environment's transaction, so it sees
            // whatever data that default access returns.
            List<HardwareconfigEntity> l = HardwareconfigDAC.Instance.FindAll( 1000u );
            foreach (HardwareconfigEntity boc in l)
            {
                dict[boc] = boc;
            }

            // Passes only if no two found entities collide as equal keys. An empty result gives 0
            // == 0 and passes.
            Assert.IsTrue(dict.Count == l.Count);
        }
		
		/// <summary>
		/// Saves an entity and snapshots every property. It then overwrites them with the
		/// alternative values, calls UndoChanges and expects each property back at its snapshot
		/// value.
		/// </summary>
		[Test]
		public void UndoTest()
		{
            foreach (DBEnvironment env in GlobalDBEnvironment.Instance.Dbenvironments)
            {
                if (!env.ContainsTable("Hardwareconfig"))                
                    continue;

                Database db = env.Database.BeginTransaction();
                try 
				{
					HardwareconfigEntity boc = CreateMOCKObject();
					boc.Database = db;
					
					FillAllReferencedObjects(db, boc, HardwareconfigDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
					boc.Save();
					 
					// The snapshot is taken after Save, so it holds the values the entity had when
					// it was persisted.
					System.Nullable<Int32> ID = boc.ID;
					System.Nullable<Double> Plattform1_X = boc.Plattform1_X;
					System.Nullable<Double> Plattform1_Y = boc.Plattform1_Y;
					System.Nullable<Double> Plattform2_X = boc.Plattform2_X;
					System.Nullable<Double> Plattform2_Y = boc.Plattform2_Y;
					System.Nullable<Double> Pf1_Sens_AbstX = boc.Pf1_Sens_AbstX;
					System.Nullable<Double> Pf1_Sens_AbstY = boc.Pf1_Sens_AbstY;
					System.Nullable<Double> Pf2_Sens_AbstX = boc.Pf2_Sens_AbstX;
					System.Nullable<Double> Pf2_Sens_AbstY = boc.Pf2_Sens_AbstY;
					System.Nullable<Double> Pf1_Verst1 = boc.Pf1_Verst1;
					System.Nullable<Double> Pf1_Verst2 = boc.Pf1_Verst2;
					System.Nullable<Double> Pf1_Verst3 = boc.Pf1_Verst3;
					System.Nullable<Double> Pf1_Verst4 = boc.Pf1_Verst4;
					System.Nullable<Double> Pf2_Verst1 = boc.Pf2_Verst1;
					System.Nullable<Double> Pf2_Verst2 = boc.Pf2_Verst2;
					System.Nullable<Double> Pf2_Verst3 = boc.Pf2_Verst3;
					System.Nullable<Double> Pf2_Verst4 = boc.Pf2_Verst4;
					System.Nullable<Int32> Devicedriver = boc.Devicedriver;
					System.Nullable<Int32> DeviceConfig = boc.DeviceConfig;
					String Name = boc.Name;
					System.Nullable<Double> Fmin = boc.Fmin;
					System.Nullable<Double> Nullmesstoleranz = boc.Nullmesstoleranz;
					

					// For example, Plattform1_X is passed 0.0930217612036605 in place of 2.555,
					// and Name "199762711" in place of "TestString".
					FillMOCKObject( boc, true );
					
					// ID is set back to its saved value before the undo; the alternative branch
					// never assigns ID, so this reassigns the same value.
					boc.ID = ID;
					// The assertions below expect every property to return to the values captured
					// after Save.
					boc.UndoChanges();
					
					Assert.AreEqual(ID, boc.ID);
					Assert.AreEqual(Plattform1_X, boc.Plattform1_X);
					Assert.AreEqual(Plattform1_Y, boc.Plattform1_Y);
					Assert.AreEqual(Plattform2_X, boc.Plattform2_X);
					Assert.AreEqual(Plattform2_Y, boc.Plattform2_Y);
					Assert.AreEqual(Pf1_Sens_AbstX, boc.Pf1_Sens_AbstX);
					Assert.AreEqual(Pf1_Sens_AbstY, boc.Pf1_Sens_AbstY);
					Assert.AreEqual(Pf2_Sens_AbstX, boc.Pf2_Sens_AbstX);
					Assert.AreEqual(Pf2_Sens_AbstY, boc.Pf2_Sens_AbstY);
					Assert.AreEqual(Pf1_Verst1, boc.Pf1_Verst1);
					Assert.AreEqual(Pf1_Verst2, boc.Pf1_Verst2);
					Assert.AreEqual(Pf1_Verst3, boc.Pf1_Verst3);
					Assert.AreEqual(Pf1_Verst4, boc.Pf1_Verst4);
					Assert.AreEqual(Pf2_Verst1, boc.Pf2_Verst1);
					Assert.AreEqual(Pf2_Verst2, boc.Pf2_Verst2);
					Assert.AreEqual(Pf2_Verst3, boc.Pf2_Verst3);
					Assert.AreEqual(Pf2_Verst4, boc.Pf2_Verst4);
					Assert.AreEqual(Devicedriver, boc.Devicedriver);
					Assert.AreEqual(DeviceConfig, boc.DeviceConfig);
					Assert.AreEqual(Name, boc.Name);
					Assert.AreEqual(Fmin, boc.Fmin);
					Assert.AreEqual(Nullmesstoleranz, boc.Nullmesstoleranz);
					
					
					// The entity is deleted and saved again inside the transaction before the
					// rollback in the finally block.
					boc.Delete();
					boc.Save();
				}
				finally
				{
					// Undoes the insert and delete together, including when an assertion fails.
					db.RollBackTransaction();
				}
			}
		}
    }
}
