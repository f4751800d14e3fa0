/*
 * Names the columns and relations of the person-subgroup entity as string constants. CLASSNAME
 * fetches the table name from the registered DAC on each read. The ...FULL fields join it to each
 * column name once, during type initialization. PropertiesList holds the sixteen column names but
 * not the two relation names.
 */
using BrivoNor.Businessobjects;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;

namespace BrivoNor.Trainingstimer.BusinessObjects.Info
{
	/// <summary>
	/// Field and relation names of PersonSubGroupEntity as strings, and the forms qualified by the table name.
	/// </summary>
	public static class PersonSubGroupEntityInfo
	{
		/// <summary>
		/// The first three names are capitalised; from cfgMenuNodeID on they start in lower case,
		/// and each string is used exactly as written.
		/// </summary>
		public const string PERSONSUBGROUPID = "PersonSubGroupID";
		public const string PERSONID = "PersonID";
		public const string SUBGROUPID = "SubGroupID";
		/// <summary>
		/// The three cfg names and parentCfgMenuNodeID are column names like the rest and have no
		/// relation name among the Obj constants.
		/// </summary>
		public const string CFGMENUNODEID = "cfgMenuNodeID";
		public const string PARENTCFGMENUNODEID = "parentCfgMenuNodeID";
		public const string CFGMENUACTIONID = "cfgMenuActionID";
		public const string SEQUENCENUMBER = "sequenceNumber";
		public const string ISACTIVE = "isActive";
		public const string ISEXPANDED = "isExpanded";
		public const string TITLE = "title";
		public const string PICTURE = "picture";
		public const string OBJECTISDELETED = "objectIsDeleted";
		public const string OBJECTCREATEDDATETIME = "objectCreatedDateTime";
		public const string OBJECTCREATEDUSERID = "objectCreatedUserID";
		public const string OBJECTCHANGEDDATETIME = "objectChangedDateTime";
		public const string OBJECTCHANGEDUSERID = "objectChangedUserID";

		/// <summary>
		/// Relation names for PersonID and SubGroupID; they get no FULL form and are not in
		/// PropertiesList.
		/// </summary>
		public const string PERSONOBJ = "PersonObj";
		public const string SUBGROUPOBJ = "SubGroupObj";

		/// <summary>
		/// The table name comes from the registered DAC, so the DatabaseManager must know it.
		/// </summary>
		public static string CLASSNAME
		{
			get
			{
				// Recomputed from the PersonSubGroupEntity DAC's metadata on every read, so the
				// DAC must be registered first.
				return DatabaseManager.Instance.GetDAC<PersonSubGroupEntity>().BusinessObjectMetaData.LastTypeSpecificMetaData.DbSpecificTableName;
			}
		}

		/// <summary>
		/// Fixed at type initialization: a table name T yields "T.PersonSubGroupID". An exception
		/// from the lookup at that point leaves the class unusable.
		/// </summary>
		public static readonly string PERSONSUBGROUPIDFULL = CLASSNAME + "." + PERSONSUBGROUPID;
		public static readonly string PERSONIDFULL = CLASSNAME + "." + PERSONID;
		public static readonly string SUBGROUPIDFULL = CLASSNAME + "." + SUBGROUPID;
		public static readonly string CFGMENUNODEIDFULL = CLASSNAME + "." + CFGMENUNODEID;
		public static readonly string PARENTCFGMENUNODEIDFULL = CLASSNAME + "." + PARENTCFGMENUNODEID;
		public static readonly string CFGMENUACTIONIDFULL = CLASSNAME + "." + CFGMENUACTIONID;
		public static readonly string SEQUENCENUMBERFULL = CLASSNAME + "." + SEQUENCENUMBER;
		public static readonly string ISACTIVEFULL = CLASSNAME + "." + ISACTIVE;
		public static readonly string ISEXPANDEDFULL = CLASSNAME + "." + ISEXPANDED;
		public static readonly string TITLEFULL = CLASSNAME + "." + TITLE;
		public static readonly string PICTUREFULL = CLASSNAME + "." + PICTURE;
		public static readonly string OBJECTISDELETEDFULL = CLASSNAME + "." + OBJECTISDELETED;
		public static readonly string OBJECTCREATEDDATETIMEFULL = CLASSNAME + "." + OBJECTCREATEDDATETIME;
		public static readonly string OBJECTCREATEDUSERIDFULL = CLASSNAME + "." + OBJECTCREATEDUSERID;
		public static readonly string OBJECTCHANGEDDATETIMEFULL = CLASSNAME + "." + OBJECTCHANGEDDATETIME;
		public static readonly string OBJECTCHANGEDUSERIDFULL = CLASSNAME + "." + OBJECTCHANGEDUSERID;

		/// <summary>
		/// Sixteen column names in declaration order, mixed casing kept; the elements stay writable
		/// despite readonly.
		/// </summary>
		public static readonly string[] PropertiesList = {
			PERSONSUBGROUPID,
			PERSONID,
			SUBGROUPID,
			CFGMENUNODEID,
			PARENTCFGMENUNODEID,
			CFGMENUACTIONID,
			SEQUENCENUMBER,
			ISACTIVE,
			ISEXPANDED,
			TITLE,
			PICTURE,
			OBJECTISDELETED,
			OBJECTCREATEDDATETIME,
			OBJECTCREATEDUSERID,
			OBJECTCHANGEDDATETIME,
			OBJECTCHANGEDUSERID
		};
	}
}
