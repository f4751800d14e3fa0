using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using BrivoNor.ThemiSys.BusinessObjects.Entities;
using BrivoNor.Datenbank;
using BrivoNor;
using BrivoNor.Businessobjects;
using BrivoNor.ThemiSys.BusinessObjects;
using BrivoNor.ThemiSys.BusinessObjects.DAC;
using BrivoNor.ThemiSys.BusinessObjects.Info;
using BrivoNor.Datenbank.Util;
using System.Xml.Serialization;
using System.Xml.XPath;

namespace BrivoNor.ThemiSys.BusinessObjects.DAC.Base
{
    /// <summary>
    /// Binden Sie diese Klasse nicht direkt in Ihren eigenen Code ein. Verwenden Sie stattdessen ausschließlich ihre Subklasse: MetaDataDataTypeDAC
    /// </summary>
    public abstract class MetaDataDataTypeDACBase : BusinessObjectDAC<MetaDataDataTypeEntity>
    {


        /// <summary>
        /// Erstellt den DAC.
        /// </summary>
        /// <param name="initializeLater">Gibt an, ob die Initialisierung später erfolgt</param>
        public MetaDataDataTypeDACBase(bool initializeLater) : base(initializeLater)
        {
        }


        /// <summary>
        /// Builds an entity from the current reader row; the column names here must match the names
        /// in MetaDataDataTypeEntityInfo and the table schema, or the reader lookup fails.
        /// </summary>
        protected override MetaDataDataTypeEntity createObject(IPReader ipr)
		{
			// The argument order must match the entity constructor exactly: ID, name, title,
			// primitive flag, control class, bound property, then the five audit fields. The
			// leading true and the reader's database are passed before the row values.
			return new MetaDataDataTypeEntity(true, ipr.Database, ipr.GetGuid("MetaDataDataTypeID"), ipr.GetString("TypeName"), ipr.GetString("TypeTitle"), ipr.GetBool("IsPrimitive"), ipr.GetString("ControlClassName"), ipr.GetString("DataBoundControlProperty"), ipr.GetBool("ObjectIsDeleted"), ipr.GetDateTime("ObjectCreatedDateTime"), ipr.GetGuid("ObjectCreatedUserID"), ipr.GetDateTime("ObjectChangedDateTime"), ipr.GetGuid("ObjectChangedUserID"));
		}

        /// <summary>
        /// Sucht das BusinessObject in der Datenbank
        /// </summary>
        /// <param name="metaDataDataTypeID"></param>
        /// <returns>gefundenes BusinessObject oder null</returns>
        public virtual MetaDataDataTypeEntity FindByMetaDataDataTypeID(Guid metaDataDataTypeID)
        {
            // Uses the default environment's database; use the overload with a Database argument
            // to read inside a transaction.
            return this.FindBySinglePrimaryKey(this.DefaultDBEnvironment.Database, metaDataDataTypeID);
        }

        /// <summary>
        /// Sucht das BusinessObject in der Datenbank
        /// </summary>
        /// <param name="metaDataDataTypeID"></param>
        /// <param name="database"></param>
        /// <returns>gefundenes BusinessObject oder null</returns>
        public virtual MetaDataDataTypeEntity FindByMetaDataDataTypeID(Database database, Guid metaDataDataTypeID)
        {
            // Same lookup as FindByPrimaryKey; both names exist so callers can use either, and a
            // change to one should be mirrored in the other.
            return this.FindBySinglePrimaryKey(database, metaDataDataTypeID);
        }

        /// <summary>
        /// Sucht das BusinessObject in der Datenbank anhand ihres Primärschlüssels
        /// </summary>
        /// <param name="metaDataDataTypeID"></param>
        /// <returns>gefundenes BusinessObject oder null</returns>
        public virtual MetaDataDataTypeEntity FindByPrimaryKey(Database database, Guid metaDataDataTypeID)
        {
            // Per the summary, returns null when no row has this key, so callers must check before
            // use.
            return this.FindBySinglePrimaryKey(database, metaDataDataTypeID);
        }

        /// <summary>
        /// Sucht das BusinessObject in der Datenbank anhand ihres Primärschlüssels
        /// </summary>
        /// <param name="metaDataDataTypeID"></param>
        /// <returns>gefundenes BusinessObject oder null</returns>
        public virtual MetaDataDataTypeEntity FindByPrimaryKey(Guid metaDataDataTypeID)
        {
            // Default-database variant; it reads outside any transaction the caller may have open.
            return this.FindBySinglePrimaryKey(this.DefaultDBEnvironment.Database, metaDataDataTypeID);
        }

        /// <summary>
        /// Sucht alle BusinessObjects in der Datenbank nach der übergebenen Eigenschaft.
        /// </summary>
        /// <param name="typeName"></param>
        public virtual List<MetaDataDataTypeEntity> FindByTypeName(string typeName)
        {
            // Each parameterless FindBy delegates to its Database overload with the default
            // database, so overriding the overload also changes this call.
            return FindByTypeName(this.DefaultDBEnvironment.Database, typeName);
        }

