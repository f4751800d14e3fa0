/*
 * NUnit tests for persisting LogExceptionEntity through the shared unit test base. Each database
 * test walks every configured environment, skips those without the LogException table, opens a
 * transaction and rolls it back in a finally block, so saved rows never outlive the test.
 * FillMOCKObject supplies the field values, and UndoTest relies on its two variants differing. The
 * tests check the saved-state flags after a binary serialization round trip, the row count after
 * insert and delete, and that UndoChanges restores the saved values. CacheTest instead reads
 * existing rows without a transaction and checks that entities behave as distinct dictionary keys.
 */
using System;
using NUnit.Framework;
using System.Collections.Generic;
using BrivoNor;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using Dal = BrivoNor.Businessobjects.TestCore;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC;
using BrivoNor.Businessobjects;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

namespace BrivoNor.BelmeVioCore.BusinessObjects.UnitTests
{
	/// <summary>
	/// Summary description for LogExceptionTest.
	/// </summary>
	[TestFixture]
	public class LogExceptionTest : Dal.UnitTestBase<LogExceptionEntity>
	{
		[TestFixtureSetUp]
		protected void SetUp ()
		{
		}


        private void modifyMockObject(LogExceptionEntity boc, bool alternative)
        {


        }
        /// <summary>
        /// Fills every column property from getPropertyValueForMOCKObject; each cast must match the
        /// property's type or the assignment throws.
        /// </summary>
        public override void FillMOCKObject(LogExceptionEntity boc, bool alternative)
        {
				  
             // The alternative values differ from the default ones for most properties, which is
             // what lets UndoTest see a change. ParentExceptionID gets null in both variants,
             // though.
             if (alternative)
            {
                // Unlike the default branch, this branch leaves LogExceptionID untouched, so
                // refilling a saved entity keeps its key.
                boc.ParentExceptionID=(Guid?)getPropertyValueForMOCKObject(boc,"ParentExceptionID",null);
                boc.IsInnerException=(bool)getPropertyValueForMOCKObject(boc,"IsInnerException",false);
                boc.ExceptionType=(string)getPropertyValueForMOCKObject(boc,"ExceptionType","723307964");
                boc.Source=(string)getPropertyValueForMOCKObject(boc,"Source","723307964");
                boc.Message=(string)getPropertyValueForMOCKObject(boc,"Message","723307964");
                boc.StackTrace=(string)getPropertyValueForMOCKObject(boc,"StackTrace","723307964");
                boc.ClientIP=(string)getPropertyValueForMOCKObject(boc,"ClientIP","723307964");
                boc.ComputerName=(string)getPropertyValueForMOCKObject(boc,"ComputerName","723307964");
                boc.CfgUserID=(Guid?)getPropertyValueForMOCKObject(boc,"CfgUserID",Guid.NewGuid());
                boc.InsertDateTime=(System.DateTime)getPropertyValueForMOCKObject(boc, "InsertDateTime", new System.DateTime(723307963));
            }
            else
            {
				     // A fresh Guid per default fill gives each mock its own key.
				     boc.LogExceptionID=(Guid)getPropertyValueForMOCKObject(boc,"LogExceptionID",Guid.NewGuid());
                boc.ParentExceptionID=(Guid?)getPropertyValueForMOCKObject(boc,"ParentExceptionID",null);
                boc.IsInnerException=(bool)getPropertyValueForMOCKObject(boc,"IsInnerException",true);
                boc.ExceptionType=(string)getPropertyValueForMOCKObject(boc,"ExceptionType","TestString");
                boc.Source=(string)getPropertyValueForMOCKObject(boc,"Source","TestString");
                boc.Message=(string)getPropertyValueForMOCKObject(boc,"Message","TestString");
                boc.StackTrace=(string)getPropertyValueForMOCKObject(boc,"StackTrace","TestString");
                boc.ClientIP=(string)getPropertyValueForMOCKObject(boc,"ClientIP","TestString");
                boc.ComputerName=(string)getPropertyValueForMOCKObject(boc,"ComputerName","TestString");
                boc.CfgUserID=(Guid?)getPropertyValueForMOCKObject(boc,"CfgUserID",Guid.NewGuid());
                // DateTime.Now carries sub-millisecond precision, which UndoTest has to round
                // before comparing.
                boc.InsertDateTime=(System.DateTime)getPropertyValueForMOCKObject(boc, "InsertDateTime", System.DateTime.Now);
            }
             
            modifyMockObject(boc,alternative);
		}



