using System;
using System.Text;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;
using BrivoNor.Businessobjects;
using System.Collections.Generic;
using BrivoNor.ThemiSys.BusinessObjects.Entities;


namespace BrivoNor.ThemiSys.BusinessObjects.DAC.Base
{
    public abstract class DocumentTypeDACBase : BusinessObjectDAC<DocumentTypeEntity>
    {
        public DocumentTypeDACBase(bool initializeLater) : base(initializeLater) { }

        /// <summary>
        /// Maps one reader row to an entity flagged as loaded from the database; the column names
        /// here must match the table's columns.
        /// </summary>
        protected override DocumentTypeEntity createObject(IPReader ipr)
        {
            // The first argument true marks the entity as already stored, not new.
            return new DocumentTypeEntity(
                                true,
                                ipr.Database,
                                ipr.GetGuid("DocumentTypeID"),
		                        ipr.GetString("Name"),
		                        ipr.GetString("Title"),
		                        ipr.GetString("Description"),
		                        ipr.GetBool("ObjectIsDeleted"),
		                        ipr.GetDateTime("ObjectCreatedDateTime"),
		                        ipr.GetGuid("ObjectCreatedUserID"),
		                        ipr.GetDateTime("ObjectChangedDateTime"),
		                        ipr.GetGuid("ObjectChangedUserID"));
        }

        /// <summary>
		/// This method find a DocumentType with a specific DocumentTypeID.
		/// </summary>
		/// <param name="database"></param>
		/// <param name="documentTypeID"></param>
		/// <returns></returns>
        public virtual DocumentTypeEntity FindByDocumentTypeID(System.Guid documentTypeID)
        {
           // Uses the default database of DefaultDBEnvironment; use the overload with a Database
           // to search another one.
           return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, documentTypeID);
        }

        /// <summary>
		/// This method find a DocumentType with a specific DocumentTypeID.
		/// </summary>
		/// <param name="database"></param>
		/// <param name="documentTypeID"></param>
		/// <returns></returns>
        public virtual DocumentTypeEntity FindByDocumentTypeID(Database database, System.Guid documentTypeID)
        {
           return FindBySinglePrimaryKey(database, documentTypeID);
        }

        /// <summary>
        /// Same lookup as FindByDocumentTypeID; both names reach FindBySinglePrimaryKey.
        /// </summary>
        public virtual DocumentTypeEntity FindByPrimaryKey(Database database, System.Guid documentTypeID)
        {
           return FindBySinglePrimaryKey(database, documentTypeID);
        }

