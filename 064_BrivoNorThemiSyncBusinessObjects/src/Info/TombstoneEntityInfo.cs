/*
 * Collects the column names of the Tombstone entity as plain property constants, as
 * table-qualified names built from CLASSNAME, and as PropertiesList. These are the same names that
 * the Tombstone DAC reads in createObject and passes to FindByField.
 */
namespace BrivoNor.ThemiSync.BusinessObjects.Info
{
	// ##################################################
	// Info-Class containing all informations
	// ##################################################
	
	public static class TombstoneEntityInfo
	{
		// The Classname of the Entity (short), use this for joins,
		// instead of typing "Tombstone"
		public static string CLASSNAME
		{
			get
			{
				// Looks the table name up through DatabaseManager on every access rather than
				// caching it.
				return BrivoNor.Businessobjects.DatabaseManager.Instance.GetDAC<BrivoNor.ThemiSync.BusinessObjects.Entities.TombstoneEntity>().BusinessObjectMetaData.LastTypeSpecificMetaData.DbSpecificTableName;
			}
		}

		// Full column names prefixed with CLASSNAME, use these for joins
		public static readonly string TOMBSTONEIDFULL = CLASSNAME + ".TombstoneID";
		/// <summary>
		/// These static readonly fields are built once, during type initialization, from the
		/// CLASSNAME in effect then; a table name of "Tombstone" gives "Tombstone.EntityID". If the
		/// lookup throws, the class fails with TypeInitializationException.
		/// </summary>
		public static readonly string ENTITYIDFULL = CLASSNAME + ".EntityID";
		public static readonly string ENTITYTYPEIDFULL = CLASSNAME + ".EntityTypeID";
		public static readonly string OBJECTISDELETEDFULL = CLASSNAME + ".ObjectIsDeleted";
		public static readonly string OBJECTCREATEDDATETIMEFULL = CLASSNAME + ".ObjectCreatedDateTime";
		public static readonly string OBJECTCREATEDUSERIDFULL = CLASSNAME + ".ObjectCreatedUserID";
		public static readonly string OBJECTCHANGEDDATETIMEFULL = CLASSNAME + ".ObjectChangedDateTime";
		public static readonly string OBJECTCHANGEDUSERIDFULL = CLASSNAME + ".ObjectChangedUserID";

		// Constants for Properties
		public const string TOMBSTONEID = "TombstoneID";
		/// <summary>
		/// Compile-time constants holding the bare column names, without the table prefix.
		/// </summary>
		public const string ENTITYID = "EntityID";
		public const string ENTITYTYPEID = "EntityTypeID";
		public const string OBJECTISDELETED = "ObjectIsDeleted";
		public const string OBJECTCREATEDDATETIME = "ObjectCreatedDateTime";
		public const string OBJECTCREATEDUSERID = "ObjectCreatedUserID";
		public const string OBJECTCHANGEDDATETIME = "ObjectChangedDateTime";
		public const string OBJECTCHANGEDUSERID = "ObjectChangedUserID";

		// Constants for linked objects
		public const string ENTITYTYPEOBJ = "EntityTypeObj";
		
		// List of all properties
		public static readonly string[] PropertiesList = new string[]{
			TOMBSTONEID,
			ENTITYID,
			ENTITYTYPEID,
			OBJECTISDELETED,
			OBJECTCREATEDDATETIME,
			OBJECTCREATEDUSERID,
			OBJECTCHANGEDDATETIME,
			OBJECTCHANGEDUSERID
		};
		
	}
}
