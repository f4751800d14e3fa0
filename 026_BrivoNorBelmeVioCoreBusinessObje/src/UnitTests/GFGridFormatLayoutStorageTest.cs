/*
 * NUnit tests for GFGridFormatLayoutStorageEntity, run against every registered database
 * environment that contains the Core GFGridFormatLayoutStorage table. FillMOCKObject builds the
 * entity from a normal or an alternative set of values, each routed through the base-class helper
 * getPropertyValueForMOCKObject. Tests that write open a transaction on the environment, save the
 * entity inside it, and always roll back in a finally block so no rows remain. The checks cover
 * the state flags after a binary serialization round trip, the row count after save and delete,
 * UndoChanges restoring saved values, and whether loaded entities are distinct as dictionary keys.
 */
namespace BrivoNor.BelmeVioCore.BusinessObjects.UnitTests {
	using System;
	using System.IO;
	using System.Collections.Generic;
	using System.Runtime.Serialization.Formatters.Binary;
	using NUnit.Framework;
    using BrivoNor.Businessobjects.TestCore;
	using BrivoNor.Datenbank;
	using BrivoNor.Businessobjects;
	using BrivoNor.BelmeVioCore.BusinessObjects;
	using BrivoNor.BelmeVioCore.BusinessObjects.Info;
	using BrivoNor.BelmeVioCore.BusinessObjects.DAC;
	using BrivoNor.BelmeVioCore.BusinessObjects.Entities;

	/// <summary>
	///	Testklasse für BusinessObjects.GFGridFormatLayoutStorageEntity
	/// </summary>
	[TestFixture()]
	public class GFGridFormatLayoutStorageTest : UnitTestBase<GFGridFormatLayoutStorageEntity> {

		#region Set up

		/// <summary>
		/// Runs once before the fixture's tests and prepares nothing, so each test opens its own
		/// transaction and builds its own mock object.
		/// </summary>
		[TestFixtureSetUp()]
		protected void SetUp() {
		}
		#endregion

		#region Serialization
        #region modifyMockObject
        /// <summary>
        /// Modofiziere das MOCK Obejkt
        /// </summary>
        /// <param name="boc">Das MOCK-Objekt</param>
        /// <param name="alternative">Alternative Datenbelegung des MOCK-Objekts.</param>
        private void modifyMockObject(GFGridFormatLayoutStorageEntity boc, bool alternative) {
		}
		#endregion

