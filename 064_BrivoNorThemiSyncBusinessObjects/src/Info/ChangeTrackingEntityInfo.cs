/*
 * Holds the column names of the change-tracking entity as constants, together with versions of
 * them qualified by the table name. CLASSNAME asks DatabaseManager for the entity's table name on
 * every read, while each FULL field joins CLASSNAME and a column name once, when the class is
 * first initialized. PropertiesList gathers the plain column names in one array.
 */
using BrivoNor.Businessobjects;
using BrivoNor.ThemiSync.BusinessObjects.Entities;

namespace BrivoNor.ThemiSync.BusinessObjects.Info
{
    public static class ChangeTrackingEntityInfo
    {
        /// <summary>
        /// Looked up again on every access, unlike the FULL fields below, which keep whatever this
        /// returned at type initialization; an exception thrown here during that initialization
        /// surfaces as a TypeInitializationException on first use of the class.
        /// </summary>
        public static string CLASSNAME { get { return DatabaseManager.Instance.GetDAC<ChangeTrackingEntity>().BusinessObjectMetaData.LastTypeSpecificMetaData.DbSpecificTableName; } }

        public const string CHANGETRACKINGID = "ChangeTrackingID";
        /// <summary>
        /// Joined as table name, dot, column name; for example, a table name of ChangeTracking
        /// gives ChangeTracking.ChangeTrackingID.
        /// </summary>
        public static readonly string CHANGETRACKINGIDFULL = CLASSNAME + "." + CHANGETRACKINGID;

        public const string ENTITYID = "EntityID";
        public static readonly string ENTITYIDFULL = CLASSNAME + "." + ENTITYID;

        public const string ENTITYTYPEID = "EntityTypeID";
        public static readonly string ENTITYTYPEIDFULL = CLASSNAME + "." + ENTITYTYPEID;

        public const string ENTITYHASH = "EntityHash";
        public static readonly string ENTITYHASHFULL = CLASSNAME + "." + ENTITYHASH;

        public const string LASTSYNCHASH = "LastSyncHash";
        public static readonly string LASTSYNCHASHFULL = CLASSNAME + "." + LASTSYNCHASH;

        public const string LOCALLYCHANGED = "LocallyChanged";
        public static readonly string LOCALLYCHANGEDFULL = CLASSNAME + "." + LOCALLYCHANGED;

        public const string OBJECTISDELETED = "ObjectIsDeleted";
        public static readonly string OBJECTISDELETEDFULL = CLASSNAME + "." + OBJECTISDELETED;

        public const string OBJECTCREATEDDATETIME = "ObjectCreatedDateTime";
        public static readonly string OBJECTCREATEDDATETIMEFULL = CLASSNAME + "." + OBJECTCREATEDDATETIME;

        public const string OBJECTCREATEDUSERID = "ObjectCreatedUserID";
        public static readonly string OBJECTCREATEDUSERIDFULL = CLASSNAME + "." + OBJECTCREATEDUSERID;

        public const string OBJECTCHANGEDDATETIME = "ObjectChangedDateTime";
        public static readonly string OBJECTCHANGEDDATETIMEFULL = CLASSNAME + "." + OBJECTCHANGEDDATETIME;

        public const string OBJECTCHANGEDUSERID = "ObjectChangedUserID";
        public static readonly string OBJECTCHANGEDUSERIDFULL = CLASSNAME + "." + OBJECTCHANGEDUSERID;

        /// <summary>
        /// Unlike the other names, this one has no qualified FULL variant and is left out of
        /// PropertiesList.
        /// </summary>
        public const string ENTITYTYPEOBJ = "EntityTypeObj";

        /// <summary>
        /// Contains the eleven column names in declaration order; since the array is static
        /// readonly but still mutable, any caller that writes to it changes it for every user.
        /// </summary>
        public static readonly string[] PropertiesList = new string[] { CHANGETRACKINGID, ENTITYID, ENTITYTYPEID, ENTITYHASH, LASTSYNCHASH, LOCALLYCHANGED, OBJECTISDELETED, OBJECTCREATEDDATETIME, OBJECTCREATEDUSERID, OBJECTCHANGEDDATETIME, OBJECTCHANGEDUSERID };

	}
}
