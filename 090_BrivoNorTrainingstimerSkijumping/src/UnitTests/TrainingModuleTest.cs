/*
 * Tests TrainingModuleEntity persistence with NUnit against each environment in
 * GlobalDBEnvironment that has the SkiJumping TrainingModule table, skipping the others.
 * FillMOCKObject supplies two value sets, a default one and an alternative with a different
 * default for every property it sets; UndoTest saves with the first and overwrites with the
 * second. Each database test opens a transaction, creates a mock through the base class, calls
 * FillAllReferencedObjects before Save, and rolls back in finally. CacheTest instead reads through
 * TrainingModuleDAC.Instance with no environment loop or transaction.
 */
using System;
using System.Collections.Generic;
using NUnit.Framework;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Attributes;
using BrivoNor.Trainingstimer.SkijumpingBusinessObjects.Entities;
using BrivoNor.Trainingstimer.SkijumpingBusinessObjects.DAC;

namespace BrivoNor.Trainingstimer.SkijumpingBusinessObjects.UnitTests
{
    [TestFixture]
    public class TrainingModuleTest : BrivoNor.Businessobjects.TestCore.UnitTestBase<TrainingModuleEntity>
    {

        [TestFixtureSetUp]
        protected void SetUp()
        {

        }


        /// <summary>
        /// Runs after every property has been set, so any adjustment written here takes precedence
        /// over the defaults in FillMOCKObject.
        /// </summary>
        private void modifyMockObject(TrainingModuleEntity boc, bool alternative)
        {
        }



