/*
 * Turns rows of a data reader into DocumentVersionEntity objects and offers one finder per column
 * of the version table. Each finder comes as a pair: one overload takes an explicit Database, and
 * the other uses DefaultDBEnvironment.Database. Lookups by DocumentVersionID call
 * FindBySinglePrimaryKey and return a single entity. Every other column goes through FindByField
 * with the column name as a string and returns a list. The column names in those strings and in
 * createObject have to stay in step with each other and with the table.
 */
using System;
using System.Collections.Generic;
using System.Text;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using BrivoNor.Businessobjects;
using BrivoNor.Businessobjects.Finder;
using BrivoNor.Businessobjects.Sorter;
using BrivoNor.BelmeVioCore.BusinessObjects;
using BrivoNor.BelmeVioCore.BusinessObjects.Entities;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC;
using BrivoNor.ThemiSys.BusinessObjects.Entities;
using BrivoNor.ThemiSys.BusinessObjects.Info;
using BrivoNor.ThemiSys.BusinessObjects.DAC;

namespace BrivoNor.ThemiSys.BusinessObjects.DAC.Base
{

    /// <summary>
    /// Abstract DocumentVersionDACBase (DAC).
    /// Implements no functionality so far. See DocumentVersionDAC for implementation.
    ///
    /// Note: This class was created automatically, please do not modify.
    /// 
    /// @see DocumentVersionDAC
    /// 
    /// </summary>
    public abstract class DocumentVersionDACBase
        : BusinessObjectDAC<DocumentVersionEntity>
    {

        #region Construtor
        /// <summary>
        /// Passes initializeLater straight to the base DAC. DocumentVersionDAC passes true from
        /// CreateInstanceWithoutInitialization and false from its Instance getter.
        /// </summary>
        public DocumentVersionDACBase(bool initializeLater)     
            : base(initializeLater)
        {
        }
        #endregion
        #region Create object from typed Datareader
        /// <summary>
        /// Builds one entity from the reader's current row. The arguments are positional, so their
        /// order must match the DocumentVersionEntity constructor exactly; swapping two Guid
        /// columns such as DocumentID and CfgUserID would still compile but fill the wrong
        /// properties. Only DatabaseID and FileSize are read with nullable getters, matching the
        /// nullable parameter types of FindByDatabaseID and FindByFileSize.
        /// </summary>
        protected override DocumentVersionEntity createObject(IPReader ipr)
        {
            return new DocumentVersionEntity(true,
                                                                                ipr.Database,
                                                                                ipr.GetGuid("DocumentVersionID"),
                                                                                ipr.GetGuid("DocumentID"),
                                                                                ipr.GetNullableGuid("DatabaseID"),
                                                                                ipr.GetGuid("CfgUserID"),
                                                                                ipr.GetInt("VersionNumber"),
                                                                                ipr.GetDateTime("VersionDateTime"),
                                                                                ipr.GetString("DataContent"),
                                                                                ipr.GetString("Comment"),
                                                                                ipr.GetBool("ObjectIsDeleted"),
                                                                                ipr.GetDateTime("ObjectCreatedDateTime"),
                                                                                ipr.GetGuid("ObjectCreatedUserID"),
                                                                                ipr.GetDateTime("ObjectChangedDateTime"),
                                                                                ipr.GetGuid("ObjectChangedUserID"),
                                                                                ipr.GetBool("IsSigned"),
                                                                                ipr.GetNullableLong("FileSize"));
        }
        #endregion
        #region Find methods

        #region FindByDocumentVersionID

        /// <summary>
        /// Unlike the per-column finders, this overload calls FindBySinglePrimaryKey itself instead
        /// of forwarding to its Database overload. Overriding the two-argument version therefore
        /// does not change what this one does.
        /// </summary>
        public virtual DocumentVersionEntity FindByDocumentVersionID(Guid documentVersionID)
        {
            return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, documentVersionID);
        }
        public virtual DocumentVersionEntity FindByDocumentVersionID(Database database, Guid documentVersionID)
        {
            return FindBySinglePrimaryKey(database, documentVersionID);
        }
        #endregion
        #region FindByPrimaryKey
        /// <summary>
        /// Duplicates FindByDocumentVersionID. Both pairs end in the same FindBySinglePrimaryKey
        /// call, so either name can be used for the key lookup.
        /// </summary>
        public virtual DocumentVersionEntity FindByPrimaryKey(Database database, Guid documentVersionID)
        {
            return FindBySinglePrimaryKey(database, documentVersionID);
        }
        public virtual DocumentVersionEntity FindByPrimaryKey(Guid documentVersionID)
        {
            return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, documentVersionID);
        }
        
        #endregion
        #region FindByDocumentID
        /// <summary>
        /// From here on, each one-argument finder forwards to its virtual two-argument overload. A
        /// subclass that overrides only the Database overload therefore changes both entry points.
        /// </summary>
        public virtual List<DocumentVersionEntity> FindByDocumentID(Guid documentID)
        {
            return FindByDocumentID(DefaultDBEnvironment.Database, documentID);
        }
        public virtual List<DocumentVersionEntity> FindByDocumentID(Database database, Guid documentID)
        {
            // The string "DocumentID" is the column name handed to FindByField. It must match the
            // name read in createObject, because a misspelling compiles and only fails when the
            // query runs.
            return FindByField(database, "DocumentID", documentID);
        }
        #endregion
        #region FindByDatabaseID
        public virtual List<DocumentVersionEntity> FindByDatabaseID(Nullable<Guid> databaseID)
        {
            return FindByDatabaseID(DefaultDBEnvironment.Database, databaseID);
        }
        /// <summary>
        /// The Nullable&lt;Guid&gt; value is passed on unchanged, so a null databaseID reaches
        /// FindByField as null.
        /// </summary>
        public virtual List<DocumentVersionEntity> FindByDatabaseID(Database database, Nullable<Guid> databaseID)
        {
            return FindByField(database, "DatabaseID", databaseID);
        }
        #endregion
        #region FindByCfgUserID
        public virtual List<DocumentVersionEntity> FindByCfgUserID(Guid cfgUserID)
        {
            return FindByCfgUserID(DefaultDBEnvironment.Database, cfgUserID);
        }
        public virtual List<DocumentVersionEntity> FindByCfgUserID(Database database, Guid cfgUserID)
        {
            return FindByField(database, "CfgUserID", cfgUserID);
        }
        #endregion
        #region FindByVersionNumber
        public virtual List<DocumentVersionEntity> FindByVersionNumber(Int32 versionNumber)
        {
            return FindByVersionNumber(DefaultDBEnvironment.Database, versionNumber);
        }
        /// <summary>
        /// Returns a list, not one entity: the filter is on VersionNumber alone, so versions of
        /// different documents that share a number all match.
        /// </summary>
        public virtual List<DocumentVersionEntity> FindByVersionNumber(Database database, Int32 versionNumber)
        {
            return FindByField(database, "VersionNumber", versionNumber);
        }
        #endregion
        #region FindByVersionDateTime
        public virtual List<DocumentVersionEntity> FindByVersionDateTime(DateTime versionDateTime)
        {
            return FindByVersionDateTime(DefaultDBEnvironment.Database, versionDateTime);
        }
        public virtual List<DocumentVersionEntity> FindByVersionDateTime(Database database, DateTime versionDateTime)
        {
            return FindByField(database, "VersionDateTime", versionDateTime);
        }
        #endregion
        #region FindByDataContent
        public virtual List<DocumentVersionEntity> FindByDataContent(String dataContent)
        {
            return FindByDataContent(DefaultDBEnvironment.Database, dataContent);
        }
        /// <summary>
        /// The whole string is passed as the field value, the same way as every other column here.
        /// </summary>
        public virtual List<DocumentVersionEntity> FindByDataContent(Database database, String dataContent)
        {
            return FindByField(database, "DataContent", dataContent);
        }
        #endregion
        #region FindByComment
        public virtual List<DocumentVersionEntity> FindByComment(String comment)
        {
            return FindByComment(DefaultDBEnvironment.Database, comment);
        }
        public virtual List<DocumentVersionEntity> FindByComment(Database database, String comment)
        {
            return FindByField(database, "Comment", comment);
        }
        #endregion
        #region FindByObjectIsDeleted
        public virtual List<DocumentVersionEntity> FindByObjectIsDeleted(Boolean objectIsDeleted)
        {
            return FindByObjectIsDeleted(DefaultDBEnvironment.Database, objectIsDeleted);
        }
        /// <summary>
        /// Deleted and undeleted rows are both reachable this way; the flag is just another column
        /// filter.
        /// </summary>
        public virtual List<DocumentVersionEntity> FindByObjectIsDeleted(Database database, Boolean objectIsDeleted)
        {
            return FindByField(database, "ObjectIsDeleted", objectIsDeleted);
        }
        #endregion
        #region FindByObjectCreatedDateTime
        public virtual List<DocumentVersionEntity> FindByObjectCreatedDateTime(DateTime objectCreatedDateTime)
        {
            return FindByObjectCreatedDateTime(DefaultDBEnvironment.Database, objectCreatedDateTime);
        }
        public virtual List<DocumentVersionEntity> FindByObjectCreatedDateTime(Database database, DateTime objectCreatedDateTime)
        {
            return FindByField(database, "ObjectCreatedDateTime", objectCreatedDateTime);
        }
        #endregion
        #region FindByObjectCreatedUserID
        public virtual List<DocumentVersionEntity> FindByObjectCreatedUserID(Guid objectCreatedUserID)
        {
            return FindByObjectCreatedUserID(DefaultDBEnvironment.Database, objectCreatedUserID);
        }
        public virtual List<DocumentVersionEntity> FindByObjectCreatedUserID(Database database, Guid objectCreatedUserID)
        {
            return FindByField(database, "ObjectCreatedUserID", objectCreatedUserID);
        }
        #endregion
        #region FindByObjectChangedDateTime
        public virtual List<DocumentVersionEntity> FindByObjectChangedDateTime(DateTime objectChangedDateTime)
        {
            return FindByObjectChangedDateTime(DefaultDBEnvironment.Database, objectChangedDateTime);
        }
        public virtual List<DocumentVersionEntity> FindByObjectChangedDateTime(Database database, DateTime objectChangedDateTime)
        {
            return FindByField(database, "ObjectChangedDateTime", objectChangedDateTime);
        }
        #endregion
        #region FindByObjectChangedUserID
        public virtual List<DocumentVersionEntity> FindByObjectChangedUserID(Guid objectChangedUserID)
        {
            return FindByObjectChangedUserID(DefaultDBEnvironment.Database, objectChangedUserID);
        }
        public virtual List<DocumentVersionEntity> FindByObjectChangedUserID(Database database, Guid objectChangedUserID)
        {
            return FindByField(database, "ObjectChangedUserID", objectChangedUserID);
        }
        #endregion
        #region FindByIsSigned
        public virtual List<DocumentVersionEntity> FindByIsSigned(Boolean isSigned)
        {
            return FindByIsSigned(DefaultDBEnvironment.Database, isSigned);
        }
        /// <summary>
        /// IsSigned is a plain Boolean, so this finder can only ask for true or false.
        /// </summary>
        public virtual List<DocumentVersionEntity> FindByIsSigned(Database database, Boolean isSigned)
        {
            return FindByField(database, "IsSigned", isSigned);
        }
        #endregion
        #region FindByFileSize
        public virtual List<DocumentVersionEntity> FindByFileSize(Nullable<Int64> fileSize)
        {
            return FindByFileSize(DefaultDBEnvironment.Database, fileSize);
        }
        /// <summary>
        /// Like FindByDatabaseID, this passes a nullable value through unchanged; the Int64?
        /// matches the GetNullableLong read in createObject.
        /// </summary>
        public virtual List<DocumentVersionEntity> FindByFileSize(Database database, Nullable<Int64> fileSize)
        {
            return FindByField(database, "FileSize", fileSize);
        }
        #endregion
        #endregion
    }
}
