/*
 * Runs NUnit tests for grid format entities against every configured database environment that
 * contains the Core GFGridFormat table. Each database test opens a transaction, builds a mock
 * entity with CreateMOCKObject, fills its referenced objects, saves it and checks one behaviour.
 * Every such test rolls the transaction back in finally, so no rows are kept. FillMOCKObject
 * supplies the default or alternative property values, and modifyMockObject is called after it as
 * a hook. CacheTest reads through GFGridFormatDAC.Instance without a transaction or an environment
 * check.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;

using NUnit.Framework;

using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.TestCore;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;

namespace BrivoNor.BelmeVioCore.BusinessObjects.UnitTests
{
	/// <summary>
	/// Unit Tests for a GFGridFormatEntity object
	/// </summary>	
	[TestFixture]
	public class GFGridFormatTest : UnitTestBase<GFGridFormatEntity>
	{
		#region SetUp / TearDown

		/// <summary>
		/// Start with a clean database
		/// </summary>
		[TestFixtureSetUp]
		protected void SetUp()
		{
		}
		#endregion	

		#region FillMOCKObject
		/// <summary>
		/// Priject specific Mock Method
		/// </summary>
		/// <param name="boc">BusinessObject to modify</param>
		/// <param name="alternative">Indicator if default or alternate object is modified</param>
		private void modifyMockObject(GFGridFormatEntity boc, bool alternative)
		{
		}

		public override void FillMOCKObject(GFGridFormatEntity boc, bool alternative)
		{
			// The alternative branch leaves GFGridFormatID unchanged and alters only the other two
			// values. This lets UndoTest change an already saved object without touching its key.
			if (alternative)
			{
				// The fallback value is passed as the last argument, and the cast expects the
				// result to have the property's type.
				boc.CfgTableDefinitionID = (System.Guid)getPropertyValueForMOCKObject(boc, "CfgTableDefinitionID", Guid.NewGuid());
				boc.Name = (System.String)getPropertyValueForMOCKObject(boc, "Name", "1197567746");
			}
			else
			{
				boc.GFGridFormatID = (System.Guid)getPropertyValueForMOCKObject(boc, "GFGridFormatID", Guid.NewGuid());
				boc.CfgTableDefinitionID = (System.Guid)getPropertyValueForMOCKObject(boc, "CfgTableDefinitionID", Guid.NewGuid());
				boc.Name = (System.String)getPropertyValueForMOCKObject(boc, "Name", "TestString");
			}
			// Runs last, so any edits it makes override the values set above.
			modifyMockObject(boc, alternative);
		}
		#endregion

		#region Serialization Test
		/// <summary>
		/// Checks Serialization of a GFGridFormatEntity.
		/// </summary>
		[Test]
		public void SerializationTest()
		{
			foreach (DBEnvironment dbenvironment in GlobalDBEnvironment.Instance.Dbenvironments)
			{
				// Environments without the table are skipped entirely, so with none present the
				// loop checks nothing.
				if (dbenvironment.ContainsTable(dbenvironment.Database.GetDBSpecificName("Core", "GFGridFormat")))
				{
					Database database = dbenvironment.Database.BeginTransaction();
					try
					{
						GFGridFormatEntity src = CreateMOCKObject();
						src.Database = database;
						FillAllReferencedObjects(database, src, GFGridFormatDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
										
						// The entity is saved first, so the serialized copy carries saved-state
						// flags rather than those of a new object.
						src.Save();
						Assert.AreEqual(src.IsSaved, true);
						Assert.AreEqual(src.IsNew, false);
						Assert.AreEqual(src.IsDeleted, false);

						BinaryFormatter formatter = new BinaryFormatter();
						MemoryStream ms = new MemoryStream();
						formatter.Serialize(ms, src);
						// A fresh stream over the written bytes starts at position zero, while the
						// written stream's position sits at its end.
						ms = new MemoryStream(ms.ToArray());
						GFGridFormatEntity dest = formatter.Deserialize(ms) as GFGridFormatEntity;

						Assert.AreEqual(src.IsSaved, dest.IsSaved);
						Assert.AreEqual(src.IsNew, dest.IsNew);
						Assert.AreEqual(src.IsDeleted, dest.IsDeleted);
					}
					finally
					{
						database.RollBackTransaction();
					}
				}
			}
		}
		#endregion

		#region Save Test
		/// <summary>
		/// Checks Save Methods of a GFGridFormatEntity
		/// </summary>
		[Test]
		public void SaveTest()
		{
			foreach (DBEnvironment dbenvironment in GlobalDBEnvironment.Instance.Dbenvironments)
			{
				if (dbenvironment.ContainsTable(dbenvironment.Database.GetDBSpecificName("Core", "GFGridFormat")))
				{
					Database database = dbenvironment.Database.BeginTransaction();
					try
					{
						// Counts are read inside the same transaction, so they include the
						// uncommitted insert. For example, 5 before the insert must become 6 after
						// it, then return to 5 after Delete and Save.
						int primaryKeyCheck = database.GetSqlRes("Select Count(*) from " + database.GetDBSpecificName("Core", "GFGridFormat"));

						GFGridFormatEntity primaryKeyBean = CreateMOCKObject();
						primaryKeyBean.Database = database;
						FillAllReferencedObjects(database, primaryKeyBean, GFGridFormatDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);					
						primaryKeyBean.Save();

						int primaryKeyCheckAfterInsert = database.GetSqlRes("Select Count(*) from " + database.GetDBSpecificName("Core", "GFGridFormat"));
						Assert.AreEqual(primaryKeyCheck + 1, primaryKeyCheckAfterInsert);

						// Delete is followed by Save, and the count is checked only after both
						// have run.
						primaryKeyBean.Delete();
						primaryKeyBean.Save();

						int primaryKeyCheckAfterDelete = database.GetSqlRes("Select Count(*) from " + database.GetDBSpecificName("Core", "GFGridFormat"));
						Assert.AreEqual(primaryKeyCheck, primaryKeyCheckAfterDelete);
					}
					finally
					{
						database.RollBackTransaction();
					}
				}
			}
		}
		#endregion

		#region Cache Test
		/// <summary>
		/// Checks the Cache Methods for a GFGridFormatEntity
		/// </summary>
		[Test]
		public void CacheTest()
		{			
			Dictionary<Object, GFGridFormatEntity> hash = new Dictionary<Object, GFGridFormatEntity>();			
			// Loads entities with a limit of 1000 and adds each one as its own key. Equal counts
			// show that no two returned entities collide as equal dictionary keys.
			List<GFGridFormatEntity> ret = GFGridFormatDAC.Instance.FindAll((uint)1000);			
			foreach (GFGridFormatEntity obj in ret)
			{
				hash[obj] = obj;					
			}
			Assert.IsTrue(hash.Count == ret.Count);
		}
		#endregion

		#region Undo Test
		/// <summary>
		/// Checks Undo Methods of a GFGridFormatEntity
		/// </summary>
		[Test]
		public void UndoTest()
		{
			foreach (DBEnvironment dbenvironment in GlobalDBEnvironment.Instance.Dbenvironments)
			{
				if (dbenvironment.ContainsTable(dbenvironment.Database.GetDBSpecificName("Core", "GFGridFormat")))
				{
					Database database = dbenvironment.Database.BeginTransaction();
					try
					{
						GFGridFormatEntity src = CreateMOCKObject();
						src.Database = database;
						FillAllReferencedObjects(database, src, GFGridFormatDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
					
						src.Save();
						System.Guid value1 = src.GFGridFormatID;
						System.Guid value2 = src.CfgTableDefinitionID;
						System.String value3 = src.Name;

						// Overwrites CfgTableDefinitionID and Name with alternative values.
						// GFGridFormatID is then assigned its own saved value again before the
						// undo.
						FillMOCKObject(src, true);
						src.GFGridFormatID = value1;
											
						// After the undo, all three properties must match the values read right
						// after the save.
						src.UndoChanges();
						Assert.AreEqual(value1, src.GFGridFormatID);
						Assert.AreEqual(value2, src.CfgTableDefinitionID);
						Assert.AreEqual(value3, src.Name);

						// Deletes the saved row within the transaction before the rollback in
						// finally.
						src.Delete();
						src.Save();
					}
					finally
					{
						database.RollBackTransaction();
					}
				}
			}
		}
		#endregion
	}
}
