using System;

using BrivoNor.Datenbank;
using BrivoNor.ThemiSys.BusinessObjects.Entities.Base;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities.Base;

namespace BrivoNor.ThemiSys.BusinessObjects.Entities
{
	/// <summary>
	/// Object of type "DocumentVersionHistoryEntity".<br/>
    /// This class will be used for every object of type "DocumentVersionHistory".<br/>
	/// The counterpart in the database is the table "DocumentVersionHistory".
	/// </summary>
    [Serializable]
	public class DocumentVersionHistoryEntity : DocumentVersionHistoryEntityBase
	{
        #region constructors

        /// <summary>
        /// This constructor should normally not be used. <br/>
        /// It just exists because const fields shall not be copied if there are constructors with parameters.<br/>
        /// Instead you can use the other constructors with all primary keys as parameters.
        /// </summary>
        public DocumentVersionHistoryEntity()
		{
		}
		
		/// <summary>
		/// Constructor to be used to create a new <b>DocumentVersionHistoryEntity</b> inside business-logic<br/>
		/// All non-nullable properties (except the primary keys, which are filled automatically) of the new Entity will also be filled with default "empty" values.<br/>
		/// After creation the new entity (and maybe also the necessary detail- or header-entities) has to be saved to the database. For this use the method "Save"
		/// on the new entity.
		/// </summary>
		/// <param name="database">The database the new DocumentVersionHistoryEntity shall be saved to (each Entity knows in which database it shall be saved).</param>
		public DocumentVersionHistoryEntity(Database database) : base(database)
		{		
		}

		/// <summary>
		/// Constructor to be used to create a <b>DocumentVersionHistoryEntity</b> inside DataAccessLayer, especially the DataAccessClass (DAC).<br/>
		/// If you are using the Code-Generator then this Constructor will be used from the Automatically generated DataAccess-Layer. Do not use it in business logic!
		/// </summary>
                /// <param name="loadingFromDatabase">In this version you need to give "true" as parameter to not generate new IDs.</param>   /// <param name="database">The database the new DocumentVersionHistoryEntity shall be saved to (each Entity knows in which database it shall be saved).</param>
		public DocumentVersionHistoryEntity(bool loadingFromDatabase, Database database) : base(loadingFromDatabase, database)
		{		
		}

        /// <summary>
		/// Constructor to be used to create a <b>DocumentVersionHistoryEntity</b> inside DataAccessLayer, especially the DataAccessClass (DAC).<br/>
		/// If you are using the Code-Generator then this Constructor will be used from the Automatically generated DataAccess-Layer. Do not use it in business logic!
		/// </summary>
		/// <param name="database">The database the new DocumentVersionHistoryEntity shall be saved to (each Entity knows in which database it shall be saved).</param>
		public DocumentVersionHistoryEntity(Database database,System.Guid documentVersionHistoryID,System.Nullable<System.Guid> documentVersionID,System.Guid cfgUserID,short documentVersionHistoryTypeID,string pCName,System.DateTime objectCreatedDateTime,string details1,string details2) : base(database,documentVersionHistoryID,documentVersionID,cfgUserID,documentVersionHistoryTypeID,pCName,objectCreatedDateTime,details1,details2)
		{		
		}
        /// <summary>
		/// Constructor to be used to create a <b>DocumentVersionHistoryEntity</b> inside DataAccessLayer, especially the DataAccessClass (DAC).<br/>
		/// If you are using the Code-Generator then this Constructor will be used from the Automatically generated DataAccess-Layer. Do not use it in business logic!
		/// </summary>
                /// <param name="loadingFromDatabase">In this version you need to give "true" as parameter to not generate new IDs.</param>   /// <param name="database">The database the new DocumentVersionHistoryEntity shall be saved to (each Entity knows in which database it shall be saved).</param>
		public DocumentVersionHistoryEntity(bool loadingFromDatabase, Database database,System.Guid documentVersionHistoryID,System.Nullable<System.Guid> documentVersionID,System.Guid cfgUserID,short documentVersionHistoryTypeID,string pCName,System.DateTime objectCreatedDateTime,string details1,string details2) : base(loadingFromDatabase, database,documentVersionHistoryID,documentVersionID,cfgUserID,documentVersionHistoryTypeID,pCName,objectCreatedDateTime,details1,details2)
		{		
		}

		
		/// <summary>
		/// Copyconstructor to create new instance of existing object<br/>
		/// To make sure all values of this instance will be copied, each time new properties are created the copy constructor also has to be adjusted. So only customized
		/// part of DocumentVersionHistoryEntity is overwritten within this part.
        /// </summary>
        /// <param name="_documentVersionHistory">Object to be copied</param>
        public DocumentVersionHistoryEntity(DmsBaseEntity _documentVersionHistory) : base (_documentVersionHistory)
		{		
		}

		// ######### initializing #########
        #endregion
		// ######### for Database Access has to be modified with any change!
        #region for Database Access

        #endregion

        // ######### Optional Customized code which will not be overwritten #########
        // ######### Start CustomCode #########

        public override CfgUserEntity CfgUserObj
        {
            // this is a fix for the following issue:
            // the Preferred User is no loaded at application start. And in DocumentVersionHistory the CfgUserObj is not loaded
            // but you can call Save to create the default User (the current user)
            // and then call CfgUserObj of DocumentVersionHistory inside a different database - it will return the Administrator that is not yet persisted in that database
            // and then you call Save in that different database, you will get an exception
            get
            {
                // The entity's database is switched temporarily to the first global database so
                // that the user is resolved there. The finally block restores it even if the load
                // throws.
                Database database = Database;
                try
                {
                    // Index 0 of GlobalDBEnvironment must exist whenever this getter is used.
                    Database = GlobalDBEnvironment.Instance[0].Database;
                    return base.CfgUserObj;
                }
                finally
                {
                    Database = database;
                }
            }
            set
            {
                base.CfgUserObj = value;
            }
        }

        public string Details
        {
            get
            {
                // For these two types the text is built from the detail rows, and Details1 and
                // Details2 are ignored.
                if (DocumentVersionHistoryTypeID == (short)Custom.DocumentVersionHistory.DocumentVersionHistoryTypeEnum.MetaData_Changed
                    || DocumentVersionHistoryTypeID == (short)Custom.DocumentVersionHistory.DocumentVersionHistoryTypeEnum.Document_Workflow_State_Changed)
                {
                    // For example, one row with Field "A", old value "x" and new value "y" gives
                    // "A: OldValue=[x] NewValue=[y]"; several rows are joined with "; ".
                    return String.Join("; ", DocumentVersionHistoryDetailLstObj.InnerList.ConvertAll<string>(hd =>
                    {
                        if (DocumentVersionHistoryTypeID == (short)Custom.DocumentVersionHistory.DocumentVersionHistoryTypeEnum.MetaData_Changed)
                        {
                            return hd.Field + ": OldValue=[" + hd.OldValue + "] NewValue=[" + hd.NewValue + "]";
                        }
                        else
                        {
                            return hd.Field + ": OldValue=[" + hd.OldValue + "] NewValue=[" + hd.NewValue + "]";
                        }
                    }).ToArray());
                }
                // The separator is added only when both parts are present. For example, "a" and ""
                // give "a", while "a" and "b" give "a; b".
                if (string.IsNullOrEmpty(Details1) || string.IsNullOrEmpty(Details2))
                {
                    return Details1 + Details2;
                }
                return Details1 + "; " + Details2;
            }
        }

        // ######### End CustomCode #########
    }
}
