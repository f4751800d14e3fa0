/*
 * Runs NUnit tests for the category entity against each configured database environment that
 * contains the category table. Each of these tests works inside a transaction that a finally block
 * rolls back, so no test rows remain. FillMOCKObject supplies two different sets of property
 * values, and UndoTest uses the second set to change a saved object before undoing. CacheTest
 * loads entities without any transaction and checks that no two of them compare equal.
 */
using System;
using System.Collections.Generic;
using NUnit.Framework;
using BrivoNor;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.TestCore;
using BrivoNor.Trainingstimer.BusinessObjects.DAC;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;

namespace BrivoNor.Trainingstimer.BusinessObjects.UnitTests
{
	[TestFixture]
	public class CategoryTest : UnitTestBase<CategoryEntity>
	{
		[TestFixtureSetUp]
		protected void SetUp()
		{
		}

		private void modifyMockObject(CategoryEntity boc, bool alternative)
		{
		}

		/// <summary>
		/// Assigns every property from getPropertyValueForMOCKObject and casts each result to the
		/// property type. An unboxing cast such as (int) throws InvalidCastException when the
		/// returned object has another type, and (bool) or (DateTime) throws NullReferenceException
		/// on null.
		/// </summary>
		public override void FillMOCKObject(CategoryEntity boc, bool alternative)
		{
			// The alternative set leaves CategoryID untouched and passes values unlike the other
			// branch: false instead of true, fixed tick counts instead of DateTime.Now, and
			// numeric strings instead of TestString.
			if (alternative)
			{
				boc.ComputationTypeID = (int?)getPropertyValueForMOCKObject(boc, "ComputationTypeID", null);
				boc.IsSportSpecific = (bool)getPropertyValueForMOCKObject(boc, "IsSportSpecific", false);
				boc.Name = (string)getPropertyValueForMOCKObject(boc, "Name", "527353217");
				boc.Description = (string)getPropertyValueForMOCKObject(boc, "Description", "527353217");
				boc.Color = (int)getPropertyValueForMOCKObject(boc, "Color", 527353217);
				boc.AssemblyName = (string)getPropertyValueForMOCKObject(boc, "AssemblyName", "527353217");
				boc.Picture = (byte[])getPropertyValueForMOCKObject(boc, "Picture", null);
				boc.ObjectIsDeleted = (bool)getPropertyValueForMOCKObject(boc, "ObjectIsDeleted", false);
				boc.ObjectCreatedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, "ObjectCreatedDateTime", new DateTime(527353216));
				boc.ObjectCreatedUserID = (Guid)getPropertyValueForMOCKObject(boc, "ObjectCreatedUserID", Guid.NewGuid());
				boc.ObjectChangedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, "ObjectChangedDateTime", new DateTime(527353216));
				boc.ObjectChangedUserID = (Guid)getPropertyValueForMOCKObject(boc, "ObjectChangedUserID", Guid.NewGuid());
			}
			else
			{
				// Only this branch assigns the key, passing a fresh Guid for it.
				boc.CategoryID = (Guid)getPropertyValueForMOCKObject(boc, "CategoryID", Guid.NewGuid());
				boc.ComputationTypeID = (int?)getPropertyValueForMOCKObject(boc, "ComputationTypeID", null);
				boc.IsSportSpecific = (bool)getPropertyValueForMOCKObject(boc, "IsSportSpecific", true);
				boc.Name = (string)getPropertyValueForMOCKObject(boc, "Name", "TestString");
				boc.Description = (string)getPropertyValueForMOCKObject(boc, "Description", "TestString");
				boc.Color = (int)getPropertyValueForMOCKObject(boc, "Color", 16646);
				boc.AssemblyName = (string)getPropertyValueForMOCKObject(boc, "AssemblyName", "TestString");
				boc.Picture = (byte[])getPropertyValueForMOCKObject(boc, "Picture", null);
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
			// Environments without the category table are skipped, so when none has it the test
			// passes without checking anything.
			foreach (DBEnvironment dbe in GlobalDBEnvironment.Instance.Dbenvironments)
			{
				if (!dbe.ContainsTable(dbe.Database.GetDBSpecificName("Trt", "Category"))) continue;
				// All later work uses the returned Database, and the finally block rolls it back
				// even when an assertion fails.
				Database db = dbe.Database.BeginTransaction();
				try
				{
					CategoryEntity boc = CreateMOCKObject();
					boc.Database = db;
					FillAllReferencedObjects(db, boc, CategoryDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);

					// After Save the object must report saved, not new and not deleted, and the
					// deserialized copy is compared on exactly these three flags.
					boc.Save();
					Assert.AreEqual(boc.IsSaved, true);
					Assert.AreEqual(boc.IsNew, false);
					Assert.AreEqual(boc.IsDeleted, false);

					System.Runtime.Serialization.Formatters.Binary.BinaryFormatter formatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
					System.IO.MemoryStream stream = new System.IO.MemoryStream();
					formatter.Serialize(stream, boc);

					// Serialize leaves the stream positioned at its end, so the bytes are wrapped
					// in a new stream that starts at position zero for Deserialize.
					stream = new System.IO.MemoryStream(stream.ToArray());
					CategoryEntity bo = formatter.Deserialize(stream) as CategoryEntity;
					Assert.AreEqual(boc.IsSaved, bo.IsSaved);
					Assert.AreEqual(boc.IsNew, bo.IsNew);
					Assert.AreEqual(boc.IsDeleted, bo.IsDeleted);
				}
				finally
				{
					db.RollBackTransaction();
				}
			}
		}

