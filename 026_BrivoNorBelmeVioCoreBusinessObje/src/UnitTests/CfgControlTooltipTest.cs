/*
 * Tests the CfgControlTooltip entity and its DAC against every registered database environment
 * whose schema has the CfgControlTooltip table. FillMOCKObject supplies two value sets: a plain
 * one for new objects, and an alternative one with other strings, numbers, flags and dates that
 * keeps the key. The save, serialization and undo tests each work inside a transaction that is
 * rolled back in finally, so the database keeps no test rows. The cache test instead reads through
 * the shared DAC.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Attributes;
using BrivoNor.Datenbank;
using NUnit.Framework;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.Datenbank.Util;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC;
using BrivoNor.Businessobjects.TestCore;

namespace BrivoNor.BelmeVioCore.BusinessObjects.UnitTests {
    [TestFixture]
    public class CfgControlTooltipTest : UnitTestBase<CfgControlTooltipEntity> {
        [TestFixtureSetUp]
		protected void SetUp() {
		}

        /// <summary>
        /// Called last in FillMOCKObject; with an empty body it leaves the filled values unchanged.
        /// </summary>
        private void modifyMockObject(CfgControlTooltipEntity boc, Boolean alternative) {
        }

		/// <summary>
		/// Each property goes through getPropertyValueForMOCKObject with a fallback value. The
		/// alternative set leaves CfgControlTooltipID alone and uses other strings, numbers, flags
		/// and dates than the plain set, so UndoTest sees those fields change.
		/// </summary>
		public override void FillMOCKObject(CfgControlTooltipEntity boc, Boolean alternative) {
			if(alternative) {
                // In the alternative branch the key is left out, so the object keeps its identity
                // while UndoTest edits it.
                boc.CfgFormMappingID = (Guid)getPropertyValueForMOCKObject(boc, "CfgFormMappingID", Guid.NewGuid());
                boc.CfgLanguageID = (Nullable<Int32>)getPropertyValueForMOCKObject(boc, "CfgLanguageID", null);
                boc.ControlIdentifier = (String)getPropertyValueForMOCKObject(boc, "ControlIdentifier", "985431993");
                boc.Tooltip = (String)getPropertyValueForMOCKObject(boc, "Tooltip", "985431993");
                boc.FontColor = (Int32)getPropertyValueForMOCKObject(boc, "FontColor", 985431993);
                boc.FontBold = (Boolean)getPropertyValueForMOCKObject(boc, "FontBold", false);
                boc.ObjectIsDeleted = (Boolean)getPropertyValueForMOCKObject(boc, "ObjectIsDeleted", false);
                boc.ObjectCreatedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, "ObjectCreatedDateTime", new DateTime(985431992));
                boc.ObjectCreatedUserID = (Guid)getPropertyValueForMOCKObject(boc, "ObjectCreatedUserID", Guid.NewGuid());
                boc.ObjectChangedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, "ObjectChangedDateTime", new DateTime(985431992));
                boc.ObjectChangedUserID = (Guid)getPropertyValueForMOCKObject(boc, "ObjectChangedUserID", Guid.NewGuid());
			}
			else {
				// In the plain branch every call draws a fresh Guid, so each mock gets its own
				// primary key.
				boc.CfgControlTooltipID = (Guid)getPropertyValueForMOCKObject(boc, "CfgControlTooltipID", Guid.NewGuid());
                boc.CfgFormMappingID = (Guid)getPropertyValueForMOCKObject(boc, "CfgFormMappingID", Guid.NewGuid());
                boc.CfgLanguageID = (Nullable<Int32>)getPropertyValueForMOCKObject(boc, "CfgLanguageID", null);
                boc.ControlIdentifier = (String)getPropertyValueForMOCKObject(boc, "ControlIdentifier", "TestString");
                boc.Tooltip = (String)getPropertyValueForMOCKObject(boc, "Tooltip", "TestString");
                boc.FontColor = (Int32)getPropertyValueForMOCKObject(boc, "FontColor", 16646);
                boc.FontBold = (Boolean)getPropertyValueForMOCKObject(boc, "FontBold", true);
                boc.ObjectIsDeleted = (Boolean)getPropertyValueForMOCKObject(boc, "ObjectIsDeleted", true);
                boc.ObjectCreatedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, "ObjectCreatedDateTime", DateTime.Now);
                boc.ObjectCreatedUserID = (Guid)getPropertyValueForMOCKObject(boc, "ObjectCreatedUserID", Guid.NewGuid());
                boc.ObjectChangedDateTime = (DateTime)getPropertyValueForMOCKObject(boc, "ObjectChangedDateTime", DateTime.Now);
                boc.ObjectChangedUserID = (Guid)getPropertyValueForMOCKObject(boc, "ObjectChangedUserID", Guid.NewGuid());
             }

             modifyMockObject(boc, alternative);
        }

		#region Tests

		/// <summary>
		/// Saves a mock and checks its state flags. It then round-trips the mock through
		/// BinaryFormatter and checks that IsSaved, IsNew and IsDeleted survive the copy.
		/// </summary>
		[Test]
		public void SerializationTest() {
			foreach(DBEnvironment curDBEnvironment in GlobalDBEnvironment.Instance.Dbenvironments) {
                // Environments without the table are skipped, so the test passes without checks
                // where the table is absent.
                if(curDBEnvironment.ContainsTable(curDBEnvironment.Database.GetDBSpecificName("Core", "CfgControlTooltip"))) {
					Database database = curDBEnvironment.Database.BeginTransaction();
					try {
						CfgControlTooltipEntity cfgControlTooltip = CreateMOCKObject();
						cfgControlTooltip.Database = database;

						// Fills the entity's referenced objects from the DAC's metadata before the
						// first save.
						FillAllReferencedObjects(database, cfgControlTooltip, CfgControlTooltipDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);

						cfgControlTooltip.Save();
						// After Save the entity must report saved, not new and not deleted; the
						// deserialized copy is then compared against these flags.
						Assert.AreEqual(cfgControlTooltip.IsSaved, true);
						Assert.AreEqual(cfgControlTooltip.IsNew, false);
						Assert.AreEqual(cfgControlTooltip.IsDeleted, false);

						BinaryFormatter formatter = new BinaryFormatter();
						MemoryStream stream = new MemoryStream();
						formatter.Serialize(stream, cfgControlTooltip);

						// A new stream over the written bytes starts at position 0. Deserializing
						// from the old stream would start at its end.
						stream = new MemoryStream(stream.ToArray());
						// The as cast yields null if the stream holds another type, and the
						// assertions below would then throw.
						CfgControlTooltipEntity savedCfgControlTooltip = formatter.Deserialize(stream) as CfgControlTooltipEntity;
						Assert.AreEqual(cfgControlTooltip.IsSaved, savedCfgControlTooltip.IsSaved);
						Assert.AreEqual(cfgControlTooltip.IsNew, savedCfgControlTooltip.IsNew);
						Assert.AreEqual(cfgControlTooltip.IsDeleted, savedCfgControlTooltip.IsDeleted);
					}
					finally {
						// The rollback runs even when an assertion fails, undoing whatever the
						// test wrote in this transaction.
						database.RollBackTransaction();
					}
				}
			}
		}

		/// <summary>
		/// Counts rows before and after each step. For example, with 5 rows, saving the mock gives
		/// 6, and deleting and saving again gives 5 back.
		/// </summary>
		[Test]
		public void SaveTest() {
			foreach(DBEnvironment curDBEnvironment in GlobalDBEnvironment.Instance.Dbenvironments) {
                if(curDBEnvironment.ContainsTable(curDBEnvironment.Database.GetDBSpecificName("Core", "CfgControlTooltip"))) {
					Database database = curDBEnvironment.Database.BeginTransaction();
					try {
						int oldNumberOfCfgControlTooltipEntities = database.GetSqlRes("Select Count(*) from " + database.GetDBSpecificName("Core", "CfgControlTooltip"));
						CfgControlTooltipEntity cfgControlTooltip = CreateMOCKObject();
						cfgControlTooltip.Database = database;

						FillAllReferencedObjects(database, cfgControlTooltip, CfgControlTooltipDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);

						cfgControlTooltip.Save();

						int curNumberOfCfgControlTooltipEntities = database.GetSqlRes("Select Count(*) from " + database.GetDBSpecificName("Core", "CfgControlTooltip"));
						Assert.AreEqual(oldNumberOfCfgControlTooltipEntities + 1, curNumberOfCfgControlTooltipEntities);

						// Delete followed by Save removes the row, bringing the count back to its
						// starting value.
						cfgControlTooltip.Delete();
						cfgControlTooltip.Save();

						curNumberOfCfgControlTooltipEntities = database.GetSqlRes("Select Count(*) from " + database.GetDBSpecificName("Core", "CfgControlTooltip"));
						Assert.AreEqual(oldNumberOfCfgControlTooltipEntities, curNumberOfCfgControlTooltipEntities);
					}
					finally {
						database.RollBackTransaction();
					}
				}
			}
		}

		/// <summary>
		/// Keys a dictionary by each entity returned by FindAll(1000); the two counts match only if
		/// no two entities compare equal as keys. This test runs outside any transaction and
		/// outside the environment loop.
		/// </summary>
		[Test]
		public void CacheTest() {
			Dictionary<Object, CfgControlTooltipEntity> entitiesInDictionary = new Dictionary<Object, CfgControlTooltipEntity>();
			List<CfgControlTooltipEntity> cfgControlTooltipCollection = CfgControlTooltipDAC.Instance.FindAll(1000);
			foreach(CfgControlTooltipEntity curCfgControlTooltip in cfgControlTooltipCollection) {
				entitiesInDictionary[curCfgControlTooltip] = curCfgControlTooltip;
			}
			Assert.IsTrue(entitiesInDictionary.Count == cfgControlTooltipCollection.Count);
		}

		/// <summary>
		/// Saves a mock and records every field. It then overwrites the fields with the alternative
		/// values, calls UndoChanges and checks that each field is back.
		/// </summary>
		[Test]
		public void UndoTest() {
			foreach(DBEnvironment curDBEnvironment in GlobalDBEnvironment.Instance.Dbenvironments) {
                // Uses the same per-environment guard and transaction as the tests above.
                if(curDBEnvironment.ContainsTable(curDBEnvironment.Database.GetDBSpecificName("Core", "CfgControlTooltip"))) {
					Database database = curDBEnvironment.Database.BeginTransaction();
					try {
						CfgControlTooltipEntity cfgControlTooltip = CreateMOCKObject();
						cfgControlTooltip.Database = database;
                        FillAllReferencedObjects(database, cfgControlTooltip, CfgControlTooltipDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);

                        cfgControlTooltip.Save();

                        Guid cfgControlTooltipIDOrigValue = cfgControlTooltip.CfgControlTooltipID;
                        Guid cfgFormMappingIDOrigValue = cfgControlTooltip.CfgFormMappingID;
                        Nullable<Int32> cfgLanguageIDOrigValue = cfgControlTooltip.CfgLanguageID;
                        String controlIdentifierOrigValue = cfgControlTooltip.ControlIdentifier;
                        String tooltipOrigValue = cfgControlTooltip.Tooltip;
                        Int32 fontColorOrigValue = cfgControlTooltip.FontColor;
                        Boolean fontBoldOrigValue = cfgControlTooltip.FontBold;
                        Boolean objectIsDeletedOrigValue = cfgControlTooltip.ObjectIsDeleted;
                        // The test expects UndoChanges to give back the dates in rounded form, so
                        // the expected values are rounded the same way.
                        DateTime objectCreatedDateTimeOrigValue = DBTools.RoundToSqlServerDate(cfgControlTooltip.ObjectCreatedDateTime);
                        Guid objectCreatedUserIDOrigValue = cfgControlTooltip.ObjectCreatedUserID;
                        DateTime objectChangedDateTimeOrigValue = DBTools.RoundToSqlServerDate(cfgControlTooltip.ObjectChangedDateTime);
                        Guid objectChangedUserIDOrigValue = cfgControlTooltip.ObjectChangedUserID;

                        FillMOCKObject(cfgControlTooltip, true);
						//UID CfgControlTooltipID kann nicht geändert werden, daher zuerst wieder auf den alten Wert zurücksetzen.
						cfgControlTooltip.CfgControlTooltipID = cfgControlTooltipIDOrigValue;

						// Undo is checked against the values recorded after Save, so it must
						// return to the saved state rather than to the mock's first values.
						cfgControlTooltip.UndoChanges();

                        Assert.AreEqual(cfgControlTooltipIDOrigValue, cfgControlTooltip.CfgControlTooltipID);
                        Assert.AreEqual(cfgFormMappingIDOrigValue, cfgControlTooltip.CfgFormMappingID);
                        Assert.AreEqual(cfgLanguageIDOrigValue, cfgControlTooltip.CfgLanguageID);
                        Assert.AreEqual(controlIdentifierOrigValue, cfgControlTooltip.ControlIdentifier);
                        Assert.AreEqual(tooltipOrigValue, cfgControlTooltip.Tooltip);
                        Assert.AreEqual(fontColorOrigValue, cfgControlTooltip.FontColor);
                        Assert.AreEqual(fontBoldOrigValue, cfgControlTooltip.FontBold);
                        Assert.AreEqual(objectIsDeletedOrigValue, cfgControlTooltip.ObjectIsDeleted);
                        Assert.AreEqual(objectCreatedDateTimeOrigValue, cfgControlTooltip.ObjectCreatedDateTime);
                        Assert.AreEqual(objectCreatedUserIDOrigValue, cfgControlTooltip.ObjectCreatedUserID);
                        Assert.AreEqual(objectChangedDateTimeOrigValue, cfgControlTooltip.ObjectChangedDateTime);
                        Assert.AreEqual(objectChangedUserIDOrigValue, cfgControlTooltip.ObjectChangedUserID);

                        // Removes the saved row before the rollback in finally.
                        cfgControlTooltip.Delete();
                        cfgControlTooltip.Save();
					}
					finally {
						database.RollBackTransaction();
					}
				}
			}
		}
		#endregion Tests

	}
}