        /// <summary>
        /// Sucht alle BusinessObjects in der Datenbank nach der übergebenen Eigenschaft.
        /// </summary>
        /// <param name="typeName"></param>
        /// <param name="database"></param>
        public virtual List<MetaDataDataTypeEntity> FindByTypeName(Database database, string typeName)
        {
            // Returns a list because type names are not enforced unique here; callers that expect
            // one match must handle zero or several.
            return this.FindByField(database, MetaDataDataTypeEntityInfo.TYPENAME, typeName);
        }

        /// <summary>
        /// Sucht alle BusinessObjects in der Datenbank nach der übergebenen Eigenschaft.
        /// </summary>
        /// <param name="typeTitle"></param>
        public virtual List<MetaDataDataTypeEntity> FindByTypeTitle(string typeTitle)
        {
            return FindByTypeTitle(this.DefaultDBEnvironment.Database, typeTitle);
        }

        /// <summary>
        /// Sucht alle BusinessObjects in der Datenbank nach der übergebenen Eigenschaft.
        /// </summary>
        /// <param name="typeTitle"></param>
        /// <param name="database"></param>
        public virtual List<MetaDataDataTypeEntity> FindByTypeTitle(Database database, string typeTitle)
        {
            // Title matching goes through the same generic field lookup as the name.
            return this.FindByField(database, MetaDataDataTypeEntityInfo.TYPETITLE, typeTitle);
        }

        /// <summary>
        /// Sucht alle BusinessObjects in der Datenbank nach der übergebenen Eigenschaft.
        /// </summary>
        /// <param name="isPrimitive"></param>
        public virtual List<MetaDataDataTypeEntity> FindByIsPrimitive(bool isPrimitive)
        {
            return FindByIsPrimitive(this.DefaultDBEnvironment.Database, isPrimitive);
        }

        /// <summary>
        /// Sucht alle BusinessObjects in der Datenbank nach der übergebenen Eigenschaft.
        /// </summary>
        /// <param name="isPrimitive"></param>
        /// <param name="database"></param>
        public virtual List<MetaDataDataTypeEntity> FindByIsPrimitive(Database database, bool isPrimitive)
        {
            // Filters on the primitive flag; with true or false this can return a large part of
            // the table.
            return this.FindByField(database, MetaDataDataTypeEntityInfo.ISPRIMITIVE, isPrimitive);
        }

        /// <summary>
        /// Sucht alle BusinessObjects in der Datenbank nach der übergebenen Eigenschaft.
        /// </summary>
        /// <param name="controlClassName"></param>
        public virtual List<MetaDataDataTypeEntity> FindByControlClassName(string controlClassName)
        {
            return FindByControlClassName(this.DefaultDBEnvironment.Database, controlClassName);
        }

        /// <summary>
        /// Sucht alle BusinessObjects in der Datenbank nach der übergebenen Eigenschaft.
        /// </summary>
        /// <param name="controlClassName"></param>
        /// <param name="database"></param>
        public virtual List<MetaDataDataTypeEntity> FindByControlClassName(Database database, string controlClassName)
        {
            // Matches the stored control class name as a string, for example
            // "System.Windows.Forms.TextBox".
            return this.FindByField(database, MetaDataDataTypeEntityInfo.CONTROLCLASSNAME, controlClassName);
        }

        /// <summary>
        /// Sucht alle BusinessObjects in der Datenbank nach der übergebenen Eigenschaft.
        /// </summary>
        /// <param name="dataBoundControlProperty"></param>
        public virtual List<MetaDataDataTypeEntity> FindByDataBoundControlProperty(string dataBoundControlProperty)
        {
            return FindByDataBoundControlProperty(this.DefaultDBEnvironment.Database, dataBoundControlProperty);
        }

        /// <summary>
        /// Sucht alle BusinessObjects in der Datenbank nach der übergebenen Eigenschaft.
        /// </summary>
        /// <param name="dataBoundControlProperty"></param>
        /// <param name="database"></param>
        public virtual List<MetaDataDataTypeEntity> FindByDataBoundControlProperty(Database database, string dataBoundControlProperty)
        {
            // Matches the stored bound property name, for example "Text".
            return this.FindByField(database, MetaDataDataTypeEntityInfo.DATABOUNDCONTROLPROPERTY, dataBoundControlProperty);
        }

        /// <summary>
        /// Sucht alle BusinessObjects in der Datenbank nach der übergebenen Eigenschaft.
        /// </summary>
        /// <param name="objectIsDeleted"></param>
        public virtual List<MetaDataDataTypeEntity> FindByObjectIsDeleted(bool objectIsDeleted)
        {
            return FindByObjectIsDeleted(this.DefaultDBEnvironment.Database, objectIsDeleted);
        }

