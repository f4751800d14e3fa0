/*
 * NUnit tests for LanguageEntity that run against each configured database environment whose
 * schema has the Mld Language table, doing all writes inside a transaction that is rolled back in
 * a finally block. Each database test builds a mock entity from the base class, fills its
 * referenced objects from the DAC metadata and saves it. The tests then check a binary
 * serialization round trip of the state flags, row counts after save and delete, distinctness of
 * the entities FindAll returns, and that UndoChanges restores the values held after saving.
 */
#region Using

using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using BrivoNor.MLD.BusinessObjects.DAC;
using BrivoNor.MLD.BusinessObjects.Entities;
using NUnit.Framework;
using BrivoNor.Businessobjects.TestCore;

#endregion

namespace BrivoNor.MLD.BusinessObjects.UnitTests
{
	/// <summary>
	/// Fixture whose mock objects are filled by FillMOCKObject, with two value sets so that a
	/// change can be told apart from the saved state.
	/// </summary>
	[TestFixture]
	public class LanguageTest : UnitTestBase<LanguageEntity>
	{
		#region SetUp

		/// <summary>
		/// Runs once before the fixture's tests under NUnit 2 and does nothing here.
		/// </summary>
		[TestFixtureSetUp]
		protected void SetUp()
		{
        }

		#endregion 

        #region Data

		/// <summary>
		/// Modify Mock object
		/// </summary>
		/// <param name="boc">Business Object</param>
		/// <param name="alternative">Provide alternative ValueSet</param>
		private void modifyMockObject(LanguageEntity boc, bool alternative)
		{

		}

