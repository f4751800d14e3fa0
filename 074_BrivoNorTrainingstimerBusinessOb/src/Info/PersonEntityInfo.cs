/*
 * Publishes the names of a person entity's values as string constants, and builds table-qualified
 * versions of the same names from the table name that the database manager reports for
 * PersonEntity. The plain names and the qualified forms are parallel sets: each qualified field
 * joins CLASSNAME and one plain constant with a dot. PropertiesList gathers the plain names. The
 * qualified fields are static readonly, so they are built once, during type initialization, from
 * the table name the lookup returns at that moment.
 */
#region 
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank;
using BrivoNor.Trainingstimer.BusinessObjects.Entities;
#endregion 

namespace BrivoNor.Trainingstimer.BusinessObjects.Info
{
	#region Metadata Information

    /// <summary>
    /// Callers need no instance. Reading a const compiles to its literal value and does not run the
    /// lookup. Reading a qualified field or PropertiesList needs the type initialized, so the
    /// database manager must be able to serve PersonEntity metadata by then. If the lookup throws
    /// during initialization, the runtime raises TypeInitializationException on that access and on
    /// later ones.
    /// </summary>
    public static class PersonEntityInfo
    {
		/// <summary>
		/// Each value matches its constant's name exactly. For example, PERSONID is "PersonID".
		/// </summary>
		public const string PERSONID = "PersonID";
		public const string GENDERID = "GenderID";
		public const string PLACEID = "PlaceID";
		public const string JUMPCONFIGURATIONID = "JumpConfigurationID";
		public const string COUNTRYID = "CountryID";
		public const string LASTNAME = "LastName";
		public const string FIRSTNAME = "FirstName";
		public const string BIRTHDAY = "Birthday";
		public const string STREET = "Street";
		public const string EMAIL = "Email";
		public const string DESCRIPTION = "Description";
		public const string COMPARISONSQUAD = "ComparisonSquad";
		public const string DOMSITE = "DomSite";
		public const string SIZE = "Size";
		public const string HEARTRATEMAX = "HeartRateMax";
		public const string PICTURE = "Picture";
		public const string OBJECTISDELETED = "ObjectIsDeleted";
		public const string OBJECTCREATEDDATETIME = "ObjectCreatedDateTime";
		public const string OBJECTCREATEDUSERID = "ObjectCreatedUserID";
		public const string OBJECTCHANGEDDATETIME = "ObjectChangedDateTime";
		public const string OBJECTCHANGEDUSERID = "ObjectChangedUserID";
		public const string CALENDARRESOURCEID = "CalendarResourceID";
		public const string RESOURCETYPEID = "ResourceTypeID";
		public const string CFGMENUACTIONID = "CfgMenuActionID";
		public const string ACTIONNAME = "ActionName";
		public const string PARAMETER = "Parameter";
		public const string TITLE = "Title";

		/// <summary>
		/// These five names have no qualified form and are left out of PropertiesList.
		/// </summary>
		public const string COUNTRYOBJ = "CountryObj";
		public const string GENDEROBJ = "GenderObj";
		public const string PLACEOBJ = "PlaceObj";
		public const string EXPOSUREPARAMETERLSTOBJ = "ExposureParameterLstObj";
		public const string PERSONSUBGROUPLSTOBJ = "PersonSubGroupLstObj";

		/// <summary>
		/// The getter repeats the lookup on every read. If the reported table name changes after
		/// initialization, it can differ from the prefix already stored in the qualified fields.
		/// </summary>
		public static string CLASSNAME
		{
			get
			{
				return DatabaseManager.Instance.GetDAC<PersonEntity>().BusinessObjectMetaData.LastTypeSpecificMetaData.DbSpecificTableName;
			}
		}

