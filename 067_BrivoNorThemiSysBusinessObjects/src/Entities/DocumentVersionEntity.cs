/*
 * Extends the document-version entity with two behaviours: the user reference is read through the
 * global default database, and the version's history entries are loaded lazily and cached. The
 * constructors only forward to the base class. CfgUserObj swaps the entity's Database for the
 * duration of the base read and then puts it back. DocumentVersionHistoryLstObj keeps one list per
 * entity, and ClearCacheDocumentVersionHistoryLstObj can empty it so that the next access reloads
 * it.
 */
using System;
using BrivoNor.ThemiSys.BusinessObjects.Entities.Base;
using BrivoNor.ThemiSys.BusinessObjects.DAC;
using BrivoNor.Datenbank;
using System.Windows.Forms;
using BrivoNor.Businessobjects;
using BrivoNor.Datenbank.Util;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC;


namespace BrivoNor.ThemiSys.BusinessObjects.Entities
{
    [Serializable]
	public class DocumentVersionEntity: DocumentVersionEntityBase
	{
		public DocumentVersionEntity()
			:base()
		{
			
		}
	    	
		public DocumentVersionEntity(Database database)
			: base(database)
		{
		}
	    	
		public DocumentVersionEntity(bool loadingFromDatabase,Database database)
			: base(loadingFromDatabase, database)
		{
		}
	    	
		public DocumentVersionEntity(Database database, System.Guid documentVersionID, 
			System.Guid documentID, System.Nullable<System.Guid> databaseID,
			System.Guid cfgUserID, System.Int32 versionNumber, System.DateTime versionDateTime,
			System.String dataContent, System.String comment, System.Boolean objectIsDeleted,
			System.DateTime objectCreatedDateTime, System.Guid objectCreatedUserID, System.DateTime objectChangedDateTime,
			System.Guid objectChangedUserID, System.Boolean isSigned, System.Nullable<System.Int64> fileSize)
			: base(database, documentVersionID, documentID, databaseID,
				cfgUserID, versionNumber, versionDateTime,
				dataContent, comment, objectIsDeleted,
				objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime,
				objectChangedUserID, isSigned, fileSize)
		{
		}
	    	
		public DocumentVersionEntity(bool loadingFromDatabase, Database database, System.Guid documentVersionID, 
			System.Guid documentID, System.Nullable<System.Guid> databaseID,
			System.Guid cfgUserID, System.Int32 versionNumber, System.DateTime versionDateTime,
			System.String dataContent, System.String comment, System.Boolean objectIsDeleted,
			System.DateTime objectCreatedDateTime, System.Guid objectCreatedUserID, System.DateTime objectChangedDateTime,
			System.Guid objectChangedUserID, System.Boolean isSigned, System.Nullable<System.Int64> fileSize)
			: base(loadingFromDatabase, database, documentVersionID, documentID, databaseID,
			cfgUserID, versionNumber, versionDateTime,
			dataContent, comment, objectIsDeleted,
			objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime,
			objectChangedUserID, isSigned, fileSize)
		{
		}

        public DocumentVersionEntity(DmsBaseEntity _documentVersion)
            :base(_documentVersion)
        {
        }
	
		public override BrivoNor.BelmeVioCore.BusinessObjects.Entities.CfgUserEntity CfgUserObj
		{
			get
			{
                // Es wird aufs einmal die Default-Datenbank eingesetzt!
                
                Database db = Database;
                // The finally block restores the original database even when reading the user
                // throws. The entity therefore never stays pointed at the default database after
                // this getter.
                try
                {
                    Database = BrivoNor.Datenbank.GlobalDBEnvironment.Instance.Database;
                    return base.CfgUserObj;
                }
                finally
                {
                    Database = db;
                }
			}
			set
			{
				// Setting the user does not switch databases; only reading does.
				base.CfgUserObj=value;
			}
		}

        /// <summary>
        /// Only delegates to the base save.
        /// </summary>
        public override void Save()
        {
            base.Save();
        }
			/// <summary>
			/// Holds the history entries owned by this entity; it stays null until the property is
			/// first read.
			/// </summary>
			private BusinessObjectsList<DocumentVersionHistoryEntity> _cacheDocumentVersionHistoryLstObj;

		/// <summary>
		/// The history entries of this version, read from the database on first access.
		/// </summary>
		public BusinessObjectsList<DocumentVersionHistoryEntity> DocumentVersionHistoryLstObj
		{
			get
			{
				if (_cacheDocumentVersionHistoryLstObj == null)
				{
					_cacheDocumentVersionHistoryLstObj = new BusinessObjectsList<DocumentVersionHistoryEntity>(this);
				}
				// Loading is skipped while Database is null, so the property then returns an
				// empty, unloaded list. The next access after Database is set performs the load.
				// Once IsLoaded is true, no further query runs.
				if (this.Database != null && !_cacheDocumentVersionHistoryLstObj.IsLoaded) // lazy loading attempt
				{
					_cacheDocumentVersionHistoryLstObj.LoadList(DocumentVersionHistoryDAC.Instance.FindByDocumentVersionID(this.Database, DocumentVersionID));
				}
				return _cacheDocumentVersionHistoryLstObj;
			}
		}

		/// <summary>
		/// Clears the cache and marks it as not loaded.
		/// </summary>
		public void ClearCacheDocumentVersionHistoryLstObj()
		{
			// Does nothing if the list was never created. Resetting IsLoaded makes the next read
			// of DocumentVersionHistoryLstObj query the database again.
			if (_cacheDocumentVersionHistoryLstObj != null)
			{
				_cacheDocumentVersionHistoryLstObj.Clear();
				_cacheDocumentVersionHistoryLstObj.IsLoaded = false;
			}
		}
	}

}
