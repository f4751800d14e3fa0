/*
 * Tests for ParameterGraphScalingEntity that run against every configured database environment
 * whose schema contains the Mld ParameterGraphScaling table. Each database test opens a
 * transaction, builds a mock entity through FillMOCKObject, saves it, checks one behaviour
 * (serialization round trip, row count after insert and delete, or undo of property changes), and
 * always rolls back in finally. CacheTest is the exception: it reads existing rows through the DAC
 * singleton without a transaction.
 */
using System;
using System.Collections.Generic;
using BrivoNor.Businessobjects.TestCore;
using BrivoNor.MLD.BusinessObjects.Entities;
using BrivoNor.MLD.BusinessObjects.DAC;
using NUnit.Framework;
using BrivoNor.Datenbank;
using System.IO;

namespace BrivoNor.MLD.BusinessObjects.UnitTests
{
	[TestFixture]
	public class ParameterGraphScalingTest : UnitTestBase<ParameterGraphScalingEntity>
	{
		/// <summary>
		/// The fixture setup has no body, so each test prepares its own data.
		/// </summary>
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
		private void modifyMockObject(ParameterGraphScalingEntity boc, bool alternative)
		{
		}

		/// <summary>
		/// Weist einem in BrivoNor.Businessobjects.TestCore für Unittests erzeugten ParameterGraphScalingEntity Objekt
		/// beschreibende Mockwerte für die Tests zu.
		/// Die Methode muss vor der ersten Benutzung in einem Test einmal zugewiesen werden.
		/// </summary>
		/// <param name="boc">Die mit Unittest-Werten zu füllende Objekt-Instanz</param>
		/// <param name="alternative">Wird die Methode mit <b>true</b> parametrisiert, werden alternative Werte zugewiesen,
		/// ansonsten Standardwerte</param>
		override public void FillMOCKObject(ParameterGraphScalingEntity boc, bool alternative)
		{
			// The two branches set YMin, YMax and both auto-scale flags to different values, so
			// UndoTest can tell whether each one was restored. Only the standard branch assigns
			// ParameterGraphScalingID.
			if (alternative)
			{
				// Felder aus der abzuleitenden Klasse / Basisklasse für den alternativen Wert
				boc.YMin = (int)this.getPropertyValueForMOCKObject(boc, "YMin", (int)242778274);
				boc.YMax = (int)this.getPropertyValueForMOCKObject(boc, "YMax", (int)242778274);
				boc.YMinAutoScale = (bool)this.getPropertyValueForMOCKObject(boc, "YMinAutoScale", false);
				boc.YMaxAutoScale = (bool)this.getPropertyValueForMOCKObject(boc, "YMaxAutoScale", false);
				boc.ParameterID = (Guid)this.getPropertyValueForMOCKObject(boc, "ParameterID", Guid.NewGuid());
			}
			else
			{
				// Felder aus der abzuleitenden Klasse / Basisklasse für den Standardwert
				boc.ParameterGraphScalingID = (Guid)this.getPropertyValueForMOCKObject(boc, "ParameterGraphScalingID", Guid.NewGuid());
				// YMin and YMax get the same default in each branch, so these mock values do not
				// test a minimum that is below its maximum.
				boc.YMin = (int)this.getPropertyValueForMOCKObject(boc, "YMin", (int)16646);
				boc.YMax = (int)this.getPropertyValueForMOCKObject(boc, "YMax", (int)16646);
				boc.YMinAutoScale = (bool)this.getPropertyValueForMOCKObject(boc, "YMinAutoScale", true);
				boc.YMaxAutoScale = (bool)this.getPropertyValueForMOCKObject(boc, "YMaxAutoScale", true);
				boc.ParameterID = (Guid)this.getPropertyValueForMOCKObject(boc, "ParameterID", Guid.NewGuid());
			}

			// Abhängige abgeleitete Klasse angeben (Falls konkrete Klasse, dann ParameterGraphScalingEntity übergeben)
			this.modifyMockObject(boc, alternative);
		}

