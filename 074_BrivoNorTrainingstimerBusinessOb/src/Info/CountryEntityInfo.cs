/*
 * Supplies name constants for the Country entity: plain column and list property names, the table
 * name read from the data access metadata, and qualified "Table.Column" forms of the column names.
 */
using BrivoNor.Trainingstimer.BusinessObjects.Entities;
using BrivoNor.Businessobjects;

namespace BrivoNor.Trainingstimer.BusinessObjects.Info
{
    /// <summary>
    /// Konstanten, ClassName-Property und Listof-Properties für die Entity CountryEntity
    /// </summary>
    public static class CountryEntityInfo
    {
        /// <summary>
        /// Looks the table name up through the DatabaseManager on every read, so the database layer
        /// has to be set up before first use.
        /// </summary>
        public static string CLASSNAME {
            get{
                return DatabaseManager.Instance.GetDAC<CountryEntity>().BusinessObjectMetaData.LastTypeSpecificMetaData.DbSpecificTableName;
            }
        }

        public const string COUNTRYID = "CountryID";
        public const string CODE = "Code";
        public const string NAME = "Name";
        public const string OBJECTISDELETED = "ObjectIsDeleted";
        public const string OBJECTCREATEDDATETIME = "ObjectCreatedDateTime";
        public const string OBJECTCREATEDUSERID = "ObjectCreatedUserID";
        public const string OBJECTCHANGEDDATETIME = "ObjectChangedDateTime";
        public const string OBJECTCHANGEDUSERID = "ObjectChangedUserID";
        /// <summary>
        /// These two list property names have no qualified form and are left out of PropertiesList.
        /// </summary>
        public const string PERSONLSTOBJ = "PersonLstObj";
        public const string PLACELSTOBJ = "PlaceLstObj";

	    /// <summary>
	    /// Static readonly, so each qualified name is built once when the class is first
	    /// initialized and keeps the table name CLASSNAME returned at that moment; a table named T
	    /// gives "T.CountryID".
	    /// </summary>
	    public static readonly string COUNTRYIDFULL = CountryEntityInfo.CLASSNAME + "." + COUNTRYID;
	    public static readonly string CODEFULL = CountryEntityInfo.CLASSNAME + "." + CODE;
	    public static readonly string NAMEFULL = CountryEntityInfo.CLASSNAME + "." + NAME;
	    public static readonly string OBJECTISDELETEDFULL = CountryEntityInfo.CLASSNAME + "." + OBJECTISDELETED;
	    public static readonly string OBJECTCREATEDDATETIMEFULL = CountryEntityInfo.CLASSNAME + "." + OBJECTCREATEDDATETIME;
	    public static readonly string OBJECTCREATEDUSERIDFULL = CountryEntityInfo.CLASSNAME + "." + OBJECTCREATEDUSERID;
	    public static readonly string OBJECTCHANGEDDATETIMEFULL = CountryEntityInfo.CLASSNAME + "." + OBJECTCHANGEDDATETIME;
	    public static readonly string OBJECTCHANGEDUSERIDFULL = CountryEntityInfo.CLASSNAME + "." + OBJECTCHANGEDUSERID;
		/// <summary>
		/// Holds the eight column constants in declaration order.
		/// </summary>
		public static readonly string[] PropertiesList = new string[]{CountryEntityInfo.COUNTRYID,CountryEntityInfo.CODE,CountryEntityInfo.NAME,CountryEntityInfo.OBJECTISDELETED,CountryEntityInfo.OBJECTCREATEDDATETIME,CountryEntityInfo.OBJECTCREATEDUSERID,CountryEntityInfo.OBJECTCHANGEDDATETIME,CountryEntityInfo.OBJECTCHANGEDUSERID};
    }
}
