/*
 * NUnit tests for ValueListEntity built on UnitTestBase. The database tests run against every
 * configured environment whose database contains the Dfs ValueList table. Each runs inside a
 * transaction that is rolled back in finally, so no rows remain. FillMOCKObject supplies two value
 * sets: the normal one includes a new ValueListID, and the alternative one sets every field except
 * the key. UndoTest uses the alternative set to check that UndoChanges restores the saved values.
 */
using System;
using System.Collections.Generic;
using BrivoNor.Businessobjects;
using BrivoNor.DynamicFilterSearch.BL.DAC;
using BrivoNor.DynamicFilterSearch.BL.Entities;
using BrivoNor.Datenbank;
using BrivoNor.Businessobjects.Exceptions;
using BrivoNor.Businessobjects.TestCore;


using NUnit.Framework;


namespace BrivoNor.DynamicFilterSearch.BL.UnitTests
{
	[TestFixture]
	public class ValueListTest : UnitTestBase<ValueListEntity>
	{
		[TestFixtureSetUp] 
		protected void SetUp()
		{
		}
	



		private void modifyMockObject(ValueListEntity boc, bool alternative)
		{
		}

		/// <summary>
		/// The alternative branch leaves ValueListID untouched, so the entity keeps the key it was
		/// saved under.
		/// </summary>
		public override void FillMOCKObject(ValueListEntity boc, bool alternative)
		{
			if (alternative)
			{
				boc.ValueListTypeID = (Guid)getPropertyValueForMOCKObject(boc, "ValueListTypeID", Guid.NewGuid());
				boc.Name = (String)getPropertyValueForMOCKObject(boc, "Name", "1236953827");
				boc.Value = (String)getPropertyValueForMOCKObject(boc, "Value", "1236953827");
				boc.GroupID = (Guid?)getPropertyValueForMOCKObject(boc, "GroupID", null);
				boc.DatabaseID = (Guid?)getPropertyValueForMOCKObject(boc, "DatabaseID", null);
			}
			else
			{
				boc.ValueListID = (Guid)getPropertyValueForMOCKObject(boc, "ValueListID", Guid.NewGuid());
				boc.ValueListTypeID = (Guid)getPropertyValueForMOCKObject(boc, "ValueListTypeID", Guid.NewGuid());
				boc.Name = (String)getPropertyValueForMOCKObject(boc, "Name", "TestString");
				boc.Value = (String)getPropertyValueForMOCKObject(boc, "Value", "TestString");
				boc.GroupID = (Guid?)getPropertyValueForMOCKObject(boc, "GroupID", null);
				boc.DatabaseID = (Guid?)getPropertyValueForMOCKObject(boc, "DatabaseID", null);
			}
			modifyMockObject(boc, alternative);
		}
		
		[Test]
		public void SerializationTest()
		{
			foreach (DBEnvironment dbenv in GlobalDBEnvironment.Instance.Dbenvironments)
			{
				// Environments without the table are skipped.
				if (dbenv.ContainsTable(dbenv.Database.GetDBSpecificName("Dfs", "ValueList")))
				{
					Database db;
					db = dbenv.Database.BeginTransaction();
					try
					{
						ValueListEntity _valueList = CreateMOCKObject();
						_valueList.Database = db;
						
						
						
						// Referenced objects are filled before Save, since ValueListTypeID is a
						// non-nullable foreign key.
						FillAllReferencedObjects(db, _valueList, ValueListDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);

						_valueList.Save();
						
						// Save must leave the entity saved, not new and not deleted. The same
						// flags are compared again after the serialization round trip.
						Assert.AreEqual(_valueList.IsSaved, true);
						Assert.AreEqual(_valueList.IsNew, false);
						Assert.AreEqual(_valueList.IsDeleted, false);

						System.Runtime.Serialization.Formatters.Binary.BinaryFormatter formatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
						
						System.IO.MemoryStream ms = new System.IO.MemoryStream();
						formatter.Serialize( ms, _valueList );
						// A new stream over the written bytes starts at position zero, so
						// Deserialize reads from the beginning.
						ms = new System.IO.MemoryStream(ms.ToArray());
						ValueListEntity _valueListDeserialized = formatter.Deserialize(ms) as ValueListEntity;
						
						Assert.AreEqual(_valueList.IsSaved, _valueListDeserialized.IsSaved);
						Assert.AreEqual(_valueList.IsNew, _valueListDeserialized.IsNew);
						Assert.AreEqual(_valueList.IsDeleted, _valueListDeserialized.IsDeleted);
						

					}
					finally
					{
						// Rolling back in finally discards the rows even when an assertion fails.
						db.RollBackTransaction();
					}
				}
			}
		}

