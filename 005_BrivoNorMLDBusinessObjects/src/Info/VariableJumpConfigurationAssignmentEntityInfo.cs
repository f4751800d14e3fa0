/*
 * Holds the property names of the assignment entity as string constants, plus the same names
 * qualified with the table name that the data-access layer reports. Code can use these instead of
 * typing literal names, for example in the entity's foreign-key attributes.
 */
using BrivoNor.MLD.BusinessObjects.Entities;

namespace BrivoNor.MLD.BusinessObjects.Info
{
	public static class VariableJumpConfigurationAssignmentEntityInfo
	{
		public static string CLASSNAME
		{
			// The name is fetched again through the DAC's metadata on every access, so it is the
			// database-specific table name, not the class name.
			get { return BrivoNor.Businessobjects.DatabaseManager.Instance.GetDAC<VariableJumpConfigurationAssignmentEntity>().BusinessObjectMetaData.LastTypeSpecificMetaData.DbSpecificTableName; }
		}
		public const string VARIABLEJUMPCONFIGURATIONASSIGNMENTID = "VariableJumpConfigurationAssignmentID";
		public const string JUMPCONFIGURATIONSETTINGSID = "JumpConfigurationSettingsID";
		public const string ADVICEVARIABLEID = "AdviceVariableID";
		public const string OBJECTISDELETED = "ObjectIsDeleted";
		public const string OBJECTCREATEDDATETIME = "ObjectCreatedDateTime";
		public const string OBJECTCREATEDUSERID = "ObjectCreatedUserID";
		public const string OBJECTCHANGEDDATETIME = "ObjectChangedDateTime";
		public const string OBJECTCHANGEDUSERID = "ObjectChangedUserID";
		public const string ADVICEVARIABLEOBJ = "AdviceVariableObj";
		public const string JUMPCONFIGURATIONSETTINGSOBJ = "JumpConfigurationSettingsObj";
		/// <summary>
		/// Static readonly fields are built once when the class is first used, so each qualified
		/// name keeps the table name read at that moment, for example
		/// "&lt;table&gt;.VariableJumpConfigurationAssignmentID".
		/// </summary>
		public static readonly string VARIABLEJUMPCONFIGURATIONASSIGNMENTIDFULL = CLASSNAME + ".VariableJumpConfigurationAssignmentID";
		public static readonly string JUMPCONFIGURATIONSETTINGSIDFULL = CLASSNAME + ".JumpConfigurationSettingsID";
		public static readonly string ADVICEVARIABLEIDFULL = CLASSNAME + ".AdviceVariableID";
		public static readonly string OBJECTISDELETEDFULL = CLASSNAME + ".ObjectIsDeleted";
		public static readonly string OBJECTCREATEDDATETIMEFULL = CLASSNAME + ".ObjectCreatedDateTime";
		public static readonly string OBJECTCREATEDUSERIDFULL = CLASSNAME + ".ObjectCreatedUserID";
		public static readonly string OBJECTCHANGEDDATETIMEFULL = CLASSNAME + ".ObjectChangedDateTime";
		public static readonly string OBJECTCHANGEDUSERIDFULL = CLASSNAME + ".ObjectChangedUserID";
		/// <summary>
		/// Lists only the eight persisted column properties; the two linked-object names
		/// AdviceVariableObj and JumpConfigurationSettingsObj are not in it.
		/// </summary>
		public static readonly string[] PropertiesList = {"VariableJumpConfigurationAssignmentID", "JumpConfigurationSettingsID", "AdviceVariableID", "ObjectIsDeleted", "ObjectCreatedDateTime", "ObjectCreatedUserID", "ObjectChangedDateTime", "ObjectChangedUserID" };
	} // END CLASS DEFINITION VariableJumpConfigurationAssignmentEntityInfo
}
