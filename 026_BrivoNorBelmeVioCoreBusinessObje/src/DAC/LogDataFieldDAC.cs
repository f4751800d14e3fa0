/*
 * Provides one shared data access object for log data field rows, with static insert, update,
 * delete and find-all wrappers for data binding and a join query by logged data row. The object is
 * created lazily, either by the Instance getter or by CreateInstanceWithoutInitialization. Its
 * private constructor registers it with the DatabaseManager, which is how LogDataFieldEntityInfo
 * later finds it through GetDAC<LogDataFieldEntity>(). Every static wrapper goes through Instance,
 * so the first call to any of them builds the object with full initialization if none exists yet.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.ComponentModel;

using BrivoNor;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;


using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Finder;
using BrivoNor.Businessobjects.Sorter;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC.Base;
namespace BrivoNor.BelmeVioCore.BusinessObjects.DAC
{
	/// <summary>
	/// This class represents the DAC (Data Access Class) of the LogDataField Bus. ("LogDataField" database table). It handles all database operations (CRUD and type-specific searches)
	/// </summary>
	[DataObject(true)]
	public class LogDataFieldDAC : LogDataFieldDACBase
    {
		#region Singleton
		/// <summary>
		/// Holds the shared instance; it stays null until Instance or
		/// CreateInstanceWithoutInitialization first runs.
		/// </summary>
		private static LogDataFieldDAC _instance;

		private LogDataFieldDAC(bool initializeLater) : base(initializeLater)
		{
			// Registering here makes this DAC reachable through
			// DatabaseManager.Instance.GetDAC<LogDataFieldEntity>(), which
			// LogDataFieldEntityInfo.CLASSNAME reads to get the table name.
			DatabaseManager.Instance.RegisterBusinessObjectDAC<LogDataFieldEntity>(this);			
		}

		/// <summary>
		/// Should only be called if the DAC is initialized later
		/// </summary>
        public static void CreateInstanceWithoutInitialization()
        {
            // If Instance was read first, the existing object is kept and the initializeLater flag
            // is never applied.
            if (_instance == null)
                _instance = new LogDataFieldDAC(true);
        }
		
		public static LogDataFieldDAC Instance
		{
			get
			{
				// Without an earlier CreateInstanceWithoutInitialization call, the first read
				// builds the DAC with initializeLater false.
				if (_instance == null)
					_instance = new LogDataFieldDAC(false);
				return _instance;
			}
		}
        #endregion


        #region Insert/Update/Delete/Find

        #region Insert

        /// <summary>
        /// The System.ComponentModel attributes mark these static wrappers as the default insert,
        /// update, delete and select methods for designers that bind to this DataObject class.
        /// </summary>
        [DataObjectMethod(DataObjectMethodType.Insert,true)]
		public static void Insert(LogDataFieldEntity _logDataField)
		{
            Instance.insert(_logDataField);
		}

        #endregion
        #region Update

        [DataObjectMethod(DataObjectMethodType.Update, true)]
		public static void Update(LogDataFieldEntity _logDataField)
		{
            Instance.update(_logDataField);
		}

        #endregion
        #region Delete

        [DataObjectMethod(DataObjectMethodType.Delete, true)]
		public static void Delete(LogDataFieldEntity _logDataField)
		{
            Instance.delete(_logDataField);   		  
		}

		#endregion

		#region Find

		/// <summary>
		/// Finds all LogDataField instances
		/// </summary>
		[DataObjectMethod(DataObjectMethodType.Select,true)]
		public static List<LogDataFieldEntity> FindAllStatic()
		{
			return Instance.FindAll();
		}

        /// <summary>
        /// Returns log fields whose log row refers to the given data row ID, sorted by the row's
        /// LogDateTime with the newest first. The inner join matches on LogDataRowID, so fields
        /// with a null LogDataRowID never appear.
        /// </summary>
        public List<LogDataFieldEntity> FindLogData(Guid dataRowID)
        {
            ComplexFinder finder = new ComplexFinder();
            // Both sides of the join use table-qualified names from the Info classes, which follow
            // the database-specific table naming.
            finder.JoinStatement = " INNER JOIN " + Info.LogDataRowEntityInfo.CLASSNAME + " ON " + Info.LogDataFieldEntityInfo.LOGDATAROWIDFULL + " = " + Info.LogDataRowEntityInfo.LOGDATAROWIDFULL;
            finder.AddSingleField(ELogicType.And, Info.LogDataRowEntityInfo.DATAROWIDFULL, ECompareType.Equals, dataRowID);
            return base.Find(finder, new GenericSorter(Info.LogDataRowEntityInfo.LOGDATETIMEFULL, EOrderDirection.Desc));

        }

       

		#endregion

		#endregion
    }
}