        public virtual DocumentTypeEntity FindByPrimaryKey(System.Guid documentTypeID)
        {
           return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, documentTypeID);
        }

        /// <summary>
		/// This method find a DocumentType with a specific Name.
		/// </summary>
		/// <param name="database"></param>
		/// <param name="name"></param>
		/// <returns></returns>
        public virtual List<DocumentTypeEntity> FindByName(System.String name)
        {
           // Like every single-argument finder here, this delegates to the overload that takes a
           // Database, passing the default one.
           return FindByName(DefaultDBEnvironment.Database, name);
        }

        /// <summary>
		/// This method find a DocumentType with a specific Name.
		/// </summary>
		/// <param name="database"></param>
		/// <param name="name"></param>
		/// <returns></returns>
        public virtual List<DocumentTypeEntity> FindByName(Database database, System.String name)
        {
           // The string passed to FindByField must be the column name; it matches the constant
           // NAME in DocumentTypeEntityInfo.
           return FindByField(database, "Name", name);
        }

        /// <summary>
		/// This method find a DocumentType with a specific Title.
		/// </summary>
		/// <param name="database"></param>
		/// <param name="title"></param>
		/// <returns></returns>
        public virtual List<DocumentTypeEntity> FindByTitle(System.String title)
        {
           return FindByTitle(DefaultDBEnvironment.Database, title);
        }

        /// <summary>
		/// This method find a DocumentType with a specific Title.
		/// </summary>
		/// <param name="database"></param>
		/// <param name="title"></param>
		/// <returns></returns>
        public virtual List<DocumentTypeEntity> FindByTitle(Database database, System.String title)
        {
           return FindByField(database, "Title", title);
        }

        /// <summary>
		/// This method find a DocumentType with a specific Description.
		/// </summary>
		/// <param name="database"></param>
		/// <param name="description"></param>
		/// <returns></returns>
        public virtual List<DocumentTypeEntity> FindByDescription(System.String description)
        {
           return FindByDescription(DefaultDBEnvironment.Database, description);
        }

        /// <summary>
		/// This method find a DocumentType with a specific Description.
		/// </summary>
		/// <param name="database"></param>
		/// <param name="description"></param>
		/// <returns></returns>
        public virtual List<DocumentTypeEntity> FindByDescription(Database database, System.String description)
        {
           return FindByField(database, "Description", description);
        }

        /// <summary>
		/// This method find a DocumentType with a specific ObjectIsDeleted.
		/// </summary>
		/// <param name="database"></param>
		/// <param name="objectIsDeleted"></param>
		/// <returns></returns>
        public virtual List<DocumentTypeEntity> FindByObjectIsDeleted(System.Boolean objectIsDeleted)
        {
           return FindByObjectIsDeleted(DefaultDBEnvironment.Database, objectIsDeleted);
        }

        /// <summary>
		/// This method find a DocumentType with a specific ObjectIsDeleted.
		/// </summary>
		/// <param name="database"></param>
		/// <param name="objectIsDeleted"></param>
		/// <returns></returns>
        public virtual List<DocumentTypeEntity> FindByObjectIsDeleted(Database database, System.Boolean objectIsDeleted)
        {
           // Passing false returns the document types not marked deleted; true returns only those
           // marked deleted.
           return FindByField(database, "ObjectIsDeleted", objectIsDeleted);
        }

        /// <summary>
		/// This method find a DocumentType with a specific ObjectCreatedDateTime.
		/// </summary>
		/// <param name="database"></param>
		/// <param name="objectCreatedDateTime"></param>
		/// <returns></returns>
        public virtual List<DocumentTypeEntity> FindByObjectCreatedDateTime(System.DateTime objectCreatedDateTime)
        {
           return FindByObjectCreatedDateTime(DefaultDBEnvironment.Database, objectCreatedDateTime);
        }

        /// <summary>
		/// This method find a DocumentType with a specific ObjectCreatedDateTime.
		/// </summary>
		/// <param name="database"></param>
		/// <param name="objectCreatedDateTime"></param>
		/// <returns></returns>
        public virtual List<DocumentTypeEntity> FindByObjectCreatedDateTime(Database database, System.DateTime objectCreatedDateTime)
        {
           // Matches the stored value as it is; a DateTime with finer precision than the column
           // stores may match nothing.
           return FindByField(database, "ObjectCreatedDateTime", objectCreatedDateTime);
        }

        /// <summary>
		/// This method find a DocumentType with a specific ObjectCreatedUserID.
		/// </summary>
		/// <param name="database"></param>
		/// <param name="objectCreatedUserID"></param>
		/// <returns></returns>
        public virtual List<DocumentTypeEntity> FindByObjectCreatedUserID(System.Guid objectCreatedUserID)
        {
           return FindByObjectCreatedUserID(DefaultDBEnvironment.Database, objectCreatedUserID);
        }

        /// <summary>
		/// This method find a DocumentType with a specific ObjectCreatedUserID.
		/// </summary>
		/// <param name="database"></param>
		/// <param name="objectCreatedUserID"></param>
		/// <returns></returns>
        public virtual List<DocumentTypeEntity> FindByObjectCreatedUserID(Database database, System.Guid objectCreatedUserID)
        {
           return FindByField(database, "ObjectCreatedUserID", objectCreatedUserID);
        }

        /// <summary>
		/// This method find a DocumentType with a specific ObjectChangedDateTime.
		/// </summary>
		/// <param name="database"></param>
		/// <param name="objectChangedDateTime"></param>
		/// <returns></returns>
        public virtual List<DocumentTypeEntity> FindByObjectChangedDateTime(System.DateTime objectChangedDateTime)
        {
           return FindByObjectChangedDateTime(DefaultDBEnvironment.Database, objectChangedDateTime);
        }

        /// <summary>
		/// This method find a DocumentType with a specific ObjectChangedDateTime.
		/// </summary>
		/// <param name="database"></param>
		/// <param name="objectChangedDateTime"></param>
		/// <returns></returns>
        public virtual List<DocumentTypeEntity> FindByObjectChangedDateTime(Database database, System.DateTime objectChangedDateTime)
        {
           return FindByField(database, "ObjectChangedDateTime", objectChangedDateTime);
        }

        /// <summary>
		/// This method find a DocumentType with a specific ObjectChangedUserID.
		/// </summary>
		/// <param name="database"></param>
		/// <param name="objectChangedUserID"></param>
		/// <returns></returns>
        public virtual List<DocumentTypeEntity> FindByObjectChangedUserID(System.Guid objectChangedUserID)
        {
           return FindByObjectChangedUserID(DefaultDBEnvironment.Database, objectChangedUserID);
        }

        /// <summary>
		/// This method find a DocumentType with a specific ObjectChangedUserID.
		/// </summary>
		/// <param name="database"></param>
		/// <param name="objectChangedUserID"></param>
		/// <returns></returns>
        public virtual List<DocumentTypeEntity> FindByObjectChangedUserID(Database database, System.Guid objectChangedUserID)
        {
           return FindByField(database, "ObjectChangedUserID", objectChangedUserID);
        }
   }
}
