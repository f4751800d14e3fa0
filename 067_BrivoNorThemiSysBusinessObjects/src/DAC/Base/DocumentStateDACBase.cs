using System;
using System.Collections.Generic;
using System.Data;

using BrivoNor;
using BrivoNor.Datenbank;
using BrivoNor.Datenbank.Util;

using BrivoNor.ThemiSys.BusinessObjects.Entities;
using BrivoNor.ThemiSys.BusinessObjects;


using BrivoNor.Businessobjects;
using BrivoNor.BelmeVioCore.BusinessObjects.DAC.Base;

namespace BrivoNor.ThemiSys.BusinessObjects.DAC.Base
{
    /// <summary>
    /// Generated data access for DocumentStateEntity. Every lookup has two forms: one takes an
    /// explicit Database, and the other uses DefaultDBEnvironment.Database.
    /// </summary>
    public abstract class DocumentStateDACBase : BusinessObjectDAC< DocumentStateEntity >
    {
        public DocumentStateDACBase(bool initializeLater) : base(initializeLater)
        {
           
       
        }

        protected override DocumentStateEntity createObject(IPReader ipr)
        {
            // Reads the columns by name and passes them to the loading constructor, which receives
            // true as loadingFromDatabase.
            return new DocumentStateEntity(true, ipr.Database, ipr.GetInt("DocumentStateID"), ipr.GetString("Name"), ipr.GetString("Title"), 
              ipr.GetInt("Color"), ipr.GetBlob("Picture"), ipr.GetBool("ObjectIsDeleted"), 
              ipr.GetDateTime("ObjectCreatedDateTime"), ipr.GetGuid("ObjectCreatedUserID"), ipr.GetDateTime("ObjectChangedDateTime"), 
              ipr.GetGuid("ObjectChangedUserID"));
        }
        /// Diese Methode sucht nach einem DocumentStateEntity-Objekt an Hand des angegebenen eindeutigen Schlüssels.
        /// Das gefundene DocumentStateEntity-Objekt oder null falls das Objekt nicht gefunden wird.
        public virtual DocumentStateEntity FindByDocumentStateID( int documentStateID )
        {
            // Returns null when no row has this key.
            return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, documentStateID);
        }
        /// Diese Methode sucht nach einem DocumentStateEntity-Objekt an Hand des angegebenen eindeutigen Schlüssels.
        /// Die Datenbank auf der die Suche ausgeführt werden soll.
        /// Das gefundene DocumentStateEntity-Objekt oder null falls das Objekt nicht gefunden wird.
        public virtual DocumentStateEntity FindByDocumentStateID( Database database, int documentStateID )
        {
            return FindBySinglePrimaryKey(database, documentStateID);
        }
        /// Diese Methode sucht nach einem DocumentStateEntity-Objekt an Hand des angegebenen eindeutigen Schlüssels.
        /// Das gefundene DocumentStateEntity-Objekt oder null falls das Objekt nicht gefunden wird.
        public virtual DocumentStateEntity FindByPrimaryKey( Database database, int documentStateID )
        {
            return FindBySinglePrimaryKey(database, documentStateID);
        }
        /// Diese Methode sucht nach einem DocumentStateEntity-Objekt an Hand des angegebenen eindeutigen Schlüssels.
        /// Das gefundene DocumentStateEntity-Objekt oder null falls das Objekt nicht gefunden wird.
        public virtual DocumentStateEntity FindByPrimaryKey( int documentStateID )
        {
            return FindBySinglePrimaryKey(DefaultDBEnvironment.Database, documentStateID);
        }
        /// Diese Methode sucht nach DocumentStateEntity-Objekten anhand der Name Eigenschaft.
        /// Gefundene DocumentStateEntity-Objekte.
        public virtual List<DocumentStateEntity> FindByName(string name)
        {
            return FindByName(DefaultDBEnvironment.Database, name);
        }
        /// Diese Methode sucht nach DocumentStateEntity-Objekten anhand der Name Eigenschaft.
        /// Die Datenbank auf der die Suche ausgeführt werden soll.
        /// Gefundene DocumentStateEntity-Objekte.
        public virtual List<DocumentStateEntity> FindByName(Database database, string name)
        {
            // Exact match on a single column. The result may hold several entities, or none.
            return FindByField(database, "Name", name);
        }
        /// Diese Methode sucht nach DocumentStateEntity-Objekten anhand der Title Eigenschaft.
        /// Gefundene DocumentStateEntity-Objekte.
        public virtual List<DocumentStateEntity> FindByTitle(string title)
        {
            return FindByTitle(DefaultDBEnvironment.Database, title);
        }
        /// Diese Methode sucht nach DocumentStateEntity-Objekten anhand der Title Eigenschaft.
        /// Die Datenbank auf der die Suche ausgeführt werden soll.
        /// Gefundene DocumentStateEntity-Objekte.
        public virtual List<DocumentStateEntity> FindByTitle(Database database, string title)
        {
            return FindByField(database, "Title", title);
        }
        /// Diese Methode sucht nach DocumentStateEntity-Objekten anhand der Color Eigenschaft.
        /// Gefundene DocumentStateEntity-Objekte.
        public virtual List<DocumentStateEntity> FindByColor(int color)
        {
            return FindByColor(DefaultDBEnvironment.Database, color);
        }
        /// Diese Methode sucht nach DocumentStateEntity-Objekten anhand der Color Eigenschaft.
        /// Die Datenbank auf der die Suche ausgeführt werden soll.
        /// Gefundene DocumentStateEntity-Objekte.
        public virtual List<DocumentStateEntity> FindByColor(Database database, int color)
        {
            // Matches the stored integer value exactly.
            return FindByField(database, "Color", color);
        }
        /// Diese Methode sucht nach DocumentStateEntity-Objekten anhand der Picture Eigenschaft.
        /// Gefundene DocumentStateEntity-Objekte.
        public virtual List<DocumentStateEntity> FindByPicture(byte[] picture)
        {
            return FindByPicture(DefaultDBEnvironment.Database, picture);
        }
        /// Diese Methode sucht nach DocumentStateEntity-Objekten anhand der Picture Eigenschaft.
        /// Die Datenbank auf der die Suche ausgeführt werden soll.
        /// Gefundene DocumentStateEntity-Objekte.
        public virtual List<DocumentStateEntity> FindByPicture(Database database, byte[] picture)
        {
            // Compares against the stored blob column.
            return FindByField(database, "Picture", picture);
        }
        /// Diese Methode sucht nach DocumentStateEntity-Objekten anhand der ObjectIsDeleted Eigenschaft.
        /// Gefundene DocumentStateEntity-Objekte.
        public virtual List<DocumentStateEntity> FindByObjectIsDeleted(bool objectIsDeleted)
        {
            return FindByObjectIsDeleted(DefaultDBEnvironment.Database, objectIsDeleted);
        }
        /// Diese Methode sucht nach DocumentStateEntity-Objekten anhand der ObjectIsDeleted Eigenschaft.
        /// Die Datenbank auf der die Suche ausgeführt werden soll.
        /// Gefundene DocumentStateEntity-Objekte.
        public virtual List<DocumentStateEntity> FindByObjectIsDeleted(Database database, bool objectIsDeleted)
        {
            // Can be used to list only soft-deleted states (true) or only active ones (false).
            return FindByField(database, "ObjectIsDeleted", objectIsDeleted);
        }
        /// Diese Methode sucht nach DocumentStateEntity-Objekten anhand der ObjectCreatedDateTime Eigenschaft.
        /// Gefundene DocumentStateEntity-Objekte.
        public virtual List<DocumentStateEntity> FindByObjectCreatedDateTime(DateTime objectCreatedDateTime)
        {
            return FindByObjectCreatedDateTime(DefaultDBEnvironment.Database, objectCreatedDateTime);
        }
        /// Diese Methode sucht nach DocumentStateEntity-Objekten anhand der ObjectCreatedDateTime Eigenschaft.
        /// Die Datenbank auf der die Suche ausgeführt werden soll.
        /// Gefundene DocumentStateEntity-Objekte.
        public virtual List<DocumentStateEntity> FindByObjectCreatedDateTime(Database database, DateTime objectCreatedDateTime)
        {
            // Requires an exact timestamp match.
            return FindByField(database, "ObjectCreatedDateTime", objectCreatedDateTime);
        }
        /// Diese Methode sucht nach DocumentStateEntity-Objekten anhand der ObjectCreatedUserID Eigenschaft.
        /// Gefundene DocumentStateEntity-Objekte.
        public virtual List<DocumentStateEntity> FindByObjectCreatedUserID(Guid objectCreatedUserID)
        {
            return FindByObjectCreatedUserID(DefaultDBEnvironment.Database, objectCreatedUserID);
        }
        /// Diese Methode sucht nach DocumentStateEntity-Objekten anhand der ObjectCreatedUserID Eigenschaft.
        /// Die Datenbank auf der die Suche ausgeführt werden soll.
        /// Gefundene DocumentStateEntity-Objekte.
        public virtual List<DocumentStateEntity> FindByObjectCreatedUserID(Database database, Guid objectCreatedUserID)
        {
            return FindByField(database, "ObjectCreatedUserID", objectCreatedUserID);
        }
        /// Diese Methode sucht nach DocumentStateEntity-Objekten anhand der ObjectChangedDateTime Eigenschaft.
        /// Gefundene DocumentStateEntity-Objekte.
        public virtual List<DocumentStateEntity> FindByObjectChangedDateTime(DateTime objectChangedDateTime)
        {
            return FindByObjectChangedDateTime(DefaultDBEnvironment.Database, objectChangedDateTime);
        }
        /// Diese Methode sucht nach DocumentStateEntity-Objekten anhand der ObjectChangedDateTime Eigenschaft.
        /// Die Datenbank auf der die Suche ausgeführt werden soll.
        /// Gefundene DocumentStateEntity-Objekte.
        public virtual List<DocumentStateEntity> FindByObjectChangedDateTime(Database database, DateTime objectChangedDateTime)
        {
            return FindByField(database, "ObjectChangedDateTime", objectChangedDateTime);
        }
        /// Diese Methode sucht nach DocumentStateEntity-Objekten anhand der ObjectChangedUserID Eigenschaft.
        /// Gefundene DocumentStateEntity-Objekte.
        public virtual List<DocumentStateEntity> FindByObjectChangedUserID(Guid objectChangedUserID)
        {
            return FindByObjectChangedUserID(DefaultDBEnvironment.Database, objectChangedUserID);
        }
        /// Diese Methode sucht nach DocumentStateEntity-Objekten anhand der ObjectChangedUserID Eigenschaft.
        /// Die Datenbank auf der die Suche ausgeführt werden soll.
        /// Gefundene DocumentStateEntity-Objekte.
        public virtual List<DocumentStateEntity> FindByObjectChangedUserID(Database database, Guid objectChangedUserID)
        {
            return FindByField(database, "ObjectChangedUserID", objectChangedUserID);
        }
    }
}
