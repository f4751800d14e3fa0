/*
 * Is the concrete DocumentType entity: every constructor passes its arguments unchanged to
 * DocumentTypeEntityBase, and the only added behaviour is in Save. Save fills an empty Title from
 * Name before the base save, and through it the child save, runs, so a stored row always has a
 * non-empty Title unless Name is also empty.
 */
using System;

using BrivoNor;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;

using BrivoNor.ThemiSys.BusinessObjects;

using BrivoNor.ThemiSys.BusinessObjects.DAC;
using BrivoNor.ThemiSys.BusinessObjects.Entities.Base;

namespace BrivoNor.ThemiSys.BusinessObjects.Entities
{
    [Serializable()]
    public class DocumentTypeEntity :  DocumentTypeEntityBase 
    {
       public DocumentTypeEntity()
          : base()
        {
        }

        public DocumentTypeEntity(Database database)
            : base(database)
        {
        }

        public DocumentTypeEntity(Boolean loadingFromDatabase, Database database)
            : base(loadingFromDatabase, database)
        {
        }

        public DocumentTypeEntity(Database database, Guid documentTypeID, String name, String title, String description, Boolean objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID, DateTime objectChangedDateTime,
            Guid objectChangedUserID)
            : base(database, documentTypeID, name, title, description, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID)
        { }

        public DocumentTypeEntity(Boolean loadingFromDatabase, Database database, Guid documentTypeID, String name, String title, String description, Boolean objectIsDeleted, DateTime objectCreatedDateTime, Guid objectCreatedUserID,
            DateTime objectChangedDateTime, Guid objectChangedUserID)
            : base(loadingFromDatabase, database, documentTypeID, name, title, description, objectIsDeleted, objectCreatedDateTime, objectCreatedUserID, objectChangedDateTime, objectChangedUserID)
        { }

        /// Erzeugt ein neues DocumentType-Object anhand der Werte aus einem anderen Objekt.
        public DocumentTypeEntity(DmsBaseEntity _documentType)
            : base(_documentType)
        { }

        /// Diese Methode speichert das aktuelle Objekt ohne Exception-Behandlung.
        public override void Save()
        {
            // Both null and "" count as empty. For example, Title "" with Name "Invoice" becomes
            // "Invoice" through the Title setter, so a change event fires. The 200-character limit
            // cannot be broken here because Name has the same limit.
            if (string.IsNullOrEmpty(Title))
            {
                Title = Name;
            }
            // The base save runs after Title has been filled in, so the filled-in value is part of
            // what gets written.
            base.Save();
        }
    }
}