		[Test]
		public void SerializationTest()
		{
			foreach (DBEnvironment dbEnvironment in GlobalDBEnvironment.Instance.Dbenvironments)
			{
				// Environments without this table are skipped. If none has it, the test passes
				// without running a single assertion.
				if (!dbEnvironment.ContainsTable(dbEnvironment.Database.GetDBSpecificName("Mld", "ParameterGraphScaling")))
					continue;

				// The rollback in finally depends on this transaction, so rows saved by the test
				// are discarded even when an assertion fails.
				Database database = dbEnvironment.Database.BeginTransaction();
				try
				{
					ParameterGraphScalingEntity boc = this.CreateMOCKObject();
					boc.Database = database;
					// This runs on the same transaction-bound database as the entity and must come
					// before Save.
					FillAllReferencedObjects(database, boc, ParameterGraphScalingDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
					
					boc.Save();

					// These flags record the state after Save. The round trip below must reproduce
					// them.
					Assert.AreEqual(boc.IsSaved, true);
					Assert.AreEqual(boc.IsNew, false);
					Assert.AreEqual(boc.IsDeleted, false);

					// Serialisierung
					System.Runtime.Serialization.Formatters.Binary.BinaryFormatter formatter = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
					// After Serialize, the stream position sits at the end. The stream is rebuilt
					// from ToArray so Deserialize reads from the start.
					MemoryStream stream = new MemoryStream();
					formatter.Serialize(stream, boc);

					// Deserialisierung
					stream = new MemoryStream(stream.ToArray());
					// The `as` cast yields null on a type mismatch. The next assertion would then
					// throw a NullReferenceException instead of failing cleanly.
					ParameterGraphScalingEntity boc2 = formatter.Deserialize(stream) as ParameterGraphScalingEntity;

					Assert.AreEqual(boc.IsSaved, boc2.IsSaved);
					Assert.AreEqual(boc.IsNew, boc2.IsNew);
					Assert.AreEqual(boc.IsDeleted, boc2.IsDeleted);
				}
				finally
				{
					database.RollBackTransaction();
				}
			}
		}

		[Test]
		public void SaveTest()
		{
			foreach (DBEnvironment dbEnvironment in GlobalDBEnvironment.Instance.Dbenvironments)
			{
				if (!dbEnvironment.ContainsTable(dbEnvironment.Database.GetDBSpecificName("Mld", "ParameterGraphScaling")))
					continue;

				Database database = dbEnvironment.Database.BeginTransaction();
				try
				{
					// The counts are relative to startCount because the table may already hold
					// rows. For example, 5 before, then 6 after the insert, then 5 after the
					// delete.
					int startCount = database.GetSqlRes("Select Count(*) from " + database.GetDBSpecificName("Mld", "ParameterGraphScaling"));

					ParameterGraphScalingEntity boc = this.CreateMOCKObject();
					boc.Database = database;
					FillAllReferencedObjects(database, boc, ParameterGraphScalingDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
					
					boc.Save();

					int rowCount = database.GetSqlRes("Select Count(*) from " + database.GetDBSpecificName("Mld", "ParameterGraphScaling"));

					Assert.AreEqual(startCount + 1, rowCount);

					// The count is taken only after the second Save, so the assertion below covers
					// the deletion being written to the table.
					boc.Delete();
					boc.Save();

					int rowCountDeleted = database.GetSqlRes("Select Count(*) from " + database.GetDBSpecificName("Mld", "ParameterGraphScaling"));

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
			// Entities are used as dictionary keys. If two loaded entities compare equal, they
			// collapse into one key and the count check fails. An empty list passes trivially.
			Dictionary<object, ParameterGraphScalingEntity> cacheTest = new Dictionary<object, ParameterGraphScalingEntity>();
			List<ParameterGraphScalingEntity> instanceList = ParameterGraphScalingDAC.Instance.FindAll(1000);

			foreach (ParameterGraphScalingEntity boc in instanceList)
			{
				cacheTest[boc] = boc;
			}

			Assert.IsTrue(cacheTest.Count == instanceList.Count);
		}

		[Test]
		public void UndoTest()
		{
			foreach (DBEnvironment dbEnvironment in GlobalDBEnvironment.Instance.Dbenvironments)
			{
				if (!dbEnvironment.ContainsTable(dbEnvironment.Database.GetDBSpecificName("Mld", "ParameterGraphScaling")))
					continue;

				Database database = dbEnvironment.Database.BeginTransaction();
				try
				{
					ParameterGraphScalingEntity boc = this.CreateMOCKObject();
					boc.Database = database;
					FillAllReferencedObjects(database, boc, ParameterGraphScalingDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
					
					boc.Save();

					// These values are captured after Save, so they are the baseline that
					// UndoChanges is expected to return to.
					Guid oIdParameterGraphScalingID = boc.ParameterGraphScalingID;
					int oIdYMin = boc.YMin;
					int oIdYMax = boc.YMax;
					bool oIdYMinAutoScale = boc.YMinAutoScale;
					bool oIdYMaxAutoScale = boc.YMaxAutoScale;
					Guid oIdParameterID = boc.ParameterID;

					// Filling with alternative values changes every mapped property except the
					// key, which the alternative branch does not assign.
					FillMOCKObject(boc, true);
					// The saved key is written back before UndoChanges, so the key assertion
					// compares against a value that was never altered.
					boc.ParameterGraphScalingID = oIdParameterGraphScalingID;
					boc.UndoChanges();

					Assert.AreEqual(oIdParameterGraphScalingID, boc.ParameterGraphScalingID);
					Assert.AreEqual(oIdYMin, boc.YMin);
					Assert.AreEqual(oIdYMax, boc.YMax);
					Assert.AreEqual(oIdYMinAutoScale, boc.YMinAutoScale);
					Assert.AreEqual(oIdYMaxAutoScale, boc.YMaxAutoScale);
					Assert.AreEqual(oIdParameterID, boc.ParameterID);

					// Delete followed by Save removes the row inside the transaction. The rollback
					// below discards it in any case.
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
