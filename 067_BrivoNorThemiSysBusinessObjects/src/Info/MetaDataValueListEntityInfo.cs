/*
 * Gives callers the column names of the MetaDataValueList entity as string constants, the same
 * names prefixed with the entity's database-specific table name, and an array. The table name
 * comes from the DAC that DatabaseManager returns for MetaDataValueListEntity. The prefixed FULL
 * fields copy that name once, when the class's static fields are initialized. PropertiesList holds
 * the eleven scalar column names in declaration order and leaves out the three reference names.
 */
using BrivoNor.ThemiSys.BusinessObjects.Entities;

namespace BrivoNor.ThemiSys.BusinessObjects.Info
{
		public static class MetaDataValueListEntityInfo
		{
				public static string CLASSNAME
				{
						// Evaluated again on every read, so it returns whatever table name the
						// DAC's last type-specific metadata holds at that moment, unlike the FULL
						// fields below.
						get { return BrivoNor.Businessobjects.DatabaseManager.Instance.GetDAC<MetaDataValueListEntity>().BusinessObjectMetaData.LastTypeSpecificMetaData.DbSpecificTableName; }
				}
				//Properties of the Class
				public const string METADATAVALUELISTID = "MetaDataValueListID";
				public const string METADATAVALUELISTTYPEID = "MetaDataValueListTypeID";
				public const string METADATADATABASEID = "MetaDataDatabaseID";
				public const string VALUENAME = "ValueName";
				public const string VALUETITLE = "ValueTitle";
				public const string VALUE = "Value";
				public const string OBJECTISDELETED = "ObjectIsDeleted";
				public const string OBJECTCREATEDDATETIME = "ObjectCreatedDateTime";
				public const string OBJECTCREATEDUSERID = "ObjectCreatedUserID";
				public const string OBJECTCHANGEDDATETIME = "ObjectChangedDateTime";
				public const string OBJECTCHANGEDUSERID = "ObjectChangedUserID";
				//References
				public const string METADATAVALUELISTTYPEOBJ = "MetaDataValueListTypeObj";
				/// <summary>
				/// Reference names name related objects rather than columns, which is why they are
				/// absent from the FULL fields and from PropertiesList.
				/// </summary>
				public const string METADATADATABASEOBJ = "MetaDataDatabaseObj";
				public const string METADATALSTOBJ = "MetaDataLstObj";
				//Properties of the Class with full names
				public static readonly string METADATAVALUELISTIDFULL = CLASSNAME + "." + METADATAVALUELISTID; 
				/// <summary>
				/// Each FULL value is the table name, a dot and the column name, so VALUEFULL reads
				/// "&lt;table name&gt;.Value"; being static readonly, it keeps the table name read
				/// during static initialization, so the DAC must be resolvable before any of these
				/// fields is first read.
				/// </summary>
				public static readonly string METADATAVALUELISTTYPEIDFULL = CLASSNAME + "." + METADATAVALUELISTTYPEID; 
				public static readonly string METADATADATABASEIDFULL = CLASSNAME + "." + METADATADATABASEID; 
				public static readonly string VALUENAMEFULL = CLASSNAME + "." + VALUENAME; 
				public static readonly string VALUETITLEFULL = CLASSNAME + "." + VALUETITLE; 
				public static readonly string VALUEFULL = CLASSNAME + "." + VALUE; 
				public static readonly string OBJECTISDELETEDFULL = CLASSNAME + "." + OBJECTISDELETED; 
				public static readonly string OBJECTCREATEDDATETIMEFULL = CLASSNAME + "." + OBJECTCREATEDDATETIME; 
				public static readonly string OBJECTCREATEDUSERIDFULL = CLASSNAME + "." + OBJECTCREATEDUSERID; 
				public static readonly string OBJECTCHANGEDDATETIMEFULL = CLASSNAME + "." + OBJECTCHANGEDDATETIME; 
				public static readonly string OBJECTCHANGEDUSERIDFULL = CLASSNAME + "." + OBJECTCHANGEDUSERID; 
				//All properties put together in an array
				public static readonly string[] PropertiesList = { METADATAVALUELISTID, METADATAVALUELISTTYPEID, METADATADATABASEID, VALUENAME, VALUETITLE, VALUE, OBJECTISDELETED, OBJECTCREATEDDATETIME, OBJECTCREATEDUSERID, OBJECTCHANGEDDATETIME, OBJECTCHANGEDUSERID }; 
		}
}
