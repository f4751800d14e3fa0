using System;
using BrivoNor.Businessobjects;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;

namespace BrivoNor.BelmeVioCore.BusinessObjects.Info
{
	/// <summary>
	/// Summary description for PrintSettingEntityInfo.
	/// </summary>
	public static class PrintSettingEntityInfo
	{
		/// <summary>
		/// Class Name of Entity
		/// </summary>
		public static string CLASSNAME {
			get { 
				// Resolved on every access through the DAC registry, so it fails if the DAC is not
				// yet registered.
				IBusinessObjectDAC dac = DatabaseManager.Instance.GetDAC<PrintSettingEntity>();
				return dac.BusinessObjectMetaData.LastTypeSpecificMetaData.DbSpecificTableName;
			}
		}

		/// <summary>
		/// Constant for Column PrintSettingID
		/// PrintSettingID. (Object ID.)
		/// </summary>
		public const string PRINTSETTINGID = "PrintSettingID";
		/// <summary>
		/// Constant for full Column name PrintSettingID
		/// PrintSettingID. (Object ID.)
		/// </summary>
		public static readonly string PRINTSETTINGIDFULL = CLASSNAME + ".PrintSettingID";

		/// <summary>
		/// Constant for Column Name
		/// </summary>
		public const string NAME = "Name";
		/// <summary>
		/// Constant for full Column name Name
		/// </summary>
		public static readonly string NAMEFULL = CLASSNAME + ".Name";

		/// <summary>
		/// Constant for Column Comment
		/// </summary>
		public const string COMMENT = "Comment";
		/// <summary>
		/// Constant for full Column name Comment
		/// </summary>
		public static readonly string COMMENTFULL = CLASSNAME + ".Comment";

		/// <summary>
		/// Constant for Column SettingValue
		/// </summary>
		public const string SETTINGVALUE = "SettingValue";
		/// <summary>
		/// Constant for full Column name SettingValue
		/// </summary>
		public static readonly string SETTINGVALUEFULL = CLASSNAME + ".SettingValue";

		/// <summary>
		/// Constant for Column ObjectIsDeleted
		/// Information whether this instance is deleted (i.e. only marked as deleted).
		/// </summary>
		public const string OBJECTISDELETED = "ObjectIsDeleted";
		/// <summary>
		/// Constant for full Column name ObjectIsDeleted
		/// Information whether this instance is deleted (i.e. only marked as deleted).
		/// </summary>
		public static readonly string OBJECTISDELETEDFULL = CLASSNAME + ".ObjectIsDeleted";

		/// <summary>
		/// Constant for Column ObjectCreatedDateTime
		/// Date Time of creation.
		/// </summary>
		public const string OBJECTCREATEDDATETIME = "ObjectCreatedDateTime";
		/// <summary>
		/// Constant for full Column name ObjectCreatedDateTime
		/// Date Time of creation.
		/// </summary>
		public static readonly string OBJECTCREATEDDATETIMEFULL = CLASSNAME + ".ObjectCreatedDateTime";

		/// <summary>
		/// Constant for Column ObjectCreatedUserID
		/// ID of the user.
		/// </summary>
		public const string OBJECTCREATEDUSERID = "ObjectCreatedUserID";
		/// <summary>
		/// Constant for full Column name ObjectCreatedUserID
		/// ID of the user.
		/// </summary>
		public static readonly string OBJECTCREATEDUSERIDFULL = CLASSNAME + ".ObjectCreatedUserID";

		/// <summary>
		/// Constant for Column ObjectChangedDateTime
		/// Date Time of column changes.
		/// </summary>
		public const string OBJECTCHANGEDDATETIME = "ObjectChangedDateTime";
		/// <summary>
		/// Constant for full Column name ObjectChangedDateTime
		/// Date Time of column changes.
		/// </summary>
		public static readonly string OBJECTCHANGEDDATETIMEFULL = CLASSNAME + ".ObjectChangedDateTime";

		/// <summary>
		/// Constant for Column ObjectChangedUserID
		/// ID of the user.
		/// </summary>
		public const string OBJECTCHANGEDUSERID = "ObjectChangedUserID";
		/// <summary>
		/// Constant for full Column name ObjectChangedUserID
		/// ID of the user.
		/// </summary>
		public static readonly string OBJECTCHANGEDUSERIDFULL = CLASSNAME + ".ObjectChangedUserID";

		///<summary>
		/// An array of Property Names which can be used for Tabular Model Data Binding.
		///</summary>
		public static readonly string[] PropertiesList = 
			new string[] {PRINTSETTINGID,NAME,COMMENT,SETTINGVALUE,OBJECTISDELETED,OBJECTCREATEDDATETIME,OBJECTCREATEDUSERID,OBJECTCHANGEDDATETIME,OBJECTCHANGEDUSERID};	
	}
}