		[Test]
        public void SerializationTest()
        {
            //Test for all environments
            foreach (DBEnvironment env in GlobalDBEnvironment.Instance.Dbenvironments)
            {
                // Environments without the table are skipped, so a run with no matching
                // environment passes without asserting anything.
                if (env.ContainsTable(env.Database.GetDBSpecificName("Core", "LogException")))
                {
                    // Everything below happens inside this transaction, and the finally block
                    // rolls it back.
                    Database currentDatabase = env.Database.BeginTransaction();
                    try
                    {
                        LogExceptionEntity boToSave = CreateMOCKObject();
						// Binds the entity to the transactional database, so Save writes inside
						// the transaction opened above.
						boToSave.Database = currentDatabase;
                        // Receives the same transactional database, so anything it writes falls
                        // under the same rollback.
                        FillAllReferencedObjects(currentDatabase, boToSave, LogExceptionDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
                        boToSave.Save();

                        // The flags after Save form the baseline that the deserialized copy must
                        // reproduce.
                        Assert.AreEqual(boToSave.IsSaved, true);
                        Assert.AreEqual(boToSave.IsNew, false);
                        Assert.AreEqual(boToSave.IsDeleted, false);

                        IFormatter formatter = new BinaryFormatter();
                        MemoryStream stream = new MemoryStream();
                        formatter.Serialize(stream, boToSave);
                        // After Serialize the stream's position is at its end; wrapping the bytes
                        // in a new stream makes Deserialize read from the start.
                        stream = new MemoryStream(stream.ToArray());
                        LogExceptionEntity boToSave2 = formatter.Deserialize(stream) as LogExceptionEntity;
                        // Only the state flags are compared; the column values are not checked
                        // after the round trip.
                        Assert.AreEqual(boToSave.IsSaved, boToSave2.IsSaved);
                        Assert.AreEqual(boToSave.IsNew, boToSave2.IsNew);
                        Assert.AreEqual(boToSave.IsDeleted, boToSave2.IsDeleted);
                    }
                    finally
                    {
                        currentDatabase.RollBackTransaction();
                    }
                }
            }		 
        }

        [Test]
        public void SaveTest()
        {
            foreach (DBEnvironment env in GlobalDBEnvironment.Instance.Dbenvironments)
            {
                if (env.ContainsTable(env.Database.GetDBSpecificName("Core","LogException")))
                {
                    Database currentDatabase = env.Database.BeginTransaction();
                    try
                    {
                        // The count taken before the insert is the baseline, so rows already in
                        // the table don't affect the result.
                        int count1 = currentDatabase.GetSqlRes("Select Count(*) from " + currentDatabase.GetDBSpecificName("Core","LogException"));

                        LogExceptionEntity boToSave = CreateMOCKObject();
						boToSave.Database = currentDatabase;
                        FillAllReferencedObjects(currentDatabase, boToSave, LogExceptionDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
                        boToSave.Save();

                        int count2 = currentDatabase.GetSqlRes("Select Count(*) from " + currentDatabase.GetDBSpecificName("Core","LogException"));
                        // A single Save must add exactly one row; with 5 rows before, 6 are
                        // expected.
                        Assert.AreEqual(count1 + 1,count2);
                        // Delete is followed by Save, and the count is checked only after that
                        // second Save.
                        boToSave.Delete();
                        boToSave.Save();

                        int count3 = currentDatabase.GetSqlRes("Select Count(*) from " + currentDatabase.GetDBSpecificName("Core","LogException"));
                        // After the delete is saved, the table is back at the baseline, for
                        // example 5 again.
                        Assert.AreEqual(count1, count3);
                    }
                    finally
                    {
                        currentDatabase.RollBackTransaction();
                    }
                }
            }
        }

		[Test]
		public void CacheTest()
		{
            // The entities themselves are the keys, so their Equals and GetHashCode decide the
            // outcome. Two loaded entities that compare equal would collapse into one entry and
            // make the count assertion fail.
            Dictionary<object, LogExceptionEntity> cache = new Dictionary<object, LogExceptionEntity>();
			// Reads through the DAC's own database with no environment loop or transaction. An
			// empty result passes trivially.
			List<LogExceptionEntity> result = LogExceptionDAC.Instance.FindAll(1000);
            foreach (LogExceptionEntity obj in result)
			{
				cache[obj] = obj;
			}
            Assert.IsTrue(cache.Count == result.Count);
		}

        [Test]
        public void UndoTest()
        {
            foreach (DBEnvironment env in GlobalDBEnvironment.Instance.Dbenvironments)
            {
                if (env.ContainsTable(env.Database.GetDBSpecificName("Core", "LogException")))
                {
                    Database currentDatabase = env.Database.BeginTransaction();
                    try
                    {
                        LogExceptionEntity boToSave = CreateMOCKObject();
                        boToSave.Database = currentDatabase;
                        FillAllReferencedObjects(currentDatabase, boToSave, LogExceptionDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
                        boToSave.Save();

                        // Snapshots every saved value before the alternative fill overwrites them.
                        Guid myTestLogExceptionID = boToSave.LogExceptionID;
                        Guid? myTestParentExceptionID = boToSave.ParentExceptionID;
                        bool myTestIsInnerException = boToSave.IsInnerException;
                        string myTestExceptionType = boToSave.ExceptionType;
                        string myTestSource = boToSave.Source;
                        string myTestMessage = boToSave.Message;
                        string myTestStackTrace = boToSave.StackTrace;
                        string myTestClientIP = boToSave.ClientIP;
                        string myTestComputerName = boToSave.ComputerName;
                        Guid? myTestCfgUserID = boToSave.CfgUserID;
                        // The snapshot is rounded to SQL Server precision, so the assertion
                        // expects UndoChanges to restore the stored, rounded value rather than the
                        // original DateTime.Now.
                        System.DateTime myTestInsertDateTime = DBTools.RoundToSqlServerDate(boToSave.InsertDateTime);
                        // The alternative variant changes most properties to different values,
                        // giving UndoChanges something to revert.
                        FillMOCKObject(boToSave, true);
                        // The alternative fill leaves the key as it was, so this assignment sets
                        // the same value again before the undo.
                        boToSave.LogExceptionID = myTestLogExceptionID;
                        boToSave.UndoChanges();
                        Assert.AreEqual(myTestLogExceptionID, boToSave.LogExceptionID);
                        Assert.AreEqual(myTestParentExceptionID, boToSave.ParentExceptionID);
                        Assert.AreEqual(myTestIsInnerException, boToSave.IsInnerException);
                        Assert.AreEqual(myTestExceptionType, boToSave.ExceptionType);
                        Assert.AreEqual(myTestSource, boToSave.Source);
                        Assert.AreEqual(myTestMessage, boToSave.Message);
                        Assert.AreEqual(myTestStackTrace, boToSave.StackTrace);
                        Assert.AreEqual(myTestClientIP, boToSave.ClientIP);
                        Assert.AreEqual(myTestComputerName, boToSave.ComputerName);
                        Assert.AreEqual(myTestCfgUserID, boToSave.CfgUserID);
                        Assert.AreEqual(myTestInsertDateTime, boToSave.InsertDateTime);
                        // Removes the row and saves the deletion; the rollback below discards it
                        // anyway.
                        boToSave.Delete();
                        boToSave.Save();
                    }
                    finally
                    {
                        currentDatabase.RollBackTransaction();
                    }
                }
            }
        }
	}
}
