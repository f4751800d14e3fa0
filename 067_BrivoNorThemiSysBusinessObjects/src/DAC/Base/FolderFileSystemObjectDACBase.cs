/*
 * Turns rows of a table that links parent folders to file system objects into
 * FolderFileSystemObjectEntity instances, and offers lookups by primary key and by each column.
 * createObject reads one row by column name and passes the values positionally to the entity
 * constructor. Each lookup comes in two overloads. One takes no Database and forwards to the other
 * with DefaultDBEnvironment.Database. The other delegates to the inherited FindBySinglePrimaryKey
 * or FindByField, using the same column names that createObject reads.
 */
using System;
using System.Collections.Generic;

using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;

using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Finder;
using BrivoNor.Businessobjects.Sorter;

using BrivoNor.ThemiSys.BusinessObjects.Entities;
using BrivoNor.ThemiSys.BusinessObjects.DAC;

namespace BrivoNor.ThemiSys.BusinessObjects.DAC.Base
{
    /// <summary>
    /// Abstract, so it is used through FolderFileSystemObjectDAC, which adds a singleton instance
    /// and registers itself with DatabaseManager.
    /// </summary>
    public abstract class FolderFileSystemObjectDACBase : BusinessObjectDAC<FolderFileSystemObjectEntity>
    {
        /// <summary>
        /// only for internal use in this assembly.
        /// </summary>
        public FolderFileSystemObjectDACBase(bool initializeLater) : base(initializeLater) { }

        /// <summary>
        /// Every entity this DAC returns is built here, so a column added to the table is only
        /// loaded once it is read here and passed on.
        /// </summary>
        protected override FolderFileSystemObjectEntity createObject(IPReader ipr)
        {
            // The arguments are positional, so swapping two reads of the same type (the three Guid
            // keys, the two user IDs or the two time stamps) still compiles but fills the wrong
            // fields.
            return new FolderFileSystemObjectEntity(true, ipr.Database, ipr.GetGuid("FolderFileSystemObjectID"), ipr.GetGuid("ParentFolderID"), ipr.GetGuid("FileSystemObjectID"), ipr.GetInt("SequenceNumber"), ipr.GetBool("ObjectIsDeleted"), ipr.GetDateTime("ObjectCreatedDateTime"), ipr.GetGuid("ObjectCreatedUserID"), ipr.GetDateTime("ObjectChangedDateTime"), ipr.GetGuid("ObjectChangedUserID"));
        }
        
        #region FindByPrimaryKey
        /// <summary>
        /// FindByFolderFileSystemObjectID and FindByPrimaryKey are two names for the same lookup;
        /// all four overloads end in FindBySinglePrimaryKey.
        /// </summary>
        public virtual FolderFileSystemObjectEntity FindByFolderFileSystemObjectID(Guid folderFileSystemObjectID)
        {
            return FindBySinglePrimaryKey(this.DefaultDBEnvironment.Database, folderFileSystemObjectID);
        }

        public virtual FolderFileSystemObjectEntity FindByFolderFileSystemObjectID(Database database, Guid folderFileSystemObjectID)
        {
            return FindBySinglePrimaryKey(database, folderFileSystemObjectID);
        }

        /// <summary>
        /// Takes an explicit Database so the lookup can run on a given session rather than the
        /// default environment.
        /// </summary>
        public virtual FolderFileSystemObjectEntity FindByPrimaryKey(Database database, Guid folderFileSystemObjectID)
        {
            return FindBySinglePrimaryKey(database, folderFileSystemObjectID);
        }

        public virtual FolderFileSystemObjectEntity FindByPrimaryKey(Guid folderFileSystemObjectID)
        {
            return FindBySinglePrimaryKey(this.DefaultDBEnvironment.Database, folderFileSystemObjectID);
        }
        #endregion
        
        #region FindByParentFolderID
        /// <summary>
        /// Returns a list, because many links can share one parent folder; these are the direct
        /// children only, not the nested levels.
        /// </summary>
        public virtual List<FolderFileSystemObjectEntity> FindByParentFolderID(Guid parentFolderID)
        {
            return FindByParentFolderID(this.DefaultDBEnvironment.Database, parentFolderID);
        }

