////custom using statements
using System;
using NUnit.Framework;
using BrivoNor.Businessobjects.TestCore;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using System.Collections.Generic;
using BrivoNor.MLD.BusinessObjects.Entities;
using BrivoNor.MLD.BusinessObjects.DAC;
using BrivoNor.Businessobjects;

namespace BrivoNor.MLD.BusinessObjects.UnitTests
{
    [TestFixture]
    public class JumpConfigurationSettingsTest : BrivoNor.Businessobjects.TestCore.UnitTestBase<JumpConfigurationSettingsEntity>
    {
        [TestFixtureSetUp]
        protected void SetUp()
        {
        }

        /// <summary>
        /// Method can be used to change MOCK value in Subclass
        /// </summary>
        private void modifyMockObject( JumpConfigurationSettingsEntity boc, bool alternative )
        {
        }

        /// <summary>
        /// Overrides the UnitTestBase hook that gives the mock entity its values. The alternative
        /// set differs from the default set in every field, so UndoTest can tell a change from an
        /// undo.
        /// </summary>
        public override void FillMOCKObject( JumpConfigurationSettingsEntity boc,
                                             bool alternative )
        {
            if ( alternative )
            {
                // This branch never assigns JumpConfigurationSettingsID, so the entity keeps
                // whatever key it already has.
                boc.Name = (String)getPropertyValueForMOCKObject( boc, "Name", "566984857" );
                boc.Name_en = (String)getPropertyValueForMOCKObject( boc, "Name_en", "566984857" );
                boc.ObjectIsDeleted = (Boolean)getPropertyValueForMOCKObject( boc, "ObjectIsDeleted", false );
                // The DateTime(long) constructor takes ticks, so 566984856 ticks is about 56.7
                // seconds after the start of year 1, a value far from any real timestamp.
                boc.ObjectCreatedDateTime = (DateTime)getPropertyValueForMOCKObject( boc, "ObjectCreatedDateTime", new DateTime( 566984856L ) );
                boc.ObjectCreatedUserID = (Guid)getPropertyValueForMOCKObject( boc, "ObjectCreatedUserID", Guid.NewGuid() );
                // 85019100 ticks is about 8.5 seconds after the start of year 1. It differs from
                // the created time, so the two fields cannot be mixed up without a failure.
                boc.ObjectChangedDateTime = (DateTime)getPropertyValueForMOCKObject( boc, "ObjectChangedDateTime", new DateTime( 85019100L ) );
                boc.ObjectChangedUserID = (Guid)getPropertyValueForMOCKObject( boc, "ObjectChangedUserID", Guid.NewGuid() );
            }
            else
            {
                boc.JumpConfigurationSettingsID = ( Guid )getPropertyValueForMOCKObject( boc, "JumpConfigurationSettingsID", Guid.NewGuid() );
                boc.Name = (String)getPropertyValueForMOCKObject( boc, "Name", "TestString" );
                boc.Name_en = (String)getPropertyValueForMOCKObject( boc, "Name_en", "TestString" );
                // The default set marks the object deleted (true) and the alternative set does not
                // (false), so an undo of this flag can be seen.
                boc.ObjectIsDeleted = (Boolean)getPropertyValueForMOCKObject( boc, "ObjectIsDeleted", true );
                // DateTime.Now carries sub-millisecond ticks; UndoTest rounds such values before
                // comparing them.
                boc.ObjectCreatedDateTime = (DateTime)getPropertyValueForMOCKObject( boc, "ObjectCreatedDateTime", DateTime.Now );
                boc.ObjectCreatedUserID = (Guid)getPropertyValueForMOCKObject( boc, "ObjectCreatedUserID", Guid.NewGuid() );
                boc.ObjectChangedDateTime = (DateTime)getPropertyValueForMOCKObject( boc, "ObjectChangedDateTime", DateTime.Now );
                boc.ObjectChangedUserID = (Guid)getPropertyValueForMOCKObject( boc, "ObjectChangedUserID", Guid.NewGuid() );
            }
            // Called last, so anything set by modifyMockObject wins over both branches above.
            modifyMockObject( boc, alternative );
        }

