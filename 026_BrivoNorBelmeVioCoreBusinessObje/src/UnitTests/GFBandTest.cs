/*
 * Tests GFBandEntity through UnitTestBase, with FillMOCKObject supplying the field values for mock
 * objects. The database tests loop over every DBEnvironment, skip those without a Core.GFBand
 * table, and work inside a transaction that the finally block rolls back, so no rows remain.
 * CacheTest instead reads existing rows through GFBandDAC.
 */
using System;
using System.Collections.Generic;

using NUnit.Framework;

using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC;

using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Exceptions;

using BrivoNor.Datenbank;
using BrivoNor.Businessobjects.Attributes;
using BrivoNor.Businessobjects.TestCore;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;
using BrivoNor.Datenbank.Util;

namespace BrivoNor.BelmeVioCore.BusinessObjects.UnitTests
{
	[TestFixture]
	public class GFBandTest : UnitTestBase<GFBandEntity>
	{
		#region Setup/Teardown


		[TestFixtureSetUp]
		protected void SetUp()
		{
		}

		#endregion

        /// <summary>
        /// Called last by FillMOCKObject with the same arguments; with an empty body the mock keeps
        /// the values set there.
        /// </summary>
        private void modifyMockObject(GFBandEntity boc, bool alternative)
        {
        }


        /// <summary>
        /// This method is taken from UnitTestBase
        /// </summary>
		public override void FillMOCKObject( GFBandEntity boc, bool alternative) 
		{
			// The alternative branch leaves GFBandID alone and changes only GFGridFormatID and
			// Name, which UndoTest relies on to keep the saved key. Each value passes through
			// getPropertyValueForMOCKObject together with the default given here.
			if (alternative)
			{
				boc.GFGridFormatID = (System.Guid) getPropertyValueForMOCKObject(boc, "GFGridFormatID", Guid.NewGuid()); 
				boc.Name = (System.String) getPropertyValueForMOCKObject(boc, "Name", @"67961953"); 
			}
			else
			{
				boc.GFBandID = (System.Guid) getPropertyValueForMOCKObject(boc, "GFBandID", Guid.NewGuid()); 
				boc.GFGridFormatID = (System.Guid) getPropertyValueForMOCKObject(boc, "GFGridFormatID", Guid.NewGuid()); 
				boc.Name = (System.String) getPropertyValueForMOCKObject(boc, "Name", @"TestString"); 
			}
            modifyMockObject(boc, alternative);
		}

        [Test]
        public void SerializationTest()
        {

            foreach (DBEnvironment dbe in GlobalDBEnvironment.Instance.Dbenvironments)
            {
                if (!dbe.ContainsTable(dbe.Database.GetDBSpecificName("Core", "GFBand")))
                    continue;

                Database _database = dbe.Database.BeginTransaction();
                try
                {
                    // FillAllReferencedObjects runs before Save so the referenced rows this band
                    // needs are present in the same transaction.
                    GFBandEntity gfBand1 = CreateMOCKObject();
                    gfBand1.Database = _database;

                    FillAllReferencedObjects(_database, gfBand1, GFBandDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);

                    gfBand1.Save();

                    Assert.AreEqual(gfBand1.IsSaved, true);
                    Assert.AreEqual(gfBand1.IsNew, false);
                    Assert.AreEqual(gfBand1.IsDeleted, false);

                    BinaryFormatter bf = new BinaryFormatter();
                    MemoryStream memStream = new MemoryStream();
                    bf.Serialize(memStream, gfBand1);
                    // The stream is rebuilt from its bytes so deserialization reads from position
                    // zero.
                    memStream = new MemoryStream(memStream.ToArray());
                    GFBandEntity gfBand2 = bf.Deserialize(memStream) as GFBandEntity;

                    // Only the IsSaved, IsNew and IsDeleted flags are compared, not field values.
                    Assert.AreEqual(gfBand1.IsSaved, gfBand2.IsSaved);
                    Assert.AreEqual(gfBand1.IsNew, gfBand2.IsNew);
                    Assert.AreEqual(gfBand1.IsDeleted, gfBand2.IsDeleted);
                }
                finally
                {
                    _database.RollBackTransaction();
                }
            }
        }

        [Test]
        public void SaveTest()
        {
            foreach (DBEnvironment dbe in GlobalDBEnvironment.Instance.Dbenvironments)
            {
                if(!dbe.ContainsTable(dbe.Database.GetDBSpecificName("Core", "GFBand")))
                    continue;

                Database _database = dbe.Database.BeginTransaction();
                try
                {
                    // Example: with 5 rows before, the insert must give 6 and the delete must
                    // bring the count back to 5; a delete needs a following Save to reach the
                    // database.
                    int anzahlRows = _database.GetSqlRes("Select Count(*) from " + _database.GetDBSpecificName("Core", "GFBand"));
                    GFBandEntity gfBand1 = CreateMOCKObject();
                    gfBand1.Database = _database;

                    FillAllReferencedObjects(_database, gfBand1, GFBandDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);

                    gfBand1.Save();

                    int anzahlRows2 = _database.GetSqlRes("Select Count(*) from " + _database.GetDBSpecificName("Core", "GFBand"));
                    Assert.AreEqual(anzahlRows + 1, anzahlRows2);
                    gfBand1.Delete();
                    gfBand1.Save();

                    int anzahlRows3 = _database.GetSqlRes("Select Count(*) from " + _database.GetDBSpecificName("Core", "GFBand"));
                    Assert.AreEqual(anzahlRows, anzahlRows3);
                }
                finally
                {
                    _database.RollBackTransaction();
                }
            }
        }

        [Test]
        public void CacheTest()
        {
            Dictionary<object, GFBandEntity> dic = new Dictionary<object,GFBandEntity>();
            // Each entity is used as its own dictionary key; equal counts afterwards mean no two
            // loaded entities count as the same key.
            List<GFBandEntity> liste = GFBandDAC.Instance.FindAll(1000);


            foreach (GFBandEntity gfBand1 in liste)
            {
                dic[gfBand1]=gfBand1;
            }

            Assert.IsTrue(dic.Count == liste.Count);
        }

        [Test]
        public void UndoTest()
        {
            foreach (DBEnvironment dbe in GlobalDBEnvironment.Instance.Dbenvironments)
            {
                if (!dbe.ContainsTable(dbe.Database.GetDBSpecificName("Core", "GFBand")))
                    continue;

                Database _database = dbe.Database.BeginTransaction();
                try
                {
                    GFBandEntity _GFBand = CreateMOCKObject();
                    _GFBand.Database = _database;

                    FillAllReferencedObjects(_database, _GFBand, GFBandDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);

                    _GFBand.Save();

                    Guid oldGFBandID = _GFBand.GFBandID;
                    Guid oldGFGridFormatID = _GFBand.GFGridFormatID;
                    string oldName = _GFBand.Name;

                    // The alternative fill changes GFGridFormatID and Name; GFBandID is then set
                    // back to its saved value before UndoChanges.
                    FillMOCKObject(_GFBand, true);

                    _GFBand.GFBandID = oldGFBandID;

                    // All three fields must be back at the values read right after Save; the row
                    // is then deleted inside the transaction.
                    _GFBand.UndoChanges();
                    Assert.AreEqual(oldGFBandID, _GFBand.GFBandID);
                    Assert.AreEqual(oldGFGridFormatID, _GFBand.GFGridFormatID);
                    Assert.AreEqual(oldName, _GFBand.Name);

                    _GFBand.Delete();
                    _GFBand.Save();
                }
                finally
                {
                    _database.RollBackTransaction();
                }
            }
        }
    }
}
