/*
 * Turns rows of LogDataRow query results into LogDataRowEntity objects and offers lookups by
 * primary key and by each single column. createObject reads nine named columns from an IPReader
 * and passes them, with the reader's Database, to the entity constructor that takes a leading true
 * flag. Each lookup without a Database argument uses DefaultDBEnvironment.Database and forwards to
 * the overload that takes one. Primary key lookups go through FindBySinglePrimaryKey, and column
 * lookups go through FindByField with the column name given as a string.
 */
using System;
using System.Data;
using System.Collections.Generic;
using BrivoNor;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Exceptions; 
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC;

namespace BrivoNor.BelmeVioCore.BusinessObjects.DAC.Base
{
	public abstract class LogDataRowDACBase : BusinessObjectDAC<LogDataRowEntity>
	{

		#region Constructors
		/// <summary>
		/// initializeLater is passed unchanged to BusinessObjectDAC; LogDataRowDAC passes true from
		/// CreateInstanceWithoutInitialization and false from its Instance getter.
		/// </summary>
		public LogDataRowDACBase(Boolean initializeLater) : base (initializeLater) {}
		#endregion Constructors

		#region Methods
		/// <summary>
		/// Internal used. Needed for DACFramework
		/// </summary>
		protected override LogDataRowEntity createObject(IPReader ipr) 
		{
			// The column names read here must match those in the result set exactly. CfgUserID is
			// the only column read as a nullable Guid; every other Guid column is read as
			// non-nullable.
			LogDataRowEntity _logDataRow = new LogDataRowEntity(true
			, ipr.Database
			, ipr.GetGuid("LogDataRowID")
			, ipr.GetInt("CfgLogDataRowTypeID")
			, ipr.GetGuid("DataRowID")
			, ipr.GetGuid("CfgTableDefinitionID")
			, ipr.GetNullableGuid("CfgUserID")
			, ipr.GetDateTime("LogDateTime")
			, ipr.GetString("ClientIP")
			, ipr.GetString("ComputerName")
			);
			return _logDataRow;
		}

		public virtual LogDataRowEntity FindByLogDataRowID(Guid logDataRowID)
		{
			// The base lookup result is cast to LogDataRowEntity. A null result passes through the
			// cast unchanged.
			return (LogDataRowEntity)base.FindBySinglePrimaryKey(DefaultDBEnvironment.Database, logDataRowID);
		}

		public virtual LogDataRowEntity FindByLogDataRowID(Database database, Guid logDataRowID)
		{
			return (LogDataRowEntity)base.FindBySinglePrimaryKey(database, logDataRowID);
		}

		/// <summary>
		/// FindByPrimaryKey makes the same FindBySinglePrimaryKey call as FindByLogDataRowID, so
		/// the two pairs of overloads give the same result.
		/// </summary>
		public virtual LogDataRowEntity FindByPrimaryKey(Database database, Guid logDataRowID)
		{
			return (LogDataRowEntity)base.FindBySinglePrimaryKey(database, logDataRowID);
		}
		public virtual LogDataRowEntity FindByPrimaryKey(Guid logDataRowID)
		{
			return (LogDataRowEntity)base.FindBySinglePrimaryKey(DefaultDBEnvironment.Database, logDataRowID);
		}

		// ----------------------------------------------------
		// Find By Routines (Field: CfgLogDataRowTypeID)
		// ----------------------------------------------------
		public virtual List<LogDataRowEntity> FindByCfgLogDataRowTypeID(int cfgLogDataRowTypeID)
		{
			// Because this forwards to the virtual Database overload, a subclass that overrides
			// only that overload changes the behaviour of both.
			return  FindByCfgLogDataRowTypeID(DefaultDBEnvironment.Database, cfgLogDataRowTypeID);
		}
		public virtual List<LogDataRowEntity> FindByCfgLogDataRowTypeID(Database database, int cfgLogDataRowTypeID)
		{
			// The string must name the database column. A renamed column breaks this lookup only
			// at run time, not at compile time.
			return FindByField(database, "CfgLogDataRowTypeID", cfgLogDataRowTypeID);
		}

		// ----------------------------------------------------
		// Find By Routines (Field: DataRowID)
		// ----------------------------------------------------
		public virtual List<LogDataRowEntity> FindByDataRowID(Guid dataRowID)
		{
			return  FindByDataRowID(DefaultDBEnvironment.Database, dataRowID);
		}
		public virtual List<LogDataRowEntity> FindByDataRowID(Database database, Guid dataRowID)
		{
			return FindByField(database, "DataRowID", dataRowID);
		}

		// ----------------------------------------------------
		// Find By Routines (Field: CfgTableDefinitionID)
		// ----------------------------------------------------
		public virtual List<LogDataRowEntity> FindByCfgTableDefinitionID(Guid cfgTableDefinitionID)
		{
			return  FindByCfgTableDefinitionID(DefaultDBEnvironment.Database, cfgTableDefinitionID);
		}
		public virtual List<LogDataRowEntity> FindByCfgTableDefinitionID(Database database, Guid cfgTableDefinitionID)
		{
			return FindByField(database, "CfgTableDefinitionID", cfgTableDefinitionID);
		}

		// ----------------------------------------------------
		// Find By Routines (Field: CfgUserID)
		// ----------------------------------------------------
		public virtual List<LogDataRowEntity> FindByCfgUserID(Guid? cfgUserID)
		{
			return  FindByCfgUserID(DefaultDBEnvironment.Database, cfgUserID);
		}
		public virtual List<LogDataRowEntity> FindByCfgUserID(Database database, Guid? cfgUserID)
		{
			// A null cfgUserID is passed to FindByField as it is, so how rows with no user are
			// matched is decided there.
			return FindByField(database, "CfgUserID", cfgUserID);
		}

		// ----------------------------------------------------
		// Find By Routines (Field: LogDateTime)
		// ----------------------------------------------------
		public virtual List<LogDataRowEntity> FindByLogDateTime(DateTime logDateTime)
		{
			return  FindByLogDateTime(DefaultDBEnvironment.Database, logDateTime);
		}
		public virtual List<LogDataRowEntity> FindByLogDateTime(Database database, DateTime logDateTime)
		{
			return FindByField(database, "LogDateTime", logDateTime);
		}

		// ----------------------------------------------------
		// Find By Routines (Field: ClientIP)
		// ----------------------------------------------------
		public virtual List<LogDataRowEntity> FindByClientIP(String clientIP)
		{
			return  FindByClientIP(DefaultDBEnvironment.Database, clientIP);
		}
		public virtual List<LogDataRowEntity> FindByClientIP(Database database, String clientIP)
		{
			return FindByField(database, "ClientIP", clientIP);
		}

		// ----------------------------------------------------
		// Find By Routines (Field: ComputerName)
		// ----------------------------------------------------
		public virtual List<LogDataRowEntity> FindByComputerName(String computerName)
		{
			return  FindByComputerName(DefaultDBEnvironment.Database, computerName);
		}
		public virtual List<LogDataRowEntity> FindByComputerName(Database database, String computerName)
		{
			return FindByField(database, "ComputerName", computerName);
		}
		#endregion Methods
	}
}
