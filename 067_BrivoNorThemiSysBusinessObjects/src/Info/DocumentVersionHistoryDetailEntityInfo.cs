/*
 * Provides the field names of the DocumentVersionHistoryDetail entity as constants, the same names
 * qualified with the entity's database table name, and the list of its persisted field names.
 */
using BrivoNor.ThemiSys.BusinessObjects;
using BrivoNor.ThemiSys.BusinessObjects.Entities;
using BrivoNor.Businessobjects;

namespace BrivoNor.ThemiSys.BusinessObjects.Info {
	public static class DocumentVersionHistoryDetailEntityInfo {

		#region Klassenname
		/// <summary>
		/// Looked up through the DAC's metadata on every read, while the static readonly qualified
		/// names below read it once, when the class is first used.
		/// </summary>
		public static string CLASSNAME {get {return DatabaseManager.Instance.GetDAC<DocumentVersionHistoryDetailEntity>().BusinessObjectMetaData.LastTypeSpecificMetaData.DbSpecificTableName;}}
		#endregion

		#region Fieldnames
		public const string DOCUMENTVERSIONHISTORYDETAILID = "DocumentVersionHistoryDetailID";
		public const string DOCUMENTVERSIONHISTORYID = "DocumentVersionHistoryID";
		public const string FIELD = "Field";
		public const string OLDVALUE = "OldValue";
		public const string NEWVALUE = "NewValue";
		public const string DOCUMENTVERSIONHISTORYOBJ = "DocumentVersionHistoryObj";
		public static readonly string DOCUMENTVERSIONHISTORYDETAILIDFULL = CLASSNAME + ".DocumentVersionHistoryDetailID";
		public static readonly string DOCUMENTVERSIONHISTORYIDFULL = CLASSNAME + ".DocumentVersionHistoryID";
		public static readonly string FIELDFULL = CLASSNAME + ".Field";
		public static readonly string OLDVALUEFULL = CLASSNAME + ".OldValue";
		public static readonly string NEWVALUEFULL = CLASSNAME + ".NewValue";
		#endregion

		#region Propertylist
		/// <summary>
		/// Holds the five persisted fields only; DOCUMENTVERSIONHISTORYOBJ, a link name, is not
		/// included.
		/// </summary>
		public static readonly string[] PropertiesList = new string[] {DOCUMENTVERSIONHISTORYDETAILID, DOCUMENTVERSIONHISTORYID, FIELD, OLDVALUE, NEWVALUE}; 
		#endregion
	}
}
