namespace BrivoNor.Trainingstimer.BusinessObjects.UnitTests
{
	using System;
	using System.Collections.Generic;
    using System.IO;
    using System.Runtime.Serialization.Formatters.Binary;
    using NUnit.Framework;
    using BrivoNor.Trainingstimer.BusinessObjects.DAC;
    using BrivoNor.Trainingstimer.BusinessObjects.Entities;
	using BrivoNor.Businessobjects;
	using BrivoNor.Businessobjects.TestCore;	
    using BrivoNor.Datenbank;
    using BrivoNor.Datenbank.Util;

	/// <summary>
	/// <para><b>Class Description</b></para><br/>
	/// This is the UnitTest-Class for the EntityClasss GroupCategoryEntity.
	/// </summary>
	[TestFixture]
	public class GroupCategoryTest : UnitTestBase<GroupCategoryEntity>
	{
        /// <summary>
        /// SetUp Method for TestCase. Here is the place where you insert general stuff for the Test. 
        /// This must be a method with no parameter, because NUnit Console runner only supports this setup method.
        /// </summary>
        [TestFixtureSetUp]
        protected void SetUp()
        {
        }
	
		/// <summary>
		/// Insert property values, which cannot be set by the generic bussiness object creator. Values derived from object references
        /// must be set in this method. Each of those values must be customized by object reference type.		
		/// </summary>
        /// <param name="boc">BusinessObject, whose data should be verified.</param>
        /// <param name="alternative">Alternative values should be checked.</param>
		private void modifyMockObject(GroupCategoryEntity boc, bool alternative)
		{

            // Saves a real category first, so the link points to an existing row. This uses the
            // database of boc, so it has to be set before FillMOCKObject runs.
            CategoryEntity categoryEntityObj =
                UnitTestBase<CategoryEntity>.CreateFilledMOCKObjectStatic(boc.Database);
            categoryEntityObj.Save();
            boc.CategoryObj = categoryEntityObj; 

            // A group is saved the same way, so both ends of the link exist whenever a mock is
            // filled, and this includes the alternative fill in UndoTest.
            GroupEntity groupEntityObj = 
                UnitTestBase<GroupEntity>.CreateFilledMOCKObjectStatic(boc.Database);
            groupEntityObj.Save();
            boc.GroupObj = groupEntityObj; 
		}

		/// <summary>
		/// Fill all properties of the given business object with default or modified values. Generic values are supplied by the 
        /// generic business object creator. Specific property values can be modified by the private modifyMockObject method.		
		/// </summary>
        /// <param name="boc">BusinessObject, whose data should be verified.</param>
        /// <param name="alternative">Alternative values should be checked.</param>
        public override void FillMOCKObject(GroupCategoryEntity boc, bool alternative)
        {
            if (alternative)
            {
                        // GroupID and CategoryID start out null and are filled through CategoryObj
                        // and GroupObj in modifyMockObject.
                        boc.GroupID = (System.Guid?) getPropertyValueForMOCKObject(boc, "GroupID", null); 
                        boc.CategoryID = (System.Guid?) getPropertyValueForMOCKObject(boc, "CategoryID", null); 
                        boc.ObjectIsDeleted = (bool) getPropertyValueForMOCKObject(boc, "ObjectIsDeleted", false); 
                        boc.ObjectCreatedDateTime = (DateTime) getPropertyValueForMOCKObject(boc, "ObjectCreatedDateTime", new DateTime(1718010046)); 
                        boc.ObjectCreatedUserID = (System.Guid) getPropertyValueForMOCKObject(boc, "ObjectCreatedUserID", System.Guid.NewGuid()); 
                        boc.ObjectChangedDateTime = (DateTime) getPropertyValueForMOCKObject(boc, "ObjectChangedDateTime", new DateTime(1718010046)); 
                        boc.ObjectChangedUserID = (System.Guid) getPropertyValueForMOCKObject(boc, "ObjectChangedUserID", System.Guid.NewGuid()); 
            }
            else
            {
                        // Only the default branch assigns a new key; the alternative branch keeps
                        // the existing GroupCategoryID.
                        boc.GroupCategoryID = (System.Guid) getPropertyValueForMOCKObject(boc, "GroupCategoryID", System.Guid.NewGuid()); 
                        boc.GroupID = (System.Guid?) getPropertyValueForMOCKObject(boc, "GroupID", null); 
                        boc.CategoryID = (System.Guid?) getPropertyValueForMOCKObject(boc, "CategoryID", null); 
                        boc.ObjectIsDeleted = (bool) getPropertyValueForMOCKObject(boc, "ObjectIsDeleted", true); 
                        boc.ObjectCreatedDateTime = (DateTime) getPropertyValueForMOCKObject(boc, "ObjectCreatedDateTime", DateTime.Now); 
                        boc.ObjectCreatedUserID = (System.Guid) getPropertyValueForMOCKObject(boc, "ObjectCreatedUserID", System.Guid.NewGuid()); 
                        boc.ObjectChangedDateTime = (DateTime) getPropertyValueForMOCKObject(boc, "ObjectChangedDateTime", DateTime.Now); 
                        boc.ObjectChangedUserID = (System.Guid) getPropertyValueForMOCKObject(boc, "ObjectChangedUserID", System.Guid.NewGuid()); 
            }
            // Has to run after the generic values, or the null ids above would replace the
            // references.
            modifyMockObject(boc, alternative);
		}

