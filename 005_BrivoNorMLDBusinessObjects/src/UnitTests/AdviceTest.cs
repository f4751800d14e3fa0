/*
 * NUnit fixture that checks AdviceEntity persistence against every configured database
 * environment: a binary serialization round trip, row counts after insert and delete, using loaded
 * entities as dictionary keys, and reverting in-memory edits with UndoChanges. Each database test
 * skips environments without the Mld Advice table, works inside a transaction, and rolls that
 * transaction back in finally, so test rows are discarded even when an assertion fails.
 * FillMOCKObject supplies property values, and a static counter makes each mock Name distinct.
 */
using System;
using System.Collections.Generic;
using BrivoNor;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.TestCore;
using BrivoNor.Datenbank;
using BrivoNor.MLD.BusinessObjects.DAC;
using BrivoNor.MLD.BusinessObjects.Entities;
using NUnit.Framework;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;
using BrivoNor.Datenbank.Util;
namespace BrivoNor.MLD.BusinessObjects.UnitTests
{
	/// <summary>
	/// Test für alle generierten Entities und DACs.
	/// </summary>
	[TestFixture]
	public class AdviceTest : UnitTestBase<AdviceEntity>
	{
		/// <summary>
		/// Runs once before the fixture's tests. It does nothing at present.
		/// </summary>
		[TestFixtureSetUp]
		protected void SetUp()
		{
		}


		/// <summary>
		/// Static, so it is shared by every call in the test run and keeps counting across tests.
		/// For example, the first fill yields Name "Hinweis0" and the next yields "Hinweis1".
		/// </summary>
		private static int i = 0;

		/// <summary>
		/// Replaces Name in both branches, so the Name chosen in FillMOCKObject never survives.
		/// </summary>
		private void modifyMockObject(AdviceEntity boc, bool alternative)
		{
			boc.Name = "Hinweis" + i.ToString(); i++;
		}