		#region FillMOCKObject
		/// <summary>
		/// Fülle das MOCK Objekt
		/// </summary>
		/// <param name="boc">Das MOCK-Objekt</param>
		/// <param name="alternative">Alternative Datenbelegung des MOCK-Objekts.</param>
		public override void FillMOCKObject(GFGridFormatLayoutStorageEntity boc, bool alternative) {
			
            // The alternative branch gives every boolean and number a value different from the
            // normal branch, so a later fill with alternative = true really changes those fields.
            // It does not assign GFGridFormatLayoutStorageID, so the key already on the object
            // stays unless modifyMockObject changes it.
            if(alternative) {
                // Each fallback literal is boxed as the type the cast unboxes to: 411051905 is an
                // Int32 for Nullable<Int32>, and 411051905m is a decimal for FontSize. A literal
                // of another type, such as 1.0 without the m, would make the unboxing cast throw
                // InvalidCastException.
                boc.GFGridFormatID = (System.Guid)getPropertyValueForMOCKObject(boc, "GFGridFormatID", Guid.NewGuid());
                boc.GFLayoutStorageID = (System.Guid)getPropertyValueForMOCKObject(boc, "GFLayoutStorageID", Guid.NewGuid());
                boc.AllowFiltering = (System.Boolean)getPropertyValueForMOCKObject(boc, "AllowFiltering", false);
                boc.AllowGroupBy = (System.Boolean)getPropertyValueForMOCKObject(boc, "AllowGroupBy", false);
                boc.AutoAdjustToTableWidth = (System.Boolean)getPropertyValueForMOCKObject(boc, "AutoAdjustToTableWidth", false);
                boc.GridWidth = (System.Nullable<Int32>)getPropertyValueForMOCKObject(boc, "GridWidth", 411051905);
                boc.GridHeight = (System.Nullable<Int32>)getPropertyValueForMOCKObject(boc, "GridHeight", 411051905);
                boc.RecordNavigatorVisible = (System.Boolean)getPropertyValueForMOCKObject(boc, "RecordNavigatorVisible", false);
                boc.ReadOnly = (System.Boolean)getPropertyValueForMOCKObject(boc, "ReadOnly", false);
                boc.BackColor = (System.Nullable<Int32>)getPropertyValueForMOCKObject(boc, "BackColor", 411051905);
                boc.ForeColor = (System.Nullable<Int32>)getPropertyValueForMOCKObject(boc, "ForeColor", 411051905);
                boc.FontName = (System.String)getPropertyValueForMOCKObject(boc, "FontName", "411051905");
                boc.FontSize = (System.Nullable<Decimal>)getPropertyValueForMOCKObject(boc, "FontSize", 411051905m);
                boc.FontBold = (System.Nullable<Boolean>)getPropertyValueForMOCKObject(boc, "FontBold", false);
                // FontItalic and FontUnderline are true in both branches and Picture is null in
                // both, so switching to the alternative values leaves these three fields
                // unchanged.
                boc.FontItalic = (System.Nullable<Boolean>)getPropertyValueForMOCKObject(boc, "FontItalic", true);
                boc.FontUnderline = (System.Nullable<Boolean>)getPropertyValueForMOCKObject(boc, "FontUnderline", true);
                boc.Picture = (System.Byte[])getPropertyValueForMOCKObject(boc, "Picture", null);
                // 2014917480 still fits in Int32, whose maximum is 2147483647, so the cast to
                // System.Int32 is valid.
                boc.RowHeight = (System.Int32)getPropertyValueForMOCKObject(boc, "RowHeight", 2014917480);
                boc.ExpandRows = (System.Boolean)getPropertyValueForMOCKObject(boc, "ExpandRows", false);
				} else {
                // Only this branch sets the key, giving each freshly created mock a new Guid.
                boc.GFGridFormatLayoutStorageID = (System.Guid)getPropertyValueForMOCKObject(boc, "GFGridFormatLayoutStorageID", Guid.NewGuid());
                boc.GFGridFormatID = (System.Guid)getPropertyValueForMOCKObject(boc, "GFGridFormatID", Guid.NewGuid());
                boc.GFLayoutStorageID = (System.Guid)getPropertyValueForMOCKObject(boc, "GFLayoutStorageID", Guid.NewGuid());
                boc.AllowFiltering = (System.Boolean)getPropertyValueForMOCKObject(boc, "AllowFiltering", true);
                boc.AllowGroupBy = (System.Boolean)getPropertyValueForMOCKObject(boc, "AllowGroupBy", true);
                boc.AutoAdjustToTableWidth = (System.Boolean)getPropertyValueForMOCKObject(boc, "AutoAdjustToTableWidth", true);
                boc.GridWidth = (System.Nullable<Int32>)getPropertyValueForMOCKObject(boc, "GridWidth", 16646);
                boc.GridHeight = (System.Nullable<Int32>)getPropertyValueForMOCKObject(boc, "GridHeight", 16646);
                boc.RecordNavigatorVisible = (System.Boolean)getPropertyValueForMOCKObject(boc, "RecordNavigatorVisible", true);
                boc.ReadOnly = (System.Boolean)getPropertyValueForMOCKObject(boc, "ReadOnly", true);
                boc.BackColor = (System.Nullable<Int32>)getPropertyValueForMOCKObject(boc, "BackColor", 16646);
                boc.ForeColor = (System.Nullable<Int32>)getPropertyValueForMOCKObject(boc, "ForeColor", 16646);
                boc.FontName = (System.String)getPropertyValueForMOCKObject(boc, "FontName", "TestString");
                boc.FontSize = (System.Nullable<Decimal>)getPropertyValueForMOCKObject(boc, "FontSize", 1.0m);
                boc.FontBold = (System.Nullable<Boolean>)getPropertyValueForMOCKObject(boc, "FontBold", true);
                boc.FontItalic = (System.Nullable<Boolean>)getPropertyValueForMOCKObject(boc, "FontItalic", true);
                boc.FontUnderline = (System.Nullable<Boolean>)getPropertyValueForMOCKObject(boc, "FontUnderline", true);
                boc.Picture = (System.Byte[])getPropertyValueForMOCKObject(boc, "Picture", null);
                boc.RowHeight = (System.Int32)getPropertyValueForMOCKObject(boc, "RowHeight", 16646);
                boc.ExpandRows = (System.Boolean)getPropertyValueForMOCKObject(boc, "ExpandRows", true);
			}
            // Called after either branch, so anything modifyMockObject assigns overrides the
            // values filled above; its body is currently empty.
            modifyMockObject(boc, alternative);
		}
		#endregion

