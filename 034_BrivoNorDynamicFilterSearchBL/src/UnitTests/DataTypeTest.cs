using NUnit.Framework;
using System;
using System.Collections.Generic;
using BrivoNor.Businessobjects.TestCore;
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using BrivoNor.DynamicFilterSearch.BL;
using BrivoNor.DynamicFilterSearch.BL.DAC;
using BrivoNor.DynamicFilterSearch.BL.Info;
using BrivoNor.DynamicFilterSearch.BL.Entities;

namespace BrivoNor.DynamicFilterSearch.BL.UnitTests
{
    [TestFixture]
    public class DataTypeTest : UnitTestBase<DataTypeEntity>
    {

        //--------------------------------------------------------------------
        // Methods
        //--------------------------------------------------------------------

        #region Methods

        #region Standard test methods

        [TestFixtureSetUp]
        protected void SetUp()
        {
        }
        #endregion

        #region Methods for test

        /// <summary>
        /// Modifies the MockObject. This method will be called by the necessary methods of the
        /// basis class (SaveTest and UndoTest) at the suitable point of the test.
        /// You can use this as an opportunity to modify additional properties of the object depending
        /// on object-class-specific properties.
        /// </summary>
        /// <param name="boc">MockObject</param>
        /// <param name="alternative">Sets new value to the properties</param>
        private void modifyMockObject( DataTypeEntity boc, bool alternative  )
        {
        }

        /// <summary>
        /// Fills MockObject with test object.
        /// </summary>
        /// <param name="boc">MockObject to fill</param>
        public override void FillMOCKObject(DataTypeEntity boc, bool alternative  )
        {

            if( alternative )
            {
                // The alternative values must differ from the defaults below, so that the undo
                // test sees real changes to revert.
                boc.Name = (string)getPropertyValueForMOCKObject( boc, DataTypeEntityInfo.NAME, "1275478224" ) ;
                boc.IsPrimitive = (bool)getPropertyValueForMOCKObject( boc, DataTypeEntityInfo.ISPRIMITIVE, false ) ;
                boc.ControlClassName = (string)getPropertyValueForMOCKObject( boc, DataTypeEntityInfo.CONTROLCLASSNAME, "1275478224" ) ;
                boc.DataBoundControlProperty = (string)getPropertyValueForMOCKObject( boc, DataTypeEntityInfo.DATABOUNDCONTROLPROPERTY, "1275478224" ) ;
            }
            else
            {
                // The key is set only for the non-alternative fill; the undo test restores it
                // explicitly after calling the alternative fill.
                boc.DataTypeID = (Guid)getPropertyValueForMOCKObject( boc, DataTypeEntityInfo.DATATYPEID, Guid.NewGuid() ) ;
                boc.Name = (string)getPropertyValueForMOCKObject( boc, DataTypeEntityInfo.NAME, "TestString" ) ;
                boc.IsPrimitive = (bool)getPropertyValueForMOCKObject( boc, DataTypeEntityInfo.ISPRIMITIVE, true ) ;
                boc.ControlClassName = (string)getPropertyValueForMOCKObject( boc, DataTypeEntityInfo.CONTROLCLASSNAME, "TestString" ) ;
                boc.DataBoundControlProperty = (string)getPropertyValueForMOCKObject( boc, DataTypeEntityInfo.DATABOUNDCONTROLPROPERTY, "TestString" ) ;
            }

            // This hook runs last so type-specific tweaks can override the values set above.
            modifyMockObject( boc, alternative );
        }
        #endregion

        #region Test methods

