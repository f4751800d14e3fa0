/*
 * NUnit tests for saving, serializing and undoing log data fields. They run against each
 * configured database environment that contains the Core LogDataField table. Each database test
 * opens a transaction, builds an entity with CreateMOCKObject and FillAllReferencedObjects, saves
 * it, checks the result and rolls back in finally. FillMOCKObject supplies one set of values for
 * the first pass and a second set for the alternative pass that UndoTest uses. CacheTest differs:
 * it reads through the default singleton without any transaction or environment loop.
 */
using System;
using System.Collections.Generic;

using BrivoNor.Datenbank;

using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.TestCore;
using NUnit.Framework;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC;


namespace BrivoNor.BelmeVioCore.BusinessObjects.UnitTests
{
	[TestFixture]
	public class LogDataFieldTest : UnitTestBase<LogDataFieldEntity>
	{
		#region Preparation
		
		/// <summary>
		/// Fixture setup is empty; each test does its own preparation inside its transaction.
		/// </summary>
		[TestFixtureSetUp]
		protected void SetUp()
		{
			

		}

        /// <summary>
        /// Empty hook that FillMOCKObject calls last, after either branch.
        /// </summary>
        private void modifyMockObject(LogDataFieldEntity boc, bool alternative)
		{

		}
		#endregion

        /// <summary>
        /// getPropertyValueForMOCKObject receives the property name and a default value; its result
        /// is cast to the property's type, so a value of another type makes the cast throw.
        /// </summary>
        public override void FillMOCKObject(LogDataFieldEntity boc, bool alternative)
        {
            // The alternative branch leaves LogDataFieldID untouched, so the primary key stays the
            // same. The string defaults and the fresh CfgFieldDefinitionID Guid differ from the
            // first pass.
            if (alternative == true)
            {
                //boc.LogDataFieldID muss auskommentiert bleiben und so müssen alle Werte für den zweiten Durchlauf anders sein!
                boc.LogDataRowID = (System.Nullable<System.Guid>)getPropertyValueForMOCKObject(boc, "LogDataRowID", null);
                boc.ParentCoreLogDataFieldID = (System.Nullable<System.Guid>)getPropertyValueForMOCKObject(boc, "ParentCoreLogDataFieldID", null);
                boc.CfgFieldDefinitionID = (System.Guid)getPropertyValueForMOCKObject(boc, "CfgFieldDefinitionID", Guid.NewGuid());
                boc.OldValue = (System.String)getPropertyValueForMOCKObject(boc, "OldValue", "796583383");
                boc.NewValue = (System.String)getPropertyValueForMOCKObject(boc, "NewValue", "796583383");
            }
            else
            {
                // The first pass sets a new primary key Guid, and both nullable foreign keys
                // default to null.
                boc.LogDataFieldID = (System.Guid)getPropertyValueForMOCKObject(boc, "LogDataFieldID", Guid.NewGuid());
                boc.LogDataRowID = (System.Nullable<System.Guid>)getPropertyValueForMOCKObject(boc, "LogDataRowID", null);
                boc.ParentCoreLogDataFieldID = (System.Nullable<System.Guid>)getPropertyValueForMOCKObject(boc, "ParentCoreLogDataFieldID", null);
                boc.CfgFieldDefinitionID = (System.Guid)getPropertyValueForMOCKObject(boc, "CfgFieldDefinitionID", Guid.NewGuid());
                boc.OldValue = (System.String)getPropertyValueForMOCKObject(boc, "OldValue", "TestString");
                boc.NewValue = (System.String)getPropertyValueForMOCKObject(boc, "NewValue", "TestString");
            }
            modifyMockObject(boc, alternative);
        }



		#region Standard Tests

