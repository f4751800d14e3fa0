using BrivoNor.DynamicFilterSearch.BL.Entities;

namespace BrivoNor.DynamicFilterSearch.BL.Info
{
	/// <summary>
	/// Property-name constants for GetPropertyValue and SetPropertyValue, plus versions qualified
	/// by table name. PropertiesList holds only the six column properties, not the linked ...Obj
	/// names.
	/// </summary>
	public static class ValueListEntityInfo
	{
		/// <summary>
		/// The const string PROPKEY_VALUELISTID.
		/// </summary>
		public const string VALUELISTID = "ValueListID";
		/// <summary>
		/// The const string PROPKEY_VALUELISTTYPEID.
		/// </summary>
		public const string VALUELISTTYPEID = "ValueListTypeID";
		/// <summary>
		/// The const string PROPKEY_NAME.
		/// </summary>
		public const string NAME = "Name";
		/// <summary>
		/// The const string PROPKEY_VALUE.
		/// </summary>
		public const string VALUE = "Value";
		/// <summary>
		/// The const string PROPKEY_GROUPID.
		/// </summary>
		public const string GROUPID = "GroupID";
		/// <summary>
		/// The const string PROPKEY_DATABASEID.
		/// </summary>
		public const string DATABASEID = "DatabaseID";
		/// <summary>
		/// The const string PROPKEY_DATABASEOBJ.
		/// </summary>
		public const string DATABASEOBJ = "DatabaseObj";
		/// <summary>
		/// The const string PROPKEY_GROUPOBJ.
		/// </summary>
		public const string GROUPOBJ = "GroupObj";
		/// <summary>
		/// The const string PROPKEY_VALUELISTTYPEOBJ.
		/// </summary>
		public const string VALUELISTTYPEOBJ = "ValueListTypeObj";
		/// <summary>
		/// The const string PROPKEY_FIELDLSTOBJ.
		/// </summary>
		public const string FIELDLSTOBJ = "FieldLstObj";

		/// <summary>
		/// Gets the CLASSNAME.
		/// </summary>
		public static string CLASSNAME
		{
			// CLASSNAME is evaluated on every read. The ...FULL fields below instead capture it
			// once, during type initialization. If the DAC cannot be resolved at that moment, the
			// type initializer throws and every later use of this class fails with
			// TypeInitializationException.
			get
			{
				// This is the database-specific table name, so the qualified names can differ
				// between database environments.
				return BrivoNor.Businessobjects.DatabaseManager.Instance.GetDAC<ValueListEntity>().BusinessObjectMetaData.LastTypeSpecificMetaData.DbSpecificTableName;
			}
		}

		/// <summary>
		/// The const string PROPKEY_VALUELISTIDFULL.
		/// </summary>
		public readonly static string VALUELISTIDFULL = CLASSNAME + "." + VALUELISTID;
		/// <summary>
		/// The const string PROPKEY_VALUELISTTYPEIDFULL.
		/// </summary>
		public readonly static string VALUELISTTYPEIDFULL = CLASSNAME + "." + VALUELISTTYPEID;
		/// <summary>
		/// The const string PROPKEY_NAMEFULL.
		/// </summary>
		public readonly static string NAMEFULL = CLASSNAME + "." + NAME;
		/// <summary>
		/// The const string PROPKEY_VALUEFULL.
		/// </summary>
		public readonly static string VALUEFULL = CLASSNAME + "." + VALUE;
		/// <summary>
		/// The const string PROPKEY_GROUPIDFULL.
		/// </summary>
		public readonly static string GROUPIDFULL = CLASSNAME + "." + GROUPID;
		/// <summary>
		/// The const string PROPKEY_DATABASEIDFULL.
		/// </summary>
		public readonly static string DATABASEIDFULL = CLASSNAME + "." + DATABASEID;


		/// <summary>
		/// Ermöglicht den Zugriff auf alle Namen der Properties dieses Object
		/// </summary>
		public static readonly string[] PropertiesList = { 
			VALUELISTID,
			VALUELISTTYPEID,
			NAME,
			VALUE,
			GROUPID,
			DATABASEID
		};
	}
}