        /// <summary>
        /// Sucht alle BusinessObjects in der Datenbank nach der übergebenen Eigenschaft.
        /// </summary>
        /// <param name="objectIsDeleted"></param>
        /// <param name="database"></param>
        public virtual List<MetaDataDataTypeEntity> FindByObjectIsDeleted(Database database, bool objectIsDeleted)
        {
            // Soft-delete flag lookup; the other finders do not filter on ObjectIsDeleted here, so
            // their results can include rows marked deleted.
            return this.FindByField(database, MetaDataDataTypeEntityInfo.OBJECTISDELETED, objectIsDeleted);
        }

        /// <summary>
        /// Sucht alle BusinessObjects in der Datenbank nach der übergebenen Eigenschaft.
        /// </summary>
        /// <param name="objectCreatedDateTime"></param>
        public virtual List<MetaDataDataTypeEntity> FindByObjectCreatedDateTime(DateTime objectCreatedDateTime)
        {
            return FindByObjectCreatedDateTime(this.DefaultDBEnvironment.Database, objectCreatedDateTime);
        }

        /// <summary>
        /// Sucht alle BusinessObjects in der Datenbank nach der übergebenen Eigenschaft.
        /// </summary>
        /// <param name="objectCreatedDateTime"></param>
        /// <param name="database"></param>
        public virtual List<MetaDataDataTypeEntity> FindByObjectCreatedDateTime(Database database, DateTime objectCreatedDateTime)
        {
            // Matches the timestamp exactly, so a value carrying more precision than the stored
            // column may find nothing.
            return this.FindByField(database, MetaDataDataTypeEntityInfo.OBJECTCREATEDDATETIME, objectCreatedDateTime);
        }

        /// <summary>
        /// Sucht alle BusinessObjects in der Datenbank nach der übergebenen Eigenschaft.
        /// </summary>
        /// <param name="objectCreatedUserID"></param>
        public virtual List<MetaDataDataTypeEntity> FindByObjectCreatedUserID(Guid objectCreatedUserID)
        {
            return FindByObjectCreatedUserID(this.DefaultDBEnvironment.Database, objectCreatedUserID);
        }

        /// <summary>
        /// Sucht alle BusinessObjects in der Datenbank nach der übergebenen Eigenschaft.
        /// </summary>
        /// <param name="objectCreatedUserID"></param>
        /// <param name="database"></param>
        public virtual List<MetaDataDataTypeEntity> FindByObjectCreatedUserID(Database database, Guid objectCreatedUserID)
        {
            // Lookup by the creating user's ID.
            return this.FindByField(database, MetaDataDataTypeEntityInfo.OBJECTCREATEDUSERID, objectCreatedUserID);
        }

        /// <summary>
        /// Sucht alle BusinessObjects in der Datenbank nach der übergebenen Eigenschaft.
        /// </summary>
        /// <param name="objectChangedDateTime"></param>
        public virtual List<MetaDataDataTypeEntity> FindByObjectChangedDateTime(DateTime objectChangedDateTime)
        {
            return FindByObjectChangedDateTime(this.DefaultDBEnvironment.Database, objectChangedDateTime);
        }

        /// <summary>
        /// Sucht alle BusinessObjects in der Datenbank nach der übergebenen Eigenschaft.
        /// </summary>
        /// <param name="objectChangedDateTime"></param>
        /// <param name="database"></param>
        public virtual List<MetaDataDataTypeEntity> FindByObjectChangedDateTime(Database database, DateTime objectChangedDateTime)
        {
            // Exact timestamp match, with the same precision caveat as the created-date lookup.
            return this.FindByField(database, MetaDataDataTypeEntityInfo.OBJECTCHANGEDDATETIME, objectChangedDateTime);
        }

        /// <summary>
        /// Sucht alle BusinessObjects in der Datenbank nach der übergebenen Eigenschaft.
        /// </summary>
        /// <param name="objectChangedUserID"></param>
        public virtual List<MetaDataDataTypeEntity> FindByObjectChangedUserID(Guid objectChangedUserID)
        {
            return FindByObjectChangedUserID(this.DefaultDBEnvironment.Database, objectChangedUserID);
        }

        /// <summary>
        /// Sucht alle BusinessObjects in der Datenbank nach der übergebenen Eigenschaft.
        /// </summary>
        /// <param name="objectChangedUserID"></param>
        /// <param name="database"></param>
        public virtual List<MetaDataDataTypeEntity> FindByObjectChangedUserID(Database database, Guid objectChangedUserID)
        {
            // Lookup by the ID of the user who last changed the row.
            return this.FindByField(database, MetaDataDataTypeEntityInfo.OBJECTCHANGEDUSERID, objectChangedUserID);
        }

        
        
        
    }
}
