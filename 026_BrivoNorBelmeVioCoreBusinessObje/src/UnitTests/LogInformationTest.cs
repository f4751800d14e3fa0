/*
 * NUnit tests for LogInformationEntity and LogInformationDAC, run against every configured
 * database environment that has the Core.LogInformation table. FillMOCKObject supplies two value
 * sets, standard and alternative, for objects the base class creates. Each database test begins a
 * transaction, saves a mock object with its referenced objects filled in, checks state or row
 * counts, and rolls back in finally so no rows remain. CacheTest instead reads existing rows
 * through the DAC's default database.
 */
using System;
using System.Collections.Generic;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC;
using BrivoNor.Datenbank;
using BrivoNor.Businessobjects;
using NUnit.Framework;
using System.IO;
using BrivoNor.Datenbank.Util;
using System.Runtime.Serialization.Formatters.Binary;
using BrivoNor.Businessobjects.TestCore;

namespace BrivoNor.BelmeVioCore.BusinessObjects.UnitTests
{
    /// <summary>
    /// CreateMOCKObject, FillAllReferencedObjects and getPropertyValueForMOCKObject are inherited
    /// from UnitTestBase.
    /// </summary>
    [TestFixture]
    public class LogInformationTest : BrivoNor.Businessobjects.TestCore.UnitTestBase<LogInformationEntity>
    {
        #region SetUp

        [TestFixtureSetUp]
        protected void SetUp()
        {
        }
        #endregion
        #region FillMOCKObject
        /// <summary>
        /// Hier können die Werte eines Business-Objektes nach dem Befüllen angepasst werden.
        /// </summary>
        /// <param name="boc">Das zu befüllende Objekt</param>
        /// <param name="alternative">Ob die Standartwerte oder die alternativen Testwerte zugewiesen werden sollen.</param>
        void modifyMockObject(LogInformationEntity boc, bool alternative) {
        }

        /// <summary>
        /// Füllt ein MockObject mit Werten. Dabei können die Standartwerte, oder alternative Werte für den Test verwendet werden.
        /// </summary>
        /// <param name="boc">Das zu befüllende BusinessObject</param>
        /// <param name="alternative">true: Alternative Werte, false: Standartwerte</param>
        public override void FillMOCKObject(LogInformationEntity boc, bool alternative) {
			// The alternative set leaves LogInformationID alone, so the object keeps its saved
			// key, and passes different defaults from the standard set for every other property.
			if (alternative) {
				boc.LogInformationTypeID = (System.Guid)getPropertyValueForMOCKObject(boc, "LogInformationTypeID", Guid.NewGuid());
				boc.Message = (System.String)getPropertyValueForMOCKObject(boc, "Message", @"1270771288");
				boc.ClientIP = (System.String)getPropertyValueForMOCKObject(boc, "ClientIP", @"1270771288");
				boc.ComputerName = (System.String)getPropertyValueForMOCKObject(boc, "ComputerName", @"1270771288");
				boc.CfgUserID = (System.Nullable<System.Guid> )getPropertyValueForMOCKObject(boc, "CfgUserID", Guid.NewGuid());
				// new DateTime(long) reads its argument as a tick count, so this default is a
				// fixed date rather than the current time.
				boc.InsertDateTime = (System.DateTime)getPropertyValueForMOCKObject(boc, "InsertDateTime", new DateTime(1270771287));
			} else {
				boc.LogInformationID = (System.Guid)getPropertyValueForMOCKObject(boc, "LogInformationID", Guid.NewGuid());
				boc.LogInformationTypeID = (System.Guid)getPropertyValueForMOCKObject(boc, "LogInformationTypeID", Guid.NewGuid());
				boc.Message = (System.String)getPropertyValueForMOCKObject(boc, "Message", @"TestString");
				boc.ClientIP = (System.String)getPropertyValueForMOCKObject(boc, "ClientIP", @"TestString");
				boc.ComputerName = (System.String)getPropertyValueForMOCKObject(boc, "ComputerName", @"TestString");
				boc.CfgUserID = (System.Nullable<System.Guid> )getPropertyValueForMOCKObject(boc, "CfgUserID", Guid.NewGuid());
				// DateTime.Now has sub-second precision; UndoTest rounds the captured value with
				// DBTools.RoundToSqlServerDate before comparing.
				boc.InsertDateTime = (System.DateTime)getPropertyValueForMOCKObject(boc, "InsertDateTime", DateTime.Now);
			}
            // The hook's body is empty, so the values assigned above are kept.
            modifyMockObject(boc, alternative);
        }
        #endregion
        #region Tests

