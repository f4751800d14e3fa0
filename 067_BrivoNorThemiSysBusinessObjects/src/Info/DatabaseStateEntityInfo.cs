using System;
using BrivoNor.ThemiSys.BusinessObjects.Entities;
using BrivoNor.Businessobjects;

namespace BrivoNor.ThemiSys.BusinessObjects.Info
{
	/// <summary>
	/// Property names as constants, plus the same names qualified with the database-specific table
	/// name, for use in queries.
	/// </summary>
	public static class DatabaseStateEntityInfo
	{
		#region "thindle 2.0 - Automatische Codegenerierung"
		/// <summary> Variable um CLASSNAME zu statischen Variablen zu führen</summary>
		public const String DATABASESTATEID = "DatabaseStateID";
		/// <summary> Variable um CLASSNAME zu statischen Variablen zu führen</summary>
		public const String NAME = "Name";
		/// <summary> Variable um CLASSNAME zu statischen Variablen zu führen</summary>
		public const String TITLE = "Title";
		/// <summary> Variable um CLASSNAME zu statischen Variablen zu führen</summary>
		public const String COLOR = "Color";
		/// <summary> Variable um CLASSNAME zu statischen Variablen zu führen</summary>
		public const String OBJECTISDELETED = "ObjectIsDeleted";
		/// <summary> Variable um CLASSNAME zu statischen Variablen zu führen</summary>
		public const String OBJECTCREATEDDATETIME = "ObjectCreatedDateTime";
		/// <summary> Variable um CLASSNAME zu statischen Variablen zu führen</summary>
		public const String OBJECTCREATEDUSERID = "ObjectCreatedUserID";
		/// <summary> Variable um CLASSNAME zu statischen Variablen zu führen</summary>
		public const String OBJECTCHANGEDDATETIME = "ObjectChangedDateTime";
		/// <summary> Variable um CLASSNAME zu statischen Variablen zu führen</summary>
		public const String OBJECTCHANGEDUSERID = "ObjectChangedUserID";
		/// <summary> Variable um CLASSNAME zu statischen Variablen zu führen</summary>
		public static String CLASSNAME
		{
			// This is evaluated on every access and asks the DatabaseManager for the DAC each
			// time, so the DAC must be registered before it is first read.
			get { return DatabaseManager.Instance.GetDAC<DatabaseStateEntity>().BusinessObjectMetaData.LastTypeSpecificMetaData.DbSpecificTableName; }
		}

		/// <summary> Variable um CLASSNAME zu statischen Variablen zu führen</summary>
		public static readonly String DATABASESTATEIDFULL = CLASSNAME + "." + DATABASESTATEID;

		/// <summary> Variable um CLASSNAME zu statischen Variablen zu führen</summary>
		public static readonly String NAMEFULL = CLASSNAME + "." + NAME;

		/// <summary> Variable um CLASSNAME zu statischen Variablen zu führen</summary>
		public static readonly String TITLEFULL = CLASSNAME + "." + TITLE;

		/// <summary> Variable um CLASSNAME zu statischen Variablen zu führen</summary>
		public static readonly String COLORFULL = CLASSNAME + "." + COLOR;

		/// <summary> Variable um CLASSNAME zu statischen Variablen zu führen</summary>
		public static readonly String OBJECTISDELETEDFULL = CLASSNAME + "." + OBJECTISDELETED;

		/// <summary> Variable um CLASSNAME zu statischen Variablen zu führen</summary>
		public static readonly String OBJECTCREATEDDATETIMEFULL = CLASSNAME + "." + OBJECTCREATEDDATETIME;

		/// <summary> Variable um CLASSNAME zu statischen Variablen zu führen</summary>
		public static readonly String OBJECTCREATEDUSERIDFULL = CLASSNAME + "." + OBJECTCREATEDUSERID;

		/// <summary> Variable um CLASSNAME zu statischen Variablen zu führen</summary>
		public static readonly String OBJECTCHANGEDDATETIMEFULL = CLASSNAME + "." + OBJECTCHANGEDDATETIME;

		/// <summary> Variable um CLASSNAME zu statischen Variablen zu führen</summary>
		public static readonly String OBJECTCHANGEDUSERIDFULL = CLASSNAME + "." + OBJECTCHANGEDUSERID;

		/// <summary> Variable um CLASSNAME zu statischen Variablen zu führen</summary>
		public const String DATABASELSTOBJ = "DatabaseLstObj";
		#endregion


		/// <summary>
		/// Contains only the persisted columns; the DatabaseLstObj link is not part of it.
		/// </summary>
		public static readonly string[] PropertiesList = {
			DatabaseStateEntityInfo.DATABASESTATEID,
			DatabaseStateEntityInfo.NAME,
			DatabaseStateEntityInfo.TITLE,
			DatabaseStateEntityInfo.COLOR,
			DatabaseStateEntityInfo.OBJECTISDELETED,
			DatabaseStateEntityInfo.OBJECTCREATEDDATETIME,
			DatabaseStateEntityInfo.OBJECTCREATEDUSERID,
			DatabaseStateEntityInfo.OBJECTCHANGEDDATETIME,
			DatabaseStateEntityInfo.OBJECTCHANGEDUSERID
		};
	}
}