		public override void FillMOCKObject(AdviceEntity boc, bool alternative)
		{
			// Every value comes from the base helper getPropertyValueForMOCKObject, given the
			// property name and a default for this branch. The alternative branch leaves AdviceID
			// alone. Its defaults differ from the other branch, for example ObjectIsDeleted false
			// versus true, so UndoTest's overwrite changes every field it checks.
			if(alternative)
			{
				boc.Name = (String)getPropertyValueForMOCKObject(boc, "Name", "31774443");
				boc.Name_en = (String)getPropertyValueForMOCKObject(boc, "Name_en", "31774443");
				boc.Name_fr = (String)getPropertyValueForMOCKObject(boc, "Name_fr", "31774443");
				boc.Name_it = (String)getPropertyValueForMOCKObject(boc, "Name_it", "31774443");
				boc.Formula = (String)getPropertyValueForMOCKObject(boc, "Formula", "31774443");
				boc.ObjectIsDeleted = (Boolean)getPropertyValueForMOCKObject(boc, "ObjectIsDeleted", false);
				// Fixed tick counts are used instead of DateTime.Now, so these dates differ from
				// those set in the other branch.
				boc.ObjectCreatedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, "ObjectCreatedDateTime", new DateTime(31774442));
				boc.ObjectCreatedUserID = (Guid)getPropertyValueForMOCKObject(boc, "ObjectCreatedUserID", Guid.NewGuid());
				boc.ObjectChangedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, "ObjectChangedDateTime", new DateTime(31774442));
				boc.ObjectChangedUserID = (Guid)getPropertyValueForMOCKObject(boc, "ObjectChangedUserID", Guid.NewGuid());
			}
			else
			{
				boc.AdviceID = (Guid)getPropertyValueForMOCKObject(boc, "AdviceID", Guid.NewGuid());
				boc.Name = (String)getPropertyValueForMOCKObject(boc, "Name", "TestString");
				boc.Name_en = (String)getPropertyValueForMOCKObject(boc, "Name_en", "TestString");
				boc.Name_fr = (String)getPropertyValueForMOCKObject(boc, "Name_fr", "TestString");
				boc.Name_it = (String)getPropertyValueForMOCKObject(boc, "Name_it", "TestString");
				boc.Formula = (String)getPropertyValueForMOCKObject(boc, "Formula", "TestString");
				boc.ObjectIsDeleted = (Boolean)getPropertyValueForMOCKObject(boc, "ObjectIsDeleted", true);
				boc.ObjectCreatedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, "ObjectCreatedDateTime", DateTime.Now);
				boc.ObjectCreatedUserID = (Guid)getPropertyValueForMOCKObject(boc, "ObjectCreatedUserID", Guid.NewGuid());
				boc.ObjectChangedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, "ObjectChangedDateTime", DateTime.Now);
				boc.ObjectChangedUserID = (Guid)getPropertyValueForMOCKObject(boc, "ObjectChangedUserID", Guid.NewGuid());
			}
			// Called last so that the numbered Name overrides the one assigned above.
			modifyMockObject(boc, alternative);
		}

		#region überprüft, ob serializierung funktioniert
		[Test]
		public void SerializationTest()
		{
			foreach (DBEnvironment dbe in GlobalDBEnvironment.Instance.Dbenvironments)
			{
				// GetDBSpecificName turns schema "Mld" and table "Advice" into this environment's
				// table name.
				if (!dbe.ContainsTable(dbe.Database.GetDBSpecificName("Mld", "Advice")))
					continue;

				// Every step below uses the returned transactional Database, which finally rolls
				// back.
				Database sqlDb = dbe.Database.BeginTransaction();
				try
				{
					AdviceEntity OriginalObject = CreateMOCKObject();
					OriginalObject.Database = sqlDb;
					// Runs with the transaction database before Save, driven by the Advice
					// metadata.
					FillAllReferencedObjects(sqlDb, OriginalObject, AdviceDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
					OriginalObject.Save();
					Assert.AreEqual(OriginalObject.IsSaved, true);
					Assert.AreEqual(OriginalObject.IsNew, false);
					Assert.AreEqual(OriginalObject.IsDeleted, false);

					BinaryFormatter formatter = new BinaryFormatter();
					MemoryStream stream = new MemoryStream();
					formatter.Serialize(stream, OriginalObject);
					// Rebuilt from its bytes because Serialize leaves the stream positioned at its
					// end, and Deserialize must read from the start.
					stream = new MemoryStream(stream.ToArray());
					Object deserialized = formatter.Deserialize(stream);

					// If the result is not an AdviceEntity, "as" yields null and the next assert
					// throws.
					AdviceEntity NewObject = deserialized as AdviceEntity;

					// Only the state flags are compared, not property values.
					Assert.AreEqual(OriginalObject.IsSaved, NewObject.IsSaved);
					Assert.AreEqual(OriginalObject.IsNew, NewObject.IsNew);
					Assert.AreEqual(OriginalObject.IsDeleted, NewObject.IsDeleted);
				}
				finally
				{
					sqlDb.RollBackTransaction();
				}
			}
		}
		#endregion
		#region überprüft, ob speichern funktioniert
		[Test]
		public void SaveTest()
		{
			foreach (DBEnvironment dbe in GlobalDBEnvironment.Instance.Dbenvironments)
			{
				if (!dbe.ContainsTable(dbe.Database.GetDBSpecificName("Mld", "Advice")))
					continue;

				Database sqlDb = dbe.Database.BeginTransaction();
				try
				{
					// The row count is taken inside the same transaction, so it already includes
					// this test's uncommitted rows.
					int counterBeforeAdd = sqlDb.GetSqlRes("Select Count(*) from " + sqlDb.GetDBSpecificName("Mld", "Advice"));

					AdviceEntity boc = CreateMOCKObject();
					boc.Database = sqlDb;
					FillAllReferencedObjects(sqlDb, boc, AdviceDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
					boc.Save();

					int counterAfterAdd = sqlDb.GetSqlRes("Select Count(*) from " + sqlDb.GetDBSpecificName("Mld", "Advice"));
					// Exactly one new row is expected, so any other writer to the table during the
					// test breaks this equality.
					Assert.AreEqual(counterBeforeAdd + 1, counterAfterAdd);

					// Delete marks the object, and the following Save performs the removal, after
					// which the count must return to its starting value.
					boc.Delete();
					boc.Save();

					int counterAfterDelete = sqlDb.GetSqlRes("Select Count(*) from " + sqlDb.GetDBSpecificName("Mld", "Advice"));
					Assert.AreEqual(counterBeforeAdd, counterAfterDelete);
				}
				finally
				{
					sqlDb.RollBackTransaction();
				}
			}
		}
		#endregion

		#region überprüft, ob das Cachen funktioniert
		[Test]
		public void CacheTest()
		{
			// Runs with no transaction and no environment loop. The indexer overwrites equal keys,
			// so the counts match only if no two loaded entities compare equal under Equals and
			// GetHashCode.
			Dictionary<object, AdviceEntity> objects = new Dictionary<object, AdviceEntity>();
			System.Collections.Generic.List<AdviceEntity> bos = AdviceDAC.Instance.FindAll(1000u);
			foreach (AdviceEntity boc in bos)
			{
				objects[boc] = boc;
			}
			Assert.IsTrue(objects.Count == bos.Count);
		}
		#endregion
		#region überprüft, ob UndoChanges funktioniert
		[Test]
		public void UndoTest()
		{
			foreach (DBEnvironment dbe in GlobalDBEnvironment.Instance.Dbenvironments)
			{
				if (!dbe.ContainsTable(dbe.Database.GetDBSpecificName("Mld", "Advice")))
					continue;

				Database sqlDb = dbe.Database.BeginTransaction();
				try
				{
					AdviceEntity OriginalObject = CreateMOCKObject();
					OriginalObject.Database = sqlDb;
					FillAllReferencedObjects(sqlDb, OriginalObject, AdviceDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
					OriginalObject.Save();

					// The saved values are captured before they are overwritten. The dates are
					// rounded with RoundToSqlServerDate, and the asserts expect the values after
					// UndoChanges to equal these rounded ones.
					Guid OldAdviceID = OriginalObject.AdviceID;
					String OldName = OriginalObject.Name;
					String OldName_en = OriginalObject.Name_en;
					String OldName_fr = OriginalObject.Name_fr;
					String OldName_it = OriginalObject.Name_it;
					String OldFormula = OriginalObject.Formula;
					Boolean OldObjectIsDeleted = OriginalObject.ObjectIsDeleted;
					DateTime OldObjectCreatedDateTime = DBTools.RoundToSqlServerDate(OriginalObject.ObjectCreatedDateTime);
					Guid OldObjectCreatedUserID = OriginalObject.ObjectCreatedUserID;
					DateTime OldObjectChangedDateTime = DBTools.RoundToSqlServerDate(OriginalObject.ObjectChangedDateTime);
					Guid OldObjectChangedUserID = OriginalObject.ObjectChangedUserID;

					// The alternative branch does not set AdviceID, so reassigning the old value
					// keeps the key at the saved one either way before undoing.
					FillMOCKObject(OriginalObject, true);
					OriginalObject.AdviceID = OldAdviceID;
					OriginalObject.UndoChanges();

					Assert.AreEqual(OldAdviceID, OriginalObject.AdviceID);
					Assert.AreEqual(OldName, OriginalObject.Name);
					Assert.AreEqual(OldName_en, OriginalObject.Name_en);
					Assert.AreEqual(OldName_fr, OriginalObject.Name_fr);
					Assert.AreEqual(OldName_it, OriginalObject.Name_it);
					Assert.AreEqual(OldFormula, OriginalObject.Formula);
					Assert.AreEqual(OldObjectIsDeleted, OriginalObject.ObjectIsDeleted);
					Assert.AreEqual(OldObjectCreatedDateTime, OriginalObject.ObjectCreatedDateTime);
					Assert.AreEqual(OldObjectCreatedUserID, OriginalObject.ObjectCreatedUserID);
					Assert.AreEqual(OldObjectChangedDateTime, OriginalObject.ObjectChangedDateTime);
					Assert.AreEqual(OldObjectChangedUserID, OriginalObject.ObjectChangedUserID);

					// The delete is saved inside the transaction, which finally rolls back in any
					// case.
					OriginalObject.Delete();
					OriginalObject.Save();
				}
				finally
				{
					sqlDb.RollBackTransaction();
				}
			}
		}
		#endregion
	}
}
