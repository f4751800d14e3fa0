using BrivoNor.Businessobjects;

namespace BrivoNor.MLD.BusinessObjects.Info
{
	/// <summary>
	/// Infos for <code>Language</code>
	/// </summary>
	public static class LanguageEntityInfo
	{
        #region Property members

		/// <summary>
        /// Property-Info for member <code><see cref="BrivoNor.MLD.BusinessObjects.Entities.ILanguageEntity.LanguageID"/></code>
        /// </summary>
		public const string LANGUAGEID = "LanguageID";

		/// <summary>
        /// Property-Info for member <code><see cref="BrivoNor.MLD.BusinessObjects.Entities.ILanguageEntity.CfgLanguageID"/></code>
        /// </summary>
		public const string CFGLANGUAGEID = "CfgLanguageID";

		/// <summary>
        /// Property-Info for member <code><see cref="BrivoNor.MLD.BusinessObjects.Entities.ILanguageEntity.Name"/></code>
        /// </summary>
		public const string NAME = "Name";

		/// <summary>
        /// Property-Info for member <code><see cref="BrivoNor.MLD.BusinessObjects.Entities.ILanguageEntity.Title"/></code>
        /// </summary>
		public const string TITLE = "Title";

		/// <summary>
        /// Property-Info for member <code><see cref="BrivoNor.MLD.BusinessObjects.Entities.ILanguageEntity.ObjectIsDeleted"/></code>
        /// </summary>
		public const string OBJECTISDELETED = "ObjectIsDeleted";

		/// <summary>
        /// Property-Info for member <code><see cref="BrivoNor.MLD.BusinessObjects.Entities.ILanguageEntity.ObjectCreatedDateTime"/></code>
        /// </summary>
		public const string OBJECTCREATEDDATETIME = "ObjectCreatedDateTime";

		/// <summary>
        /// Property-Info for member <code><see cref="BrivoNor.MLD.BusinessObjects.Entities.ILanguageEntity.ObjectCreatedUserID"/></code>
        /// </summary>
		public const string OBJECTCREATEDUSERID = "ObjectCreatedUserID";

		/// <summary>
        /// Property-Info for member <code><see cref="BrivoNor.MLD.BusinessObjects.Entities.ILanguageEntity.ObjectChangedDateTime"/></code>
        /// </summary>
		public const string OBJECTCHANGEDDATETIME = "ObjectChangedDateTime";

		/// <summary>
        /// Property-Info for member <code><see cref="BrivoNor.MLD.BusinessObjects.Entities.ILanguageEntity.ObjectChangedUserID"/></code>
        /// </summary>
		public const string OBJECTCHANGEDUSERID = "ObjectChangedUserID";

		/// <summary>
        /// Property-Info for member <code><see cref="BrivoNor.MLD.BusinessObjects.Entities.ILanguageEntity.GuidanceLstObj"/></code>
        /// </summary>
		public const string GUIDANCELSTOBJ = "GuidanceLstObj";
		#endregion 

        #region Classname

		/// <summary>
		/// Classname of <code>Language</code>
		/// </summary>
		public static string CLASSNAME
		{
			// The name is looked up through the DAC on each read, so it follows the
			// database-specific table name rather than a fixed string.
			get { return DatabaseManager.Instance.GetDAC<BrivoNor.MLD.BusinessObjects.Entities.LanguageEntity>().BusinessObjectMetaData.LastTypeSpecificMetaData.DbSpecificTableName; }
        }

		#endregion 

        #region Fullname