        /// <summary>
        /// Tests the serializeability of a filled business object.
        /// </summary>
        [Test]
        public void SerializationTest()
        {
            foreach (DBEnvironment dbEnvironment in GlobalDBEnvironment.Instance.Dbenvironments)
            {
                if (!dbEnvironment.ContainsTable(dbEnvironment.Database.GetDBSpecificName("Trt", "GroupCategory")))
                    continue;

                // The rollback in the finally block discards this row together with the category
                // and group rows created for it.
                Database db = dbEnvironment.Database.BeginTransaction();
                try
                {
                    GroupCategoryEntity groupCategoryObject = CreateMOCKObject();
                    groupCategoryObject.Database = db;

                    // Create all referenced objects.
                    FillAllReferencedObjects(db, groupCategoryObject, GroupCategoryDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
                    groupCategoryObject.Save();

                    Assert.AreEqual(groupCategoryObject.IsSaved, true);
                    Assert.AreEqual(groupCategoryObject.IsNew, false);
                    Assert.AreEqual(groupCategoryObject.IsDeleted, false);

                    var formatter = new BinaryFormatter();
                    var memoryStream = new MemoryStream();
                    formatter.Serialize(memoryStream, groupCategoryObject);

                    // Reads back from a new stream over the written bytes, because the first
                    // stream's position is at its end.
                    memoryStream = new MemoryStream(memoryStream.ToArray());
                    var deserializedBusinessEntity = formatter.Deserialize(memoryStream) as GroupCategoryEntity;

                    Assert.AreEqual(groupCategoryObject.IsSaved, deserializedBusinessEntity.IsSaved);
                    Assert.AreEqual(groupCategoryObject.IsNew, deserializedBusinessEntity.IsNew);
                    Assert.AreEqual(groupCategoryObject.IsDeleted, deserializedBusinessEntity.IsDeleted);
                }
                finally
                {
                    db.RollBackTransaction();
                }
            } 
        }

		/// <summary>
		/// Test saving of a Business Object of type GroupCategoryEntity
		/// </summary>		
		[Test]
		public void SaveTest()
		{
            foreach (DBEnvironment dbEnvironment in GlobalDBEnvironment.Instance.Dbenvironments)
            {
                // Uses the database-specific table name here, while the other tests check the
                // plain "Trt.GroupCategory".
                if (!dbEnvironment.ContainsTable(dbEnvironment.Database.GetDBSpecificName("Trt", "GroupCategory")))
                    continue;
            
                Database dbReal = dbEnvironment.Database.BeginTransaction();
                try
                {
                    //count records
                    int countOfRecords = dbReal.GetSqlRes("Select Count(*) from " + dbReal.GetDBSpecificName("Trt", "GroupCategory"));

                    //insert objects
                    GroupCategoryEntity groupCategory = CreateMOCKObject();
                    groupCategory.Database = dbReal;
                    FillAllReferencedObjects(dbReal, groupCategory, GroupCategoryDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
                    groupCategory.Save();

                    // Test plus 1
                    int testCountOfRecords = dbReal.GetSqlRes("Select Count(*) from " + dbReal.GetDBSpecificName("Trt", "GroupCategory"));
                    Assert.AreEqual(countOfRecords + 1, testCountOfRecords);

                    //delete the object
                    groupCategory.Delete();
                    // The delete takes effect in the database only when Save is called.
                    groupCategory.Save();

                    // Test old value
                    int finalCountOfRecords = dbReal.GetSqlRes("Select Count(*) from " + dbReal.GetDBSpecificName("Trt", "GroupCategory"));
                    Assert.AreEqual(countOfRecords, finalCountOfRecords);
                }
                finally
                {
                    dbReal.RollBackTransaction();
                }
            }         
		}
	
		/// <summary>
		/// Test caching for Business Objects of type GroupCategoryEntity
		/// </summary>		
		[Test]
		public void CacheTest()
		{
			Dictionary<object, GroupCategoryEntity>	cache = new Dictionary<object, GroupCategoryEntity>();
			// Loads at most 1000 links. An empty result passes trivially.
			List<GroupCategoryEntity>	list = GroupCategoryDAC.Instance.FindAll(1000u);
			
			// Load all records and add all the objects to a type specific cache container
			foreach (GroupCategoryEntity obj in list)	
			{	 
				// The entity is the dictionary key, so equal entities would collapse into one
				// entry and make the count check fail.
				cache[obj] = obj;		
			}
			
			// Compare sizes of both containers to ensure that all objects have been cahced correctly
			Assert.IsTrue((cache.Count == list.Count));				
		}
	
		/// <summary>
		/// Test undo within a Business Object of type GroupCategoryEntity.
        /// UndoChanges must reset business object's values to the database values.
		/// </summary>		
        [Test]
        public void UndoTest()
        {
            foreach (DBEnvironment dbEnvironment in GlobalDBEnvironment.Instance.Dbenvironments)
            {
                if (!dbEnvironment.ContainsTable(dbEnvironment.Database.GetDBSpecificName("Trt", "GroupCategory")))
                    continue;

                Database db = dbEnvironment.Database.BeginTransaction() as Database;

                try
                {
                    GroupCategoryEntity groupCategoryObject = CreateMOCKObject();
                    groupCategoryObject.Database = db;

                    FillAllReferencedObjects(db, groupCategoryObject, GroupCategoryDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
                    groupCategoryObject.Save();

                    var groupCategoryID = groupCategoryObject.GroupCategoryID;
                    var groupID = groupCategoryObject.GroupID;
                    var categoryID = groupCategoryObject.CategoryID;
                    var objectIsDeleted = groupCategoryObject.ObjectIsDeleted;
                    // Rounded to SQL Server precision to match the values that UndoChanges reads
                    // back from the database.
                    var objectCreatedDateTime = DBTools.RoundToSqlServerDate(groupCategoryObject.ObjectCreatedDateTime);
                    var objectCreatedUserID = groupCategoryObject.ObjectCreatedUserID;
                    var objectChangedDateTime = DBTools.RoundToSqlServerDate(groupCategoryObject.ObjectChangedDateTime);
                    var objectChangedUserID = groupCategoryObject.ObjectChangedUserID;
                    
                    // This alternative fill also saves a new category and group inside the
                    // transaction, which makes GroupID and CategoryID really change before the
                    // undo.
                    FillMOCKObject(groupCategoryObject, true);
                    // Puts the saved key back, so UndoChanges restores this exact row.
                    groupCategoryObject.GroupCategoryID = groupCategoryID;
                    
                    groupCategoryObject.UndoChanges();

                    Assert.AreEqual(groupCategoryID, groupCategoryObject.GroupCategoryID);
                    Assert.AreEqual(groupID, groupCategoryObject.GroupID);
                    Assert.AreEqual(categoryID, groupCategoryObject.CategoryID);
                    Assert.AreEqual(objectIsDeleted, groupCategoryObject.ObjectIsDeleted);
                    Assert.AreEqual(objectCreatedDateTime, groupCategoryObject.ObjectCreatedDateTime);
                    Assert.AreEqual(objectCreatedUserID, groupCategoryObject.ObjectCreatedUserID);
                    Assert.AreEqual(objectChangedDateTime, groupCategoryObject.ObjectChangedDateTime);
                    Assert.AreEqual(objectChangedUserID, groupCategoryObject.ObjectChangedUserID);

                    // Removes the row explicitly. The rollback in the finally block covers the
                    // case where an assertion fails first.
                    groupCategoryObject.Delete();
                    groupCategoryObject.Save();

                }
                finally
                {
                    db.RollBackTransaction();
                }
            } 
        }    
	}
}