        [Test]
        public void SerializationTest()
        {
            // For all database environments in ConnectionStrings.config
            foreach( DBEnvironment dBEnvironment in GlobalDBEnvironment.Instance.Dbenvironments )
            {
                // and only if the database contains this table
                if( dBEnvironment.ContainsTable( "Dfs.DataType" ) )
                {
                    // Each environment runs inside its own transaction, and the finally block
                    // rolls it back, so the test leaves no rows behind.
                    Database database = dBEnvironment.Database.BeginTransaction();
                    try
                    {
                        // Create test object
                        DataTypeEntity boc = CreateMOCKObject();
                        boc.Database = database;

                        // Referenced objects must exist before Save, otherwise the save can fail
                        // on missing foreign keys.
                        FillAllReferencedObjects( database, boc, DataTypeDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData );

                        // Save the object and check if it is saved.
                        boc.Save();
                        Assert.AreEqual( boc.IsSaved, true );
                        Assert.AreEqual( boc.IsNew, false );
                        Assert.AreEqual( boc.IsDeleted, false );

                        // In- and outward conversion with serialization
                        //-------------------------------------------

                        // Serialize the object
                        System.Runtime.Serialization.Formatters.Binary.BinaryFormatter bf
                            = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                        System.IO.MemoryStream ms = new System.IO.MemoryStream();

                        // BinaryFormatter needs the entity and its base classes marked
                        // Serializable, which is why the base classes stay abstract.
                        bf.Serialize( ms, boc );

                        // This code does not work without this statement. Because some properties are private member variables,
                        // we have to set the streams again to the memory.
                        ms = new System.IO.MemoryStream( ms.ToArray() );

                        // Deserialize the object
                        DataTypeEntity newBoc = bf.Deserialize( ms ) as DataTypeEntity;

                        // Check the object
                        Assert.AreEqual( boc.IsSaved, newBoc.IsSaved );
                        // Only the object state flags are compared, not the property values.
                        Assert.AreEqual( boc.IsNew, newBoc.IsNew );
                        Assert.AreEqual( boc.IsDeleted, newBoc.IsDeleted );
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
            // For all database environments in ConnectionStrings.config
            foreach( DBEnvironment dBEnvironment in GlobalDBEnvironment.Instance.Dbenvironments )
            {
                // and only if the database contains this table
                if( dBEnvironment.ContainsTable( dBEnvironment.Database.GetDBSpecificName( "Dfs", "DataType" ) ) )
                {
                    Database database = dBEnvironment.Database.BeginTransaction();
                    try
                    {
                        // before the test
                        int entArtCountBefore = database.GetSqlRes( "Select Count(*) from " + database.GetDBSpecificName( "Dfs", "DataType" ) );
                        // Create test object
                        DataTypeEntity boc = CreateMOCKObject();
                        boc.Database = database;

                        FillAllReferencedObjects( database, boc, DataTypeDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData );

                        // Check saving and deleting
                        boc.Save();
                        int entArtCount = database.GetSqlRes( "Select Count(*) from " + database.GetDBSpecificName( "Dfs", "DataType" ) );
                        // One Save of a new object must add exactly one row, for example 7 before
                        // and 8 after.
                        Assert.AreEqual( entArtCountBefore + 1, entArtCount );
                        boc.Delete();
                        // Delete only marks the object; the row is removed when Save runs.
                        boc.Save();
                        int entArtCountAfter = database.GetSqlRes( "Select Count(*) from " + database.GetDBSpecificName( "Dfs", "DataType" ) );
                        Assert.AreEqual( entArtCountBefore, entArtCountAfter );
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
            Dictionary<object, DataTypeEntity> hashtabel = new Dictionary<object, DataTypeEntity>();

            // Loads at most 1000 entities, so the test covers only that many rows.
            List<DataTypeEntity> entities = DataTypeDAC.Instance.FindAll( 1000u );

            foreach( DataTypeEntity entity in entities )
            {
                // Each entity is used as its own key, so the count check fails if two loaded
                // entities compare equal, for example through a key-based Equals and GetHashCode.
                hashtabel[entity] = entity;
            }

            Assert.IsTrue( hashtabel.Count == entities.Count );
        }

        [Test]
        public void UndoTest()
        {
            // For all database environments in ConnectionStrings.config
            foreach( DBEnvironment dBEnvironment in GlobalDBEnvironment.Instance.Dbenvironments )
            {
                // and only if the database contains this table
                if( dBEnvironment.ContainsTable( "Dfs.DataType" ) )
                {
                    Database database = dBEnvironment.Database.BeginTransaction();

                    try
                    {
                        // Create test object
                        DataTypeEntity boc = CreateMOCKObject();
                        boc.Database = database;

                        FillAllReferencedObjects( database, boc, DataTypeDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData );

                        // Save the object
                        boc.Save();
                        // for modification check
                        Guid oldComparePropDataType_ID = boc.DataTypeID;
                        // These values are recorded after Save, so the undo must return to the
                        // saved state and not to the unsaved mock.
                        string oldComparePropDataType_Name = boc.Name;
                        bool oldComparePropDataType_IsPrimitive = boc.IsPrimitive;
                        string oldComparePropDataType_ControlClassName = boc.ControlClassName;
                        string oldComparePropDataType_DataBoundControlProperty = boc.DataBoundControlProperty;

                        // Modify the MOCK
                        FillMOCKObject( boc, true );

                        // Set DataType_ID back
                        boc.DataTypeID = oldComparePropDataType_ID;

                        // Undo modification
                        boc.UndoChanges();

                        // After undo the changes in boc must be the as before
                        Assert.AreEqual( oldComparePropDataType_ID            , boc.DataTypeID );
                        Assert.AreEqual( oldComparePropDataType_Name              , boc.Name );
                        Assert.AreEqual( oldComparePropDataType_IsPrimitive       , boc.IsPrimitive );
                        Assert.AreEqual( oldComparePropDataType_ControlClassName  , boc.ControlClassName );
                        Assert.AreEqual( oldComparePropDataType_DataBoundControlProperty , boc.DataBoundControlProperty );

                        // delete saved MOCK
                        boc.Delete();
                        // Removes the saved row inside the transaction before the rollback.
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
        #endregion  //Methods
    }

}
