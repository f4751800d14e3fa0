/*
 * Tests saving, binary serialization, undo and dictionary keying of PersonEntity objects. Each
 * database test loops over the configured environments, skips any without the Trt Person table,
 * and opens a transaction that the finally block rolls back, so saved rows don't persist. Inside
 * the transaction it builds an object with the base class's CreateMOCKObject, fills the objects it
 * references, and saves it. FillMOCKObject supplies two value sets, and UndoTest uses the
 * alternative set to overwrite a saved object before undoing. CacheTest runs outside any
 * transaction against the live Person data.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using NUnit.Framework;
using System.Runtime.Serialization.Formatters.Binary;
using BrivoNor.Datenbank;
using BrivoNor.Businessobjects;
using System.ComponentModel;
using BrivoNor.Businessobjects.TestCore;
using BrivoNor.Datenbank.Util;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.BelmeVioCore.BusinessObjects;

using BrivoNor.Trainingstimer.BusinessObjects.Entities;
using BrivoNor.Trainingstimer.BusinessObjects.DAC;
#endregion
namespace BrivoNor.Trainingstimer.BusinessObjects.UnitTests
 { 
 /// <summary>
 /// Derives from UnitTestBase&lt;PersonEntity&gt;, which supplies CreateMOCKObject,
 /// FillAllReferencedObjects and the untyped getPropertyValueForMOCKObject used below.
 /// </summary>
 [TestFixture()]
 public class PersonTest : UnitTestBase<PersonEntity>
 {
    // Typed form of the base class's getPropertyValueForMOCKObject, as these tests call it.
    private T getPropertyValueForMOCKObject<T>(PersonEntity boc, string fieldName, T val)
    {
        // Casting the value to object makes the call bind to the base overload taking object
        // rather than back into this generic method. If the base returns null for a non-nullable T
        // such as bool or Guid, the unboxing cast throws.
        return (T)getPropertyValueForMOCKObject(boc, fieldName, (object)val);
    }

 /// <summary>
 /// NUnit runs this once before the fixture's tests; the body is empty, and because it is declared
 /// with new it hides, rather than overrides, any base SetUp.
 /// </summary>
 [TestFixtureSetUp()]
 protected new void SetUp()
 {
 
 }
 
 /// <summary>
 /// Called at the end of FillMOCKObject for both value sets, so JumpConfigurationID ends up null
 /// whatever either branch assigned.
 /// </summary>
 private void modifyMockObject(PersonEntity boc, bool alternative)
 {
 
 boc.JumpConfigurationID = null;
 }
 
 /// <summary>
 /// The alternative branch leaves PersonID, CalendarResourceID and CfgMenuActionID alone, so
 /// overwriting an already saved object keeps those identifier fields unchanged.
 /// </summary>
 public override void FillMOCKObject(PersonEntity boc, bool alternative)
 {
 // Every alternative value differs from its default counterpart where one is set, for example
 // "1001158033" against "TestString" and ObjectIsDeleted false against true, which lets UndoTest
 // see whether each field was restored.
 if (alternative)
 {
 
 boc.GenderID = getPropertyValueForMOCKObject<int?>(boc, "GenderID", null);
 boc.PlaceID = getPropertyValueForMOCKObject<Guid?>(boc, "PlaceID", null);
 boc.JumpConfigurationID = getPropertyValueForMOCKObject<Guid?>(boc, "JumpConfigurationID", Guid.NewGuid());
 boc.CountryID = getPropertyValueForMOCKObject<Guid?>(boc, "CountryID", null);
 boc.LastName = getPropertyValueForMOCKObject<string>(boc, "LastName", "1001158033");
 boc.FirstName = getPropertyValueForMOCKObject<string>(boc, "FirstName", "1001158033");
 // DateTime(long) takes ticks of 100 ns, so 1001158032 ticks is about 100.1 seconds after midnight
 // of 1 January 0001.
 boc.Birthday = getPropertyValueForMOCKObject<DateTime?>(boc, "Birthday", new DateTime(1001158032));
 boc.Street = getPropertyValueForMOCKObject<string>(boc, "Street", "1001158033");
 boc.Email = getPropertyValueForMOCKObject<string>(boc, "Email", "1001158033");
 boc.Description = getPropertyValueForMOCKObject<string>(boc, "Description", "1001158033");
 boc.ComparisonSquad = getPropertyValueForMOCKObject<int?>(boc, "ComparisonSquad", 1001158033);
 boc.DomSite = getPropertyValueForMOCKObject<string>(boc, "DomSite", "1001158033");
 boc.Size = getPropertyValueForMOCKObject<decimal?>(boc, "Size", 1001158033);
 boc.HeartRateMax = getPropertyValueForMOCKObject<int?>(boc, "HeartRateMax", 1001158033);
 
 // Picture is null in both branches, so UndoTest only ever compares null with null for this field.
 boc.Picture = getPropertyValueForMOCKObject<byte[]>(boc, "Picture", null);
 boc.ObjectIsDeleted = getPropertyValueForMOCKObject<bool>(boc, "ObjectIsDeleted", false);
 boc.ObjectCreatedDateTime = getPropertyValueForMOCKObject<DateTime>(boc, "ObjectCreatedDateTime", new DateTime(1001158032));
 boc.ObjectCreatedUserID = getPropertyValueForMOCKObject<Guid>(boc, "ObjectCreatedUserID", Guid.NewGuid());
 boc.ObjectChangedDateTime = getPropertyValueForMOCKObject<DateTime>(boc, "ObjectChangedDateTime", new DateTime(444289220));
 boc.ObjectChangedUserID = getPropertyValueForMOCKObject<Guid>(boc, "ObjectChangedUserID", Guid.NewGuid());
 
 
 boc.ResourceTypeID = getPropertyValueForMOCKObject<int>(boc, "ResourceTypeID", 444289221);
 
 boc.ActionName = getPropertyValueForMOCKObject<string>(boc, "ActionName", "444289221");
 boc.Parameter = getPropertyValueForMOCKObject<string>(boc, "Parameter", "444289221");
 boc.Title = getPropertyValueForMOCKObject<string>(boc, "Title", "444289221");
 
 }
 else
 {
 
 boc.PersonID = getPropertyValueForMOCKObject<Guid>(boc, "PersonID", Guid.NewGuid());
 boc.GenderID = getPropertyValueForMOCKObject<int?>(boc, "GenderID", null);
 boc.PlaceID = getPropertyValueForMOCKObject<Guid?>(boc, "PlaceID", null);
 boc.JumpConfigurationID = getPropertyValueForMOCKObject<Guid?>(boc, "JumpConfigurationID", Guid.NewGuid());
 boc.CountryID = getPropertyValueForMOCKObject<Guid?>(boc, "CountryID", null);
 boc.LastName = getPropertyValueForMOCKObject<string>(boc, "LastName", "TestString");
 boc.FirstName = getPropertyValueForMOCKObject<string>(boc, "FirstName", "TestString");
 // DateTime.Now carries sub-millisecond ticks, which is why UndoTest rounds its captured dates
 // with RoundToSqlServerDate.
 boc.Birthday = getPropertyValueForMOCKObject<DateTime?>(boc, "Birthday", DateTime.Now);
 boc.Street = getPropertyValueForMOCKObject<string>(boc, "Street", "TestString");
 boc.Email = getPropertyValueForMOCKObject<string>(boc, "Email", "TestString");
 boc.Description = getPropertyValueForMOCKObject<string>(boc, "Description", "TestString");
 boc.ComparisonSquad = getPropertyValueForMOCKObject<int?>(boc, "ComparisonSquad", 16646);
 boc.DomSite = getPropertyValueForMOCKObject<string>(boc, "DomSite", "TestString");
 boc.Size = getPropertyValueForMOCKObject<decimal?>(boc, "Size", 1.0m);
 boc.HeartRateMax = getPropertyValueForMOCKObject<int?>(boc, "HeartRateMax", 16646);
 
 boc.Picture = getPropertyValueForMOCKObject<byte[]>(boc, "Picture", null);
 // The default set saves the object with ObjectIsDeleted true, while the alternative set uses
 // false.
 boc.ObjectIsDeleted = getPropertyValueForMOCKObject<bool>(boc, "ObjectIsDeleted", true);
 boc.ObjectCreatedDateTime = getPropertyValueForMOCKObject<DateTime>(boc, "ObjectCreatedDateTime", DateTime.Now);
 boc.ObjectCreatedUserID = getPropertyValueForMOCKObject<Guid>(boc, "ObjectCreatedUserID", Guid.NewGuid());
 boc.ObjectChangedDateTime = getPropertyValueForMOCKObject<DateTime>(boc, "ObjectChangedDateTime", DateTime.Now);
 boc.ObjectChangedUserID = getPropertyValueForMOCKObject<Guid>(boc, "ObjectChangedUserID", Guid.NewGuid());
 
 boc.CalendarResourceID = getPropertyValueForMOCKObject<Guid>(boc, "CalendarResourceID", Guid.NewGuid());
 boc.ResourceTypeID = getPropertyValueForMOCKObject<int>(boc, "ResourceTypeID", 16646);
 
 boc.CfgMenuActionID = getPropertyValueForMOCKObject<Guid>(boc, "CfgMenuActionID", Guid.NewGuid());
 boc.ActionName = getPropertyValueForMOCKObject<string>(boc, "ActionName", "TestString");
 boc.Parameter = getPropertyValueForMOCKObject<string>(boc, "Parameter", "TestString");
 boc.Title = getPropertyValueForMOCKObject<string>(boc, "Title", "TestString");
 }
 // Must stay last so its JumpConfigurationID assignment overrides both branches.
 modifyMockObject(boc, alternative);
 }
 
 /// <summary>
 /// Saves an object, round-trips it through BinaryFormatter and checks that the saved, new and
 /// deleted flags survive.
 /// </summary>
 [Test()]
 public void SerializationTest()
 {
 foreach (DBEnvironment dbenvironment in GlobalDBEnvironment.Instance.Dbenvironments)
 {
 // Environments whose database lacks the Trt Person table are skipped rather than failed.
 if (!dbenvironment.ContainsTable(dbenvironment.Database.GetDBSpecificName("Trt", "Person"))) continue;
 // All later database work goes through the returned db, so the finally block can roll everything
 // back.
 Database db = dbenvironment.Database.BeginTransaction();
 try
 {
 PersonEntity boToSerialize = CreateMOCKObject();
 
 boToSerialize.Database = db;
 
// Creates the objects listed in the Person metadata as referenced, inside the same transaction,
// before the save.
FillAllReferencedObjects(db, boToSerialize, PersonDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);

 boToSerialize.Save();
 Assert.AreEqual(boToSerialize.IsSaved, true);
 Assert.AreEqual(boToSerialize.IsNew, false);
 Assert.AreEqual(boToSerialize.IsDeleted, false);
 
 BinaryFormatter formatter = new BinaryFormatter();
 MemoryStream stream = new MemoryStream();
 formatter.Serialize(stream, boToSerialize);
 // A fresh stream over the written bytes starts at position 0; the original stream sits at its end
 // after Serialize.
 stream = new MemoryStream(stream.ToArray());
 // The as cast yields null if the result isn't a PersonEntity, and the asserts below would then
 // throw NullReferenceException.
 PersonEntity deserializedBo = formatter.Deserialize(stream) as PersonEntity;
 Assert.AreEqual(boToSerialize.IsSaved, deserializedBo.IsSaved);
 Assert.AreEqual(boToSerialize.IsNew, deserializedBo.IsNew);
 Assert.AreEqual(boToSerialize.IsDeleted, deserializedBo.IsDeleted);
 }
 finally
 {
 db.RollBackTransaction();
 }
 }
 }

 /// <summary>
 /// Checks that a save adds exactly one Person row and that deleting and saving again removes it.
 /// </summary>
 [Test()]
 public void SaveTest()
 {
 foreach (DBEnvironment dbenvironment in GlobalDBEnvironment.Instance.Dbenvironments)
 {
 if (!dbenvironment.ContainsTable(dbenvironment.Database.GetDBSpecificName("Trt", "Person"))) continue;
 Database db = dbenvironment.Database.BeginTransaction();
 try
 {
 // The row count taken before the save is the baseline for both later comparisons.
 int sqlResult = db.GetSqlRes("Select Count(*) from " + db.GetDBSpecificName("Trt", "Person"));
 PersonEntity bo = CreateMOCKObject();
 
 bo.Database = db;
 
FillAllReferencedObjects(db, bo, PersonDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);

 bo.Save();
 int sqlResult2 = db.GetSqlRes("Select Count(*) from " + db.GetDBSpecificName("Trt", "Person"));
 Assert.AreEqual(sqlResult + 1, sqlResult2);
 // Delete alone isn't checked; the count is only compared after the following Save.
 bo.Delete();
 bo.Save();
 int sqlResult3 = db.GetSqlRes("Select Count(*) from " + db.GetDBSpecificName("Trt", "Person"));
 Assert.AreEqual(sqlResult, sqlResult3);
 }
 finally
 {
 db.RollBackTransaction();
 }
 }
 }
 
 /// <summary>
 /// Adds each loaded entity as a dictionary key; if any two compare equal through Equals and
 /// GetHashCode, the later one replaces the earlier and the counts differ. An empty result passes
 /// trivially.
 /// </summary>
 [Test()]
 public void CacheTest()
 {
 Dictionary<object, PersonEntity> testDictionary = new Dictionary<object, PersonEntity>();
 List<PersonEntity> testList = PersonDAC.Instance.FindAll(1000);
 foreach (PersonEntity personObject in testList)
 {
 testDictionary[personObject] = personObject;
 }
 Assert.IsTrue(testDictionary.Count == testList.Count);
 }
 
 [Test()]
 public void UndoTest()
 {
 foreach (DBEnvironment dbenvironment in GlobalDBEnvironment.Instance.Dbenvironments)
 {
 if (!dbenvironment.ContainsTable(dbenvironment.Database.GetDBSpecificName("Trt", "Person"))) continue;
 Database db = dbenvironment.Database.BeginTransaction();
 try
 {
 PersonEntity bo = CreateMOCKObject();
 
 bo.Database = db;
 
FillAllReferencedObjects(db, bo, PersonDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
 
 bo.Save();
 
 // Originals are captured after Save. The three dates are rounded here, but after UndoChanges they
 // are read unrounded, so the test expects the restored dates to equal the rounded form.
 Guid personIDOrig = bo.PersonID;
 int? genderIDOrig = bo.GenderID;
 Guid? placeIDOrig = bo.PlaceID;
 Guid? jumpConfigurationIDOrig = bo.JumpConfigurationID;
 Guid? countryIDOrig = bo.CountryID;
 string lastNameOrig = bo.LastName;
 string firstNameOrig = bo.FirstName;
 DateTime? birthdayOrig = bo.Birthday.RoundToSqlServerDate();
 string streetOrig = bo.Street;
 string emailOrig = bo.Email;
 string descriptionOrig = bo.Description;
 int? comparisonSquadOrig = bo.ComparisonSquad;
 string domSiteOrig = bo.DomSite;
 decimal? sizeOrig = bo.Size;
 int? heartRateMaxOrig = bo.HeartRateMax;
 byte[] pictureOrig = bo.Picture;
 bool objectIsDeletedOrig = bo.ObjectIsDeleted;
 DateTime objectCreatedDateTimeOrig = bo.ObjectCreatedDateTime.RoundToSqlServerDate();
 Guid objectCreatedUserIDOrig = bo.ObjectCreatedUserID;
 DateTime objectChangedDateTimeOrig = bo.ObjectChangedDateTime.RoundToSqlServerDate();
 Guid objectChangedUserIDOrig = bo.ObjectChangedUserID;
 Guid calendarResourceIDOrig = bo.CalendarResourceID;
 int resourceTypeIDOrig = bo.ResourceTypeID;
 Guid cfgMenuActionIDOrig = bo.CfgMenuActionID;
 string actionNameOrig = bo.ActionName;
 string parameterOrig = bo.Parameter;
 string titleOrig = bo.Title;
 // Overwrites the saved object's fields with the alternative value set.
 FillMOCKObject(bo, true);

 // Writes back the captured PersonID before UndoChanges, so the object keeps its identity whatever
 // FillMOCKObject assigned.
 bo.PersonID = personIDOrig;
 // After this every captured field should hold its value from after the Save.
 bo.UndoChanges();
 Assert.AreEqual(personIDOrig, bo.PersonID);
 Assert.AreEqual(genderIDOrig, bo.GenderID);
 Assert.AreEqual(placeIDOrig, bo.PlaceID);
 Assert.AreEqual(jumpConfigurationIDOrig, bo.JumpConfigurationID);
 Assert.AreEqual(countryIDOrig, bo.CountryID);
 Assert.AreEqual(lastNameOrig, bo.LastName);
 Assert.AreEqual(firstNameOrig, bo.FirstName);
 Assert.AreEqual(birthdayOrig, bo.Birthday);
 Assert.AreEqual(streetOrig, bo.Street);
 Assert.AreEqual(emailOrig, bo.Email);
 Assert.AreEqual(descriptionOrig, bo.Description);
 Assert.AreEqual(comparisonSquadOrig, bo.ComparisonSquad);
 Assert.AreEqual(domSiteOrig, bo.DomSite);
 Assert.AreEqual(sizeOrig, bo.Size);
 Assert.AreEqual(heartRateMaxOrig, bo.HeartRateMax);
 Assert.AreEqual(pictureOrig, bo.Picture);
 Assert.AreEqual(objectIsDeletedOrig, bo.ObjectIsDeleted);
 Assert.AreEqual(objectCreatedDateTimeOrig, bo.ObjectCreatedDateTime);
 Assert.AreEqual(objectCreatedUserIDOrig, bo.ObjectCreatedUserID);
 Assert.AreEqual(objectChangedDateTimeOrig, bo.ObjectChangedDateTime);
 Assert.AreEqual(objectChangedUserIDOrig, bo.ObjectChangedUserID);
 Assert.AreEqual(calendarResourceIDOrig, bo.CalendarResourceID);
 Assert.AreEqual(resourceTypeIDOrig, bo.ResourceTypeID);
 Assert.AreEqual(cfgMenuActionIDOrig, bo.CfgMenuActionID);
 Assert.AreEqual(actionNameOrig, bo.ActionName);
 Assert.AreEqual(parameterOrig, bo.Parameter);
 Assert.AreEqual(titleOrig, bo.Title);
 // Removes the test row; the rollback in finally discards it anyway.
 bo.Delete();
 bo.Save();
 }
 finally
 {
 db.RollBackTransaction();
 }
 }
 }
 }
 }
