/*
 * Collects the LogInformation property names as constants and builds table-qualified column names
 * from the table name registered for LogInformationEntity.
 */
using BrivoNor.Businessobjects;

namespace BrivoNor.BelmeVioCore.BusinessObjects.Info
{
	
	public static class LogInformationEntityInfo
	{
		public const string LOGINFORMATIONID = "LogInformationID";
		public const string LOGINFORMATIONTYPEID = "LogInformationTypeID";
		public const string MESSAGE = "Message";
		public const string CLIENTIP = "ClientIP";
		public const string COMPUTERNAME = "ComputerName";
		public const string CFGUSERID = "CfgUserID";
		public const string INSERTDATETIME = "InsertDateTime";
		public const string LOGINFORMATIONTYPEOBJ = "LogInformationTypeObj";

		/// <summary>
		/// Computed on every access from the metadata of the DAC that DatabaseManager returns for
		/// LogInformationEntity.
		/// </summary>
		public static string CLASSNAME 
		{ 
		    get
		    {
				return DatabaseManager.Instance.
					GetDAC<BrivoNor.BelmeVioCore.BusinessObjects.Entities.LogInformationEntity>().
					BusinessObjectMetaData.LastTypeSpecificMetaData.DbSpecificTableName;
			}
		}

		/// <summary>
		/// These static readonly values read CLASSNAME once, when the class is first initialised,
		/// and keep that table name from then on. For a table name T, MESSAGEFULL becomes
		/// "T.Message".
		/// </summary>
		public static readonly string LOGINFORMATIONIDFULL = CLASSNAME + "." + LOGINFORMATIONID;
		public static readonly string LOGINFORMATIONTYPEIDFULL = CLASSNAME + "." + LOGINFORMATIONTYPEID;
		public static readonly string MESSAGEFULL = CLASSNAME + "." + MESSAGE;
		public static readonly string CLIENTIPFULL = CLASSNAME + "." + CLIENTIP;
		public static readonly string COMPUTERNAMEFULL = CLASSNAME + "." + COMPUTERNAME;
		public static readonly string CFGUSERIDFULL = CLASSNAME + "." + CFGUSERID;
		public static readonly string INSERTDATETIMEFULL = CLASSNAME + "." + INSERTDATETIME;


		/// <summary>
		/// Lists the seven persisted columns and leaves out LogInformationTypeObj.
		/// </summary>
		public static readonly string[] PropertiesList = { "LogInformationID", "LogInformationTypeID", "Message", "ClientIP", "ComputerName", "CfgUserID", "InsertDateTime" };
	}

}
