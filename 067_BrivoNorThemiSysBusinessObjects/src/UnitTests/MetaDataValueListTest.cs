/*
 * Runs NUnit tests for MetaDataValueListEntity on top of UnitTestBase, which supplies
 * CreateMOCKObject, FillAllReferencedObjects and getPropertyValueForMOCKObject. FillMOCKObject
 * overrides the base hook and supplies two distinct sets of field values. The save, serialization
 * and undo tests each build a mock, point it at a transaction, save it and check its state on
 * every database environment that has the Dms MetaDataValueList table. Each of them rolls the
 * transaction back in a finally block so no rows remain. CacheTest instead reads existing rows
 * through the DAC and checks that they stay distinct as dictionary keys.
 */
using System;
using System.Collections.Generic;
using NUnit.Framework;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Runtime.Serialization;
using BrivoNor;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.TestCore;
using BrivoNor.ThemiSys.BusinessObjects.DAC;
using BrivoNor.ThemiSys.BusinessObjects.Entities;
namespace BrivoNor.ThemiSys.BusinessObjects.UnitTests
{
		///<summary>
		///This is a test class for MetaDataValueListTest and is intended
		///to contain all MetaDataValueListTest Unit Tests
		///</summary>
		[TestFixture]
		public class MetaDataValueListTest : UnitTestBase<MetaDataValueListEntity> 
		{
				#region additional test attributes

				/// <summary>
				/// Runs once before the fixture's tests; it sets nothing up, so each test prepares
				/// its own data.
				/// </summary>
				[TestFixtureSetUp]
				protected void SetUp()
				{
				}

				#endregion

