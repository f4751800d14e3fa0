using System;
using System.Data.SqlClient; 
using BrivoNor;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Attributes;
using BrivoNor.Businessobjects.Exceptions; 
using BrivoNor.BelmeVioCore.BusinessObjects.Entities.Base;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC;

namespace BrivoNor.BelmeVioCore.BusinessObjects.Entities
{
	/// <summary>
	/// Holds the data of the Datenbanktable LogException.
	/// </summary>	
	[Serializable]
	public class LogExceptionEntity : LogExceptionEntityBase
	{
		#region Constructors
		/// <summary>
		/// Concrete type for the Core.LogException table; all fields, checks and caching are in
		/// LogExceptionEntityBase.
		/// </summary>
		public LogExceptionEntity() : base () {}
		public LogExceptionEntity(Database database) : base(database) {}
		public LogExceptionEntity(Boolean loadingFromDatabase, Database database) : base(loadingFromDatabase, database) {}
		// -----------------------------------------------------------
		// Constructor for the specific ClassTypeProperties - BEGIN
		// -----------------------------------------------------------
		public LogExceptionEntity(Database database, Guid logExceptionID, Guid? parentExceptionID, Boolean isInnerException, String exceptionType, String source, String message, String stackTrace, String clientIP, String computerName, Guid? cfgUserID, DateTime insertDateTime) : base (database, logExceptionID, parentExceptionID, isInnerException, exceptionType, source, message, stackTrace, clientIP, computerName, cfgUserID, insertDateTime) {}
		// ------------------------------------------------
		// Constructor for the loading from Database
		// This Constructor is very fast, because all
		// properties are without validation and
		// the LoadingFromDatabase is switched off.
		// ------------------------------------------------
		public LogExceptionEntity(Boolean loadingFromDatabase, Database database, Guid logExceptionID, Guid? parentExceptionID, Boolean isInnerException, String exceptionType, String source, String message, String stackTrace, String clientIP, String computerName, Guid? cfgUserID, DateTime insertDateTime) : base (loadingFromDatabase, database, logExceptionID, parentExceptionID, isInnerException, exceptionType, source, message, stackTrace, clientIP, computerName, cfgUserID, insertDateTime) {}

		// -----------------------------------------------------------
		// Constructor for the specific ClassTypeProperties - ENDE
		// -----------------------------------------------------------
		public LogExceptionEntity(LogExceptionEntityBase _logException) : base (_logException) {}
		#endregion Constructors

		#region Methods
		// No User Methods
		#endregion Methods

	}
}
