using System;
using System.Collections.Generic;
using BrivoNor.Businessobjects.TestCore;
using BrivoNor.MLD.BusinessObjects.Entities;
using BrivoNor.MLD.BusinessObjects.DAC;
using NUnit.Framework;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using System.IO;

namespace BrivoNor.MLD.BusinessObjects.UnitTests
{
	/// <summary>
	/// Tests for TypeEntity. They follow the same pattern as the ParameterGraphScaling tests: each
	/// configured environment that has the table, inside a transaction that is always rolled back.
	/// </summary>
	[TestFixture]
	public class TypeTest : UnitTestBase<TypeEntity>
	{
		[TestFixtureSetUp]
		protected void SetUp()
		{
		}

		/// <summary>
		/// Ändert die übergebene Objekt-Instanz ab. Diese Möglichkeit ist notwendig,
		/// um bei Änderungen in einer abgeleiteten Klasse die abweichenden
		/// Testkriterien einzeln setzen zu können.
		/// </summary>
		/// <param name="boc">Die zu modifizierende Objekt-Instanz</param>
		/// <param name="alternative">Wird die Methode mit <b>true</b> parametrisiert, werden alternative Werte zugewiesen,
		/// ansonsten Standardwerte</param>
		private void modifyMockObject(TypeEntity boc, bool alternative)
		{
		}

		/// <summary>
		/// Weist einem in BrivoNor.Businessobjects.TestCore für Unittests erzeugten TypeEntity Objekt
		/// beschreibende Mockwerte für die Tests zu.
		/// Die Methode muss vor der ersten Benutzung in einem Test einmal zugewiesen werden.
		/// </summary>
		/// <param name="boc">Die mit Unittest-Werten zu füllende Objekt-Instanz</param>
		/// <param name="alternative">Wird die Methode mit <b>true</b> parametrisiert, werden alternative Werte zugewiesen,
		/// ansonsten Standardwerte</param>
		override public void FillMOCKObject(TypeEntity boc, bool alternative)
		{
			// The branches set ObjectIsDeleted to different values, so UndoTest can tell whether
			// that property was restored.
			if (alternative)
			{
				// Felder aus der abzuleitenden Klasse / Basisklasse für den alternativen Wert
				boc.Name = this.getPropertyValueForMOCKObject(boc, "Name", "1645596875");
				boc.ObjectIsDeleted = this.getPropertyValueForMOCKObject(boc, "ObjectIsDeleted", true);
				// The tick count gives a fixed timestamp that differs from DateTime.Now in the
				// standard branch.
				boc.ObjectCreatedDateTime = this.getPropertyValueForMOCKObject(boc, "ObjectCreatedDateTime", new DateTime(1645596874L));
				boc.ObjectCreatedUserID = (Guid)this.getPropertyValueForMOCKObject(boc, "ObjectCreatedUserID", Guid.NewGuid());
				boc.ObjectChangedDateTime = this.getPropertyValueForMOCKObject(boc, "ObjectChangedDateTime", new DateTime(1645596874L));
				boc.ObjectChangedUserID = (Guid)this.getPropertyValueForMOCKObject(boc, "ObjectChangedUserID", Guid.NewGuid());
			}
			else
			{
				// Felder aus der abzuleitenden Klasse / Basisklasse für den Standardwert
				boc.Name = this.getPropertyValueForMOCKObject(boc, "Name", "TestString");
				boc.ObjectIsDeleted = this.getPropertyValueForMOCKObject(boc, "ObjectIsDeleted", false);
				// DateTime.Now has finer precision than the database column holds; UndoTest rounds
				// the saved values for that reason.
				boc.ObjectCreatedDateTime = this.getPropertyValueForMOCKObject(boc, "ObjectCreatedDateTime", DateTime.Now);
				boc.ObjectCreatedUserID = (Guid)this.getPropertyValueForMOCKObject(boc, "ObjectCreatedUserID", Guid.NewGuid());
				boc.ObjectChangedDateTime = this.getPropertyValueForMOCKObject(boc, "ObjectChangedDateTime", DateTime.Now);
				boc.ObjectChangedUserID = (Guid)this.getPropertyValueForMOCKObject(boc, "ObjectChangedUserID", Guid.NewGuid());
			}

			// Abhängige abgeleitete Klasse angeben (Falls konkrete Klasse, dann TypeEntity übergeben)
			this.modifyMockObject(boc, alternative);
		}

