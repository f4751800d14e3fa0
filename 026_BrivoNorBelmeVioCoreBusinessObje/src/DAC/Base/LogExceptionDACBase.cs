/*
 * Reads log-exception rows into LogExceptionEntity objects and offers lookups by primary key and
 * by every mapped column. Each lookup comes as a pair of overloads. The overload without a
 * Database argument passes DefaultDBEnvironment.Database to the overload that takes one.
 * Primary-key lookups end in FindBySinglePrimaryKey, and column lookups end in FindByField with
 * the column name as a string. A concrete subclass such as LogExceptionDAC supplies the
 * construction and instance handling.
 */
using System;
using System.Collections.Generic;
using System.Text;
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.Datenbank.Util;

namespace BrivoNor.BelmeVioCore.BusinessObjects.DAC.Base
{
	/// <summary>
	/// The generic argument fixes the entity type, so every inherited finder builds and returns
	/// LogExceptionEntity objects through createObject.
	/// </summary>
	public abstract class LogExceptionDACBase : 			
		BusinessObjectDAC<LogExceptionEntity>
	{

		/// <summary>
		/// The flag goes straight to the base. LogExceptionDAC passes true from
		/// CreateInstanceWithoutInitialization and false from its Instance getter.
		/// </summary>
		public LogExceptionDACBase ( bool initializeLater ) : base (initializeLater)
		{}

		/// <summary>
		/// Builds one entity from the reader's current row. The column name strings must match the
		/// table's columns exactly, because a misspelled name compiles and only fails when a row is
		/// read. ParentExceptionID and CfgUserID are read as nullable guids, so a database null
		/// arrives as a null Guid?.
		/// </summary>
		override protected LogExceptionEntity createObject(IPReader ipr)
		{
			// The reader's own Database is handed to the entity, so the entity stays tied to the
			// connection it was loaded from rather than to the default one.
			LogExceptionEntity entity = new LogExceptionEntity (true, ipr.Database
				, ipr.GetGuid( "LogExceptionID" )
				, ipr.GetNullableGuid( "ParentExceptionID" )
				, ipr.GetBool( "IsInnerException" )
				, ipr.GetString( "ExceptionType" )
				, ipr.GetString( "Source" )
				, ipr.GetString( "Message" )
				, ipr.GetString( "StackTrace" )
				, ipr.GetString( "ClientIP" )
				, ipr.GetString( "ComputerName" )
				, ipr.GetNullableGuid( "CfgUserID" )
				, ipr.GetDateTime( "InsertDateTime" )
			);
			return entity;
		}

		/// <summary>
		/// FindByLogExceptionID and FindByPrimaryKey are interchangeable. All four overloads reach
		/// FindBySinglePrimaryKey with the same key and differ only in where the Database comes
		/// from.
		/// </summary>
		public virtual LogExceptionEntity FindByLogExceptionID(System.Guid logExceptionID)
		{
			return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, logExceptionID);
		}

		public virtual LogExceptionEntity FindByLogExceptionID(Database database, System.Guid logExceptionID)
		{
			return FindBySinglePrimaryKey(database, logExceptionID);
		}

		public virtual LogExceptionEntity FindByPrimaryKey(Database database, System.Guid logExceptionID)
		{
			return FindBySinglePrimaryKey(database, logExceptionID);
		}

		public virtual LogExceptionEntity FindByPrimaryKey(System.Guid logExceptionID)
		{
			return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, logExceptionID);
		}


				
		/// <summary>
		/// Every column finder below follows the same two-step pattern. Overriding only the
		/// overload that takes a Database also changes the overload that uses the default, because
		/// the default one calls it.
		/// </summary>
		public virtual List<LogExceptionEntity> FindByParentExceptionID(System.Guid? parentExceptionID)
		{
			return FindByParentExceptionID(DefaultDBEnvironment.Database, parentExceptionID);
		}
		
		public virtual List<LogExceptionEntity> FindByParentExceptionID(Database database, System.Guid? parentExceptionID)
		{
			// The field name is a plain string. It must match the column name used in
			// createObject, and the compiler does not check this, so renaming a column means
			// editing both places.
			return this.FindByField(database, "ParentExceptionID", parentExceptionID);
		}
		
		public virtual List<LogExceptionEntity> FindByIsInnerException(System.Boolean isInnerException)
		{
			return FindByIsInnerException(DefaultDBEnvironment.Database, isInnerException);
		}
		
		public virtual List<LogExceptionEntity> FindByIsInnerException(Database database, System.Boolean isInnerException)
		{
			return this.FindByField(database, "IsInnerException", isInnerException);
		}
		
		public virtual List<LogExceptionEntity> FindByExceptionType(System.String exceptionType)
		{
			return FindByExceptionType(DefaultDBEnvironment.Database, exceptionType);
		}
		
		public virtual List<LogExceptionEntity> FindByExceptionType(Database database, System.String exceptionType)
		{
			return this.FindByField(database, "ExceptionType", exceptionType);
		}
		
		public virtual List<LogExceptionEntity> FindBySource(System.String source)
		{
			return FindBySource(DefaultDBEnvironment.Database, source);
		}
		
		public virtual List<LogExceptionEntity> FindBySource(Database database, System.String source)
		{
			return this.FindByField(database, "Source", source);
		}
		
		public virtual List<LogExceptionEntity> FindByMessage(System.String message)
		{
			return FindByMessage(DefaultDBEnvironment.Database, message);
		}
		
		public virtual List<LogExceptionEntity> FindByMessage(Database database, System.String message)
		{
			return this.FindByField(database, "Message", message);
		}
		
		public virtual List<LogExceptionEntity> FindByStackTrace(System.String stackTrace)
		{
			return FindByStackTrace(DefaultDBEnvironment.Database, stackTrace);
		}
		
		public virtual List<LogExceptionEntity> FindByStackTrace(Database database, System.String stackTrace)
		{
			return this.FindByField(database, "StackTrace", stackTrace);
		}
		
		public virtual List<LogExceptionEntity> FindByClientIP(System.String clientIP)
		{
			return FindByClientIP(DefaultDBEnvironment.Database, clientIP);
		}
		
		public virtual List<LogExceptionEntity> FindByClientIP(Database database, System.String clientIP)
		{
			return this.FindByField(database, "ClientIP", clientIP);
		}
		
		public virtual List<LogExceptionEntity> FindByComputerName(System.String computerName)
		{
			return FindByComputerName(DefaultDBEnvironment.Database, computerName);
		}
		
		public virtual List<LogExceptionEntity> FindByComputerName(Database database, System.String computerName)
		{
			return this.FindByField(database, "ComputerName", computerName);
		}
		
		public virtual List<LogExceptionEntity> FindByCfgUserID(System.Guid? cfgUserID)
		{
			return FindByCfgUserID(DefaultDBEnvironment.Database, cfgUserID);
		}
		
		public virtual List<LogExceptionEntity> FindByCfgUserID(Database database, System.Guid? cfgUserID)
		{
			return this.FindByField(database, "CfgUserID", cfgUserID);
		}
		
		public virtual List<LogExceptionEntity> FindByInsertDateTime(System.DateTime insertDateTime)
		{
			return FindByInsertDateTime(DefaultDBEnvironment.Database, insertDateTime);
		}
		
		public virtual List<LogExceptionEntity> FindByInsertDateTime(Database database, System.DateTime insertDateTime)
		{
			// The DateTime is passed unchanged to FindByField, so whether a match needs an
			// identical timestamp is decided there.
			return this.FindByField(database, "InsertDateTime", insertDateTime);
		}
		
		
	}
}