		[Test]
		public void SaveTest()
		{
			foreach (DBEnvironment dbe in GlobalDBEnvironment.Instance.Dbenvironments)
			{
				if (!dbe.ContainsTable(dbe.Database.GetDBSpecificName("Trt", "Category"))) continue;
				Database db = dbe.Database.BeginTransaction();
				try
				{
					// Counts every row with no filter on ObjectIsDeleted. For count3 to equal
					// count1, Save must add exactly one row and Delete followed by Save must
					// remove that row again.
					int count1 = db.GetSqlRes("Select Count(*) from " + db.GetDBSpecificName("Trt", "Category"));
					CategoryEntity boc = CreateMOCKObject();
					boc.Database = db;
					FillAllReferencedObjects(db, boc, CategoryDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
					boc.Save();
					int count2 = db.GetSqlRes("Select Count(*) from " + db.GetDBSpecificName("Trt", "Category"));
					Assert.AreEqual(count1 + 1, count2);
					boc.Delete();
					boc.Save();
					int count3 = db.GetSqlRes("Select Count(*) from " + db.GetDBSpecificName("Trt", "Category"));
					Assert.AreEqual(count1, count3);
				}
				finally
				{
					db.RollBackTransaction();
				}
			}
		}
		
		[Test]
		public void CacheTest()
		{
			// The entities themselves are the keys, so the dictionary uses their Equals and
			// GetHashCode. Any two entities in the list that compare equal collapse into one entry
			// and fail the count check, while an empty list passes.
			Dictionary<object, CategoryEntity> dict = new Dictionary<object, CategoryEntity>();
			// Runs outside the environment loop and outside any transaction, against whatever
			// database CategoryDAC.Instance uses.
			List<CategoryEntity> list = CategoryDAC.Instance.FindAll(1000);
			foreach (CategoryEntity boc in list)
			{
				dict[boc] = boc;
			}

			Assert.IsTrue(dict.Count == list.Count);
		}

        [Test]
        public void UndoTest()
        {
            foreach (DBEnvironment dbe in GlobalDBEnvironment.Instance.Dbenvironments)
            {
                if (!dbe.ContainsTable(dbe.Database.GetDBSpecificName("Trt", "Category"))) continue;
                Database db = dbe.Database.BeginTransaction();
                try
                {
                    CategoryEntity boc = this.CreateMOCKObject();
                    boc.Database = db;
                    FillAllReferencedObjects(db, boc, CategoryDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
                    boc.Save();

                    Guid CategoryID = boc.CategoryID;
                    int? ComputationTypeID = boc.ComputationTypeID;
                    bool IsSportSpecific = boc.IsSportSpecific;
                    string Name = boc.Name;
                    string Description = boc.Description;
                    int Color = boc.Color;
                    string AssemblyName = boc.AssemblyName;
                    byte[] Picture = boc.Picture;
                    bool ObjectIsDeleted = boc.ObjectIsDeleted;
                    // The two dates are snapshotted through DBTools.RoundToSqlServerDate, so the
                    // assertions expect UndoChanges to restore the rounded values rather than the
                    // raw ones.
                    DateTime ObjectCreatedDateTime = DBTools.RoundToSqlServerDate(boc.ObjectCreatedDateTime);
                    Guid ObjectCreatedUserID = boc.ObjectCreatedUserID;
                    DateTime ObjectChangedDateTime = DBTools.RoundToSqlServerDate(boc.ObjectChangedDateTime);
                    Guid ObjectChangedUserID = boc.ObjectChangedUserID;

                    // Overwrites the saved values with the alternative set, then restores the
                    // original key, so only non-key properties differ when UndoChanges runs.
                    this.FillMOCKObject(boc, true);
                    boc.CategoryID = CategoryID;
                    boc.UndoChanges();

                    Assert.AreEqual(CategoryID, boc.CategoryID);
                    Assert.AreEqual(ComputationTypeID, boc.ComputationTypeID);
                    Assert.AreEqual(IsSportSpecific, boc.IsSportSpecific);
                    Assert.AreEqual(Name, boc.Name);
                    Assert.AreEqual(Description, boc.Description);
                    Assert.AreEqual(Color, boc.Color);
                    Assert.AreEqual(AssemblyName, boc.AssemblyName);
                    Assert.AreEqual(Picture, boc.Picture);
                    Assert.AreEqual(ObjectIsDeleted, boc.ObjectIsDeleted);
                    Assert.AreEqual(ObjectCreatedDateTime, boc.ObjectCreatedDateTime);
                    Assert.AreEqual(ObjectCreatedUserID, boc.ObjectCreatedUserID);
                    Assert.AreEqual(ObjectChangedDateTime, boc.ObjectChangedDateTime);
                    Assert.AreEqual(ObjectChangedUserID, boc.ObjectChangedUserID);

                    // Removes the saved row through the entity before the transaction is rolled
                    // back.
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
