/*
 * Builds column-name strings for the log exception table: bare property names as compile-time
 * constants, and qualified names made of the table name, a dot and the property name. The table
 * name comes from the entity's data access metadata at runtime, so the qualified names can't be
 * constants.
 */
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC;
using BrivoNor.Businessobjects;

namespace BrivoNor.BelmeVioCore.BusinessObjects.Info
{
	public static class LogExceptionEntityInfo
	{
		public static string CLASSNAME
		{
			// Looked up anew through the DAC metadata on every access, while the qualified fields
			// below read it only once.
			get { return DatabaseManager.Instance.GetDAC<LogExceptionEntity>().BusinessObjectMetaData.LastTypeSpecificMetaData.DbSpecificTableName; }
		}


        /// <summary>
        /// Evaluated once during static initialization, so these keep the table name returned at
        /// that moment; for a table named T this yields "T.LogExceptionID".
        /// </summary>
        public static readonly string LOGEXCEPTIONIDFULL = CLASSNAME + ".LogExceptionID";
        public static readonly string PARENTEXCEPTIONIDFULL = CLASSNAME + ".ParentExceptionID";
        public static readonly string ISINNEREXCEPTIONFULL = CLASSNAME + ".IsInnerException";
        public static readonly string EXCEPTIONTYPEFULL = CLASSNAME + ".ExceptionType";
        public static readonly string SOURCEFULL = CLASSNAME + ".Source";
        public static readonly string MESSAGEFULL = CLASSNAME + ".Message";
        public static readonly string STACKTRACEFULL = CLASSNAME + ".StackTrace";
        public static readonly string CLIENTIPFULL = CLASSNAME + ".ClientIP";
        public static readonly string COMPUTERNAMEFULL = CLASSNAME + ".ComputerName";
        public static readonly string CFGUSERIDFULL = CLASSNAME + ".CfgUserID";
        public static readonly string INSERTDATETIMEFULL = CLASSNAME + ".InsertDateTime";


		public const string LOGEXCEPTIONID = "LogExceptionID";
		public const string PARENTEXCEPTIONID = "ParentExceptionID";
		public const string ISINNEREXCEPTION = "IsInnerException";
		public const string EXCEPTIONTYPE = "ExceptionType";
		public const string SOURCE = "Source";
		public const string MESSAGE = "Message";
		public const string STACKTRACE = "StackTrace";
		public const string CLIENTIP = "ClientIP";
		public const string COMPUTERNAME = "ComputerName";
		public const string CFGUSERID = "CfgUserID";
		public const string INSERTDATETIME = "InsertDateTime";
		public const string LOGEXCEPTIONOBJ = "LogExceptionObj";
		public const string LOGEXCEPTIONLSTOBJ = "LogExceptionLstObj";

		/// <summary>
		/// Holds the eleven column properties in declaration order; the two Obj names above are not
		/// part of it.
		/// </summary>
		public static readonly string[] PropertiesList = new string[] {
			LOGEXCEPTIONID,
			PARENTEXCEPTIONID,
			ISINNEREXCEPTION,
			EXCEPTIONTYPE,
			SOURCE,
			MESSAGE,
			STACKTRACE,
			CLIENTIP,
			COMPUTERNAME,
			CFGUSERID,
			INSERTDATETIME
        };
	}
}