		/// <summary>
		/// Testet Serialisierungen von BG Objekten.
		/// </summary>
		[Test()]
		public void SerializationTest() {
			
			// Environments whose database lacks the table are skipped. GetDBSpecificName turns the
			// schema "Core" and the table name into that database's own spelling.
			foreach (DBEnvironment dbenv in GlobalDBEnvironment.Instance.Dbenvironments) {
				if(dbenv.ContainsTable(dbenv.Database.GetDBSpecificName("Core", "GFGridFormatLayoutStorage"))) {
					// All work goes through the Database returned by BeginTransaction, which is
					// what the rollback in the finally block undoes.
					Database database = dbenv.Database.BeginTransaction();
					try {
                        GFGridFormatLayoutStorageEntity boc = CreateMOCKObject();
						boc.Database = database;
						// Called before Save, passing the entity's type-specific metadata, so the
						// objects it references are filled through the same transaction.
						this.FillAllReferencedObjects(database, boc, GFGridFormatLayoutStorageDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);

						// These asserts require a saved entity to be neither new nor deleted, so
						// the round trip below compares a known state.
						boc.Save();
						Assert.AreEqual(boc.IsSaved, true);
						Assert.AreEqual(boc.IsNew, false);
						Assert.AreEqual(boc.IsDeleted, false);

						BinaryFormatter bFormat = new BinaryFormatter();
						MemoryStream memoryStream = new MemoryStream();
						bFormat.Serialize(memoryStream, boc);
						// The stream is rebuilt from its bytes because Serialize leaves the
						// position at the end, and Deserialize must start reading at 0.
						memoryStream = new MemoryStream(memoryStream.ToArray());
						// "as" yields null if the result is not this entity type, and the asserts
						// below would then throw NullReferenceException.
						GFGridFormatLayoutStorageEntity objAfterSerialization = bFormat.Deserialize(memoryStream) as GFGridFormatLayoutStorageEntity;

						// Only the IsSaved, IsNew and IsDeleted flags are compared; field values
						// are not checked after deserialization.
						Assert.AreEqual(boc.IsSaved, objAfterSerialization.IsSaved);
						Assert.AreEqual(boc.IsNew, objAfterSerialization.IsNew);
						Assert.AreEqual(boc.IsDeleted, objAfterSerialization.IsDeleted);

                    } finally {
						// Runs even when an assert fails, so the saved row never outlives the
						// test.
						database.RollBackTransaction();
					}
				}
			}
		}

		[Test]
		public void SaveTest()
		{
			foreach (DBEnvironment dbenv in GlobalDBEnvironment.Instance.Dbenvironments)
			{
				if (dbenv.ContainsTable(dbenv.Database.GetDBSpecificName("Core", "GFGridFormatLayoutStorage")))				
				{
					Database dbtransaction = dbenv.Database.BeginTransaction();
					try
					{
						// Counts the rows before the insert. For example, with count = 5, the save
						// must make it 6 and the delete must bring it back to 5.
						int count = dbtransaction.GetSqlRes("Select Count(*) from " + dbtransaction.GetDBSpecificName("Core", "GFGridFormatLayoutStorage"));

                        GFGridFormatLayoutStorageEntity boc = CreateMOCKObject();
						boc.Database = dbtransaction;
						FillAllReferencedObjects(dbtransaction, boc, GFGridFormatLayoutStorageDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);

						//Ein neues Object soll gespeichert werden
						boc.Save();
						// Uses the same transaction, so the uncommitted insert is visible to this
						// query.
						int countAfterSave = dbtransaction.GetSqlRes("Select Count(*) from " + dbtransaction.GetDBSpecificName("Core", "GFGridFormatLayoutStorage"));
						Assert.AreEqual(count + 1, countAfterSave);

						// Delete on its own only marks the entity; the following Save removes the
						// row, which the count then confirms.
						boc.Delete();
						boc.Save();
						int countAfterDelete = dbtransaction.GetSqlRes("Select Count(*) from " + dbtransaction.GetDBSpecificName("Core", "GFGridFormatLayoutStorage"));
						Assert.AreEqual(count, countAfterDelete);
					}
					finally
					{
						dbtransaction.RollBackTransaction();
					}
				}
			}
		}

		#endregion

		#region Business methods

		[Test()]
        public void CacheTest() {
            // The entities are both key and value. lst[x] = x overwrites an existing equal key, so
            // the final count equals the list's count only if no two loaded entities are equal
            // under their Equals and GetHashCode.
            Dictionary<object, GFGridFormatLayoutStorageEntity> lst = new Dictionary<object, GFGridFormatLayoutStorageEntity>();
            // Unlike the other tests, this one neither loops over environments nor opens a
            // transaction. An empty result passes trivially, since 0 equals 0.
            List<GFGridFormatLayoutStorageEntity> lst1 = GFGridFormatLayoutStorageDAC.Instance.FindAll(1000);
            foreach (GFGridFormatLayoutStorageEntity x in lst1) {
                lst[x] = x;
            }
            Assert.IsTrue(lst.Count == lst1.Count);
        }