		[Test]
		public void SaveTest()
		{
			foreach (DBEnvironment dbenv in GlobalDBEnvironment.Instance.Dbenvironments)
			{
				if (dbenv.ContainsTable(dbenv.Database.GetDBSpecificName("Dfs", "ValueList")))
				{
					Database db;
					db = dbenv.Database.BeginTransaction();
					try
					{
						// Counts rows before and after: Save must add one row, and Delete followed
						// by Save must bring the count back.
						int anzahl = db.GetSqlRes("Select Count(*) from " + db.GetDBSpecificName("Dfs", "ValueList"));
						ValueListEntity _valueList = CreateMOCKObject();
						_valueList.Database = db;
						
						
						FillAllReferencedObjects(db, _valueList, ValueListDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);

						_valueList.Save();
						
						int anzahl2 = db.GetSqlRes("Select Count(*) from " + db.GetDBSpecificName("Dfs", "ValueList"));
						Assert.AreEqual(anzahl + 1, anzahl2);
						
						//delete
						_valueList.Delete();
						_valueList.Save();
						
						int anzahl3 = db.GetSqlRes("Select Count(*) from " + db.GetDBSpecificName("Dfs", "ValueList"));
						Assert.AreEqual(anzahl, anzahl3);
						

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
			Dictionary<object, ValueListEntity> dictionary = new Dictionary<object, ValueListEntity>();
			
			// Loads up to 1000 entities. The dictionary count matches the list count only if no
			// two loaded entities are equal as dictionary keys.
			List<ValueListEntity> list = ValueListDAC.Instance.FindAll(1000);
			foreach (ValueListEntity _valueList in list)
			{
				dictionary[_valueList] = _valueList;
			}
			Assert.IsTrue(dictionary.Count == list.Count);
		}

		[Test]
		public void UndoTest()
		{
			foreach (DBEnvironment dbenv in GlobalDBEnvironment.Instance.Dbenvironments)
			{
				if (dbenv.ContainsTable(dbenv.Database.GetDBSpecificName("Dfs", "ValueList")))
				{
					Database db;
					db = dbenv.Database.BeginTransaction();
					try
					{
						ValueListEntity _valueList = CreateMOCKObject();
						_valueList.Database = db;
						
						FillAllReferencedObjects(db, _valueList, ValueListDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);

						_valueList.Save();
						Guid _valueListID = _valueList.ValueListID;
						Guid _valueListTypeID = _valueList.ValueListTypeID;
						String _name = _valueList.Name;
						String _value = _valueList.Value;
						Guid? _groupID = _valueList.GroupID;
						Guid? _databaseID = _valueList.DatabaseID;
						// Overwrites every field except the key with the alternative values.
						// UndoChanges must then restore all six saved values.
						FillMOCKObject(_valueList, true);
					
						_valueList.ValueListID = _valueListID;
						_valueList.UndoChanges();
						Assert.AreEqual(_valueListID, _valueList.ValueListID);
						Assert.AreEqual(_valueListTypeID, _valueList.ValueListTypeID);
						Assert.AreEqual(_name, _valueList.Name);
						Assert.AreEqual(_value, _valueList.Value);
						Assert.AreEqual(_groupID, _valueList.GroupID);
						Assert.AreEqual(_databaseID, _valueList.DatabaseID);
					
						_valueList.Delete();
						_valueList.Save();
					}
					finally
					{
						db.RollBackTransaction();
					}
				}
			}
		}
	}
}