		/// <summary>
		/// Fill Businessobject for Test
		/// </summary>
		/// <param name="boc">Mock Object</param>
		/// <param name="alternative">Provide alternative ValueSet</param>
		public override void FillMOCKObject(LanguageEntity boc, bool alternative)
		{
			// The third argument of each call is the value offered for that property. The
			// alternative set leaves LanguageID and CfgLanguageID untouched, and every value
			// differs from the default set, so UndoTest sees a change on each remaining property.
			if (alternative)
			{
				boc.Name = (string)getPropertyValueForMOCKObject(boc, "Name", "1752012990");
				boc.Title = (string)getPropertyValueForMOCKObject(boc, "Title", "1752012990");
				boc.ObjectIsDeleted = (bool)getPropertyValueForMOCKObject(boc, "ObjectIsDeleted", false);
				// This DateTime constructor takes a tick count, so the value is a fixed instant
				// rather than the current time used by the default set.
				boc.ObjectCreatedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, "ObjectCreatedDateTime", new DateTime(1752012989));
				boc.ObjectCreatedUserID = (Guid)getPropertyValueForMOCKObject(boc, "ObjectCreatedUserID", Guid.NewGuid());
				boc.ObjectChangedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, "ObjectChangedDateTime", new DateTime(1752012989));
				boc.ObjectChangedUserID   = (Guid)getPropertyValueForMOCKObject(boc, "ObjectChangedUserID", Guid.NewGuid());
			}
			else
			{
				boc.LanguageID 			= (int)getPropertyValueForMOCKObject(boc, "LanguageID", 16646);
				boc.CfgLanguageID 			= (int)getPropertyValueForMOCKObject(boc, "CfgLanguageID", 16646);
				boc.Name 			= (string)getPropertyValueForMOCKObject(boc, "Name", "TestString");
				boc.Title 			= (string)getPropertyValueForMOCKObject(boc, "Title", "TestString");
				boc.ObjectIsDeleted = (bool)getPropertyValueForMOCKObject(boc, "ObjectIsDeleted", true);
				boc.ObjectCreatedDateTime 	= (DateTime)getPropertyValueForMOCKObject(boc, "ObjectCreatedDateTime", DateTime.Now);
				boc.ObjectCreatedUserID 	= (Guid)getPropertyValueForMOCKObject(boc, "ObjectCreatedUserID", Guid.NewGuid());
				boc.ObjectChangedDateTime 	= (DateTime)getPropertyValueForMOCKObject(boc, "ObjectChangedDateTime", DateTime.Now);
				boc.ObjectChangedUserID 	= (Guid)getPropertyValueForMOCKObject(boc, "ObjectChangedUserID", Guid.NewGuid());
			}
			// Hook that runs after either value set; its body is empty, so it changes nothing yet.
			this.modifyMockObject(boc, alternative);
		}
		#endregion

	    #region SerializationTest

		/// <summary>
		/// Serialization / Deserialization Test
		/// </summary>
		[Test]
		public void SerializationTest()
		{
			Database dbo;
			LanguageEntity boc;

			// Serialize
			BinaryFormatter bf;
			MemoryStream ms;

			// Deserialize
			LanguageEntity boc2;

			// Environments without the Language table are skipped, so a test passes with no
			// assertions if no environment has it.
			foreach (DBEnvironment dbenvironment in GlobalDBEnvironment.Instance.Dbenvironments)
			{
				if (dbenvironment.ContainsTable(dbenvironment.Database.GetDBSpecificName("Mld", "Language")))
				{
					// Every later database call goes through the returned object, so the rollback
					// in finally undoes them even when an assertion throws.
					dbo = dbenvironment.Database.BeginTransaction();
					try
					{
						boc = this.CreateMOCKObject();
						boc.Database = dbo;
                        // Run before Save so the entity's references point at objects that exist
                        // in this transaction.
                        FillAllReferencedObjects(dbo, boc, LanguageDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
						boc.Save();
						Assert.AreEqual(boc.IsSaved, true);
						Assert.AreEqual(boc.IsNew, false);
						Assert.AreEqual(boc.IsDeleted, false);

						// Serialize
						bf = new BinaryFormatter();
						// After Serialize the stream's position is at its end, which is why the
						// bytes are copied into a fresh stream that reads from position zero.
						ms = new MemoryStream();
						bf.Serialize(ms, boc);

						// Deserialize
						ms = new MemoryStream(ms.ToArray());
						// If the result is not a LanguageEntity, "as" gives null and the next
						// assertion throws NullReferenceException rather than failing an
						// assertion.
						boc2 = bf.Deserialize(ms) as LanguageEntity;

						Assert.AreEqual(boc.IsSaved, boc2.IsSaved);

						Assert.AreEqual(boc.IsNew, boc2.IsNew);

						Assert.AreEqual(boc.IsDeleted, boc2.IsDeleted);
					}
					finally
					{
					    dbo.RollBackTransaction();
					}
				}
			}
		}
		#endregion

        #region SaveTest

		/// <summary>
		/// Save-Test:<br />
		/// Generate Test-Object, save it, count table rows increasing
		/// </summary>
		[Test]
		public void SaveTest()
		{
			Database dbo;
			int rowcountbefore;
			LanguageEntity boc;
			int rowcount;
			int rowcount2;

			foreach (DBEnvironment dbenvironment in GlobalDBEnvironment.Instance.Dbenvironments)
			{
				if (dbenvironment.ContainsTable(dbenvironment.Database.GetDBSpecificName("Mld", "Language")))
				{
					dbo = dbenvironment.Database.BeginTransaction();
					try
					{
						// Baseline count taken inside the transaction, so rows other tests left in
						// the table do not matter.
						rowcountbefore = dbo.GetSqlRes("Select Count(*) from " + dbo.GetDBSpecificName("Mld", "Language"));

						boc = this.CreateMOCKObject();
						boc.Database = dbo;
                        FillAllReferencedObjects(dbo, boc, LanguageDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
						boc.Save();

						rowcount = dbo.GetSqlRes("Select Count(*) from " + dbo.GetDBSpecificName("Mld", "Language"));
						Assert.AreEqual(rowcountbefore + 1, rowcount);

						// Delete only marks the entity; the following Save removes the row, which
						// brings the count back to the baseline.
						boc.Delete();
						boc.Save();
						rowcount2 = dbo.GetSqlRes("Select Count(*) from " + dbo.GetDBSpecificName("Mld", "Language"));
						Assert.AreEqual(rowcountbefore, rowcount2);
					}
					finally
					{
						dbo.RollBackTransaction();
					}

				}
			}
		}

		#endregion

        #region CacheTest

		/// <summary>
        /// Test the caching Mechanism in DAC
        /// </summary>
        [Test]
        public void CacheTest()
        {
            // Keys use the entity's own equality, so two entries that compare equal collapse into
            // one and make dic.Count smaller than lst.Count.
            Dictionary<object, LanguageEntity> dic = new Dictionary<object, LanguageEntity>();

            // Called outside any transaction and on every run, even if no environment has the
            // Language table.
            List<LanguageEntity> lst = LanguageDAC.Instance.FindAll(1000u);

            foreach (LanguageEntity ent in lst)
            {
                dic[ent] = ent;
            }

            // Assure that all cached Objects are different.
            Assert.IsTrue(dic.Count == lst.Count);
        }
		#endregion

        #region UndoTest

		/// <summary>
		/// UndoTest
		/// </summary>
		[Test]
		public void UndoTest()
		{
			Database dbo;
			LanguageEntity boc;
			int LanguageID;
			int CfgLanguageID;
			string Name;
			string Title;
			bool ObjectIsDeleted;
			DateTime ObjectCreatedDateTime;
			Guid ObjectCreatedUserID;
			DateTime ObjectChangedDateTime;
			Guid ObjectChangedUserID;

			foreach (DBEnvironment dbenvironment in GlobalDBEnvironment.Instance.Dbenvironments)
			{
				if (dbenvironment.ContainsTable(dbenvironment.Database.GetDBSpecificName("Mld", "Language")))
				{
					dbo = dbenvironment.Database.BeginTransaction();
					try
					{
						boc = CreateMOCKObject();
						boc.Database = dbo;
                        FillAllReferencedObjects(dbo, boc, LanguageDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
						boc.Save();
						LanguageID 			= boc.LanguageID;
						CfgLanguageID 			= boc.CfgLanguageID;
						Name 			= boc.Name;
						Title 			= boc.Title;
						ObjectIsDeleted = boc.ObjectIsDeleted;
						// The snapshot is rounded with RoundToSqlServerDate because the assertions
						// expect the entity's date values after UndoChanges to equal these rounded
						// values.
						ObjectCreatedDateTime 			= DBTools.RoundToSqlServerDate(boc.ObjectCreatedDateTime);
						ObjectCreatedUserID 			= boc.ObjectCreatedUserID;
						ObjectChangedDateTime 			= DBTools.RoundToSqlServerDate(boc.ObjectChangedDateTime);
						ObjectChangedUserID 			= boc.ObjectChangedUserID;

						// Overwrites seven properties with the alternative value set.
						FillMOCKObject(boc, true);
						// Reassigns the saved key, so only the seven other properties differ from
						// the saved state before the undo.
						boc.LanguageID = LanguageID;
						// All nine properties are expected to return to their values from the
						// save.
						boc.UndoChanges();

						Assert.AreEqual(LanguageID, boc.LanguageID);
						Assert.AreEqual(CfgLanguageID, boc.CfgLanguageID);
						Assert.AreEqual(Name, boc.Name);
						Assert.AreEqual(Title, boc.Title);
						Assert.AreEqual(ObjectIsDeleted, boc.ObjectIsDeleted);
						Assert.AreEqual(ObjectCreatedDateTime, boc.ObjectCreatedDateTime);
						Assert.AreEqual(ObjectCreatedUserID, boc.ObjectCreatedUserID);
						Assert.AreEqual(ObjectChangedDateTime, boc.ObjectChangedDateTime);
						Assert.AreEqual(ObjectChangedUserID, boc.ObjectChangedUserID);

						// Removes the saved row inside the transaction, though the rollback would
						// discard it anyway.
						boc.Delete();
						boc.Save();
					}
					finally
					{
						dbo.RollBackTransaction();
					}
				}
			}
        }
        #endregion
    }
}
