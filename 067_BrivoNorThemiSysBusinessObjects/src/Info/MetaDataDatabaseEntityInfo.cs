/*
 * Names used to address MetaDataDatabaseEntity properties as strings. It provides const property
 * names, the same names prefixed with the database-specific table name, and an array of the eight
 * persisted scalar properties, in field order and without the child list.
 */
using System;
using System.Collections.Generic;

using BrivoNor.Businessobjects;

using BrivoNor.ThemiSys.BusinessObjects.Entities;

namespace BrivoNor.ThemiSys.BusinessObjects.Info
{
	public static class MetaDataDatabaseEntityInfo
	{
		#region -  Static Property / Gets MetaDataDatabase CLASSNAME -
		/// <summary>
		/// Read from the DAC metadata on every access, so it gives the database-specific table
		/// name, not the class name.
		/// </summary>
		public static String CLASSNAME
		{
			get
			{
				return DatabaseManager.Instance.GetDAC<MetaDataDatabaseEntity>().BusinessObjectMetaData.LastTypeSpecificMetaData.DbSpecificTableName;
			}
		}
		#endregion -  Static Property / Gets MetaDataDatabase CLASSNAME -

		#region -  Constants / Fieldnames of MetaDataDatabase -
		/// <summary>
		/// These are const so they can serve as switch labels in GetPropertyValue and
		/// SetPropertyValue; each one equals the name of its matching property.
		/// </summary>
		public const String METADATADATABASEID				= "MetaDataDatabaseID";
		public const String NAME										= "Name";
		public const String TITLE										= "Title";
		public const String OBJECTISDELETED					= "ObjectIsDeleted";
		public const String OBJECTCREATEDDATETIME		= "ObjectCreatedDateTime";
		public const String OBJECTCREATEDUSERID			= "ObjectCreatedUserID";
		public const String OBJECTCHANGEDDATETIME		= "ObjectChangedDateTime";
		public const String OBJECTCHANGEDUSERID			= "ObjectChangedUserID";
    public const String METADATAVALUELISTLSTOBJ = "MetaDataValueListLstObj";
    #endregion -  Constants / Fieldnames of MetaDataDatabase -

    #region -  FullNames Fieldnames -
    /// <summary>
    /// These are static readonly, so each is built once during type initialization from whatever
    /// CLASSNAME returned then. If the DAC lookup fails at that moment, the failure shows up as a
    /// TypeInitializationException on first use of this class.
    /// </summary>
    public static readonly String METADATADATABASEIDFULL			= CLASSNAME + "." + METADATADATABASEID;
    public static readonly String NAMEFULL										= CLASSNAME + "." + NAME;
    public static readonly String TITLEFULL										= CLASSNAME + "." + TITLE;
    public static readonly String OBJECTISDELETEDFULL					= CLASSNAME + "." + OBJECTISDELETED;
    public static readonly String OBJECTCREATEDDATETIMEFULL		= CLASSNAME + "." + OBJECTCREATEDDATETIME;
    public static readonly String OBJECTCREATEDUSERIDFULL			= CLASSNAME + "." + OBJECTCREATEDUSERID;
    public static readonly String OBJECTCHANGEDDATETIMEFULL		= CLASSNAME + "." + OBJECTCHANGEDDATETIME;
    public static readonly String OBJECTCHANGEDUSERIDFULL			= CLASSNAME + "." + OBJECTCHANGEDUSERID;
    #endregion -  FullNames Fieldnames -

	  #region -  PropertiesList -
	  /// <summary>
		///   Properties List of MetaDataDatabaseEntity (as readonly string[]).
		/// </summary>
	  public static readonly String[] PropertiesList = { 
                METADATADATABASEID,
                NAME,
                TITLE,
                OBJECTISDELETED,
                OBJECTCREATEDDATETIME,
                OBJECTCREATEDUSERID,
                OBJECTCHANGEDDATETIME,
                OBJECTCHANGEDUSERID
	                                                                   };
		#endregion -  PropertiesList -
	}
}