				/// <summary>
				/// Called as the last step of FillMOCKObject with the same flag, so anything
				/// assigned here overrides the values set there.
				/// </summary>
				private void modifyMockObject(MetaDataValueListEntity boc, bool alternative)
				{
				}
				/// <summary>
				/// Each property is set from getPropertyValueForMOCKObject, given the property name
				/// and a proposed value, and the result is cast back to the property's type, so a
				/// returned value of another type fails here with an invalid cast.
				/// </summary>
				public override void  FillMOCKObject(MetaDataValueListEntity boc, bool alternative)
				{
						// The alternative set leaves MetaDataValueListID untouched and differs
						// from the primary set in its strings, its ObjectIsDeleted flag and its
						// dates, so UndoTest can tell changed values from restored ones.
						if (alternative)
						{
								boc.MetaDataValueListTypeID = (Guid)getPropertyValueForMOCKObject(boc, "MetaDataValueListTypeID", Guid.NewGuid());
                                // MetaDataDatabaseID is nullable, so the null proposal casts to
                                // Guid? without error in both branches.
                                boc.MetaDataDatabaseID = (Guid?)getPropertyValueForMOCKObject(boc, "MetaDataDatabaseID", null);
								boc.ValueName = (String)getPropertyValueForMOCKObject(boc, "ValueName", "1476901943");
								boc.ValueTitle = (String)getPropertyValueForMOCKObject(boc, "ValueTitle", "1476901943");
								boc.Value = (String)getPropertyValueForMOCKObject(boc, "Value", "1476901943");
								boc.ObjectIsDeleted = (Boolean)getPropertyValueForMOCKObject(boc, "ObjectIsDeleted", false);
								// A fixed tick count gives a constant date that differs from the
								// DateTime.Now used in the primary set.
								boc.ObjectCreatedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, "ObjectCreatedDateTime", new DateTime(933283870));
								boc.ObjectCreatedUserID = (Guid)getPropertyValueForMOCKObject(boc, "ObjectCreatedUserID", Guid.NewGuid());
								boc.ObjectChangedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, "ObjectChangedDateTime", new DateTime(933283870));
								boc.ObjectChangedUserID = (Guid)getPropertyValueForMOCKObject(boc, "ObjectChangedUserID", Guid.NewGuid());
						}
						else
						{
								// Only the primary set assigns the ID, which gives a fresh mock
								// its own key.
								boc.MetaDataValueListID = (Guid)getPropertyValueForMOCKObject(boc, "MetaDataValueListID", Guid.NewGuid());
								boc.MetaDataValueListTypeID = (Guid)getPropertyValueForMOCKObject(boc, "MetaDataValueListTypeID", Guid.NewGuid());
                                boc.MetaDataDatabaseID = (Guid?)getPropertyValueForMOCKObject(boc, "MetaDataDatabaseID", null);
								boc.ValueName = (String)getPropertyValueForMOCKObject(boc, "ValueName", "TestString");
								boc.ValueTitle = (String)getPropertyValueForMOCKObject(boc, "ValueTitle", "TestString");
								boc.Value = (String)getPropertyValueForMOCKObject(boc, "Value", "TestString");
								boc.ObjectIsDeleted = (Boolean)getPropertyValueForMOCKObject(boc, "ObjectIsDeleted", true);
								// DateTime.Now carries more precision than SQL Server keeps, which
								// is why UndoTest rounds the saved dates before comparing.
								boc.ObjectCreatedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, "ObjectCreatedDateTime", DateTime.Now);
								boc.ObjectCreatedUserID = (Guid)getPropertyValueForMOCKObject(boc, "ObjectCreatedUserID", Guid.NewGuid());
								boc.ObjectChangedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, "ObjectChangedDateTime", DateTime.Now);
								boc.ObjectChangedUserID = (Guid)getPropertyValueForMOCKObject(boc, "ObjectChangedUserID", Guid.NewGuid());
						}
						modifyMockObject(boc, alternative);
				}
				///<summary>
				///A test for Serialization
				///<para name = "remarks"/>
				///</summary>
				[Test]
				public void SerializationTest()
				{
						// Runs against each configured environment and silently skips those
						// without the table, so the test passes with no checks when no environment
						// has it.
						foreach (var dbenvironment in GlobalDBEnvironment.Instance.Dbenvironments)
						{
								if (dbenvironment.ContainsTable(dbenvironment.Database.GetDBSpecificName("Dms", "MetaDataValueList")))
								{
										// The returned handle is the transaction; every object and
										// query below uses it, and the rollback in finally
										// discards the saved row even when an assertion fails.
										var database = dbenvironment.Database.BeginTransaction();
										try
										{
												var saveTestMockObject = CreateMOCKObject();
												saveTestMockObject.Database = database;
												// Database is assigned before this call and before
												// Save, so both run on the transaction handle rather
												// than outside it.
												FillAllReferencedObjects(database, saveTestMockObject, MetaDataValueListDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
												saveTestMockObject.Save();
												Assert.AreEqual(saveTestMockObject.IsSaved, true);
												Assert.AreEqual(saveTestMockObject.IsNew, false);
												Assert.AreEqual(saveTestMockObject.IsDeleted, false);
												IFormatter formatter = new BinaryFormatter();
												MemoryStream stream = new MemoryStream();
												formatter.Serialize(stream, saveTestMockObject);
												// Serialize leaves the stream positioned at its end;
												// wrapping the bytes in a new stream starts reading
												// at position 0 for Deserialize.
												stream = new MemoryStream(stream.ToArray());
												// The as cast yields null for a different type, and
												// the asserts below would then fail with a
												// NullReferenceException rather than an assertion
												// message.
												MetaDataValueListEntity deserializedMetaDataValueListEntity = formatter.Deserialize(stream) as MetaDataValueListEntity;
												Assert.AreEqual(saveTestMockObject.IsSaved, deserializedMetaDataValueListEntity.IsSaved);
												Assert.AreEqual(saveTestMockObject.IsNew, deserializedMetaDataValueListEntity.IsNew);
												Assert.AreEqual(saveTestMockObject.IsDeleted, deserializedMetaDataValueListEntity.IsDeleted);
										}
										finally
										{
												database.RollBackTransaction();
										}
								}
						}
				}
				///<summary>
				///A test for Save
				///<para name = "remarks"/>
				///</summary>
				[Test]
				public void SaveTest()
				{
						foreach (var dbenvironment in GlobalDBEnvironment.Instance.Dbenvironments)
						{
								if (dbenvironment.ContainsTable(dbenvironment.Database.GetDBSpecificName("Dms", "MetaDataValueList")))
								{
										var database = dbenvironment.Database.BeginTransaction();
										try
										{
												// Counts rows before and after the save; with 5 rows
												// before, the insert must give 6, and the delete
												// must bring it back to 5.
												var countOld = database.GetSqlRes("Select Count(*) from " + database.GetDBSpecificName("Dms", "MetaDataValueList"));
												var newObject = CreateMOCKObject();
												newObject.Database = database;
												FillAllReferencedObjects(database, newObject, MetaDataValueListDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
												newObject.Save();
												var countNew = database.GetSqlRes("Select Count(*) from " + database.GetDBSpecificName("Dms", "MetaDataValueList"));
												Assert.AreEqual(countOld + 1, countNew);
												// Delete alone leaves the row in place; the
												// following Save writes the deletion, which the
												// count at the end checks.
												newObject.Delete();
												newObject.Save();
												var countDeleted = database.GetSqlRes("Select Count(*) from " + database.GetDBSpecificName("Dms", "MetaDataValueList"));
												Assert.AreEqual(countOld, countDeleted);
										}
										finally
										{
												database.RollBackTransaction();
										} 
								}
						}
				}

				///<summary>
				///A test for Cache Function
				///<para name = "remarks"/>
				///</summary>
				[Test]
                public void CacheTest()
                {
						// Runs outside any transaction and environment loop, reading existing rows
						// through the DAC instance only.
						const uint TEST_COUNT = 1000;
						var dict = new Dictionary<object, MetaDataValueListEntity>();
						var metaDataValueLstList = MetaDataValueListDAC.Instance.FindAll(TEST_COUNT);
						foreach(var metaDataValueLst in metaDataValueLstList)
						{
							// Entities are used as their own keys, so two entities that are equal
							// by Equals and GetHashCode overwrite one another.
							dict[metaDataValueLst] = metaDataValueLst;
						}
						// With 3 entities returned where two compare equal, the dictionary holds 2
						// and the assertion fails.
						Assert.IsTrue(dict.Count == metaDataValueLstList.Count);
                }
				///<summary>
				///A test for Object Save and Undo changes
				///<para name = "remarks"/>
				///</summary>
				[Test]
                public void UndoTest()
                {
						foreach (var dbenvironment in GlobalDBEnvironment.Instance.Dbenvironments)
						{
								if (dbenvironment.ContainsTable(dbenvironment.Database.GetDBSpecificName("Dms", "MetaDataValueList")))
								{
										var database = dbenvironment.Database.BeginTransaction();
										try
										{
												var newObject = CreateMOCKObject();
												newObject.Database = database;
												FillAllReferencedObjects(database, newObject, MetaDataValueListDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
												newObject.Save();

												// The snapshot is taken after Save, so it records
												// the persisted state that UndoChanges is expected
												// to restore.
												var metaDataValueListID_Old = newObject.MetaDataValueListID;
												var metaDataValueListTypeID_Old = newObject.MetaDataValueListTypeID;
												var metaDataDatabaseID_Old = newObject.MetaDataDatabaseID;
                                                var valueName_Old = newObject.ValueName;
                                                var valueTitle_Old = newObject.ValueTitle;
                                                var value_Old = newObject.Value;
                                                var objectIsDeleted_Old = newObject.ObjectIsDeleted;
                                                // Rounding to SQL Server precision makes the
                                                // snapshot match the object's date after undo, which
                                                // the date asserts compare exactly.
                                                var objectCreatedDateTime_Old = DBTools.RoundToSqlServerDate(newObject.ObjectCreatedDateTime);
                                                var objectCreatedUserID_Old = newObject.ObjectCreatedUserID;
                                                var objectChangedDateTime_Old = DBTools.RoundToSqlServerDate(newObject.ObjectChangedDateTime);
                                                var objectChangedUserID_Old = newObject.ObjectChangedUserID;

												// The alternative fill changes every field except
												// the ID; reassigning the old ID keeps the object
												// bound to the saved row before undoing.
												FillMOCKObject(newObject, true);
												newObject.MetaDataValueListID = metaDataValueListID_Old;
												// Each assertion below expects the property to be
												// back at its snapshot value, so a field the undo
												// misses fails on its own line.
												newObject.UndoChanges();

												Assert.AreEqual(metaDataValueListID_Old, newObject.MetaDataValueListID);
												Assert.AreEqual(metaDataValueListTypeID_Old, newObject.MetaDataValueListTypeID);
												Assert.AreEqual(metaDataDatabaseID_Old, newObject.MetaDataDatabaseID);
                                                Assert.AreEqual(valueName_Old, newObject.ValueName);
                                                Assert.AreEqual(valueTitle_Old, newObject.ValueTitle);
                                                Assert.AreEqual(value_Old, newObject.Value);
                                                Assert.AreEqual(objectIsDeleted_Old, newObject.ObjectIsDeleted);
                                                Assert.AreEqual(objectCreatedDateTime_Old, newObject.ObjectCreatedDateTime);
                                                Assert.AreEqual(objectCreatedUserID_Old, newObject.ObjectCreatedUserID);
                                                Assert.AreEqual(objectChangedDateTime_Old, newObject.ObjectChangedDateTime);
                                                Assert.AreEqual(objectChangedUserID_Old, newObject.ObjectChangedUserID);
												
												// Deletes the saved row again inside the
												// transaction, which the rollback then discards
												// along with everything else.
												newObject.Delete();
												newObject.Save();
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