        /// <summary>
        /// Property-Info for member <code><see cref="BrivoNor.MLD.BusinessObjects.Entities.ILanguageEntity.LanguageID"/></code> with Fullname (<code><see cref="CLASSNAME"/>.<see cref="LANGUAGEID"/></code>)
        /// </summary>
		public static readonly string LANGUAGEIDFULL = CLASSNAME + "." + LANGUAGEID;
		/// <summary>
        /// Property-Info for member <code><see cref="BrivoNor.MLD.BusinessObjects.Entities.ILanguageEntity.CfgLanguageID"/></code> with Fullname (<code><see cref="CLASSNAME"/>.<see cref="CFGLANGUAGEID"/></code>)
        /// </summary>
		public static readonly string CFGLANGUAGEIDFULL = CLASSNAME + "." + CFGLANGUAGEID;
		/// <summary>
        /// Property-Info for member <code><see cref="BrivoNor.MLD.BusinessObjects.Entities.ILanguageEntity.Name"/></code> with Fullname (<code><see cref="CLASSNAME"/>.<see cref="NAME"/></code>)
        /// </summary>
		public static readonly string NAMEFULL = CLASSNAME + "." + NAME;
		/// <summary>
        /// Property-Info for member <code><see cref="BrivoNor.MLD.BusinessObjects.Entities.ILanguageEntity.Title"/></code> with Fullname (<code><see cref="CLASSNAME"/>.<see cref="TITLE"/></code>)
        /// </summary>
		public static readonly string TITLEFULL = CLASSNAME + "." + TITLE;
		/// <summary>
        /// Property-Info for member <code><see cref="BrivoNor.MLD.BusinessObjects.Entities.ILanguageEntity.ObjectIsDeleted"/></code> with Fullname (<code><see cref="CLASSNAME"/>.<see cref="OBJECTISDELETED"/></code>)
        /// </summary>
		public static readonly string OBJECTISDELETEDFULL = CLASSNAME + "." + OBJECTISDELETED;
		/// <summary>
        /// Property-Info for member <code><see cref="BrivoNor.MLD.BusinessObjects.Entities.ILanguageEntity.ObjectCreatedDateTime"/></code> with Fullname (<code><see cref="CLASSNAME"/>.<see cref="OBJECTCREATEDDATETIME"/></code>)
        /// </summary>
		public static readonly string OBJECTCREATEDDATETIMEFULL = CLASSNAME + "." + OBJECTCREATEDDATETIME;
		/// <summary>
        /// Property-Info for member <code><see cref="BrivoNor.MLD.BusinessObjects.Entities.ILanguageEntity.ObjectCreatedUserID"/></code> with Fullname (<code><see cref="CLASSNAME"/>.<see cref="OBJECTCREATEDUSERID"/></code>)
        /// </summary>
		public static readonly string OBJECTCREATEDUSERIDFULL = CLASSNAME + "." + OBJECTCREATEDUSERID;
		/// <summary>
        /// Property-Info for member <code><see cref="BrivoNor.MLD.BusinessObjects.Entities.ILanguageEntity.ObjectChangedDateTime"/></code> with Fullname (<code><see cref="CLASSNAME"/>.<see cref="OBJECTCHANGEDDATETIME"/></code>)
        /// </summary>
		public static readonly string OBJECTCHANGEDDATETIMEFULL = CLASSNAME + "." + OBJECTCHANGEDDATETIME;
		/// <summary>
        /// Property-Info for member <code><see cref="BrivoNor.MLD.BusinessObjects.Entities.ILanguageEntity.ObjectChangedUserID"/></code> with Fullname (<code><see cref="CLASSNAME"/>.<see cref="OBJECTCHANGEDUSERID"/></code>)
        /// </summary>
		public static readonly string OBJECTCHANGEDUSERIDFULL = CLASSNAME + "." + OBJECTCHANGEDUSERID;
		
		#endregion

        #region List of Properties
        /// <summary>
        /// List of Properties
        /// </summary>
        public static readonly string[] PropertiesList = new string[] { LANGUAGEID, CFGLANGUAGEID, NAME, TITLE, OBJECTISDELETED, OBJECTCREATEDDATETIME, OBJECTCREATEDUSERID, OBJECTCHANGEDDATETIME, OBJECTCHANGEDUSERID };
		#endregion
	}
}