        /// <summary>
        /// Each value comes from getPropertyValueForMOCKObject with a default and is cast straight
        /// to the property type, so a null result for a Guid, bool or DateTime property throws at
        /// the cast.
        /// </summary>
        public override void FillMOCKObject(TrainingModuleEntity boc, bool alternative)
        {
            // Leaves TrainingModuleID and TrainingModuleCommonID untouched, so a saved item keeps
            // them; every other default differs from the other branch (false instead of true, null
            // Picture instead of an empty array, a fixed date instead of DateTime.Now), so
            // UndoTest sees each property change.
            if (alternative)
            {
                boc.TrainingModuleParentID = (Guid?)getPropertyValueForMOCKObject(boc, "TrainingModuleParentID", Guid.NewGuid());
                boc.CategoryID = (Guid)getPropertyValueForMOCKObject(boc, "CategoryID", Guid.NewGuid());
                boc.Name = (string)getPropertyValueForMOCKObject(boc, "Name", "718310240");
                boc.Picture = (byte[])getPropertyValueForMOCKObject(boc, "Picture", null);
                boc.TrainingModulePackageID = (Guid?)getPropertyValueForMOCKObject(boc, "TrainingModulePackageID", Guid.NewGuid());
                boc.CfgTableDefinitionID = (Guid)getPropertyValueForMOCKObject(boc, "CfgTableDefinitionID", Guid.NewGuid());
                boc.IsDiagnosticModule = (bool)getPropertyValueForMOCKObject(boc, "IsDiagnosticModule", false);
                boc.IsCompetition = (bool)getPropertyValueForMOCKObject(boc, "IsCompetition", false);
                boc.CompetitionID = (Guid?)getPropertyValueForMOCKObject(boc, "CompetitionID", Guid.NewGuid());
                boc.Description = (string)getPropertyValueForMOCKObject(boc, "Description", "718310240");
                boc.ObjectIsDeleted = (bool)getPropertyValueForMOCKObject(boc, "ObjectIsDeleted", false);
                boc.ObjectCreatedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, "ObjectCreatedDateTime", new System.DateTime(718310239));
                boc.ObjectCreatedUserID = (Guid)getPropertyValueForMOCKObject(boc, "ObjectCreatedUserID", Guid.NewGuid());
                boc.ObjectChangedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, "ObjectChangedDateTime", new System.DateTime(718310239));
                boc.ObjectChangedUserID = (Guid)getPropertyValueForMOCKObject(boc, "ObjectChangedUserID", Guid.NewGuid());
                boc.IsChiefTrainer = (bool)getPropertyValueForMOCKObject(boc, "IsChiefTrainer", false);
                boc.TrainingTypeID = (Guid?)getPropertyValueForMOCKObject(boc, "TrainingTypeID", Guid.NewGuid());
            }
            else
            {
                // Only this branch gives the key a default, a fresh Guid, so each mock built this
                // way starts with a new TrainingModuleID.
                boc.TrainingModuleID = (Guid)getPropertyValueForMOCKObject(boc , "TrainingModuleID", Guid.NewGuid());
                boc.TrainingModuleParentID = (Guid?)getPropertyValueForMOCKObject(boc, "TrainingModuleParentID", Guid.NewGuid());
                boc.CategoryID = (Guid)getPropertyValueForMOCKObject(boc, "CategoryID", Guid.NewGuid());
                boc.Name = (string)getPropertyValueForMOCKObject(boc, "Name", "TestString");
                boc.Picture = (byte[])getPropertyValueForMOCKObject(boc, "Picture", new byte[0]);
                boc.TrainingModulePackageID = (Guid?)getPropertyValueForMOCKObject(boc, "TrainingModulePackageID", Guid.NewGuid());
                boc.TrainingModuleCommonID = (Guid)getPropertyValueForMOCKObject(boc, "TrainingModuleCommonID", Guid.NewGuid());
                boc.CfgTableDefinitionID = (Guid)getPropertyValueForMOCKObject(boc, "CfgTableDefinitionID", Guid.NewGuid());
                boc.IsDiagnosticModule = (bool)getPropertyValueForMOCKObject(boc, "IsDiagnosticModule", true);
                boc.IsCompetition = (bool)getPropertyValueForMOCKObject(boc, "IsCompetition", true);
                boc.CompetitionID = (Guid?)getPropertyValueForMOCKObject(boc, "CompetitionID", Guid.NewGuid());
                boc.Description = (string)getPropertyValueForMOCKObject(boc, "Description", "TestString");
                boc.ObjectIsDeleted = (bool)getPropertyValueForMOCKObject(boc, "ObjectIsDeleted", true);
                boc.ObjectCreatedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, "ObjectCreatedDateTime", DateTime.Now);
                boc.ObjectCreatedUserID = (Guid)getPropertyValueForMOCKObject(boc, "ObjectCreatedUserID", Guid.NewGuid());
                boc.ObjectChangedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, "ObjectChangedDateTime", DateTime.Now);
                boc.ObjectChangedUserID = (Guid)getPropertyValueForMOCKObject(boc, "ObjectChangedUserID", Guid.NewGuid());
                boc.IsChiefTrainer = (bool)getPropertyValueForMOCKObject(boc, "IsChiefTrainer", true);
                boc.TrainingTypeID = (Guid?)getPropertyValueForMOCKObject(boc, "TrainingTypeID", Guid.NewGuid());
            }
            // Called last in both branches, with the same flag, so one hook can adjust either
            // value set.
            modifyMockObject(boc, alternative);
        }

        [Test]
        public void SerializationTest()
        {

            // Each environment is tested independently; one without the table is skipped rather
            // than failed.
            foreach (DBEnvironment env in GlobalDBEnvironment.Instance.Dbenvironments)
            {
                if (!env.ContainsTable(env.Database.GetDBSpecificName("SkiJumping", "TrainingModule")))
                {
                    continue;
                }

                Database db;
                // All work for this environment goes through db, and the finally block rolls it
                // back whether the asserts pass or throw.
                db = env.Database.BeginTransaction();
                try
                {
                    TrainingModuleEntity  item = this.CreateMOCKObject();
                    item.Database = db;
                    FillAllReferencedObjects(db, item, TrainingModuleDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
                    item.Save();

                    // After a successful Save the item must report saved, not new and not deleted;
                    // these are the states compared after the round trip.
                    Assert.AreEqual(item.IsSaved, true);
                    Assert.AreEqual(item.IsNew, false);
                    Assert.AreEqual(item.IsDeleted, false);

                    // The round trip needs TrainingModuleEntity to be binary serializable;
                    // otherwise Serialize throws and the test fails.
                    var bf = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                    var memoryStream = new System.IO.MemoryStream();
                    bf.Serialize(memoryStream, item);
                    // A new stream over the written bytes starts reading at position 0;
                    // deserializing from the original stream would start at its end.
                    memoryStream = new System.IO.MemoryStream(memoryStream.ToArray());
                    // The as cast yields null if the result is some other type, and the next
                    // assert then throws a NullReferenceException.
                    TrainingModuleEntity obj = bf.Deserialize(memoryStream) as TrainingModuleEntity;

                    // Only the three state flags are compared, not the property values.
                    Assert.AreEqual(item.IsSaved, obj.IsSaved);
                    Assert.AreEqual(item.IsNew, obj.IsNew);
                    Assert.AreEqual(item.IsDeleted, obj.IsDeleted);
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
            foreach (DBEnvironment env in GlobalDBEnvironment.Instance.Dbenvironments)
            {
                if (!env.ContainsTable(env.Database.GetDBSpecificName("SkiJumping" , "TrainingModule")))
                {
                    continue;
                }

                Database db;
                db = env.Database.BeginTransaction();
                try
                {

                    // Counts the rows through the same transaction, so the comparison below sees
                    // the uncommitted insert.
                    int before_count = db.GetSqlRes("Select Count(*) from " + db.GetDBSpecificName("SkiJumping" , "TrainingModule"));

                    TrainingModuleEntity  item = this.CreateMOCKObject();
                    item.Database = db;
                    FillAllReferencedObjects(db, item, TrainingModuleDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
                    item.Save();

                    int after_count = db.GetSqlRes("Select Count(*) from " + db.GetDBSpecificName("SkiJumping" , "TrainingModule"));
                    // For example, with 5 rows before the insert the table must hold 6 after Save.
                    Assert.AreEqual(before_count + 1, after_count);

                    // Delete marks the item and the second Save applies it; the count must then
                    // drop back to the original 5.
                    item.Delete();
                    item.Save();

                    int after_count2 = db.GetSqlRes("Select Count(*) from " + db.GetDBSpecificName("SkiJumping" , "TrainingModule"));
                    Assert.AreEqual(before_count, after_count2);

                }
                finally
                {
                    // The rollback also discards anything left behind if an assert failed between
                    // insert and delete.
                    db.RollBackTransaction();
                }
            }
        }

        [Test]
        public void CacheTest()
        {
            Dictionary<object, TrainingModuleEntity > dict = new Dictionary<object, TrainingModuleEntity >();
            // Uses the DAC's default database instead of a per-environment transaction and passes
            // 1000 to FindAll.
            List<TrainingModuleEntity > items = TrainingModuleDAC.Instance.FindAll(1000);
            foreach (TrainingModuleEntity  item in items)
            {
                // The indexer overwrites an equal key, so the dictionary holds fewer entries than
                // the list whenever two loaded entities compare equal; for example, three items
                // with two equal give a count of 2 and the assert fails.
                dict[item] = item;
            }

            Assert.IsTrue(dict.Count == items.Count);
        }

        [Test]
        public void UndoTest()
        {
            foreach (DBEnvironment env in GlobalDBEnvironment.Instance.Dbenvironments)
            {
                if (!env.ContainsTable(env.Database.GetDBSpecificName("SkiJumping", "TrainingModule")))
                {
                    continue;
                }

                Database db;
                db = env.Database.BeginTransaction();
                try
                {
                    TrainingModuleEntity  item = this.CreateMOCKObject();
                    item.Database = db;
                    FillAllReferencedObjects(db, item, TrainingModuleDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
                    item.Save();

                    // Captures every property after Save, so these are the values UndoChanges is
                    // expected to restore.
                    Guid TrainingModuleID = item.TrainingModuleID;
                    Guid? TrainingModuleParentID = item.TrainingModuleParentID;
                    Guid CategoryID = item.CategoryID;
                    string Name = item.Name;
                    byte[] Picture = item.Picture;
                    Guid? TrainingModulePackageID = item.TrainingModulePackageID;
                    Guid TrainingModuleCommonID = item.TrainingModuleCommonID;
                    Guid CfgTableDefinitionID = item.CfgTableDefinitionID;
                    bool IsDiagnosticModule = item.IsDiagnosticModule;
                    bool IsCompetition = item.IsCompetition;
                    Guid? CompetitionID = item.CompetitionID;
                    string Description = item.Description;
                    bool ObjectIsDeleted = item.ObjectIsDeleted;
                    // Both dates are rounded the way SQL Server stores them, so the asserts expect
                    // UndoChanges to restore the rounded value rather than the exact in-memory one
                    // from DateTime.Now.
                    DateTime ObjectCreatedDateTime = DBTools.RoundToSqlServerDate(item.ObjectCreatedDateTime);
                    Guid ObjectCreatedUserID = item.ObjectCreatedUserID;
                    DateTime ObjectChangedDateTime = DBTools.RoundToSqlServerDate(item.ObjectChangedDateTime);
                    Guid ObjectChangedUserID = item.ObjectChangedUserID;
                    bool IsChiefTrainer = item.IsChiefTrainer;
                    Guid? TrainingTypeID = item.TrainingTypeID;

                    // Overwrites the properties with the alternative set, which differs from each
                    // captured value.
                    FillMOCKObject(item, true);

                    // Puts the captured key back, so the key is the same before and after
                    // UndoChanges and only the other properties have changed.
                    item.TrainingModuleID = TrainingModuleID;

                    // Must restore every property captured above; each assert below checks one of
                    // them.
                    item.UndoChanges();

                    Assert.AreEqual(TrainingModuleID, item.TrainingModuleID);
                    Assert.AreEqual(TrainingModuleParentID, item.TrainingModuleParentID);
                    Assert.AreEqual(CategoryID, item.CategoryID);
                    Assert.AreEqual(Name, item.Name);
                    // NUnit compares arrays element by element, so a restored array with the same
                    // bytes passes even if it is a different instance.
                    Assert.AreEqual(Picture, item.Picture);
                    Assert.AreEqual(TrainingModulePackageID, item.TrainingModulePackageID);
                    Assert.AreEqual(TrainingModuleCommonID, item.TrainingModuleCommonID);
                    Assert.AreEqual(CfgTableDefinitionID, item.CfgTableDefinitionID);
                    Assert.AreEqual(IsDiagnosticModule, item.IsDiagnosticModule);
                    Assert.AreEqual(IsCompetition, item.IsCompetition);
                    Assert.AreEqual(CompetitionID, item.CompetitionID);
                    Assert.AreEqual(Description, item.Description);
                    Assert.AreEqual(ObjectIsDeleted, item.ObjectIsDeleted);
                    Assert.AreEqual(ObjectCreatedDateTime, item.ObjectCreatedDateTime);
                    Assert.AreEqual(ObjectCreatedUserID, item.ObjectCreatedUserID);
                    Assert.AreEqual(ObjectChangedDateTime, item.ObjectChangedDateTime);
                    Assert.AreEqual(ObjectChangedUserID, item.ObjectChangedUserID);
                    Assert.AreEqual(IsChiefTrainer, item.IsChiefTrainer);
                    Assert.AreEqual(TrainingTypeID, item.TrainingTypeID);

                    // Deletes the saved row within the transaction; the rollback below discards it
                    // in any case.
                    item.Delete();
                    item.Save();
                }
                finally
                {
                    db.RollBackTransaction();
                }
            }
        }
    }
}