        [Test]
        public void SerializationTest ()
        {
            foreach (DBEnvironment _dbEnvironment in GlobalDBEnvironment.Instance.Dbenvironments)
            {
                // Environments without the table are skipped, so in them the test passes without
                // checking anything.
                if (_dbEnvironment.ContainsTable(_dbEnvironment.Database.GetDBSpecificName("Core", "LogInformation")))
                {
                    // BeginTransaction returns the Database used for every step; the rollback in
                    // finally undoes the save even when an assertion fails.
                    Database _database = _dbEnvironment.Database.BeginTransaction();
                    try 
                    {
                        LogInformationEntity tmpBusinessObject = CreateMOCKObject();

                        tmpBusinessObject.Database = _database;
                        // Fills the referenced objects described by the DAC's type metadata before
                        // the save.
                        FillAllReferencedObjects(_database, tmpBusinessObject, LogInformationDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
                        tmpBusinessObject.Save();
                        Assert.AreEqual(tmpBusinessObject.IsSaved, true);
                        Assert.AreEqual(tmpBusinessObject.IsNew, false);
                        Assert.AreEqual(tmpBusinessObject.IsDeleted, false);

                        BinaryFormatter bf = new BinaryFormatter();
                        MemoryStream ms = new MemoryStream();
                        bf.Serialize(ms, tmpBusinessObject);
                        // Wraps the written bytes in a new stream positioned at the start, so
                        // Deserialize reads from the beginning.
                        ms = new MemoryStream(ms.ToArray());
                        LogInformationEntity deSerializedBusinessObject = bf.Deserialize(ms) as LogInformationEntity;

                        // Only the state flags are compared after the round trip, not the property
                        // values.
                        Assert.AreEqual(tmpBusinessObject.IsSaved, deSerializedBusinessObject.IsSaved);
                        Assert.AreEqual(tmpBusinessObject.IsNew, deSerializedBusinessObject.IsNew);
                        Assert.AreEqual(tmpBusinessObject.IsDeleted, deSerializedBusinessObject.IsDeleted);
                    }
                    finally
                    {
                        _database.RollBackTransaction();
                    }
                }
            }
        }

        [Test]
        public void SaveTest ()
        {
            foreach (DBEnvironment _dbEnvironment in GlobalDBEnvironment.Instance.Dbenvironments)
            {
                if (_dbEnvironment.ContainsTable(_dbEnvironment.Database.GetDBSpecificName("Core", "LogInformation")))
                {
                    Database _database = _dbEnvironment.Database.BeginTransaction();
                    try
                    {
                        // Anhand von count(*) prüfen, ob save funktioniert

                        int countRecords = _database.GetSqlRes("Select Count(*) from " + _database.GetDBSpecificName("Core", "LogInformation"));

                        LogInformationEntity tmpBoc = CreateMOCKObject();
                        tmpBoc.Database = _database;
                        FillAllReferencedObjects(_database, tmpBoc, LogInformationDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
                        tmpBoc.Save();
                        int countRecords2 = _database.GetSqlRes("Select Count(*) from " + _database.GetDBSpecificName("Core", "LogInformation"));
                        // The row count must grow by exactly one, for example 10 before the save
                        // and 11 after.
                        Assert.AreEqual(countRecords + 1, countRecords2);

                        // Delete only marks the object; the following Save removes the row,
                        // bringing the count back to its first value, 10 in the example.
                        tmpBoc.Delete();
                        tmpBoc.Save();
                        int countRecords3 = _database.GetSqlRes("Select Count(*) from " + _database.GetDBSpecificName("Core", "LogInformation"));
                        Assert.AreEqual(countRecords, countRecords3);
                    }
                    finally
                    {
                        _database.RollBackTransaction();
                    }
                }
            }
        }

        [Test]
        public void CacheTest()
        {
            Dictionary<object, LogInformationEntity> objCheck = new Dictionary<object, LogInformationEntity>();
            // Calls FindAll(1000) through the DAC's default database, outside any transaction;
            // nothing is written.
            List<LogInformationEntity> list = LogInformationDAC.Instance.FindAll(1000);

            foreach (LogInformationEntity boc in list)
            {
                // Entities are the keys, so entries that are equal under the entity's Equals and
                // GetHashCode collapse into one; equal counts mean every returned object is
                // distinct under that comparison.
                objCheck[boc] = boc;
            }
            Assert.IsTrue(objCheck.Count == list.Count);
        }


        [Test]
        public void UndoTest ()
        {
            foreach (DBEnvironment _dbEnvironment in GlobalDBEnvironment.Instance.Dbenvironments)
            {
                if (_dbEnvironment.ContainsTable(_dbEnvironment.Database.GetDBSpecificName("Core", "LogInformation")))
                {
                    Database _database = _dbEnvironment.Database.BeginTransaction();
                    try
                    {
                        LogInformationEntity boc = CreateMOCKObject();
                        boc.Database = _database;
                        FillAllReferencedObjects(_database, boc, LogInformationDAC.Instance.BusinessObjectMetaData.LastTypeSpecificMetaData);
                        boc.Save();

                        Guid pkLogInformationID = boc.LogInformationID;
                        Guid _pkLogInformationTypeID = boc.LogInformationTypeID;
                        String _messageText = boc.Message;
                        String _clientIPText = boc.ClientIP;
                        String _computerNameText = boc.ComputerName;
                        Nullable<Guid> _cfgUserIDText = boc.CfgUserID;
                        // The expected InsertDateTime is rounded with
                        // DBTools.RoundToSqlServerDate, so after UndoChanges the property must
                        // hold the rounded value, not the unrounded DateTime.Now the mock
                        // assigned.
                        DateTime _insertDateTimeText = DBTools.RoundToSqlServerDate(boc.InsertDateTime);

                        FillMOCKObject(boc, true);

                        // Writes the saved key back after the alternative values are applied and
                        // before UndoChanges restores the rest.
                        boc.LogInformationID = pkLogInformationID;
                        // UndoChanges must restore every property captured above to its saved
                        // value for the assertions to pass.
                        boc.UndoChanges();

                        Assert.AreEqual(pkLogInformationID, boc.LogInformationID);
                        Assert.AreEqual(_pkLogInformationTypeID, boc.LogInformationTypeID);
                        Assert.AreEqual(_messageText, boc.Message);
                        Assert.AreEqual(_clientIPText, boc.ClientIP);
                        Assert.AreEqual(_computerNameText, boc.ComputerName);
                        Assert.AreEqual(_cfgUserIDText, boc.CfgUserID);
                        Assert.AreEqual(_insertDateTimeText, boc.InsertDateTime);

                        // Deletes the saved row inside the transaction; the rollback in finally
                        // discards all changes either way.
                        boc.Delete();
                        boc.Save();
                    }
                    finally
                    {
                        _database.RollBackTransaction();
                    }
                }
            }
        }
    }
    #endregion
}
