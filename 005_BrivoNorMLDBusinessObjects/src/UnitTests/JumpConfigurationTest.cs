/*
 * Builds JumpConfigurationEntity test objects with one of two value sets and runs NUnit tests
 * against them. For every configured database environment whose Mld JumpConfiguration table
 * exists, the tests save, delete, binary-serialize and undo changes on an entity. Each of these
 * runs inside a transaction that is rolled back in a finally block. FillMOCKObject supplies the
 * values: the standard set is used to create rows, and the alternative set overwrites them before
 * UndoChanges. CacheTest reads entities through the DAC without a transaction and checks that no
 * two compare equal as dictionary keys.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Xml.Serialization;
using NUnit.Framework;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC;


namespace BrivoNor.MLD.BusinessObjects.UnitTests
{
    /// <summary>
    /// The generic base fixes the entity type. CreateMOCKObject, FillAllReferencedObjects and
    /// getPropertyValueForMOCKObject are inherited from it, and FillMOCKObject overrides its hook
    /// for this entity.
    /// </summary>
    [TestFixture]
    public class JumpConfigurationTest : BrivoNor.Businessobjects.TestCore.UnitTestBase<BrivoNor.MLD.BusinessObjects.Entities.JumpConfigurationEntity>
    {
		/// <summary>
		/// NUnit runs this once before the fixture's tests. The body is empty, so no shared state
		/// is prepared and every test builds its own entity and transaction.
		/// </summary>
		[TestFixtureSetUp]
		protected void SetUp()
		{
		}

        /// <summary>
        /// Runs after either branch of FillMOCKObject with the same flag, so anything assigned here
        /// would override the values set above. The body is empty, so the values come only from
        /// FillMOCKObject.
        /// </summary>
        private void modifyMockObject(BrivoNor.MLD.BusinessObjects.Entities.JumpConfigurationEntity boc, bool alternative)
        {
        }

        /// <summary>
        /// Chooses between two value sets. alternative=false assigns the standard values, including
        /// a new JumpConfigurationID. alternative=true assigns a different value to every other
        /// property but leaves the ID as it was. Each value comes from
        /// getPropertyValueForMOCKObject, given the property name and a default, and is cast to the
        /// property's type.
        /// </summary>
        public override void FillMOCKObject(BrivoNor.MLD.BusinessObjects.Entities.JumpConfigurationEntity boc, bool alternative)
        {
			// The two sets differ property by property. Strings, decimals, integers and dates use
			// other constants, and every flag is false here but true in the standard set. That
			// lets UndoTest detect any property that UndoChanges fails to restore.
			if(alternative)
			{
				// alternative Wert setzen
                boc.Name = (string) getPropertyValueForMOCKObject(boc, "Name", "598806750");
                boc.Name_en = (string) getPropertyValueForMOCKObject(boc, "Name_en", "598806750");
                // Nullable decimal properties are unboxed from the returned object. A boxed
                // decimal or null is accepted, while another numeric type such as a boxed double
                // would throw at the cast.
                boc.MaxPerformanceYMax = (System.Nullable<decimal> ) getPropertyValueForMOCKObject(boc, "MaxPerformanceYMax", 598806750m);
                boc.MaxPerformanceYMin = (System.Nullable<decimal> ) getPropertyValueForMOCKObject(boc, "MaxPerformanceYMin", 598806750m);
                boc.MaxPerformanceXMax = (System.Nullable<decimal> ) getPropertyValueForMOCKObject(boc, "MaxPerformanceXMax", 598806750m);
                boc.MaxPerformanceXMin = (System.Nullable<decimal> ) getPropertyValueForMOCKObject(boc, "MaxPerformanceXMin", 598806750m);
                boc.LoadTolerance = (System.Nullable<decimal> ) getPropertyValueForMOCKObject(boc, "LoadTolerance", 598806750m);
                boc.DevelopmentProfileYMax = (System.Nullable<decimal> ) getPropertyValueForMOCKObject(boc, "DevelopmentProfileYMax", 598806750m);
                boc.DevelopmentProfileYMin = (System.Nullable<decimal> ) getPropertyValueForMOCKObject(boc, "DevelopmentProfileYMin", 598806750m);
                // Every boolean flag is false here and true in the standard branch, so each one
                // flips when UndoTest applies this set.
                boc.Jump120PercentEnabled = (bool) getPropertyValueForMOCKObject(boc, "Jump120PercentEnabled", false);
                boc.Jump140PercentEnabled = (bool) getPropertyValueForMOCKObject(boc, "Jump140PercentEnabled", false);
                boc.Jump160PercentEnabled = (bool) getPropertyValueForMOCKObject(boc, "Jump160PercentEnabled", false);
                boc.Jump180PercentEnabled = (bool) getPropertyValueForMOCKObject(boc, "Jump180PercentEnabled", false);
                // new DateTime(long) builds the value from ticks. It is a fixed instant, unlike
                // DateTime.Now in the standard branch, so it always differs from a freshly created
                // object's time.
                boc.CalculationStartTime = (System.Nullable<System.DateTime> ) getPropertyValueForMOCKObject(boc, "CalculationStartTime", new System.DateTime(598806749));
                boc.DevelopmentProfileTimeFrameSize = (System.Nullable<decimal> ) getPropertyValueForMOCKObject(boc, "DevelopmentProfileTimeFrameSize", 598806750m);
                boc.ObjectIsDeleted = (bool) getPropertyValueForMOCKObject(boc, "ObjectIsDeleted", false);
                boc.ObjectCreatedDateTime = (System.DateTime) getPropertyValueForMOCKObject(boc, "ObjectCreatedDateTime", new System.DateTime(598806749));
                // Guid.NewGuid returns a new value on every call, so these user IDs differ from
                // the ones the object held before this branch ran.
                boc.ObjectCreatedUserID = (System.Guid) getPropertyValueForMOCKObject(boc, "ObjectCreatedUserID", System.Guid.NewGuid());
                boc.ObjectChangedDateTime = (System.DateTime) getPropertyValueForMOCKObject(boc, "ObjectChangedDateTime", new System.DateTime(598806749));
                boc.ObjectChangedUserID = (System.Guid) getPropertyValueForMOCKObject(boc, "ObjectChangedUserID", System.Guid.NewGuid());
                boc.MaxValueDistance = (System.Nullable<decimal> ) getPropertyValueForMOCKObject(boc, "MaxValueDistance", 598806750m);
                boc.MinValueDistance = (System.Nullable<decimal> ) getPropertyValueForMOCKObject(boc, "MinValueDistance", 598806750m);
                boc.MaxValueForce = (System.Nullable<decimal> ) getPropertyValueForMOCKObject(boc, "MaxValueForce", 598806750m);
                boc.MinValueForce = (System.Nullable<decimal> ) getPropertyValueForMOCKObject(boc, "MinValueForce", 598806750m);
                boc.MaxValuePower = (System.Nullable<decimal> ) getPropertyValueForMOCKObject(boc, "MaxValuePower", 598806750m);
                boc.MinValuePower = (System.Nullable<decimal> ) getPropertyValueForMOCKObject(boc, "MinValuePower", 598806750m);
                boc.MaxValueVelocity = (System.Nullable<decimal> ) getPropertyValueForMOCKObject(boc, "MaxValueVelocity", 598806750m);
                boc.MinValueVelocity = (System.Nullable<decimal> ) getPropertyValueForMOCKObject(boc, "MinValueVelocity", 598806750m);
                // TestSuiteID is a nullable Guid. Here it gets a new Guid, which differs from the
                // saved value.
                boc.TestSuiteID = (System.Nullable<System.Guid> ) getPropertyValueForMOCKObject(boc, "TestSuiteID", System.Guid.NewGuid());
                // The default is a double literal because the cast unboxes to double?. A decimal
                // default would fail the cast.
                boc.IntervalDuration = (System.Nullable<double>)getPropertyValueForMOCKObject(boc, "IntervalDuration", 0.278841122183409d);
                // TestDuration is nullable int. The int literal unboxes directly, and a boxed long
                // would throw.
                boc.TestDuration = (System.Nullable<int> ) getPropertyValueForMOCKObject(boc, "TestDuration", 598806750);
                boc.UseReferenceJumpForConfigValues = (bool) getPropertyValueForMOCKObject(boc, "UseReferenceJumpForConfigValues", false);
                boc.Jump100PercentEnabled = (bool) getPropertyValueForMOCKObject(boc, "Jump100PercentEnabled", false);
                boc.ElastoJumpEnabled = (bool) getPropertyValueForMOCKObject(boc, "ElastoJumpEnabled", false);
                boc.StatoJumpEnabled = (bool) getPropertyValueForMOCKObject(boc, "StatoJumpEnabled", false);
                boc.Jump200PercentEnabled = (bool) getPropertyValueForMOCKObject(boc, "Jump200PercentEnabled", false);
                // AcceptedAngle is a plain int, so a null from the helper would throw a
                // NullReferenceException on unboxing.
                boc.AcceptedAngle = (int) getPropertyValueForMOCKObject(boc, "AcceptedAngle", 598806750);
			} else {
				// Standard Werte setzen
                boc.JumpConfigurationID = (System.Guid) getPropertyValueForMOCKObject(boc, "JumpConfigurationID", System.Guid.NewGuid());
                boc.Name = (string) getPropertyValueForMOCKObject(boc, "Name", "TestString");
                boc.Name_en = (string) getPropertyValueForMOCKObject(boc, "Name_en", "TestString");
                boc.MaxPerformanceYMax = (System.Nullable<decimal> ) getPropertyValueForMOCKObject(boc, "MaxPerformanceYMax", 1.0m);
                boc.MaxPerformanceYMin = (System.Nullable<decimal> ) getPropertyValueForMOCKObject(boc, "MaxPerformanceYMin", 1.0m);
                boc.MaxPerformanceXMax = (System.Nullable<decimal> ) getPropertyValueForMOCKObject(boc, "MaxPerformanceXMax", 1.0m);
                boc.MaxPerformanceXMin = (System.Nullable<decimal> ) getPropertyValueForMOCKObject(boc, "MaxPerformanceXMin", 1.0m);
                boc.LoadTolerance = (System.Nullable<decimal> ) getPropertyValueForMOCKObject(boc, "LoadTolerance", 1.0m);
                boc.DevelopmentProfileYMax = (System.Nullable<decimal> ) getPropertyValueForMOCKObject(boc, "DevelopmentProfileYMax", 1.0m);
                boc.DevelopmentProfileYMin = (System.Nullable<decimal> ) getPropertyValueForMOCKObject(boc, "DevelopmentProfileYMin", 1.0m);
                boc.Jump120PercentEnabled = (bool) getPropertyValueForMOCKObject(boc, "Jump120PercentEnabled", true);
                boc.Jump140PercentEnabled = (bool) getPropertyValueForMOCKObject(boc, "Jump140PercentEnabled", true);
                boc.Jump160PercentEnabled = (bool) getPropertyValueForMOCKObject(boc, "Jump160PercentEnabled", true);
                boc.Jump180PercentEnabled = (bool) getPropertyValueForMOCKObject(boc, "Jump180PercentEnabled", true);
                // DateTime.Now carries full tick precision. UndoTest passes the saved date values
                // through DBTools.RoundToSqlServerDate before comparing.
                boc.CalculationStartTime = (System.Nullable<System.DateTime> ) getPropertyValueForMOCKObject(boc, "CalculationStartTime", System.DateTime.Now);
                boc.DevelopmentProfileTimeFrameSize = (System.Nullable<decimal> ) getPropertyValueForMOCKObject(boc, "DevelopmentProfileTimeFrameSize", 1.0m);
                // ObjectIsDeleted is set to true in the standard set. This is the entity property,
                // separate from the IsDeleted state that SerializationTest asserts after saving.
                boc.ObjectIsDeleted = (bool) getPropertyValueForMOCKObject(boc, "ObjectIsDeleted", true);
                boc.ObjectCreatedDateTime = (System.DateTime) getPropertyValueForMOCKObject(boc, "ObjectCreatedDateTime", System.DateTime.Now);
                boc.ObjectCreatedUserID = (System.Guid) getPropertyValueForMOCKObject(boc, "ObjectCreatedUserID", System.Guid.NewGuid());
                boc.ObjectChangedDateTime = (System.DateTime) getPropertyValueForMOCKObject(boc, "ObjectChangedDateTime", System.DateTime.Now);
                boc.ObjectChangedUserID = (System.Guid) getPropertyValueForMOCKObject(boc, "ObjectChangedUserID", System.Guid.NewGuid());
                boc.MaxValueDistance = (System.Nullable<decimal> ) getPropertyValueForMOCKObject(boc, "MaxValueDistance", 1.0m);
                boc.MinValueDistance = (System.Nullable<decimal> ) getPropertyValueForMOCKObject(boc, "MinValueDistance", 1.0m);
                boc.MaxValueForce = (System.Nullable<decimal> ) getPropertyValueForMOCKObject(boc, "MaxValueForce", 1.0m);
                boc.MinValueForce = (System.Nullable<decimal> ) getPropertyValueForMOCKObject(boc, "MinValueForce", 1.0m);
                boc.MaxValuePower = (System.Nullable<decimal> ) getPropertyValueForMOCKObject(boc, "MaxValuePower", 1.0m);
                boc.MinValuePower = (System.Nullable<decimal> ) getPropertyValueForMOCKObject(boc, "MinValuePower", 1.0m);
                boc.MaxValueVelocity = (System.Nullable<decimal> ) getPropertyValueForMOCKObject(boc, "MaxValueVelocity", 1.0m);
                boc.MinValueVelocity = (System.Nullable<decimal> ) getPropertyValueForMOCKObject(boc, "MinValueVelocity", 1.0m);
                boc.TestSuiteID = (System.Nullable<System.Guid> ) getPropertyValueForMOCKObject(boc, "TestSuiteID", System.Guid.NewGuid());
                boc.IntervalDuration = (System.Nullable<double>) getPropertyValueForMOCKObject(boc, "IntervalDuration", 2.555d);
                boc.TestDuration = (System.Nullable<int> ) getPropertyValueForMOCKObject(boc, "TestDuration", 16646);
                boc.UseReferenceJumpForConfigValues = (bool) getPropertyValueForMOCKObject(boc, "UseReferenceJumpForConfigValues", true);
                boc.Jump100PercentEnabled = (bool) getPropertyValueForMOCKObject(boc, "Jump100PercentEnabled", true);
                boc.ElastoJumpEnabled = (bool) getPropertyValueForMOCKObject(boc, "ElastoJumpEnabled", true);
                boc.StatoJumpEnabled = (bool) getPropertyValueForMOCKObject(boc, "StatoJumpEnabled", true);
                boc.Jump200PercentEnabled = (bool) getPropertyValueForMOCKObject(boc, "Jump200PercentEnabled", true);
                boc.AcceptedAngle = (int) getPropertyValueForMOCKObject(boc, "AcceptedAngle", 16646);
            }
            // Called last so its assignments win over both branches.
            modifyMockObject(boc, alternative);
        }

        [Test]
        public void SerializationTest()
        {
            // Runs once per environment registered in GlobalDBEnvironment. Environments whose
            // JumpConfiguration table is missing are skipped, so no work is done on them.
            foreach (DBEnvironment dbEnvironment in GlobalDBEnvironment.Instance.Dbenvironments)
            {
                // wenn Tabelle nicht existiert, am DB nichts ausführen
                if (!dbEnvironment.ContainsTable(dbEnvironment.Database.GetDBSpecificName("Mld", "JumpConfiguration")))
                    continue;

                // The returned Database is used for every step of this iteration. The finally
                // block rolls it back, so the saved row does not remain even when an assertion or
                // Save throws.
                Database newDB = dbEnvironment.Database.BeginTransaction();
                try
                {
					// BO Mock erstellen
                    BrivoNor.MLD.BusinessObjects.Entities.JumpConfigurationEntity obj = CreateMOCKObject();
                    // Assigning the transactional Database makes Save write through the open
                    // transaction rather than the environment's default connection.
                    obj.Database = newDB;

					// Runs before Save with the DAC's last type-specific metadata, using the same
					// transactional Database, so related rows are created inside the same rollback
					// scope.
					FillAllReferencedObjects(newDB, obj, BrivoNor.MLD.BusinessObjects.DAC.JumpConfigurationDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
					
					// Save ausführen
					obj.Save();


					// Tests
	                Assert.AreEqual(obj.IsSaved, true);
	                // After a successful Save the object must report itself as saved, not new and
	                // not deleted. These flags are the baseline compared against the clone.
	                Assert.AreEqual(obj.IsNew, false);
	                Assert.AreEqual(obj.IsDeleted, false);

					// Object mittels Binary Serialisieren/Deserialisieren
					BinaryFormatter formatter = new BinaryFormatter();
					// A MemoryStream serves as the in-memory target for BinaryFormatter.
					MemoryStream stream = new MemoryStream();
					
					// Serialize leaves the stream position at its end.
					formatter.Serialize(stream, obj);
					// Wrapping the written bytes in a new MemoryStream starts reading at position
					// zero. Without it, Deserialize would read from the end of the data and fail.
					stream = new MemoryStream(stream.ToArray());

					// The as-cast yields null if the stream holds another type. The following
					// assertions would then throw NullReferenceException instead of reporting an
					// unequal value.
					BrivoNor.MLD.BusinessObjects.Entities.JumpConfigurationEntity objClone = formatter.Deserialize(stream) as BrivoNor.MLD.BusinessObjects.Entities.JumpConfigurationEntity;

					// Tests
	                Assert.AreEqual(obj.IsSaved, objClone.IsSaved);
	                // Only the IsSaved, IsNew and IsDeleted state flags are compared across the
	                // round trip. Property values are not checked here.
	                Assert.AreEqual(obj.IsNew, objClone.IsNew);
	                Assert.AreEqual(obj.IsDeleted, objClone.IsDeleted);
                }
                finally
                {
                    // DB Transaktion zurückrollen
                    newDB.RollBackTransaction();
                }
            }
        }               
		
		/// <summary>
		/// Checks the row count as an entity is inserted and then deleted. For example, with 5 rows
		/// before, the count must be 6 after Save and back to 5 after Delete and Save.
		/// </summary>
		[Test]
        public void SaveTest()
        {
			foreach(BrivoNor.Datenbank.DBEnvironment dbEnvironment in BrivoNor.Datenbank.GlobalDBEnvironment.Instance.Dbenvironments)
			{
				// wenn Tabelle nicht existiert, am DB nichts ausführen
				if (!dbEnvironment.ContainsTable(dbEnvironment.Database.GetDBSpecificName("Mld", "JumpConfiguration")))
					continue;
				
				// DB Transaktion starten
				BrivoNor.Datenbank.Database newDB = dbEnvironment.Database.BeginTransaction ();
				// All counts and saves use newDB, so they see the uncommitted insert and are
				// undone by the rollback.
				try {
					// Anzahl der Einträge bestimmen
                    int count1 = newDB.GetSqlRes("Select Count(*) from " + newDB.GetDBSpecificName("Mld", "JumpConfiguration"));
					
					// BO Mock erstellen
                    BrivoNor.MLD.BusinessObjects.Entities.JumpConfigurationEntity obj = CreateMOCKObject();
                    obj.Database = newDB;

					FillAllReferencedObjects(newDB, obj, BrivoNor.MLD.BusinessObjects.DAC.JumpConfigurationDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
					
					// Save ausführen
					obj.Save();
					
					// Anzahl der Einträge wieder bestimmen
                    int count2 = newDB.GetSqlRes("Select Count(*) from " + newDB.GetDBSpecificName("Mld", "JumpConfiguration"));
					
                    // Exactly one new row is expected, so Save must insert a single record for
                    // this entity.
                    Assert.AreEqual(count1 + 1, count2);

                    // Delete alone is followed by a second Save. The count check below requires
                    // that the second Save removes the row.
                    obj.Delete();
                    obj.Save();

                    int count3 = newDB.GetSqlRes("Select Count(*) from " + newDB.GetDBSpecificName("Mld", "JumpConfiguration"));
                    // The count must return to its starting value, for example 5 again.
                    Assert.AreEqual(count1, count3);
				}
				finally
				{
					// DB Transaktion zurückrollen
					newDB.RollBackTransaction ();
				}
			}
        }
		
		/// <summary>
		/// Loads entities via FindAll with the argument 1000u, outside any transaction and without
		/// checking whether the table exists.
		/// </summary>
		[Test]
        public void CacheTest()
        {
			// Keyed by object, so the dictionary relies on the entity's Equals and GetHashCode to
			// tell entries apart.
			System.Collections.Generic.Dictionary<object, BrivoNor.MLD.BusinessObjects.Entities.JumpConfigurationEntity> list = new Dictionary<object, BrivoNor.MLD.BusinessObjects.Entities.JumpConfigurationEntity>();
			// Reads through the DAC singleton's default database rather than a transaction.
			System.Collections.Generic.List<BrivoNor.MLD.BusinessObjects.Entities.JumpConfigurationEntity> result = BrivoNor.MLD.BusinessObjects.DAC.JumpConfigurationDAC.Instance.FindAll(1000u);

			// Each entity becomes its own key. Two results that compare equal would occupy one
			// slot and leave the dictionary smaller than the list.
			foreach(BrivoNor.MLD.BusinessObjects.Entities.JumpConfigurationEntity temp in result)
			{
				// The indexer overwrites rather than throwing on a duplicate key, so a collision
				// shows up only as a lower count. The assertion passes only if no two results
				// compare equal, and an empty result passes as 0 == 0.
				list[temp] = temp;
			}
			// Tests

			Assert.IsTrue(list.Count == (int)result.Count); 
		}

		[Test]
		public void UndoTest()
		{
			// Each environment with the table gets its own transaction, in which a saved entity is
			// changed and then restored by UndoChanges.
			foreach(BrivoNor.Datenbank.DBEnvironment dbEnvironment in BrivoNor.Datenbank.GlobalDBEnvironment.Instance.Dbenvironments)
			{
				// wenn Tabelle nicht existiert, am DB nichts ausführen
				if (!dbEnvironment.ContainsTable(dbEnvironment.Database.GetDBSpecificName("Mld", "JumpConfiguration")))
					continue;
				// DB Transaktion starten
				BrivoNor.Datenbank.Database newDB = dbEnvironment.Database.BeginTransaction ();
				// Everything from the save to the final delete runs inside the transaction that
				// the finally block rolls back.
				try {
					// BO Mock erstellen
                    BrivoNor.MLD.BusinessObjects.Entities.JumpConfigurationEntity obj = CreateMOCKObject();
                    // Binds the entity to the transaction before FillAllReferencedObjects and
                    // Save.
                    obj.Database = newDB;

					// Related objects are filled before Save so the stored state is complete when
					// the originals are captured.
					FillAllReferencedObjects(newDB, obj, BrivoNor.MLD.BusinessObjects.DAC.JumpConfigurationDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
					
					// Save ausführen
					obj.Save();

				// Original-Werte merken
					System.Guid jumpConfigurationIDField_Original = obj.JumpConfigurationID;
					// The originals are read after Save, so the test checks that UndoChanges
					// restores the saved state.
					System.String nameField_Original = obj.Name;
					System.String name_enField_Original = obj.Name_en;
					System.Nullable<System.Decimal> maxPerformanceYMaxField_Original = obj.MaxPerformanceYMax;
					System.Nullable<System.Decimal> maxPerformanceYMinField_Original = obj.MaxPerformanceYMin;
					System.Nullable<System.Decimal> maxPerformanceXMaxField_Original = obj.MaxPerformanceXMax;
					System.Nullable<System.Decimal> maxPerformanceXMinField_Original = obj.MaxPerformanceXMin;
					System.Nullable<System.Decimal> loadToleranceField_Original = obj.LoadTolerance;
					System.Nullable<System.Decimal> developmentProfileYMaxField_Original = obj.DevelopmentProfileYMax;
					System.Nullable<System.Decimal> developmentProfileYMinField_Original = obj.DevelopmentProfileYMin;
					System.Boolean jump120PercentEnabledField_Original = obj.Jump120PercentEnabled;
					System.Boolean jump140PercentEnabledField_Original = obj.Jump140PercentEnabled;
					System.Boolean jump160PercentEnabledField_Original = obj.Jump160PercentEnabled;
					System.Boolean jump180PercentEnabledField_Original = obj.Jump180PercentEnabled;
					// Date values are captured through DBTools.RoundToSqlServerDate. The
					// assertions therefore require the restored dates to equal these rounded
					// forms.
					System.Nullable<System.DateTime> calculationStartTimeField_Original = DBTools.RoundToSqlServerDate(obj.CalculationStartTime);
					System.Nullable<System.Decimal> developmentProfileTimeFrameSizeField_Original = obj.DevelopmentProfileTimeFrameSize;
					System.Boolean objectIsDeletedField_Original = obj.ObjectIsDeleted;
					// The same rounding applies to the non-nullable creation time, which was set
					// from DateTime.Now.
					System.DateTime objectCreatedDateTimeField_Original = DBTools.RoundToSqlServerDate(obj.ObjectCreatedDateTime);
					System.Guid objectCreatedUserIDField_Original = obj.ObjectCreatedUserID;
					// The changed-time value is rounded the same way before the comparison after
					// undo.
					System.DateTime objectChangedDateTimeField_Original = DBTools.RoundToSqlServerDate(obj.ObjectChangedDateTime);
					System.Guid objectChangedUserIDField_Original = obj.ObjectChangedUserID;
					System.Nullable<System.Decimal> maxValueDistanceField_Original = obj.MaxValueDistance;
					System.Nullable<System.Decimal> minValueDistanceField_Original = obj.MinValueDistance;
					System.Nullable<System.Decimal> maxValueForceField_Original = obj.MaxValueForce;
					System.Nullable<System.Decimal> minValueForceField_Original = obj.MinValueForce;
					System.Nullable<System.Decimal> maxValuePowerField_Original = obj.MaxValuePower;
					System.Nullable<System.Decimal> minValuePowerField_Original = obj.MinValuePower;
					System.Nullable<System.Decimal> maxValueVelocityField_Original = obj.MaxValueVelocity;
					System.Nullable<System.Decimal> minValueVelocityField_Original = obj.MinValueVelocity;
					System.Nullable<System.Guid> testSuiteIDField_Original = obj.TestSuiteID;
					// IntervalDuration is compared as an exact double, so the restored value must
					// match bit for bit.
					System.Nullable<System.Double> intervalDurationField_Original = obj.IntervalDuration;
					System.Nullable<System.Int32> testDurationField_Original = obj.TestDuration;
					System.Boolean useReferenceJumpForConfigValuesField_Original = obj.UseReferenceJumpForConfigValues;
					System.Boolean jump100PercentEnabledField_Original = obj.Jump100PercentEnabled;
					System.Boolean elastoJumpEnabledField_Original = obj.ElastoJumpEnabled;
					System.Boolean statoJumpEnabledField_Original = obj.StatoJumpEnabled;
					System.Boolean jump200PercentEnabledField_Original = obj.Jump200PercentEnabled;
					System.Int32 acceptedAngleField_Original = obj.AcceptedAngle;


				// Objekt ändern, ID rücksetzen
					FillMOCKObject(obj, true);
					// FillMOCKObject(obj, true) never assigns the ID. This line sets it to the
					// saved key while every other property holds an alternative value.
					obj.JumpConfigurationID = jumpConfigurationIDField_Original;
					// UndoChanges must bring back every property captured above. The assertions
					// below cover each property in turn, so any property it misses fails its
					// check.
					obj.UndoChanges();
					
				// Tests
                Assert.AreEqual(jumpConfigurationIDField_Original, obj.JumpConfigurationID);
                // NUnit AreEqual takes the expected value first. A mismatch reports the original
                // as expected and the restored value as actual.
                Assert.AreEqual(nameField_Original, obj.Name);
                Assert.AreEqual(name_enField_Original, obj.Name_en);
                Assert.AreEqual(maxPerformanceYMaxField_Original, obj.MaxPerformanceYMax);
                Assert.AreEqual(maxPerformanceYMinField_Original, obj.MaxPerformanceYMin);
                Assert.AreEqual(maxPerformanceXMaxField_Original, obj.MaxPerformanceXMax);
                Assert.AreEqual(maxPerformanceXMinField_Original, obj.MaxPerformanceXMin);
                Assert.AreEqual(loadToleranceField_Original, obj.LoadTolerance);
                Assert.AreEqual(developmentProfileYMaxField_Original, obj.DevelopmentProfileYMax);
                Assert.AreEqual(developmentProfileYMinField_Original, obj.DevelopmentProfileYMin);
                Assert.AreEqual(jump120PercentEnabledField_Original, obj.Jump120PercentEnabled);
                Assert.AreEqual(jump140PercentEnabledField_Original, obj.Jump140PercentEnabled);
                Assert.AreEqual(jump160PercentEnabledField_Original, obj.Jump160PercentEnabled);
                Assert.AreEqual(jump180PercentEnabledField_Original, obj.Jump180PercentEnabled);
                // The restored CalculationStartTime must equal the rounded original, so
                // UndoChanges has to return the stored form rather than the unrounded
                // DateTime.Now.
                Assert.AreEqual(calculationStartTimeField_Original, obj.CalculationStartTime);
                Assert.AreEqual(developmentProfileTimeFrameSizeField_Original, obj.DevelopmentProfileTimeFrameSize);
                Assert.AreEqual(objectIsDeletedField_Original, obj.ObjectIsDeleted);
                Assert.AreEqual(objectCreatedDateTimeField_Original, obj.ObjectCreatedDateTime);
                Assert.AreEqual(objectCreatedUserIDField_Original, obj.ObjectCreatedUserID);
                Assert.AreEqual(objectChangedDateTimeField_Original, obj.ObjectChangedDateTime);
                Assert.AreEqual(objectChangedUserIDField_Original, obj.ObjectChangedUserID);
                Assert.AreEqual(maxValueDistanceField_Original, obj.MaxValueDistance);
                Assert.AreEqual(minValueDistanceField_Original, obj.MinValueDistance);
                Assert.AreEqual(maxValueForceField_Original, obj.MaxValueForce);
                Assert.AreEqual(minValueForceField_Original, obj.MinValueForce);
                Assert.AreEqual(maxValuePowerField_Original, obj.MaxValuePower);
                Assert.AreEqual(minValuePowerField_Original, obj.MinValuePower);
                Assert.AreEqual(maxValueVelocityField_Original, obj.MaxValueVelocity);
                Assert.AreEqual(minValueVelocityField_Original, obj.MinValueVelocity);
                // TestSuiteID received a new Guid from the alternative set, so this passes only if
                // the undo restores the saved Guid.
                Assert.AreEqual(testSuiteIDField_Original, obj.TestSuiteID);
                Assert.AreEqual(intervalDurationField_Original, obj.IntervalDuration);
                Assert.AreEqual(testDurationField_Original, obj.TestDuration);
                Assert.AreEqual(useReferenceJumpForConfigValuesField_Original, obj.UseReferenceJumpForConfigValues);
                Assert.AreEqual(jump100PercentEnabledField_Original, obj.Jump100PercentEnabled);
                Assert.AreEqual(elastoJumpEnabledField_Original, obj.ElastoJumpEnabled);
                Assert.AreEqual(statoJumpEnabledField_Original, obj.StatoJumpEnabled);
                Assert.AreEqual(jump200PercentEnabledField_Original, obj.Jump200PercentEnabled);
                // AcceptedAngle differed between the two sets, so equality here confirms the int
                // property was reverted.
                Assert.AreEqual(acceptedAngleField_Original, obj.AcceptedAngle);

					// Delete then Save removes the row inside the transaction before the rollback
					// in the finally block.
					obj.Delete();
					obj.Save();
				} finally {
					// DB Transaktion rollbacken
					newDB.RollBackTransaction ();
				}
			} 
		}

    };
}