        public virtual List<FolderFileSystemObjectEntity> FindByParentFolderID(Database database, Guid parentFolderID)
        {
            // The column is named by a plain string, so a misspelling here shows up only when the
            // query runs.
            return FindByField(database, "ParentFolderID", parentFolderID);
        }
        #endregion
        #region FindByFileSystemObjectID
        /// <summary>
        /// The same file system object can be linked under several folders, so this can return more
        /// than one link.
        /// </summary>
        public virtual List<FolderFileSystemObjectEntity> FindByFileSystemObjectID(Guid fileSystemObjectID)
        {
            return FindByFileSystemObjectID(this.DefaultDBEnvironment.Database, fileSystemObjectID);
        }

        public virtual List<FolderFileSystemObjectEntity> FindByFileSystemObjectID(Database database, Guid fileSystemObjectID)
        {
            return FindByField(database, "FileSystemObjectID", fileSystemObjectID);
        }
        #endregion
        #region FindBySequenceNumber
        public virtual List<FolderFileSystemObjectEntity> FindBySequenceNumber(int sequenceNumber)
        {
            return FindBySequenceNumber(this.DefaultDBEnvironment.Database, sequenceNumber);
        }

        public virtual List<FolderFileSystemObjectEntity> FindBySequenceNumber(Database database, int sequenceNumber)
        {
            // Matches the one sequence number across all folders; it is not limited to one parent.
            return FindByField(database, "SequenceNumber", sequenceNumber);
        }
        #endregion
        #region FindByObjectIsDeleted
        public virtual List<FolderFileSystemObjectEntity> FindByObjectIsDeleted(bool objectIsDeleted)
        {
            return FindByObjectIsDeleted(this.DefaultDBEnvironment.Database, objectIsDeleted);
        }

        /// <summary>
        /// Passing false gives the links that are not flagged as deleted; this is the same flag
        /// that FindAllReferencedFolderFileSytemObject filters on.
        /// </summary>
        public virtual List<FolderFileSystemObjectEntity> FindByObjectIsDeleted(Database database, bool objectIsDeleted)
        {
            return FindByField(database, "ObjectIsDeleted", objectIsDeleted);
        }
        #endregion
        #region FindByObjectCreatedDateTime
        public virtual List<FolderFileSystemObjectEntity> FindByObjectCreatedDateTime(DateTime objectCreatedDateTime)
        {
            return FindByObjectCreatedDateTime(this.DefaultDBEnvironment.Database, objectCreatedDateTime);
        }

        /// <summary>
        /// Compares against the DateTime value passed in, so finding every row of one day needs a
        /// range query rather than this method.
        /// </summary>
        public virtual List<FolderFileSystemObjectEntity> FindByObjectCreatedDateTime(Database database, DateTime objectCreatedDateTime)
        {
            return FindByField(database, "ObjectCreatedDateTime", objectCreatedDateTime);
        }
        #endregion
        #region FindByObjectCreatedUserID
        public virtual List<FolderFileSystemObjectEntity> FindByObjectCreatedUserID(Guid objectCreatedUserID)
        {
            return FindByObjectCreatedUserID(this.DefaultDBEnvironment.Database, objectCreatedUserID);
        }

        public virtual List<FolderFileSystemObjectEntity> FindByObjectCreatedUserID(Database database, Guid objectCreatedUserID)
        {
            return FindByField(database, "ObjectCreatedUserID", objectCreatedUserID);
        }
        #endregion
        #region FindByObjectChangedDateTime
        public virtual List<FolderFileSystemObjectEntity> FindByObjectChangedDateTime(DateTime objectChangedDateTime)
        {
            return FindByObjectChangedDateTime(this.DefaultDBEnvironment.Database, objectChangedDateTime);
        }

        public virtual List<FolderFileSystemObjectEntity> FindByObjectChangedDateTime(Database database, DateTime objectChangedDateTime)
        {
            return FindByField(database, "ObjectChangedDateTime", objectChangedDateTime);
        }
        #endregion
        #region FindByObjectChangedUserID
        public virtual List<FolderFileSystemObjectEntity> FindByObjectChangedUserID(Guid objectChangedUserID)
        {
            return FindByObjectChangedUserID(this.DefaultDBEnvironment.Database, objectChangedUserID);
        }

        /// <summary>
        /// Like every other column lookup here, the result is whatever FindByField returns for this
        /// one equality test; nothing is sorted or filtered further here.
        /// </summary>
        public virtual List<FolderFileSystemObjectEntity> FindByObjectChangedUserID(Database database, Guid objectChangedUserID)
        {
            return FindByField(database, "ObjectChangedUserID", objectChangedUserID);
        }
        #endregion
    }
}