        /// <summary>
		/// Tests whether an instance can be serialized.
        /// </summary>
		[Test]
		public void SerializationTest()
        {
            foreach (DBEnvironment dbe in GlobalDBEnvironment.Instance.Dbenvironments)
            {
                // The table name comes from GetDBSpecificName, so environments without this table
                // are skipped.
                if (dbe.ContainsTable(dbe.Database.GetDBSpecificName("Core", "LogDataField")))
                {
                    // BeginTransaction returns the Database to work with, and the entity is bound
                    // to it so that Save runs inside the transaction.
                    Database database = dbe.Database.BeginTransaction();
                    try
                    {

                        LogDataFieldEntity _logDataField = base.CreateMOCKObject();
                        _logDataField.Database = database;
                        // Referenced objects are filled from the DAC's type metadata in the same
                        // transaction, before Save.
                        this.FillAllReferencedObjects(database, _logDataField, LogDataFieldDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
                        _logDataField.Save();
                        Assert.AreEqual(_logDataField.IsSaved, true);
                        Assert.AreEqual(_logDataField.IsNew, false);
                        Assert.AreEqual(_logDataField.IsDeleted, false);
                        // The serialization check round-trips the object through BinaryFormatter
                        // in memory.
                        System.Runtime.Serialization.Formatters.Binary.BinaryFormatter bf = new System.Runtime.Serialization.Formatters.Binary.BinaryFormatter();
                        System.IO.MemoryStream ms = new System.IO.MemoryStream();
                        bf.Serialize(ms, _logDataField);
                        // Serialize leaves the stream position at its end, so a new stream over
                        // the bytes is created, starting at position 0, before Deserialize.
                        ms = new System.IO.MemoryStream(ms.ToArray());
                        LogDataFieldEntity _logDataField1 = bf.Deserialize(ms) as LogDataFieldEntity;
                        // Only the IsSaved, IsNew and IsDeleted flags are compared, not the field
                        // values.
                        Assert.AreEqual(_logDataField.IsSaved, _logDataField1.IsSaved);
                        Assert.AreEqual(_logDataField.IsNew, _logDataField1.IsNew);
                        Assert.AreEqual(_logDataField.IsDeleted, _logDataField1.IsDeleted);
                    }
                    finally
                    {
                        // Rollback sits in finally, so it runs even when an assertion throws.
                        database.RollBackTransaction();
                    }
                }
            }
		}   

		/// <summary>
		/// Tests whether a new object can be saved.
		/// </summary>
		[Test]
		public void SaveTest()
        {
            foreach (DBEnvironment dbe in GlobalDBEnvironment.Instance.Dbenvironments)
            {
                if (dbe.ContainsTable(dbe.Database.GetDBSpecificName("Core","LogDataField")))
                {
                    Database database = dbe.Database.BeginTransaction();
                    try
                    {

                        // The row count is taken inside the transaction before the insert.
                        // Example: 10 before, 11 after Save, and 10 again after Delete followed by
                        // Save.
                        int count = (int)database.GetSqlRes("Select Count(*) from " + database.GetDBSpecificName("Core", "LogDataField"));
                        LogDataFieldEntity _logDataField = base.CreateMOCKObject();
                        _logDataField.Database = database;
                        this.FillAllReferencedObjects(database, _logDataField, LogDataFieldDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
                        _logDataField.Save();
                        int countWith = (int)database.GetSqlRes("Select Count(*) from " + database.GetDBSpecificName("Core", "LogDataField"));
                        Assert.AreEqual(count + 1, countWith);
                        // The test calls Save after Delete and expects the count to return to its
                        // starting value.
                        _logDataField.Delete();
                        _logDataField.Save();
                        int countWithout = (int)database.GetSqlRes("Select Count(*) from " + database.GetDBSpecificName("Core", "LogDataField"));
                        Assert.AreEqual(count, countWithout);
                    }
                    finally
                    {
                        database.RollBackTransaction();
                    }
                }
            }
		}   

		/// <summary>
		/// Tests whether the cache is used for serveral finder requests
		/// </summary>
		[Test]
        public void CacheTest()
        {
            Dictionary<object, LogDataFieldEntity> list = new Dictionary<object, LogDataFieldEntity>();
		    // Each entity is used as its own dictionary key, so the assertion holds only when no
		    // two returned entities are equal under their Equals and GetHashCode. For example, 5
		    // rows must give 5 keys.
		    List<LogDataFieldEntity> col = LogDataFieldDAC.Instance.FindAll(1000);
		    foreach (LogDataFieldEntity _logDataField in col)
		    {
		        list[_logDataField] = _logDataField;
		    }
            Assert.IsTrue(list.Count == col.Count);
        }
        		
		/// <summary>
		/// Tests undoing changes to an instance.
		/// </summary>
		[Test]
        public void UndoTest()
        {
            foreach (DBEnvironment dbe in GlobalDBEnvironment.Instance.Dbenvironments)
            {
                if (dbe.ContainsTable(dbe.Database.GetDBSpecificName("Core", "LogDataField")))
                {
                    Database database = dbe.Database.BeginTransaction();
                    try
                    {


                        LogDataFieldEntity _logDataField = base.CreateMOCKObject();
                        _logDataField.Database = database;
                        this.FillAllReferencedObjects(database, _logDataField, LogDataFieldDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
                        _logDataField.Save();
                        // The saved values are captured before the alternative fill overwrites
                        // them.
                        System.Guid LogDataFieldIDOld = _logDataField.LogDataFieldID;
                        System.Nullable<System.Guid> LogDataRowIDOld = _logDataField.LogDataRowID;
                        System.Nullable<System.Guid> ParentCoreLogDataFieldIDOld = _logDataField.ParentCoreLogDataFieldID;
                        System.Guid CfgFieldDefinitionIDOld = _logDataField.CfgFieldDefinitionID;
                        System.String OldValueOld = _logDataField.OldValue;
                        System.String NewValueOld = _logDataField.NewValue;
                        // The alternative fill changes the non-key fields, and LogDataFieldID is
                        // set back explicitly before UndoChanges.
                        FillMOCKObject(_logDataField, true);
                        _logDataField.LogDataFieldID = LogDataFieldIDOld;
                        //Es wurde hier ein ID-Feld gefunden, daher müssen die Werte vorher zurückgesetzt werden, um im Test brauchbare Ergebnisse zu erhalten!
                        _logDataField.UndoChanges();
                        Assert.AreEqual(LogDataFieldIDOld, _logDataField.LogDataFieldID);
                        Assert.AreEqual(LogDataRowIDOld, _logDataField.LogDataRowID);
                        Assert.AreEqual(ParentCoreLogDataFieldIDOld, _logDataField.ParentCoreLogDataFieldID);
                        Assert.AreEqual(CfgFieldDefinitionIDOld, _logDataField.CfgFieldDefinitionID);
                        Assert.AreEqual(OldValueOld, _logDataField.OldValue);
                        Assert.AreEqual(NewValueOld, _logDataField.NewValue);
                        // Deleting and saving removes the row inside the transaction; the rollback
                        // in finally would discard it as well.
                        _logDataField.Delete();
                        _logDataField.Save();
                    }
                    finally
                    {
                        database.RollBackTransaction();
                    }
                }
            }
		}   

		#endregion
        	}
}