		[Test]
		public void SerializationTest()
		{
			foreach (DBEnvironment dbEnvironment in GlobalDBEnvironment.Instance.Dbenvironments)
			{
				// Environments without the table are skipped. This check uses the literal name,
				// while SaveTest asks the database for its specific name.
				if (!dbEnvironment.ContainsTable(dbEnvironment.Database.GetDBSpecificName("Reports", "Type")))
					continue;

				Database database = dbEnvironment.Database.BeginTransaction();
				try
				{
					TypeEntity boc = this.CreateMOCKObject();
					boc.Database = database;
					// Referenced records are filled in before Save, so that the insert does not
					// fail on a missing reference.
					FillAllReferencedObjects(database, boc, TypeDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);

					boc.Save();

					Assert.AreEqual(boc.IsSaved, true);
					Assert.AreEqual(boc.IsNew, false);
					Assert.AreEqual(boc.IsDeleted, false);

					// Serialisierung
					System.Runtime.Serialization.Formatters.Binary.BinaryFormatter formatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
					MemoryStream stream = new MemoryStream();
					// The entity and everything it references must be serializable for
					// BinaryFormatter, otherwise Serialize throws.
					formatter.Serialize(stream, boc);

					// Deserialisierung
					stream = new MemoryStream(stream.ToArray());
					// The fresh stream over the written bytes starts at position 0 for reading.
					TypeEntity boc2 = formatter.Deserialize(stream) as TypeEntity;

					Assert.AreEqual(boc.IsSaved, boc2.IsSaved);
					Assert.AreEqual(boc.IsNew, boc2.IsNew);
					Assert.AreEqual(boc.IsDeleted, boc2.IsDeleted);
				}
				finally
				{
					// Rollback runs in finally, so a failed assertion still discards the inserted
					// rows.
					database.RollBackTransaction();
				}
			}
		}

		[Test]
		public void SaveTest()
		{
			foreach (DBEnvironment dbEnvironment in GlobalDBEnvironment.Instance.Dbenvironments)
			{
				if (!dbEnvironment.ContainsTable(dbEnvironment.Database.GetDBSpecificName("Reports", "Type")))
					continue;

				Database database = dbEnvironment.Database.BeginTransaction();
				try
				{
					// The before and after counts must differ by exactly one. With 12 rows at the
					// start, 13 are expected after saving and 12 after deleting.
					int startCount = database.GetSqlRes("Select Count(*) from " + database.GetDBSpecificName("Reports", "Type"));

					TypeEntity boc = this.CreateMOCKObject();
					boc.Database = database;
					FillAllReferencedObjects(database, boc, TypeDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);

					boc.Save();

					int rowCount = database.GetSqlRes("Select Count(*) from " + database.GetDBSpecificName("Reports", "Type"));

					Assert.AreEqual(startCount + 1, rowCount);

					boc.Delete();
					// The Save after Delete is what removes the row.
					boc.Save();

					int rowCountDeleted = database.GetSqlRes("Select Count(*) from " + database.GetDBSpecificName("Reports", "Type"));

					Assert.AreEqual(startCount, rowCountDeleted);
				}
				finally
				{
					database.RollBackTransaction();
				}
			}
		}

		
		[Test]
		public void CacheTest()
		{
			Dictionary<object, TypeEntity> cacheTest = new Dictionary<object, TypeEntity>();
			// FindAll runs without a transaction and reads at most 1000 records.
			List<TypeEntity> instanceList = TypeDAC.Instance.FindAll(1000);

			foreach (TypeEntity boc in instanceList)
			{
				// The entity is its own key, so equal entities or entities with the same hash
				// would collapse and make the counts differ.
				cacheTest[boc] = boc;
			}

			Assert.IsTrue(cacheTest.Count == instanceList.Count);
		}

		[Test]
		public void UndoTest()
		{
			foreach (DBEnvironment dbEnvironment in GlobalDBEnvironment.Instance.Dbenvironments)
			{
				if (!dbEnvironment.ContainsTable(dbEnvironment.Database.GetDBSpecificName("Reports", "Type")))
					continue;

				Database database = dbEnvironment.Database.BeginTransaction();
				try
				{
					TypeEntity boc = this.CreateMOCKObject();
					boc.Database = database;
					FillAllReferencedObjects(database, boc, TypeDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);

					boc.Save();

					// TypeID is read only after Save, because the key is set when the record is
					// saved.
					int oIdTypeID = boc.TypeID;
					string oIdName = boc.Name;
					bool oIdObjectIsDeleted = boc.ObjectIsDeleted;
					// The saved timestamps are rounded the same way as the database column, so the
					// restored values compare equal. For example, a value with sub-millisecond
					// ticks would otherwise not match the value read back.
					DateTime oIdObjectCreatedDateTime = DBTools.RoundToSqlServerDate(boc.ObjectCreatedDateTime);
					Guid oIdObjectCreatedUserID = boc.ObjectCreatedUserID;
					DateTime oIdObjectChangedDateTime = DBTools.RoundToSqlServerDate(boc.ObjectChangedDateTime);
					Guid oIdObjectChangedUserID = boc.ObjectChangedUserID;

					FillMOCKObject(boc, true);
					// The key is set back after the alternative fill, so that undo is judged only
					// on the other properties.
					boc.TypeID = oIdTypeID;
					boc.UndoChanges();

					Assert.AreEqual(oIdTypeID, boc.TypeID);
					Assert.AreEqual(oIdName, boc.Name);
					Assert.AreEqual(oIdObjectIsDeleted, boc.ObjectIsDeleted);
					Assert.AreEqual(oIdObjectCreatedDateTime, boc.ObjectCreatedDateTime);
					Assert.AreEqual(oIdObjectCreatedUserID, boc.ObjectCreatedUserID);
					Assert.AreEqual(oIdObjectChangedDateTime, boc.ObjectChangedDateTime);
					Assert.AreEqual(oIdObjectChangedUserID, boc.ObjectChangedUserID);

					boc.Delete();
					boc.Save();
				}
				finally
				{
					database.RollBackTransaction();
				}
			}
		}
	}
}