		/// <summary>
		/// For a table name T, this yields "T.PersonID". Each field below follows the same pattern
		/// with its own constant.
		/// </summary>
		public static readonly string PERSONIDFULL = CLASSNAME + "." + PERSONID;
		public static readonly string GENDERIDFULL = CLASSNAME + "." + GENDERID;
		public static readonly string PLACEIDFULL = CLASSNAME + "." + PLACEID;
		public static readonly string JUMPCONFIGURATIONIDFULL = CLASSNAME + "." + JUMPCONFIGURATIONID;
		public static readonly string COUNTRYIDFULL = CLASSNAME + "." + COUNTRYID;
		public static readonly string LASTNAMEFULL = CLASSNAME + "." + LASTNAME;
		public static readonly string FIRSTNAMEFULL = CLASSNAME + "." + FIRSTNAME;
		public static readonly string BIRTHDAYFULL = CLASSNAME + "." + BIRTHDAY;
		public static readonly string STREETFULL = CLASSNAME + "." + STREET;
		public static readonly string EMAILFULL = CLASSNAME + "." + EMAIL;
		public static readonly string DESCRIPTIONFULL = CLASSNAME + "." + DESCRIPTION;
		public static readonly string COMPARISONSQUADFULL = CLASSNAME + "." + COMPARISONSQUAD;
		public static readonly string DOMSITEFULL = CLASSNAME + "." + DOMSITE;
		public static readonly string SIZEFULL = CLASSNAME + "." + SIZE;
		public static readonly string HEARTRATEMAXFULL = CLASSNAME + "." + HEARTRATEMAX;
		public static readonly string PICTUREFULL = CLASSNAME + "." + PICTURE;
		public static readonly string OBJECTISDELETEDFULL = CLASSNAME + "." + OBJECTISDELETED;
		public static readonly string OBJECTCREATEDDATETIMEFULL = CLASSNAME + "." + OBJECTCREATEDDATETIME;
		public static readonly string OBJECTCREATEDUSERIDFULL = CLASSNAME + "." + OBJECTCREATEDUSERID;
		public static readonly string OBJECTCHANGEDDATETIMEFULL = CLASSNAME + "." + OBJECTCHANGEDDATETIME;
		public static readonly string OBJECTCHANGEDUSERIDFULL = CLASSNAME + "." + OBJECTCHANGEDUSERID;
		public static readonly string CALENDARRESOURCEIDFULL = CLASSNAME + "." + CALENDARRESOURCEID;
		public static readonly string RESOURCETYPEIDFULL = CLASSNAME + "." + RESOURCETYPEID;
		public static readonly string CFGMENUACTIONIDFULL = CLASSNAME + "." + CFGMENUACTIONID;
		public static readonly string ACTIONNAMEFULL = CLASSNAME + "." + ACTIONNAME;
		public static readonly string PARAMETERFULL = CLASSNAME + "." + PARAMETER;
		public static readonly string TITLEFULL = CLASSNAME + "." + TITLE;

		/// <summary>
		/// Holds all 27 plain constants from PERSONID to TITLE, in their declaration order. A new
		/// plain constant must also be added here, or code that walks this list will not see it.
		/// </summary>
		public static readonly string[] PropertiesList = { 
					
					PERSONID, 
					
					GENDERID, 
					
					PLACEID, 
					
					JUMPCONFIGURATIONID, 
					
					COUNTRYID, 
					
					LASTNAME, 
					
					FIRSTNAME, 
					
					BIRTHDAY, 
					
					STREET, 
					
					EMAIL, 
					
					DESCRIPTION, 
					
					COMPARISONSQUAD, 
					
					DOMSITE, 
					
					SIZE, 
					
					HEARTRATEMAX, 
					
					PICTURE, 
					
					OBJECTISDELETED, 
					
					OBJECTCREATEDDATETIME, 
					
					OBJECTCREATEDUSERID, 
					
					OBJECTCHANGEDDATETIME, 
					
					OBJECTCHANGEDUSERID, 
					
					CALENDARRESOURCEID, 
					
					RESOURCETYPEID, 
					
					CFGMENUACTIONID, 
					
					ACTIONNAME, 
					
					PARAMETER, 
					
					TITLE
			};
    }

    #endregion 
}