		[Test]
		public void SerializationTest()
		{			
			foreach ( DBEnvironment dbe in GlobalDBEnvironment.Instance.Dbenvironments )
			{
				if ( dbe.ContainsTable( "Mld.JumpConfigurationSettings" ) )
				{
					// All work in this environment runs in one transaction, and the finally block
					// rolls it back, so test rows are never kept even when an assertion fails.
					Database database = dbe.Database.BeginTransaction();
					try
					{
						JumpConfigurationSettingsEntity boc = CreateMOCKObject();
					    boc.Database = database;
                        // Referenced objects described by the type's metadata are filled in before
                        // Save, which needs them for the insert.
                        FillAllReferencedObjects(database, boc, JumpConfigurationSettingsDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
					    boc.Save();

						Assert.AreEqual( boc.IsSaved, true );
						Assert.AreEqual( boc.IsNew, false );
						Assert.AreEqual( boc.IsDeleted, false );

						System.Runtime.Serialization.Formatters.Binary.BinaryFormatter formatter =
						   new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
						System.IO.MemoryStream stream = new System.IO.MemoryStream();
						formatter.Serialize( stream, boc );
						// The stream is rebuilt from its bytes, so deserialization starts at
						// position 0 instead of at the end where Serialize left it.
						stream = new System.IO.MemoryStream( stream.ToArray() );

						// With as, a wrong type gives null, and the next assertion then throws
						// NullReferenceException instead of failing cleanly.
						JumpConfigurationSettingsEntity bo = formatter.Deserialize( stream ) as JumpConfigurationSettingsEntity;
						Assert.AreEqual( boc.IsSaved, bo.IsSaved );
						Assert.AreEqual( boc.IsNew, bo.IsNew );
						Assert.AreEqual( boc.IsDeleted, bo.IsDeleted ); 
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
			foreach ( DBEnvironment dbe in GlobalDBEnvironment.Instance.Dbenvironments )
			{
				if ( dbe.ContainsTable( dbe.Database.GetDBSpecificName( "Mld", "JumpConfigurationSettings" ) ) )
				{
					Database database = dbe.Database.BeginTransaction();
					try
					{
						// The row count is taken inside the same transaction, so rows from the
						// earlier steps of this test are counted too.
						int countBefore = database.GetSqlRes( "Select Count(*) from " + database.GetDBSpecificName( "Mld", "JumpConfigurationSettings" ) );
						
                        JumpConfigurationSettingsEntity boc = CreateMOCKObject();
					    boc.Database = database;
                        FillAllReferencedObjects(database, boc, JumpConfigurationSettingsDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
					    boc.Save();

						int countAfterInsert = database.GetSqlRes( "Select Count(*) from " + database.GetDBSpecificName( "Mld", "JumpConfigurationSettings" ) );
						// A Save of a new entity must add exactly one row; for example, 5 rows
						// before gives 6 after.
						Assert.AreEqual( countBefore + 1, countAfterInsert );
				
						// Delete only marks the entity. The following Save does the removal, after
						// which the count must be back to countBefore.
						boc.Delete();
						boc.Save();
						
						int countAfterDelete = database.GetSqlRes( "Select Count(*) from " + database.GetDBSpecificName( "Mld", "JumpConfigurationSettings" ) );
						Assert.AreEqual( countBefore, countAfterDelete );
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
			Dictionary<object, JumpConfigurationSettingsEntity> boDictionary = new Dictionary<object, JumpConfigurationSettingsEntity>();
			// The entities loaded here are used as dictionary keys below.
			List<JumpConfigurationSettingsEntity> boList = JumpConfigurationSettingsDAC.Instance.FindAll( 1000 );

			foreach ( JumpConfigurationSettingsEntity boc in boList )
			{
				// Keying by the entity itself merges any two entities that Equals and GetHashCode
				// treat as the same. The assertion below therefore fails if two loaded rows
				// compare equal.
				boDictionary[ boc ] = boc;
			}

			Assert.IsTrue( boDictionary.Count == boList.Count );
		}


		[Test]
		public void UndoTest()
		{
			foreach ( DBEnvironment dbe in GlobalDBEnvironment.Instance.Dbenvironments )
			{
				if ( dbe.ContainsTable( "Mld.JumpConfigurationSettings" ) )
				{
					Database database = dbe.Database.BeginTransaction();
					try
					{
						JumpConfigurationSettingsEntity boc = CreateMOCKObject();
					    boc.Database = database;
                        FillAllReferencedObjects(database, boc, JumpConfigurationSettingsDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
					    boc.Save();

                        System.Guid old_jumpConfigurationSettingsID = (System.Guid) boc.JumpConfigurationSettingsID;
                        string old_name = (string) boc.Name;
                        string old_name_en = (string) boc.Name_en;
                        bool old_objectIsDeleted = (bool) boc.ObjectIsDeleted;
                        // The saved timestamps are rounded with DBTools.RoundToSqlServerDate, so
                        // UndoChanges has to restore the rounded form for the assertions below to
                        // pass.
                        System.DateTime old_objectCreatedDateTime = DBTools.RoundToSqlServerDate((System.DateTime) boc.ObjectCreatedDateTime);
                        System.Guid old_objectCreatedUserID = (System.Guid) boc.ObjectCreatedUserID;
                        System.DateTime old_objectChangedDateTime = DBTools.RoundToSqlServerDate((System.DateTime) boc.ObjectChangedDateTime);
                        System.Guid old_objectChangedUserID = (System.Guid) boc.ObjectChangedUserID;

                        // Every field except the key now holds alternative values, for example
                        // ObjectIsDeleted goes from true to false.
                        FillMOCKObject( boc, true );

                        // The original key is set back so that UndoChanges is checked on the data
                        // fields with the same identity.
                        boc.JumpConfigurationSettingsID = old_jumpConfigurationSettingsID;
                        // This must restore every property to the values captured after Save; the
                        // eight assertions check each one.
                        boc.UndoChanges();
                        
						Assert.AreEqual( old_jumpConfigurationSettingsID, boc.JumpConfigurationSettingsID );
						Assert.AreEqual( old_name, boc.Name );
						Assert.AreEqual( old_name_en, boc.Name_en );
						Assert.AreEqual( old_objectIsDeleted, boc.ObjectIsDeleted );
						Assert.AreEqual( old_objectCreatedDateTime, boc.ObjectCreatedDateTime );
						Assert.AreEqual( old_objectCreatedUserID, boc.ObjectCreatedUserID );
						Assert.AreEqual( old_objectChangedDateTime, boc.ObjectChangedDateTime );
						Assert.AreEqual( old_objectChangedUserID, boc.ObjectChangedUserID );

                        // The entity is removed before the rollback in the finally block.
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
    }
}