		[Test()]
		public void UndoTest()
		{
			foreach (DBEnvironment dbenv in GlobalDBEnvironment.Instance.Dbenvironments)
			{
				if (dbenv.ContainsTable(dbenv.Database.GetDBSpecificName("Core", "GFGridFormatLayoutStorage")))
				{
					Database dbtransaction = dbenv.Database.BeginTransaction();
					try
					{
						GFGridFormatLayoutStorageEntity boc = CreateMOCKObject();
						boc.Database = dbtransaction;
						FillAllReferencedObjects(dbtransaction, boc, GFGridFormatLayoutStorageDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
						boc.Save();

                        // Snapshots every property after Save; these are the values UndoChanges is
                        // expected to bring back.
                        System.Guid GFGridFormatLayoutStorageID = boc.GFGridFormatLayoutStorageID;
                        System.Guid GFGridFormatID_Alt = boc.GFGridFormatID;
                        System.Guid GFLayoutStorageID_Alt = boc.GFLayoutStorageID;
                        System.Boolean AllowFiltering_Alt = boc.AllowFiltering;
                        System.Boolean AllowGroupBy_Alt = boc.AllowGroupBy;
                        System.Boolean AutoAdjustToTableWidth_Alt = boc.AutoAdjustToTableWidth;
                        System.Nullable<Int32> GridWidth_Alt = boc.GridWidth;
                        System.Nullable<Int32> GridHeight_Alt = boc.GridHeight;
                        System.Boolean RecordNavigatorVisible_Alt = boc.RecordNavigatorVisible;
                        System.Boolean ReadOnly_Alt = boc.ReadOnly;
                        System.Nullable<Int32> BackColor_Alt = boc.BackColor;
                        System.Nullable<Int32> ForeColor_Alt = boc.ForeColor;
                        System.String FontName_Alt = boc.FontName;
                        System.Nullable<Decimal> FontSize_Alt = boc.FontSize;
                        System.Nullable<Boolean> FontBold_Alt = boc.FontBold;
                        System.Nullable<Boolean> FontItalic_Alt = boc.FontItalic;
                        System.Nullable<Boolean> FontUnderline_Alt = boc.FontUnderline;
                        System.Byte[] Picture_Alt = boc.Picture;
                        System.Int32 RowHeight_Alt = boc.RowHeight;
                        System.Boolean ExpandRows_Alt = boc.ExpandRows;

						// Overwrites the fields with the alternative set, so most of them now
						// differ from the snapshot.
						this.FillMOCKObject(boc, true);

                        // Reassigns the saved key so it matches the snapshot, whatever
                        // FillMOCKObject and modifyMockObject did to it.
                        boc.GFGridFormatLayoutStorageID = GFGridFormatLayoutStorageID;
                        // Expected to revert each property to its last saved value; the asserts
                        // below check them one by one.
                        boc.UndoChanges();

                        Assert.AreEqual(GFGridFormatLayoutStorageID, boc.GFGridFormatLayoutStorageID);
                        Assert.AreEqual(GFGridFormatID_Alt, boc.GFGridFormatID);
                        Assert.AreEqual(GFLayoutStorageID_Alt, boc.GFLayoutStorageID);
                        Assert.AreEqual(AllowFiltering_Alt, boc.AllowFiltering);
                        Assert.AreEqual(AllowGroupBy_Alt, boc.AllowGroupBy);
                        Assert.AreEqual(AutoAdjustToTableWidth_Alt, boc.AutoAdjustToTableWidth);
                        Assert.AreEqual(GridWidth_Alt, boc.GridWidth);
                        Assert.AreEqual(GridHeight_Alt, boc.GridHeight);
                        Assert.AreEqual(RecordNavigatorVisible_Alt, boc.RecordNavigatorVisible);
                        Assert.AreEqual(ReadOnly_Alt, boc.ReadOnly);
                        Assert.AreEqual(BackColor_Alt, boc.BackColor);
                        Assert.AreEqual(ForeColor_Alt, boc.ForeColor);
                        Assert.AreEqual(FontName_Alt, boc.FontName);
                        Assert.AreEqual(FontSize_Alt, boc.FontSize);
                        Assert.AreEqual(FontBold_Alt, boc.FontBold);
                        Assert.AreEqual(FontItalic_Alt, boc.FontItalic);
                        Assert.AreEqual(FontUnderline_Alt, boc.FontUnderline);
                        // NUnit compares arrays element by element, and here both sides are null
                        // because both fill branches set Picture to null.
                        Assert.AreEqual(Picture_Alt, boc.Picture);
                        Assert.AreEqual(RowHeight_Alt, boc.RowHeight);
                        Assert.AreEqual(ExpandRows_Alt, boc.ExpandRows);

						// Deletes and saves the row inside the transaction before the rollback in
						// finally discards everything.
						boc.Delete();
						boc.Save();
					}
					finally
					{
						dbtransaction.RollBackTransaction();
					}
				}
			}
		}

		#endregion Business methods
	}
}
